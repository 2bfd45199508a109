/*
 * Holds one printed row of the panuang 9 report, with per-district figures and their totals, all
 * as plain strings that the caller fills.
 */
namespace Sysaza.Client.WinApp.Registration.ReportEntity
{
    /// <summary>
    /// Row of panuang 9: per district, the selection results by type, size and label.
    /// </summary>
    public class rptPanuang9Entity
    {
        public string BlackLabel { get; set; }
        public string District { get; set; }
        public string Down159 { get; set; }
        public string More160 { get; set; }
        public string No { get; set; }
        public string Province { get; set; }
        public string RedLabel { get; set; }
        /// <summary>
        /// Each Total property pairs with the per-district property of the same suffix, for example
        /// TotalType1 with Type1; no sum is computed or checked here.
        /// </summary>
        public string TotalBlackLabel { get; set; }
        public string TotalDown159 { get; set; }
        public string TotalMore160 { get; set; }
        public string TotalRedLabel { get; set; }
        public string TotalType1 { get; set; }
        public string TotalTypeAgreeIn { get; set; }
        public string Type1 { get; set; }
        public string TypeAgreeIn { get; set; }
        public string yYear { get; set; }
    }
}
