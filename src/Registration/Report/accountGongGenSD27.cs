namespace Sysaza.Client.WinApp.Registration.Report {
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report class over the accountGongGenSD27.rpt layout; the rows come from the caller's SetDataSource.
    /// </summary>
    public class accountGongGenSD27 : ReportClass {
        public override string ResourceName { get { return "accountGongGenSD27.rpt"; } set { } }
        public override bool NewGenerator { get { return true; } set { } }
        public override string FullResourceName { get { return "Sysaza.Client.WinApp.Registration.Report.accountGongGenSD27.rpt"; } set { } }
    }
}
