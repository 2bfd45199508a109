/*
 * Holds one printed row of the panuang 11 report as settable text properties and does no work of
 * its own. Every size, label count and time arrives already formatted as a string, so nothing here
 * parses, checks or adds them. Most count columns have a Total twin with the same suffix, such as
 * AllSize with TotalAllSize and TB with TotalTB.
 */
namespace Sysaza.Client.WinApp.Registration.ReportEntity
{
    /// <summary>
    /// Row of panuang 11 (desk 3): per district, the sizes, labels and measuring times.
    /// </summary>
    public class rptPanuang11Entity
    {
        public string AllLabel { get; set; }
        public string AllSize { get; set; }
        public string BlackLabel { get; set; }
        public string District { get; set; }
        public string Down159 { get; set; }
        public string More160 { get; set; }
        public string No { get; set; }
        public string NoBalanceSize { get; set; }
        public string Police { get; set; }
        public string Province { get; set; }
        public string RedLabel { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// SizeStartTime and SizeEntTime are independent strings, so nothing here orders them or
        /// works out a span between them; any check that the start comes before the end has to
        /// happen before the row is filled.
        /// </summary>
        public string SizeEntTime { get; set; }
        public string SizeStartTime { get; set; }
        public string TB { get; set; }
        public string TO { get; set; }
        public string TR { get; set; }
        public string TotalAllLabel { get; set; }
        public string TotalAllSize { get; set; }
        public string TotalBlackLabel { get; set; }
        public string TotalDown159 { get; set; }
        public string TotalMore160 { get; set; }
        public string TotalNoBalanceSize { get; set; }
        public string TotalPolice { get; set; }
        public string TotalRedLabel { get; set; }
        public string TotalTB { get; set; }
        public string TotalTO { get; set; }
        public string TotalTR { get; set; }
        public string yYear { get; set; }
    }
}
