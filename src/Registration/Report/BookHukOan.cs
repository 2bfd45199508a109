namespace Sysaza.Client.WinApp.Registration.Report {
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report class over the BookHukOan.rpt layout; the rows come from the caller's SetDataSource.
    /// </summary>
    public class BookHukOan : ReportClass {
        public override string ResourceName { get { return "BookHukOan.rpt"; } set { } }
        public override bool NewGenerator { get { return true; } set { } }
        public override string FullResourceName { get { return "Sysaza.Client.WinApp.Registration.Report.BookHukOan.rpt"; } set { } }
    }
}
