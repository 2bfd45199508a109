namespace Sysaza.Client.WinApp.BeforeSelection
{
    /// <summary>
    /// "สด.17", opened by FormAfterSelectionMain's button of that name. The code gives no more than
    /// the name and the button, so the form holds nothing else.
    /// </summary>
    public class FrmMenuPrintSD17 : Telerik.WinControls.UI.RadForm
    {
        public FrmMenuPrintSD17()
        {
            this.ClientSize = new System.Drawing.Size(401, 269);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "สด.17";
        }
    }
}
