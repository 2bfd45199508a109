namespace Sysaza.Client.WinApp.Registration.Report {
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report class over the rptPanuang10.rpt layout; the rows come from the caller's SetDataSource.
    /// </summary>
    public class rptPanuang10 : ReportClass {
        public override string ResourceName { get { return "rptPanuang10.rpt"; } set { } }
        public override bool NewGenerator { get { return true; } set { } }
        public override string FullResourceName { get { return "Sysaza.Client.WinApp.Registration.Report.rptPanuang10.rpt"; } set { } }
    }
}
