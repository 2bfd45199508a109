namespace Sysaza.Client.WinApp.Registration.Report {
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report class over the rptSD9_noForm1.rpt layout; the rows come from the caller's SetDataSource.
    /// </summary>
    public class rptSD9_noForm1 : ReportClass {
        public override string ResourceName { get { return "rptSD9_noForm1.rpt"; } set { } }
        public override bool NewGenerator { get { return true; } set { } }
        public override string FullResourceName { get { return "Sysaza.Client.WinApp.Registration.Report.rptSD9_noForm1.rpt"; } set { } }
    }
}
