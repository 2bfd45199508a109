namespace Sysaza.Client.WinApp.Registration.Report {
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report class over the rptDie_data.rpt layout; the rows come from the caller's SetDataSource.
    /// </summary>
    public class rptDie_data : ReportClass {
        public override string ResourceName { get { return "rptDie_data.rpt"; } set { } }
        public override bool NewGenerator { get { return true; } set { } }
        public override string FullResourceName { get { return "Sysaza.Client.WinApp.Registration.Report.rptDie_data.rpt"; } set { } }
    }
}
