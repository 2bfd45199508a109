namespace Sysaza.Client.WinApp.Registration.Report {
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report class over the rptpk14_2.rpt layout; the rows come from the caller's SetDataSource.
    /// </summary>
    public class rptpk14_2 : ReportClass {
        public override string ResourceName { get { return "rptpk14_2.rpt"; } set { } }
        public override bool NewGenerator { get { return true; } set { } }
        public override string FullResourceName { get { return "Sysaza.Client.WinApp.Registration.Report.rptpk14_2.rpt"; } set { } }
    }
}
