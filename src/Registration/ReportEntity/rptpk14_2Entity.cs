/*
 * Holds one printable row as plain string properties, so every value, including age, birth date
 * and the day, month and year parts, must be formatted to text before it is set. The class has no
 * logic and no validation.
 */
namespace Sysaza.Client.WinApp.Registration.ReportEntity
{
    /// <summary>
    /// Row of the pk14 forms printed by rptSD.pk14_2, pk14MoveIn and pk14MoveOut: the person and
    /// the census address.
    /// </summary>
    public class rptpk14_2Entity
    {
        /// <summary>
        /// Every property is a string that defaults to null, so a property left unset reaches the
        /// report as null.
        /// </summary>
        public string Age { get; set; }
        public string BirthDate { get; set; }
        /// <summary>
        /// The CENSUS-prefixed properties form one address set with a postal code. The unprefixed
        /// HOMENO, MOO, SOI, TROK, ROAD, SUBDISTRICT, DISTRICT and CITY below hold a second set of
        /// the same parts, without a postal code.
        /// </summary>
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
        public string DISTRICT { get; set; }
        public string Ex_type { get; set; }
        public string FatherName { get; set; }
        public string Firstname { get; set; }
        public string HOMENO { get; set; }
        public string IDENTIFICATIONNUMBER { get; set; }
        public string Job { get; set; }
        public string Lastname { get; set; }
        public string MOO { get; set; }
        public string MotherName { get; set; }
        public string ROAD { get; set; }
        public string SOI { get; set; }
        public string SUBDISTRICT { get; set; }
        public string TROK { get; set; }
        public string WritePlace { get; set; }
        /// <summary>
        /// The n and w dates are each held as three separate strings, so the caller splits each
        /// date into day, month and year.
        /// </summary>
        public string nDay { get; set; }
        public string nMonth { get; set; }
        public string nYear { get; set; }
        public string peoplePosition { get; set; }
        public string peopleUser { get; set; }
        public string pk14 { get; set; }
        public string wDay { get; set; }
        public string wMonth { get; set; }
        public string wYear { get; set; }
    }
}
