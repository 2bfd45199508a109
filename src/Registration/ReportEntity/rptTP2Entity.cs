/*
 * Internal property bag with no logic. Every member is a string that stays null until assigned,
 * including counts such as countnum and AllPerson and the StartDate and EndDate values. Callers
 * must therefore format numbers and dates themselves.
 */
namespace Sysaza.Client.WinApp.Registration.ReportEntity
{
    class rptTP2Entity
    {
        public string countnum { get; set; }
        public string NumberPosition { get; set; }
        public string AccType { get; set; }
        public string Section { get; set; }
        public string HeadProvince { get; set; }
        public string HeadDistrict { get; set; }
        public string TypeNumber { get; set; }
        public string classNo { get; set; }
        public string yearNo { get; set; }
        /// <summary>
        /// AllPerson is not derived from any other field; whoever fills the object sets it.
        /// </summary>
        public string AllPerson { get; set; }
        public string No { get; set; }
        public string Fullname { get; set; }
        public string yYear { get; set; }
        public string Plod { get; set; }
        public string duty { get; set; }
        public string Skill { get; set; }
        public string Knowladge { get; set; }
        public string Behavior { get; set; }
        public string CensusHomeno { get; set; }
        public string CensusMoo { get; set; }
        public string CensusRoadTrokSoi { get; set; }
        public string CensusSubDistrict { get; set; }

        /// <summary>
        /// FathorName is spelled this way, and anything bound to it by name must use the same
        /// spelling.
        /// </summary>
        public string FathorName { get; set; }
        public string MotherName { get; set; }
        /// <summary>
        /// Hat, Shirt and Pants are free text with no unit or format enforced.
        /// </summary>
        public string Hat { get; set; }
        public string Shirt { get; set; }
        public string Pants { get; set; }
        public string Because { get; set; }

        /// <summary>
        /// StartDate and EndDate are strings, so nothing checks that EndDate falls after StartDate
        /// or that either parses as a date.
        /// </summary>
        public string StartDate { get; set; }
        public string EndDate { get; set; }

        public string Remark { get; set; }
    }
}
