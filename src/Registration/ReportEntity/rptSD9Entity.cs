/*
 * Defines a flat record of string properties for one rptSD9 report row, with no logic, defaults or
 * validation, and rptSD9Class inherits it unchanged. It repeats most fields of rptSD27Entity. It
 * adds dates split into separate day, month and year strings, an identity number, and two further
 * address sets. Unset properties stay null.
 */
namespace Sysaza.Client.WinApp.Registration.ReportEntity
{
    public class rptSD9Entity
    {
        /// <summary>
        /// Each date comes as three separate strings (day, month, year) that share a prefix;
        /// nothing here checks that they form a valid date or agree with one another.
        /// </summary>
        public string EndDay { get; set; }
        public string EndMonth { get; set; }
        public string EndYear { get; set; }
        public string Noon2Day { get; set; }
        public string Noon2Month { get; set; }
        public string Noon2Year { get; set; }
        public string Noon3Day { get; set; }
        public string Noon3Month { get; set; }
        public string Noon3Year { get; set; }
        public string yDay { get; set; }
        public string yMonth { get; set; }
        public string yYear { get; set; }
        /// <summary>
        /// IdNo and IDENTIFICATIONNUMBER below are separate properties; setting one does not fill
        /// the other.
        /// </summary>
        public string IdNo { get; set; }
        public string AtDay { get; set; }
        public string AtMonth { get; set; }
        public string AtYear { get; set; }
        public string District { get; set; }
        public string Province { get; set; }
        public string Sangkat { get; set; }
        public string ClassYear { get; set; }
        public string No { get; set; }
        public string IDENTIFICATIONNUMBER { get; set; }
        public string Release { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Mark { get; set; }
        public string BirthDate { get; set; }
        public string Age { get; set; }
        public string FLAW { get; set; }
        /// <summary>
        /// These names differ only in case from ones further down (HomeNo and HOMENO, Moo and MOO,
        /// District and DISTRICT, and others). C# treats them as distinct properties, so each pair
        /// holds separate values and must be filled separately.
        /// </summary>
        public string HomeNo { get; set; }
        public string Road { get; set; }
        public string Trok { get; set; }
        public string Soi { get; set; }
        public string Moo { get; set; }
        public string SubDistrict { get; set; }
        public string FATHERNAME { get; set; }
        public string MOTHERNAME { get; set; }
        public string Kongkern { get; set; }
        public string Noon1 { get; set; }
        public string Noon2 { get; set; }
        public string Noon3 { get; set; }
        public string Retire { get; set; }
        public string Book { get; set; }
        public string BookNo { get; set; }
        public string Year2 { get; set; }
        public string DateMonthYear { get; set; }
        public string Reason { get; set; }
        public string BookNos { get; set; }
        public string BookDate { get; set; }
        public string TrainYear { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// The CENSUS-prefixed fields form a second address set. It includes a postal code, which
        /// the later unprefixed uppercase set lacks.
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
        public string HOMENO { get; set; }
        public string MOO { get; set; }
        public string TROK { get; set; }
        public string SOI { get; set; }
        public string ROAD { get; set; }
        public string SUBDISTRICT { get; set; }
        public string DISTRICT { get; set; }
        public string CITY { get; set; }
    }
}
