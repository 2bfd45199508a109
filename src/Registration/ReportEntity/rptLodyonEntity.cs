/*
 * Plain data holder of string-only properties, with no logic or validation, for one record: a
 * place, a date split into nDay, nMonth and nYear, a name, birth year, parents, a census address,
 * province, Section, Duty, a second split start date and Laktan.
 */
namespace Sysaza.Client.WinApp.Registration.ReportEntity {
    internal class rptLodyonEntity {
        
        public string Place { get; set; }
        public string nDay { get; set; }
        public string nMonth { get; set; }
        public string nYear { get; set; }
        public string Fullname { get; set; }
        public string BirthYear { get; set; }
        public string FatherName { get; set; }
        public string MotherName { get; set; }
        public string CensusHomeno { get; set; }
        public string CensusMoo { get; set; }
        public string CensusRoadTrokSoi { get; set; }
        public string CensusSubdistrict { get; set; }
        public string CensusDistrict { get; set; }
        public string Province { get; set; }
        public string Section { get; set; }
        public string Duty { get; set; }
        /// <summary>
        /// Start date parts are separate strings, so no calendar check is made here.
        /// </summary>
        public string startDay { get; set; }
        public string startMonth { get; set; }
        public string startYear { get; set; }
        public string Laktan { get; set; }
    }
}
