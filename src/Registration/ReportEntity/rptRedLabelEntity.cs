/*
 * Public holder of string values: a row number in No, six row values, and a Total property for
 * each of those six on the same object.
 */
using Telerik.OpenAccess;
using Sysaza.Client.WinApp.Registration.Report;

namespace Sysaza.Client.WinApp.Registration.ReportEntity
{
    public class rptRedLabelEntity
    {
        public string No { get; set; }
        public string SectionDutySendhelp { get; set; }
        public string AmountRedlabel { get; set; }
        public string AmountType1 { get; set; }
        public string AmountAgreeIn { get; set; }
        public string BalanceRed { get; set; }
        public string All { get; set; }

        /// <summary>
        /// Totals are set separately from the row values, and nothing here computes them or keeps
        /// them in step.
        /// </summary>
        public string TotalSectionDutySendhelp { get; set; }
        public string TotalAmountRedlabel { get; set; }
        public string TotalAmountType1 { get; set; }
        public string TotalAmountAgreeIn { get; set; }
        public string TotalBalanceRed { get; set; }
        public string TotalAll { get; set; }
        
      
    }
}
