/*
 * Holds one record as string properties: four identifying fields, then thirteen values from
 * Amount1 to Remark, each with a Total twin on the same object. The class has no access modifier,
 * so it can be used only inside this assembly.
 */
using Telerik.OpenAccess;
using Sysaza.Client.WinApp.Registration.Report;

namespace Sysaza.Client.WinApp.Registration.ReportEntity
{
    class rptaccountGongGenEntity
    {
        public string Gong { get; set; }
        public string District { get; set; }
        public string yYear { get; set; }
        public string Subdistrict { get; set; }
        /// <summary>
        /// Amounts and counts are stored as strings, so any arithmetic on them needs parsing first.
        /// </summary>
        public string Amount1 { get; set; }
        public string AmountEx { get; set; }
        public string Balance1 { get; set; }
        public string ST_TB { get; set; }
        public string ST_TR { get; set; }
        public string ST_TO { get; set; }
        public string ST_PL { get; set; }
        public string DEATH { get; set; }
        public string MoveMent { get; set; }
        public string PIKAN { get; set; }
        public string WithDraw { get; set; }
        public string Orther { get; set; }
        public string Remark { get; set; }

        /// <summary>
        /// Nothing here derives the totals from the row values, so whoever fills the object must
        /// supply both.
        /// </summary>
        public string TotalAmount1 { get; set; }
        public string TotalAmountEx { get; set; }
        public string TotalBalance1 { get; set; }
        public string TotalST_TB { get; set; }
        public string TotalST_TR { get; set; }
        public string TotalST_TO { get; set; }
        public string TotalST_PL { get; set; }
        public string TotalDEATH { get; set; }
        public string TotalMoveMent { get; set; }
        public string TotalPIKAN { get; set; }
        public string TotalWithDraw { get; set; }
        public string TotalOrther { get; set; }
        public string TotalRemark { get; set; }
    }
}
