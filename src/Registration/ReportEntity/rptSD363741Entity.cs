/*
 * Holds one row shared by the SD36, SD37 and SD41 forms: the person, two address sets, a period
 * and a date, all as strings that the caller fills.
 */
namespace Sysaza.Client.WinApp.Registration.ReportEntity
{
    /// <summary>
    /// Row of the SD36/37/41 forms printed by rptSD.SD36.
    /// </summary>
    public class rptSD363741Entity
    {
        public string Age { get; set; }
        public string Amphor { get; set; }
        public string BirthDate { get; set; }
        /// <summary>
        /// The CENSUS-prefixed address and the unprefixed CITY, DISTRICT, HOMENO and similar fields
        /// are set independently, so one may be filled while the other stays null.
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
        public string FLAW { get; set; }
        public string FatherName { get; set; }
        public string Firstname { get; set; }
        public string HOMENO { get; set; }
        public string IDENTIFICATIONNUMBER { get; set; }
        public string IsName { get; set; }
        public string Lastname { get; set; }
        public string MOO { get; set; }
        public string MotherName { get; set; }
        public string ROAD { get; set; }
        public string SOI { get; set; }
        public string SUBDISTRICT { get; set; }
        public string TROK { get; set; }
        /// <summary>
        /// TimeLine, dayStart and dayEnd are plain strings, so nothing here checks that dayStart
        /// precedes dayEnd or that TimeLine agrees with them.
        /// </summary>
        public string TimeLine { get; set; }
        public string dayEnd { get; set; }
        public string dayStart { get; set; }
        public string stayAT { get; set; }
        /// <summary>
        /// wDay, wMonth and wYear split one date into three strings.
        /// </summary>
        public string wDay { get; set; }
        public string wMonth { get; set; }
        public string wYear { get; set; }
    }
}
