/*
 * Internal property bag with no logic. Every field is a string, including Classify1 to Classify4,
 * AllResult and their Total counterparts. Totals are therefore not computed here, and any
 * arithmetic on them needs parsing.
 */
namespace Sysaza.Client.WinApp.Registration.ReportEntity
{
    class rptPanuang12Entity
    {
        public string No { get; set; }
        public string yYear { get; set; }
        public string District { get; set; }
        public string Province { get; set; }
        public string Classify1 { get; set; }
        public string Classify2 { get; set; }
        public string Classify3 { get; set; }
        public string Classify4 { get; set; }

        public string AllResult { get; set; }

        /// <summary>
        /// Total fields are set independently of Classify1 to Classify4 and AllResult, so nothing
        /// keeps them consistent with those values.
        /// </summary>
        public string TotalClassify1 { get; set; }
        public string TotalClassify2 { get; set; }
        public string TotalClassify3 { get; set; }
        public string TotalClassify4 { get; set; }
        public string TotalAllResult { get; set; }

        public string Remark { get; set; }

        /// <summary>
        /// TimeStartT2 and TimeEndT2 are stored as text, so their format and order are not checked.
        /// </summary>
        public string TimeStartT2 { get; set; }
        public string TimeEndT2 { get; set; }

    }
}
