namespace Sysaza.Client.WinApp.AfterSelection
{
    /// <summary>
    /// "รายงานผลการตรวจเลือก" (selection result report), opened by FormAfterSelectionMain's button of
    /// that name. The code gives no more than the name and the button, so the form holds nothing else.
    /// </summary>
    public class FrmMenuResultSelection : Telerik.WinControls.UI.RadForm
    {
        public FrmMenuResultSelection()
        {
            this.ClientSize = new System.Drawing.Size(401, 269);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "รายงานผลการตรวจเลือก";
        }
    }
}
