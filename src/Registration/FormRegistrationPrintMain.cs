using System;
using Telerik.WinControls.UI;

namespace Sysaza.Client.WinApp.Registration
{
    /// <summary>
    /// Menu of the lists of registered men ("งานจัดทำบัญชี"): the SD1, SD2 and SD27 lists and
    /// the printing of SD27.
    /// </summary>
    public partial class FormRegistrationPrintMain : RadForm
    {
        private MyConnection clientApp = new MyConnection();

        public FormRegistrationPrintMain()
        {
            InitializeComponent();
        }

        private void Open(System.Windows.Forms.Form frm)
        {
            frm.MdiParent = this.MdiParent;
            frm.Show();
        }

        private void btnSD1List_Click(object sender, EventArgs e)
        {
            Open(new FormSD1List(clientApp));
        }

        private void btnSD2List_Click(object sender, EventArgs e)
        {
            Open(new FormSD2List(clientApp));
        }

        private void btnSD27List_Click(object sender, EventArgs e)
        {
            Open(new FormSD27List(clientApp));
        }

        private void btnPrintSD27_Click(object sender, EventArgs e)
        {
            Open(new FrmMenuPrintSD27());
        }
    }
}
