namespace Sysaza.Client.WinApp.BeforeSelection
{
    /// <summary>
    /// "สด.18", opened by FormAfterSelectionMain's button of that name. The code gives no more than
    /// the name and the button, so the form holds nothing else.
    /// </summary>
    public class FrmMenuPrintSD18 : Telerik.WinControls.UI.RadForm
    {
        public FrmMenuPrintSD18()
        {
            this.ClientSize = new System.Drawing.Size(401, 269);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "สด.18";
        }
    }
}
