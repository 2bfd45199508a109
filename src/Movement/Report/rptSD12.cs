namespace Sysaza.Client.WinApp.Movement.Report {
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report class over the rptSD12.rpt layout; the rows come from the caller's SetDataSource.
    /// </summary>
    public class rptSD12 : ReportClass {
        public override string ResourceName { get { return "rptSD12.rpt"; } set { } }
        public override bool NewGenerator { get { return true; } set { } }
        public override string FullResourceName { get { return "Sysaza.Client.WinApp.Movement.Report.rptSD12.rpt"; } set { } }
    }
}
