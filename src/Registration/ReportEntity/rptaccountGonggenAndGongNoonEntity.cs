/*
 * Holds one row of the conscript and reserve account per subdistrict as plain strings, with a
 * Total twin for each figure.
 */
namespace Sysaza.Client.WinApp.Registration.ReportEntity
{
    /// <summary>
    /// Row of the conscript and reserve account per subdistrict: amount, exempted, balance.
    /// </summary>
    public class rptaccountGonggenAndGongNoonEntity
    {
        public string Amount1 { get; set; }
        public string AmountEx { get; set; }
        public string Balanze1 { get; set; }
        public string DEATH { get; set; }
        public string District { get; set; }
        public string ST { get; set; }
        public string Subdistrict { get; set; }
        /// <summary>
        /// Each Total field matches the per-subdistrict field with the same suffix, for example
        /// TotalBalanze1 with Balanze1; the caller supplies the sum.
        /// </summary>
        public string TotalAmount1 { get; set; }
        public string TotalAmountEx { get; set; }
        public string TotalBalanze1 { get; set; }
        public string TotalDEATH { get; set; }
        public string TotalST { get; set; }
        public string yYear { get; set; }
    }
}
