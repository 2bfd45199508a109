/*
 * Holds one report row as string-only properties, so every count arrives as text and nothing here
 * converts, sums or checks it.
 */
namespace Sysaza.Client.WinApp.Registration.ReportEntity
{
    /// <summary>
    /// Row of the conscript account by class: amount, exempted and balance, with totals.
    /// </summary>
    public class FrmAccountGongGenPrajamgan1Entity
    {
        public string Amount1 { get; set; }
        public string AmountEx { get; set; }
        public string Balance1 { get; set; }
        public string ClassNO { get; set; }
        public string DEATH { get; set; }
        public string PLOD { get; set; }
        public string SectionName { get; set; }
        /// <summary>
        /// The Total fields sit on each row beside the matching per-row values; whoever builds the
        /// row must fill them.
        /// </summary>
        public string TotalAmount1 { get; set; }
        public string TotalAmountEx { get; set; }
        public string TotalBalance1 { get; set; }
        public string TotalDEATH { get; set; }
        public string TotalPLOD { get; set; }
        public string yYear { get; set; }
    }
}
