/*
 * Carries the values for one report record as auto-properties with no logic: writer and position,
 * a person's identity, birth year, age and occupation, registered and current addresses, parents'
 * and spouse's names, remarks and dates. Most values are strings; a few numbers are kept as int
 * beside string counterparts.
 */
namespace Sysaza.Client.WinApp.General
{
    public class rptSD2Entity
    {
        public string PositionFullName { get; set; }
        public string WritterName { get; set; }
        public int NoInt { get; set; }
        public int YyearBirth { get; set; }
        public string positionUser { get; set; }
        public string sortdate { get; set; }
        public string noSD9 { get; set; }
        public string SOI { get; set; }
        public string TROK { get; set; }
        public string Road { get ;set; }
        /// <summary>
        /// The house number appears both as int parts and as string parts, so each form must be
        /// filled separately; an unset int reads 0, an unset string reads null.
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
        /// MooNow is an int, unlike the string CurrentMoo below, so an unset value reads 0 rather
        /// than null.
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
