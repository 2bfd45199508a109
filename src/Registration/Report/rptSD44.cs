namespace Sysaza.Client.WinApp.Registration.Report {
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report class over the rptSD44.rpt layout; the rows come from the caller's SetDataSource.
    /// </summary>
    public class rptSD44 : ReportClass {
        public override string ResourceName { get { return "rptSD44.rpt"; } set { } }
        public override bool NewGenerator { get { return true; } set { } }
        public override string FullResourceName { get { return "Sysaza.Client.WinApp.Registration.Report.rptSD44.rpt"; } set { } }
    }
}
