namespace Sysaza.Client.WinApp.Registration.Report {
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report class over the accountGongGenPrajamgan3.rpt layout; the rows come from the caller's SetDataSource.
    /// </summary>
    public class accountGongGenPrajamgan3 : ReportClass {
        public override string ResourceName { get { return "accountGongGenPrajamgan3.rpt"; } set { } }
        public override bool NewGenerator { get { return true; } set { } }
        public override string FullResourceName { get { return "Sysaza.Client.WinApp.Registration.Report.accountGongGenPrajamgan3.rpt"; } set { } }
    }
}
