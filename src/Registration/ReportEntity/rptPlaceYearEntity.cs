/*
 * Holds one printed row of a year's selection places: a team, its districts spread over day slots,
 * and the counts. Every value is a string set by the caller, and no property depends on another.
 */
namespace Sysaza.Client.WinApp.Registration.ReportEntity
{
    /// <summary>
    /// Row of the selection places of a year: team, its districts by day, and the counts.
    /// </summary>
    public class rptPlaceYearEntity
    {
        public string DistrictCount { get; set; }
        public string KatCount { get; set; }
        public string Militaly { get; set; }
        public string ProvinceCount { get; set; }
        public string Remark { get; set; }
        public string ShortyYear { get; set; }
        public string TeamCount { get; set; }
        public string TeamName { get; set; }
        public string TeamNo { get; set; }
        /// <summary>
        /// day1 to day12 are twelve separate slots rather than a collection, so a row holds at most
        /// twelve days, and slots left unset stay null; the properties are listed by name, so day10
        /// to day12 come before day2.
        /// </summary>
        public string day1 { get; set; }
        public string day10 { get; set; }
        public string day11 { get; set; }
        public string day12 { get; set; }
        public string day2 { get; set; }
        public string day3 { get; set; }
        public string day4 { get; set; }
        public string day5 { get; set; }
        public string day6 { get; set; }
        public string day7 { get; set; }
        public string day8 { get; set; }
        public string day9 { get; set; }
        public string yYear { get; set; }
    }
}
