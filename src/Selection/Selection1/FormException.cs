using System;
using System.Linq;
using Sysaza.Client.WinApp.General;
using Telerik.WinControls.UI;

namespace Sysaza.Client.WinApp.Selection.Selection1
{
    /// <summary>
    /// Exemption (ยกเว้น) recorded from the "present" dialog: adds an EXCEPTIONAL row for the
    /// person with the full exemption code chosen (MS_EXCEPTIONTYPEs, e.g. EX-14-1: the desks read
    /// the type, section and clause from it) and its letter. FrmApprove reads
    /// EXCEPTIONALs when this closes and notes the exemption on the SELECTION row.
    /// </summary>
    public class FormException : DeskDialog
    {
        string idCardNo;
        RadComboBox cboType;
        RadTextBox txtBookNumber, txtBookTitle;
        System.Windows.Forms.DateTimePicker dtpBookDate;

        public FormException(string IDcard)
            : base("บันทึกยกเว้น", 520)
        {
            idCardNo = IDcard;
            AddRow("เลขประจำตัวประชาชน", new RadLabel(), Common.format_id(idCardNo));
            cboType = AddRow("ประเภทการยกเว้น", new RadComboBox { DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList });
            cboType.DataSource = clientApp.MS_EXCEPTIONTYPEs.Where(ee => ee.EXCEPTIONTYPEID.StartsWith(Constant.Constants.EXCEPTIONAL_EXCEPTION + "-")).Select(ee => new { ee.EXCEPTIONTYPEID, ee.EXCEPTIONDESCRIPTION }).ToList();
            cboType.DisplayMember = "EXCEPTIONDESCRIPTION";
            cboType.ValueMember = "EXCEPTIONTYPEID";
            txtBookNumber = AddRow("เลขที่หนังสือ", new RadTextBox());
            dtpBookDate = AddRow("ลงวันที่", new System.Windows.Forms.DateTimePicker { Format = System.Windows.Forms.DateTimePickerFormat.Short });
            txtBookTitle = AddRow("เรื่อง", new RadTextBox());
            RadButton btnSave = new RadButton { Text = "บันทึก" }, btnCancel = new RadButton { Text = "ยกเลิก" };
            btnSave.Click += btnSave_Click;
            btnCancel.Click += (s, e) => Close();
            AddButtons(btnSave, btnCancel);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (cboType.SelectedValue == null)
            {
                Dialogs.Error("กรุณาเลือกประเภทการยกเว้น", "แจ้งเตือน");
                return;
            }
            EXCEPTIONAL ex = new EXCEPTIONAL();
            ex.IDX = clientApp.EXCEPTIONALs.Select(x => x.IDX).DefaultIfEmpty(0).Max() + 1;
            ex.IDENTIFICATIONNUMBER = idCardNo;
            ex.TYPE = cboType.SelectedValue.ToString();
            ex.CREATEDATE = DateTime.Now;
            ex.BOOKNUMBER = txtBookNumber.Text;
            ex.BOOKDATE = dtpBookDate.Value.Date;
            ex.BOOKTITLE = txtBookTitle.Text;
            clientApp.Add(ex);
            clientApp.SaveChanges();
            Close();
        }
    }
}
