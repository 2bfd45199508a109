/*
 * Shows one person's selection date, formatted ID and name, then marks that person's SELECTION row
 * for the chosen date, person type and SD43 number, and closes. Each save changes only one of two
 * fields, so the desk's section 27 and section 25 counts read different columns.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Sysaza.Client.WinApp.General;
using Telerik.WinControls.UI;

namespace Sysaza.Client.WinApp.Selection.Selection1
{
    /// <summary>
    /// The "absent" dialog of desk 1: records that the person on the SD16 list did not come
    /// (COMEFLAG 'N', counted as absent under section 27) or did not receive the summons
    /// (SELECTIONREMARK "ไม่มารับหมายตามม.25", counted under section 25). The desk recounts and
    /// rebinds its grid after the dialog closes.
    /// </summary>
    public class FrmApprove_nocome : DeskDialog
    {
        string idCardNo, typeAcc, sd43;
        DateTime dateSelec;
        RadioButton rdo27, rdo25;

        public FrmApprove_nocome(string IDcard, string agreeIn, string dateSelection, string typeAcc, string txtSD43)
            : base("บันทึกขาดแสดงตน", 460)
        {
            idCardNo = IDcard;
            this.typeAcc = typeAcc;
            sd43 = txtSD43;
            // dateSelection must parse as a date or the constructor throws. The save lookup
            // compares SELECTIONDATE with this value exactly, so date-only text matches midnight.
            dateSelec = DateTime.Parse(dateSelection);
            AddRow("วันที่ตรวจเลือก", new RadLabel(), dateSelec.ToString("d MMM yyyy"));
            AddRow("เลขประจำตัวประชาชน", new RadLabel(), Common.format_id(idCardNo));
            AddRow("ชื่อ - สกุล", new RadLabel(), clientApp.REGISTRATIONs.Where(ss => ss.IDENTIFICATIONNUMBER == idCardNo).Select(ss => ss.FIRSTNAME + "  " + ss.LASTNAME).FirstOrDefault());
            rdo27 = AddRow(null, new RadioButton { Checked = true }, "ขาดการตรวจเลือก (ม.27)");
            rdo25 = AddRow(null, new RadioButton(), "ไม่มารับหมายเรียก (ม.25)");
            RadButton btnSave = new RadButton { Text = "บันทึก" }, btnCancel = new RadButton { Text = "ยกเลิก" };
            btnSave.Click += btnSave_Click;
            btnCancel.Click += (s, e) => Close();
            AddButtons(btnSave, btnCancel);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // SD43NO is compared as text with the number the desk passed in, so the person's rows
            // with other SD43 numbers on that date are left alone.
            SELECTION stSelection = clientApp.SELECTIONs.Where(sta => sta.IDENTIFICATIONNUMBER == idCardNo && sta.SELECTIONDATE.Value == dateSelec && sta.PERSONTYPE == typeAcc && sta.SD43NO.ToString() == sd43).FirstOrDefault();
            if (stSelection == null)
            {
                Dialogs.Error("ไม่พบข้อมูล", "แจ้งเตือน");
                return;
            }
            // Choosing section 25 sets only the remark and leaves COMEFLAG as it was. The desk's
            // section 27 count excludes rows with this remark, so one person is not counted under
            // both sections.
            if (rdo25.Checked)
                stSelection.SELECTIONREMARK = "ไม่มารับหมายตามม.25";
            else
                stSelection.COMEFLAG = 'N';
            stSelection.RESULTDATETIME_T1 = DateTime.Now.ToShortTimeString();
            stSelection.SELECTIONLASTUPDATE = DateTime.Now;
            clientApp.SaveChanges();
            Close();
        }
    }
}
