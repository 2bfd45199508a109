using System;
using AmiAgent;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.Registration
{
    /// <summary>
    /// Looks a person up by ID in the online population registry and hands the record to the
    /// details form's loadOnline.
    /// </summary>
    public partial class FormRegistrationOnline : RadForm
    {
        private FormRegistrationDetails frmdetail;
        private AmiAgent.AmiAgent AMIService = new AmiAgent.AmiAgent();

        public FormRegistrationOnline(FormRegistrationDetails frm)
        {
            InitializeComponent();
            frmdetail = frm;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            string pid = txtIdCardNo.Text.Replace("-", "").Trim();
            PersonData data = AMIService.GetPersonData(pid);
            if (data == null)
            {
                Dialogs.Error("ไม่พบข้อมูล", "แจ้งเตือน");
                return;
            }
            frmdetail.loadOnline(data);
            this.Close();
        }
    }
}
