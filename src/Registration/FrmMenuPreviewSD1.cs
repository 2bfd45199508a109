using System;
using Telerik.WinControls.UI;

namespace Sysaza.Client.WinApp.Registration
{
    /// <summary>
    /// Menu of the SD1 file ("แฟ้ม สด.1"): asks for the birth year (Buddhist era) and opens
    /// FormDataSD9 for it inside the registration workspace.
    /// </summary>
    public partial class FrmMenuPreviewSD1 : RadForm
    {
        private FormRegistrationWork frmwork;

        public FrmMenuPreviewSD1(FormRegistrationWork frm)
        {
            InitializeComponent();
            frmwork = frm;
            txtYear.Text = (DateTime.Now.Year + 543 - 18).ToString();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            int year;
            if (!int.TryParse(txtYear.Text, out year)) return;
            var frm = new FormDataSD9((year - 543).ToString());
            frm.MdiParent = frmwork;
            frm.Show();
        }
    }
}
