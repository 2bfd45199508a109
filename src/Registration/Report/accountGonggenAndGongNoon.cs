namespace Sysaza.Client.WinApp.Registration.Report {
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report class over the accountGonggenAndGongNoon.rpt layout; the rows come from the caller's SetDataSource.
    /// </summary>
    public class accountGonggenAndGongNoon : ReportClass {
        public override string ResourceName { get { return "accountGonggenAndGongNoon.rpt"; } set { } }
        public override bool NewGenerator { get { return true; } set { } }
        public override string FullResourceName { get { return "Sysaza.Client.WinApp.Registration.Report.accountGonggenAndGongNoon.rpt"; } set { } }
    }
}
