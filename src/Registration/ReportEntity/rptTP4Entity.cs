/*
 * Holds one row of the TP4, SD22 and SD23 reports: up to twelve year columns, each with a count,
 * plus an All column and totals. Every value is text that the caller fills, and no total is
 * computed here. Headers and the date are carried on the row itself.
 */
namespace Sysaza.Client.WinApp.Registration.ReportEntity
{
    /// <summary>
    /// Row of the TP4/SD22/SD23 reports: a count per birth year (yYear1..12 are the years,
    /// y1..12 the counts), with totals.
    /// </summary>
    public class rptTP4Entity
    {
        /// <summary>
        /// All and TotalAll are stored values, not sums of the year fields, so the caller must fill
        /// them in line with the printed columns.
        /// </summary>
        public string All { get; set; }
        /// <summary>
        /// CensusSubdistrict, HeadDistrict and HeadProvince are plain strings set per row, so rows
        /// from different areas can carry different headers.
        /// </summary>
        public string CensusSubdistrict { get; set; }
        public string HeadDistrict { get; set; }
        public string HeadProvince { get; set; }
        public string TotalAll { get; set; }
        /// <summary>
        /// The properties are listed by name, so 10 to 12 come before 2; the suffix number, not the
        /// order, links fields, for example y3 with yYear3.
        /// </summary>
        public string TotalyYear1 { get; set; }
        public string TotalyYear10 { get; set; }
        public string TotalyYear11 { get; set; }
        public string TotalyYear12 { get; set; }
        public string TotalyYear2 { get; set; }
        public string TotalyYear3 { get; set; }
        public string TotalyYear4 { get; set; }
        public string TotalyYear5 { get; set; }
        public string TotalyYear6 { get; set; }
        public string TotalyYear7 { get; set; }
        public string TotalyYear8 { get; set; }
        public string TotalyYear9 { get; set; }
        /// <summary>
        /// nDay, nMonth and nYear split one date into three strings.
        /// </summary>
        public string nDay { get; set; }
        public string nMonth { get; set; }
        public string nYear { get; set; }
        public string y1 { get; set; }
        public string y10 { get; set; }
        public string y11 { get; set; }
        public string y12 { get; set; }
        public string y2 { get; set; }
        public string y3 { get; set; }
        public string y4 { get; set; }
        public string y5 { get; set; }
        public string y6 { get; set; }
        public string y7 { get; set; }
        public string y8 { get; set; }
        public string y9 { get; set; }
        public string yYear1 { get; set; }
        public string yYear10 { get; set; }
        public string yYear11 { get; set; }
        public string yYear12 { get; set; }
        public string yYear2 { get; set; }
        public string yYear3 { get; set; }
        public string yYear4 { get; set; }
        public string yYear5 { get; set; }
        public string yYear6 { get; set; }
        public string yYear7 { get; set; }
        public string yYear8 { get; set; }
        public string yYear9 { get; set; }
    }
}
