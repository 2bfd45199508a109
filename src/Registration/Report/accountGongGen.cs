namespace Sysaza.Client.WinApp.Registration.Report {
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report class over the accountGongGen.rpt layout; the rows come from the caller's SetDataSource.
    /// </summary>
    public class accountGongGen : ReportClass {
        public override string ResourceName { get { return "accountGongGen.rpt"; } set { } }
        public override bool NewGenerator { get { return true; } set { } }
        public override string FullResourceName { get { return "Sysaza.Client.WinApp.Registration.Report.accountGongGen.rpt"; } set { } }
    }
}
