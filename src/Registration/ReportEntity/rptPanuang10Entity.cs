/*
 * Holds one report row as plain string properties and computes nothing, so the code that fills it
 * must format and set every per-type count, total and call time.
 */
namespace Sysaza.Client.WinApp.Registration.ReportEntity
{
    /// <summary>
    /// Row of panuang 10 (desk 1): per district, the counts by type and the call times.
    /// </summary>
    public class rptPanuang10Entity
    {
        public string AllType { get; set; }
        public string CallNameTimeEnd { get; set; }
        public string CallNameTimeStart { get; set; }
        public string District { get; set; }
        public string HeadProvince { get; set; }
        public string No { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// Totals are not derived from the per-row Type values here; keeping them consistent across
        /// rows is left to whoever fills the rows.
        /// </summary>
        public string TotalAllType { get; set; }
        public string TotalType1 { get; set; }
        public string TotalType3 { get; set; }
        public string TotalType4 { get; set; }
        public string TotalType5 { get; set; }
        public string TotalpCome { get; set; }
        public string TotalpNoCome { get; set; }
        public string Type1 { get; set; }
        public string Type3 { get; set; }
        public string Type4 { get; set; }
        public string Type5 { get; set; }
        public string pCome { get; set; }
        public string pNoCome { get; set; }
        public string yYear { get; set; }
    }
}
