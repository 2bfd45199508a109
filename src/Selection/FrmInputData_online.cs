using System;

namespace Sysaza.Client.WinApp.Selection
{
    /// <summary>
    /// "นำเข้าข้อมูลออนไลน์" (online data input) of the selection setup. The code shows no more than its
    /// name and the button that opens it (FrmStartSelection re-enables itself when it closes), so
    /// this is the plainest form: its title and a close button.
    /// </summary>
    public partial class FrmInputData_online : Telerik.WinControls.UI.RadForm
    {
        public FrmInputData_online()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
