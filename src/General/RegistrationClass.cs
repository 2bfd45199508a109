/*
 * Holds one registration record as a flat set of string auto-properties with no methods,
 * constructors or validation, so every value is stored and returned exactly as assigned.
 */
namespace Sysaza.Client.WinApp.General
{
    /// <summary>
    /// No property is initialised, so each starts as null; readers must handle null as well as
    /// empty strings for fields never filled.
    /// </summary>
    public class RegistrationClass
    {
        /// <summary>
        /// Nothing in this class links IDENTIFICATIONNUMBER to IDCARDNO or enforces uniqueness;
        /// each property is independent.
        /// </summary>
        public string IDENTIFICATIONNUMBER { get; set; }
	    public string WRITTENLOCATION { get; set; }
	    /// <summary>
	    /// WRITTENDATE and CREATEDATE are strings, so their format is whatever the caller wrote;
	    /// comparing or sorting them as text only works if every writer uses one fixed format.
	    /// </summary>
	    public string WRITTENDATE { get; set; }
	    /// <summary>
	    /// ISACTIVE is a string rather than a bool, so any text can be stored and the class imposes
	    /// no set of allowed values.
	    /// </summary>
	    public string ISACTIVE { get; set; }
	    public string CREATEDATE { get; set; }
	    public string SALUTATION { get; set; }
	    public string FIRSTNAME { get; set; }
	    public string LASTNAME { get; set; }
	    public string BIRTHDATE { get; set; }
	    public string ZODIAC { get; set; }
	    public string SECTION { get; set; }
	    public string CASENO { get; set; }
	    /// <summary>
	    /// HOMENO through POSTALCODE form one address; the CENSUS, REP, REPCENSUS, FATHER and
	    /// MOTHER groups below repeat this field set under their prefix, and code copying one
	    /// address into another must set each field itself.
	    /// </summary>
	    public string HOMENO { get; set; }
	    public string MOO { get; set; }
	    public string TROK { get; set; }
	    public string SOI { get; set; }
	    public string ROAD { get; set; }
	    public string SUBDISTRICT { get; set; }
	    public string DISTRICT { get; set; }
	    public string CITY { get; set; }
	    public string POSTALCODE { get; set; }
	    public string PK14 { get; set; }
	    public string SHERIFFDISTRICT { get; set; }
	    public string RELIGIOUS { get; set; }
	    /// <summary>
	    /// FATHERNAME and MOTHERNAME are single strings alongside the separate first and last name
	    /// properties further down; the class does not keep the two forms in sync.
	    /// </summary>
	    public string FATHERNAME { get; set; }
	    public string MOTHERNAME { get; set; }
	    public string IDCARDNO { get; set; }
	    public string IDCARDISSUEDATE { get; set; }
	    public string IDCARDISSUEBY { get; set; }
	    /// <summary>
	    /// Setting the CENSUS group leaves the address group above unchanged, since no property
	    /// reads or writes another.
	    /// </summary>
	    public string CENSUSHOMENO { get; set; }
	    public string CENSUSMOO { get; set; }
	    public string CENSUSTROK { get; set; }
	    public string CENSUSSOI { get; set; }
	    public string CENSUSROAD { get; set; }
	    public string CENSUSSUBDISTRICT { get; set; }
	    public string CENSUSDISTRICT { get; set; }
	    public string CENSUSCITY { get; set; }
	    public string CENSUSPOSTALCODE { get; set; }
	    public string BIRTHCERTNO { get; set; }
	    public string BIRTHCERTLOCATION { get; set; }
	    public string BIRTHCERTDATETIME { get; set; }
	    /// <summary>
	    /// ISSECTION13_3 is also a string flag with no fixed set of values.
	    /// </summary>
	    public string ISSECTION13_3 { get; set; }
	    /// <summary>
	    /// The REP-prefixed properties repeat the name, address and identity card fields for a
	    /// second person.
	    /// </summary>
	    public string REPFIRSTNAME { get; set; }
	    public string REPLASTNAME { get; set; }
	    public string REPHOMENO { get; set; }
	    public string REPMOO { get; set; }
	    public string REPTROK { get; set; }
	    public string REPSOI { get; set; }
	    public string REPROAD { get; set; }
	    public string REPSUBDISTRICT { get; set; }
	    public string REPDISTRICT { get; set; }
	    public string REPCITY { get; set; }
	    public string REPPOSTALCODE { get; set; }
	    public string REPIDCARDNO { get; set; }
	    public string REPIDCARDISSUEDATE { get; set; }
	    public string REPIDCARDISSUEBY { get; set; }
	    public string REPCENSUSHOMENO { get; set; }
	    public string REPCENSUSMOO { get; set; }
	    public string REPCENSUSTROK { get; set; }
	    public string REPCENSUSSOI { get; set; }
	    public string REPCENSUSROAD { get; set; }
	    public string REPCENSUSSUBDISTRICT { get; set; }
	    public string REPCENSUSDISTRICT { get; set; }
	    public string REPCENSUSCITY { get; set; }
	    public string REPCENSUSPOSTALCODE { get; set; }
	    public string STATUS { get; set; }
	    public string INPUTBY { get; set; }
        /// <summary>
        /// INPUTSTART and INPUTEND are plain strings, so nothing checks that the start comes before
        /// the end.
        /// </summary>
        public string INPUTSTART { get; set; }
	    public string INPUTEND { get; set; }
	    public string REPRELATION { get; set; }
	    public string REPBIRTHDATE { get; set; }
	    public string REPPRENAME { get; set; }
	    public string REPPAKKHAM { get; set; }
	    public string REPORTTODATETIME { get; set; }
	    public string REPCENCUSIDCARDNO { get; set; }
	    public string REPCENSUSIDCARDISSUEDATE { get; set; }
	    public string REPCENSUSIDCARDISSUEBY { get; set; }
	    public string REPCENCUSBIRTHCERTNO { get; set; }
	    public string REPCENSUSBIRTHCERTDATETIME { get; set; }
	    public string REPCENSUSBIRTHCERTLOCATION { get; set; }
	    public string FATHERHOMENO { get; set; }
	    public string FATHERMOO { get; set; }
	    public string FATHERSOI { get; set; }
	    public string FATHERTROK { get; set; }
	    public string FATHERROAD { get; set; }
	    public string FATHERSUBDISTRICT { get; set; }
	    public string FATHERDISTRICT { get; set; }
	    public string FATHERCITY { get; set; }
	    public string FATHERPOSTALCODE { get; set; }
	    public string MOTHERHOMENO { get; set; }
	    public string MOTHERMOO { get; set; }
	    public string MOTHERSOI { get; set; }
	    public string MOTHERTROK { get; set; }
	    public string MOTHERROAD { get; set; }
	    public string MOTHERSUBDISTRICT { get; set; }
	    public string MOTHERDISTRICT { get; set; }
	    public string MOTHERCITY { get; set; }
	    public string MOTHERPOSTALCODE { get; set; }
	    /// <summary>
	    /// USEDCENSUS is only stored here; nothing in this class chooses between address groups
	    /// based on it.
	    /// </summary>
	    public string USEDCENSUS { get; set; }
	    public string FATHERSALUTE { get; set; }
	    public string FATHERFIRSTNAME { get; set; }
	    public string FATHERLASTNAME { get; set; }
	    public string MOTHERSALUTE { get; set; }
	    public string MOTHERFIRSTNAME { get; set; }
	    public string MOTHERLASTNAME { get; set; }
	    /// <summary>
	    /// The three nationality properties are free text with no shared list of values.
	    /// </summary>
	    public string FATHERNATIONALITY { get; set; }
	    public string MOTHERNATIONALITY { get; set; }
	    public string SELFNATIONALITY { get; set; }
	    public string REPFATHERNAME { get; set; }
	    public string REPFATHERLASTNAME { get; set; }
	    public string REPMOTHERNAME { get; set; }
	    public string REPMOTHERLASTNAME { get; set; }
	    public string REPFATHERSALUTE { get; set; }
	    public string REPMOTHERSALUTE { get; set; }
	    public string REPNATIONALITY { get; set; }
    }
}
