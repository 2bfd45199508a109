/*
 * Internal row of string properties, with no logic, for one record: names, birth date, parents,
 * two split dates, identification number, a plain and a CENSUS-prefixed address, an age and
 * Ex_type.
 */
namespace Sysaza.Client.WinApp.Registration.ReportEntity {
    
    
    /// <summary>
    /// Field names and types match rptSD37Entity except that Amphor, FLAW, studentAmount and the
    /// teach fields are absent and Ex_type is added, so values copied between the two line up by
    /// name.
    /// </summary>
    internal class rptpk14_deadEntity {
        
        public string Firstname { get; set; }
        public string Lastname { get; set; }
        public string BirthDate { get; set; }
        public string FatherName { get; set; }
        public string MotherName { get; set; }
        public string wDay { get; set; }
        public string wMonth { get; set; }
        public string wYear { get; set; }
        public string nDay { get; set; }
        public string nMonth { get; set; }
        public string nYear { get; set; }
        public string IDENTIFICATIONNUMBER { get; set; }
        public string HOMENO { get; set; }
        public string MOO { get; set; }
        public string DISTRICT { get; set; }
        public string SUBDISTRICT { get; set; }
        public string ROAD { get; set; }
        public string SOI { get; set; }
        public string TROK { get; set; }
        public string CITY { get; set; }
        public string CENSUSHOMENO { get; set; }
        public string CENSUSMOO { get; set; }
        public string CENSUSTROK { get; set; }
        public string CENSUSSOI { get; set; }
        public string CENSUSROAD { get; set; }
        public string CENSUSSUBDISTRICT { get; set; }
        public string CENSUSDISTRICT { get; set; }
        public string CENSUSCITY { get; set; }
        public string CENSUSPOSTALCODE { get; set; }
        public string Age { get; set; }
        /// <summary>
        /// Ex_type is a free string; no set of allowed values is enforced.
        /// </summary>
        public string Ex_type { get; set; }
    }
}
