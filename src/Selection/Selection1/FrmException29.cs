/*
 * Shows a person's ID and name with a clause box that starts at "3". On save it writes the trimmed
 * clause and its note into that person's SELECTION row, then closes.
 */
using System;
using System.Linq;
using Sysaza.Client.WinApp.General;
using Telerik.WinControls.UI;

namespace Sysaza.Client.WinApp.Selection.Selection1
{
    /// <summary>
    /// Deferment under section 29 (ผ่อนผันตามมาตรา 29) on selection day: writes the clause into
    /// SELECTION.MARKEXCEPTION (shown by the desk as "ผ่อนผัน มาตรา 29(n)") and the note
    /// "ขอผ่อนผันตาม ม.29(n)" into NOTED, which the desk totals read. The callers recount when
    /// it closes.
    /// </summary>
    public class FrmException29 : DeskDialog
    {
        string idCardNo, typeAcc;
        DateTime dateSelec;
        RadTextBox txtClause;

        public FrmException29(string IDcard, string dateSelection, string typeAcc)
            : base("ผ่อนผันตามมาตรา 29", 420)
        {
            idCardNo = IDcard;
            this.typeAcc = typeAcc;
            dateSelec = DateTime.Parse(dateSelection);
            AddRow("เลขประจำตัวประชาชน", new RadLabel(), Common.format_id(idCardNo));
            AddRow("ชื่อ - สกุล", new RadLabel(), clientApp.REGISTRATIONs.Where(ss => ss.IDENTIFICATIONNUMBER == idCardNo).Select(ss => ss.FIRSTNAME + "  " + ss.LASTNAME).FirstOrDefault());
            txtClause = AddRow("มาตรา 29 (อนุมาตรา)", new RadTextBox(), "3");
            RadButton btnSave = new RadButton { Text = "บันทึก" }, btnCancel = new RadButton { Text = "ยกเลิก" };
            btnSave.Click += btnSave_Click;
            btnCancel.Click += (s, e) => Close();
            AddButtons(btnSave, btnCancel);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // No SD43 number is checked, so if the person has several rows for this date and type,
            // only the first one returned is changed. A missing row and an empty clause give the
            // same error.
            SELECTION stSelection = clientApp.SELECTIONs.Where(sta => sta.IDENTIFICATIONNUMBER == idCardNo && sta.SELECTIONDATE.Value == dateSelec && sta.PERSONTYPE == typeAcc).FirstOrDefault();
            if (stSelection == null || txtClause.Text.Trim() == "")
            {
                Dialogs.Error("ไม่พบข้อมูล", "แจ้งเตือน");
                return;
            }
            stSelection.MARKEXCEPTION = txtClause.Text.Trim();
            // Clause "3" gives "ขอผ่อนผันตาม ม.29(3)", the exact text the desk subtracts from its
            // total. Other clauses give notes that those exact comparisons do not match.
            stSelection.NOTED = "ขอผ่อนผันตาม ม.29(" + txtClause.Text.Trim() + ")";
            stSelection.SELECTIONLASTUPDATE = DateTime.Now;
            // If saving throws, Close is not reached and the dialog stays open.
            clientApp.SaveChanges();
            Close();
        }
    }
}
