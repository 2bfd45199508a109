namespace Sysaza.Client.WinApp.Registration.Report {
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report class over the rptSD4.rpt layout; the rows come from the caller's SetDataSource.
    /// </summary>
    public class rptSD4 : ReportClass {
        public override string ResourceName { get { return "rptSD4.rpt"; } set { } }
        public override bool NewGenerator { get { return true; } set { } }
        public override string FullResourceName { get { return "Sysaza.Client.WinApp.Registration.Report.rptSD4.rpt"; } set { } }
    }
}
