namespace Sysaza.Client.WinApp.Registration.Report {
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report class over the rptLodyon.rpt layout; the rows come from the caller's SetDataSource.
    /// </summary>
    public class rptLodyon : ReportClass {
        public override string ResourceName { get { return "rptLodyon.rpt"; } set { } }
        public override bool NewGenerator { get { return true; } set { } }
        public override string FullResourceName { get { return "Sysaza.Client.WinApp.Registration.Report.rptLodyon.rpt"; } set { } }
    }
}
