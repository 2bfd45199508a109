namespace Sysaza.Client.WinApp.Selection
{
    /// <summary>
    /// "ปล่อยตัว" (release), opened by FormAfterSelectionMain as new FrmSetup(2). The code gives no
    /// more than the name, the argument and the button, so the form holds nothing else.
    /// </summary>
    public class FrmSetup : Telerik.WinControls.UI.RadForm
    {
        public FrmSetup(int type)
        {
            this.ClientSize = new System.Drawing.Size(401, 269);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ปล่อยตัว";
        }
    }
}
