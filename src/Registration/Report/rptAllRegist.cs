namespace Sysaza.Client.WinApp.Registration.Report {
    using System;
    using CrystalDecisions.CrystalReports.Engine;
    
    
    /// <summary>
    /// The Thai-male report ("รายงานข้อมูลชายไทย") over ReportEntity.rptAllRegistEntity rows, one per
    /// district. Its layout (.rpt) is not in the code; only the report's name and data are kept.
    /// </summary>
    public class rptAllRegist : ReportClass 
    {
        public rptAllRegist()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "rptAllRegist.rpt";
            }
            set
            {
            }
        }

        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        public override string FullResourceName
        {
            get
            {
                return "Sysaza.Client.WinApp.Registration.Report.rptAllRegist.rpt";
            }
            set
            {
            }
        }
    }
}
