/*
 * Plain row of string properties, with no logic or validation, carrying one record: Amphor, names,
 * birth date, parents, two dates split into nDay/nMonth/nYear and wDay/wMonth/wYear, an
 * identification number, two address blocks, FLAW, an age and teaching details.
 */
namespace Sysaza.Client.WinApp.Registration.ReportEntity {
    
    
    public class rptSD37Entity {
        public string Amphor { get; set; }
        public string Firstname { get; set; }
        public string Lastname { get; set; }
        public string BirthDate { get; set; }
        public string FatherName { get; set; }
        public string MotherName { get; set; }
        /// <summary>
        /// Each date part is its own string, so no calendar check happens here.
        /// </summary>
        public string nDay { get; set; }
        public string nMonth { get; set; }
        public string nYear { get; set; }
        public string wDay { get; set; }
        public string wMonth { get; set; }
        public string wYear { get; set; }
        public string IDENTIFICATIONNUMBER { get; set; }
        public string HOMENO { get; set; }
        public string MOO { get; set; }
        public string DISTRICT { get; set; }
        public string SUBDISTRICT { get; set; }
        public string ROAD { get; set; }
        public string SOI { get; set; }
        public string TROK { get; set; }
        public string CITY { get; set; }
        /// <summary>
        /// The CENSUS-prefixed block repeats the HOMENO to CITY fields and adds CENSUSPOSTALCODE,
        /// which the plain block lacks.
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
        public string FLAW { get; set; }
        public string Age { get; set; }
        public string teachAt { get; set; }
        public string teachSubject { get; set; }
        public string teachDistrict { get; set; }
        public string teachProvince { get; set; }
        /// <summary>
        /// studentAmount, like Age, is a string, so a non-numeric value is accepted unchanged.
        /// </summary>
        public string studentAmount { get; set; }
        public string teachTime { get; set; }
    }
}
