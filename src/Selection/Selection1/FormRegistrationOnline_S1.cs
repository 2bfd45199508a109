using System;
using Sysaza.Client.WinApp.General;
using Telerik.WinControls.UI;

namespace Sysaza.Client.WinApp.Selection.Selection1
{
    /// <summary>
    /// Online lookup of desk 1: asks the online population registry (AmiAgent) for a citizen ID
    /// and hands the person found to the desk through loadOnline.
    /// </summary>
    public class FormRegistrationOnline_S1 : DeskDialog
    {
        FormSelection1Details desk;
        RadTextBox txtPID;

        public FormRegistrationOnline_S1(FormSelection1Details desk)
            : base("ตรวจสอบข้อมูลออนไลน์", 420)
        {
            this.desk = desk;
            txtPID = AddRow("เลขประจำตัวประชาชน", new RadTextBox { MaxLength = 13 });
            RadButton btnSearch = new RadButton { Text = "ค้นหา" }, btnCancel = new RadButton { Text = "ยกเลิก" };
            btnSearch.Click += btnSearch_Click;
            btnCancel.Click += (s, e) => Close();
            AddButtons(btnSearch, btnCancel);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            AmiAgent.PersonData data = new AmiAgent.AmiAgent().GetPersonData(txtPID.Text.Trim());
            if (data == null)
            {
                Dialogs.Error("ไม่พบข้อมูล", "แจ้งเตือน");
                return;
            }
            desk.loadOnline(data);
            Close();
        }
    }
}
