namespace Sysaza.Client.WinApp.Registration.Report {
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report class over the rptYodKoom.rpt layout; the rows come from the caller's SetDataSource.
    /// </summary>
    public class rptYodKoom : ReportClass {
        public override string ResourceName { get { return "rptYodKoom.rpt"; } set { } }
        public override bool NewGenerator { get { return true; } set { } }
        public override string FullResourceName { get { return "Sysaza.Client.WinApp.Registration.Report.rptYodKoom.rpt"; } set { } }
    }
}
