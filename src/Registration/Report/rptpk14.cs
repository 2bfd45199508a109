namespace Sysaza.Client.WinApp.Registration.Report {
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report class over the rptpk14.rpt layout; the rows come from the caller's SetDataSource.
    /// </summary>
    public class rptpk14 : ReportClass {
        public override string ResourceName { get { return "rptpk14.rpt"; } set { } }
        public override bool NewGenerator { get { return true; } set { } }
        public override string FullResourceName { get { return "Sysaza.Client.WinApp.Registration.Report.rptpk14.rpt"; } set { } }
    }
}
