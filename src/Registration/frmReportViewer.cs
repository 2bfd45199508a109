// The viewer is named unqualified from every module namespace; this alias lets them all reach it.
global using frmReportViewer = Sysaza.Client.WinApp.Registration.frmReportViewer;

using Telerik.WinControls.UI;

namespace Sysaza.Client.WinApp.Registration
{
    /// <summary>
    /// Shows one printed report: the caller sets cryReportViewer.ReportSource, then shows the form.
    /// </summary>
    public partial class frmReportViewer : RadForm
    {
        public frmReportViewer()
        {
            InitializeComponent();
        }
    }
}
