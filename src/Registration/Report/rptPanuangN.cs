namespace Sysaza.Client.WinApp.Registration.Report {
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report class over the rptPanuangN.rpt layout; the rows come from the caller's SetDataSource.
    /// </summary>
    public class rptPanuangN : ReportClass {
        public override string ResourceName { get { return "rptPanuangN.rpt"; } set { } }
        public override bool NewGenerator { get { return true; } set { } }
        public override string FullResourceName { get { return "Sysaza.Client.WinApp.Registration.Report.rptPanuangN.rpt"; } set { } }
    }
}
