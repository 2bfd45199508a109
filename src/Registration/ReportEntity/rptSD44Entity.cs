/*
 * Holds one row of the SD44 registration form: the person, a REP-prefixed second person with an
 * address, the main and census addresses, and several split dates. Nearly everything is a string
 * printed as given. CREATEDATE and ISACTIVE are value types, so unlike the strings they never read
 * null, and System is imported only for DateTime.
 */
namespace Sysaza.Client.WinApp.Registration.ReportEntity
{
    using System;

    /// <summary>
    /// Row of the SD44 registration form: the person, the representative and the addresses, as
    /// printed text.
    /// </summary>
    public class rptSD44Entity
    {
        public string BIRTHCERTLOCATION { get; set; }
        public string BIRTHCERTNO { get; set; }
        public string BIRTHDATE { get; set; }
        public string CASENO { get; set; }
        public string CENSUSCITY { get; set; }
        public string CENSUSDISTRICT { get; set; }
        public string CENSUSHOMENO { get; set; }
        public string CENSUSMOO { get; set; }
        public string CENSUSPOSTALCODE { get; set; }
        public string CENSUSROAD { get; set; }
        public string CENSUSSOI { get; set; }
        public string CENSUSSUBDISTRICT { get; set; }
        public string CENSUSTROK { get; set; }
        public string CITY { get; set; }
        /// <summary>
        /// CREATEDATE is the only DateTime; if it is never set it holds DateTime.MinValue rather
        /// than null.
        /// </summary>
        public DateTime CREATEDATE { get; set; }
        public string DISTRICT { get; set; }
        public string FATHERNAME { get; set; }
        public string FIRSTNAME { get; set; }
        public string HOMENO { get; set; }
        public string ID { get; set; }
        public string IDCARDISSUEBY { get; set; }
        public string IDCARDNO { get; set; }
        public string IDENTIFICATIONNUMBER { get; set; }
        public string INPUTBY { get; set; }
        /// <summary>
        /// ISACTIVE is a char, so when unset it is '\0', which differs from any letter a caller
        /// might compare it with.
        /// </summary>
        public char ISACTIVE { get; set; }
        public string LASTNAME { get; set; }
        public string MOO { get; set; }
        public string MOTHERNAME { get; set; }
        public string PK14 { get; set; }
        public string POSTALCODE { get; set; }
        public string People { get; set; }
        public string RELIGIOUS { get; set; }
        /// <summary>
        /// REP-prefixed fields form a second person and address block beside the main one, and each
        /// is filled separately.
        /// </summary>
        public string REPBIRTHDATE { get; set; }
        public string REPCITY { get; set; }
        public string REPDISTRICT { get; set; }
        public string REPFATHERNAME { get; set; }
        public string REPFIRSTNAME { get; set; }
        public string REPHOMENO { get; set; }
        public string REPLASTNAME { get; set; }
        public string REPMOO { get; set; }
        public string REPMOTHERNAME { get; set; }
        public string REPNATION { get; set; }
        public string REPPOSTALCODE { get; set; }
        public string REPROAD { get; set; }
        public string REPSOI { get; set; }
        public string REPSUBDISTRICT { get; set; }
        public string REPTROK { get; set; }
        public string ROAD { get; set; }
        public string SALUTATION { get; set; }
        public string SECTION { get; set; }
        public string SHERIFFDISTRICT { get; set; }
        public string SOI { get; set; }
        public string STATUS { get; set; }
        /// <summary>
        /// SUBDISTRICT and SubDistrict differ only in case and are two separate properties, so a
        /// value set on one does not appear on the other.
        /// </summary>
        public string SUBDISTRICT { get; set; }
        public string SubDistrict { get; set; }
        public string TROK { get; set; }
        public string WRITTENLOCATION { get; set; }
        public string ZODIAC { get; set; }
        /// <summary>
        /// bCertDay, bCertMonth and bCertYear; isDay, isMonth and isYear; and wDay, wMontn and
        /// wYear are three separate dates split into strings, and the month field of the last set
        /// is spelled wMontn.
        /// </summary>
        public string bCertDay { get; set; }
        public string bCertMonth { get; set; }
        public string bCertYear { get; set; }
        public string isDay { get; set; }
        public string isMonth { get; set; }
        public string isYear { get; set; }
        public string userLocation { get; set; }
        public string userdistrict { get; set; }
        public string wDay { get; set; }
        public string wMontn { get; set; }
        public string wYear { get; set; }
    }
}
