namespace Sysaza.Client.WinApp.AfterSelection
{
    /// <summary>
    /// Post-selection workspace that FormAfterSelectionMain.OpenWorkspace opens with a module name
    /// ("M25", "M27", "M34"). The code gives no more than that, so the form only keeps the name.
    /// </summary>
    public class FormAfterSelectionWork : Telerik.WinControls.UI.RadForm
    {
        public string AutorunModule = string.Empty;

        public FormAfterSelectionWork()
        {
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ระบบงานหลังการตรวจเลือก";
        }
    }
}
