namespace Sysaza.Client.WinApp.Registration.Report {
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report class over the accountNgobYot11.rpt layout; the rows come from the caller's SetDataSource.
    /// </summary>
    public class accountNgobYot11 : ReportClass {
        public override string ResourceName { get { return "accountNgobYot11.rpt"; } set { } }
        public override bool NewGenerator { get { return true; } set { } }
        public override string FullResourceName { get { return "Sysaza.Client.WinApp.Registration.Report.accountNgobYot11.rpt"; } set { } }
    }
}
