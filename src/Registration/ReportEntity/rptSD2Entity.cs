// One build copy of this row class serves callers that import both the General and the
// ReportEntity namespaces (General/rptSD2Entity.cs is a second copy and stays out of the build).
global using rptSD2Entity = Sysaza.Client.WinApp.Registration.ReportEntity.rptSD2Entity;

namespace Sysaza.Client.WinApp.Registration.ReportEntity {
    using System;
    
    
    /// <summary>
    /// Public, mutable row with no constructor: until a caller assigns them, int fields read zero,
    /// RegistDate reads DateTime.MinValue and string fields read null.
    /// </summary>
    public class rptSD2Entity {
        
        public int SortRoad { get; set; }
        /// <summary>
        /// RegistDate is the only DateTime field; WrittenDate, ReportedDateTime and sortdate are
        /// strings, so their format is whatever the caller puts in.
        /// </summary>
        public DateTime RegistDate { get; set; }
        public int NO16 { get; set; }
        /// <summary>
        /// HOMENOchk1 and HOMENOchk2 accept any int, negatives included; no range is checked here.
        /// </summary>
        public int HOMENOchk1 { get; set; }
        public int HOMENOchk2 { get; set; }
        public string PositionFullName { get; set; }
        public string WritterName { get; set; }
        public int NoInt { get; set; }
        /// <summary>
        /// YyearBirth is an int alongside the string YearOfBirth; the two are set independently and
        /// nothing keeps them equal.
        /// </summary>
        public int YyearBirth { get; set; }
        public string positionUser { get; set; }
        public string sortdate { get; set; }
        public string noSD9 { get; set; }
        public string SOI { get; set; }
        public string TROK { get; set; }
        public string Road { get; set; }
        /// <summary>
        /// House numbers appear twice, as int and as string (homeNo_first with homeNo_first_str,
        /// homeNo_second with homeNo_second_str); nothing here keeps each pair in step, so a caller
        /// setting one must set the other.
        /// </summary>
        public int homeNo_second { get; set; }
        public int mooNum { get; set; }
        public string homeNo_first_str { get; set; }
        public int homeNo_first { get; set; }
        public string homeNo_second_str { get; set; }
        public string WrittenDate { get; set; }
        public string WrittenDistrict { get; set; }
        public string WrittenProvince { get; set; }
        public string No { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string IdNo { get; set; }
        public string YearOfBirth { get; set; }
        public string Age { get; set; }
        public string Flaw { get; set; }
        public string Occupation { get; set; }
        public string HomeNo { get; set; }
        public string Moo { get; set; }
        public string Subdistrict { get; set; }
        public string District { get; set; }
        public string Province { get; set; }
        public string HomeNoNow { get; set; }
        /// <summary>
        /// MooNow is an int while Moo and CurrentMoo are strings, so an unset value reads as zero
        /// here but as null there.
        /// </summary>
        public int MooNow { get; set; }
        public string SubdistrictNow { get; set; }
        public string CurrentHomeNo { get; set; }
        public string CurrentMoo { get; set; }
        public string CurrentSubdistrict { get; set; }
        public string CurrentDistrict { get; set; }
        public string CurrentProvince { get; set; }
        public string FatherName { get; set; }
        public string MotherName { get; set; }
        public string WifeName { get; set; }
        public string Remark { get; set; }
        public string ReportedDateTime { get; set; }
        public string Matra { get; set; }
    }
}
