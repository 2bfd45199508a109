/*
 * Records a person's volunteer request for one selection day. The constructor fills a combo with
 * one Choice per distinct label built from the day's SELECTION_REDLABELs. When the person already
 * has a SELECTION_AGREEIN for that day, it preselects that choice by label text. Save needs both a
 * selected Choice and the person's SELECTION row of the same day and person type. It then creates
 * or updates the SELECTION_AGREEIN, sets SELECTION.AGREEIN and saves clientApp.
 */
using System;
using System.Linq;
using Sysaza.Client.WinApp.General;
using Telerik.WinControls.UI;

namespace Sysaza.Client.WinApp.Selection.Selection1
{
    /// <summary>
    /// Volunteer request (ร้องขอเข้ากองประจำการ) of a person on selection day: the choices are the
    /// day's red-card quotas (SELECTION_REDLABELs: section, duty, send-help unit). Saving writes
    /// the person's SELECTION_AGREEIN row of the day and sets SELECTION.AGREEIN to 'Y'; desk 1
    /// reloads both when it closes.
    /// </summary>
    public class FrmSelectRed2 : DeskDialog
    {
        string idCardNo, typeAcc;
        DateTime dateSelec;
        RadComboBox cboAgreeIn;

        /// <summary>
        /// Flattened combo item holding the ids to write on save, plus the label that is both shown
        /// and matched by text.
        /// </summary>
        class Choice { public long? SECTION_ID { get; set; } public long? DUTY_ID { get; set; } public long? SEND_ID { get; set; } public string Name { get; set; } }

        public FrmSelectRed2(string IDcard, DateTime dateSelection, string typeAcc)
            : base("ร้องขอเข้ากองประจำการ", 520)
        {
            idCardNo = IDcard;
            this.typeAcc = typeAcc;
            // The time is dropped, so the equality filters on DATETIME and SELECTIONDATE below
            // only match rows stored at midnight of that day.
            dateSelec = dateSelection.Date;
            AddRow("เลขประจำตัวประชาชน", new RadLabel(), Common.format_id(idCardNo));
            AddRow("ชื่อ - สกุล", new RadLabel(), clientApp.REGISTRATIONs.Where(ss => ss.IDENTIFICATIONNUMBER == idCardNo).Select(ss => ss.FIRSTNAME + "  " + ss.LASTNAME).FirstOrDefault());
            cboAgreeIn = AddRow("ร้องขอ", new RadComboBox { DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList });
            // ToList runs the query before the Select, so the mCommon name lookups run in memory
            // for each row. GroupBy on the composed label keeps the first row per label in DUTY_ID
            // order. Two quotas that render to the same text therefore collapse into one choice
            // carrying the first row's ids. A SEND_ID of null or 0 adds no send-help suffix.
            cboAgreeIn.DataSource = clientApp.SELECTION_REDLABELs.Where(r => r.DATETIME.Value == dateSelec).OrderBy(r => r.DUTY_ID).ToList()
                .Select(r => new Choice { SECTION_ID = r.SECTION_ID, DUTY_ID = r.DUTY_ID, SEND_ID = r.SEND_ID, Name = mCommon.GetNameSection(r.SECTION_ID.ToString()) + " " + mCommon.GetNameDuty(r.DUTY_ID.ToString()) + (r.SEND_ID == null || r.SEND_ID == 0 ? "" : " ส่งช่วย" + mCommon.GetNameSendHelp(r.SEND_ID.ToString())) })
                .GroupBy(r => r.Name).Select(g => g.First()).ToList();
            cboAgreeIn.DisplayMember = "Name";
            SELECTION_AGREEIN now = clientApp.SELECTION_AGREEINs.Where(ss => ss.IDENTIFICATION == idCardNo && ss.SELECTIONDATE.Value == dateSelec).FirstOrDefault();
            if (now != null)
                cboAgreeIn.Text = mCommon.GetNameSection(now.SECTION_ID.ToString()) + " " + mCommon.GetNameDuty(now.UNIT_ID.ToString()) + (now.SENDHELP_ID == null || now.SENDHELP_ID == 0 ? "" : " ส่งช่วย" + mCommon.GetNameSendHelp(now.SENDHELP_ID.ToString()));
            RadButton btnSave = new RadButton { Text = "บันทึก" }, btnCancel = new RadButton { Text = "ยกเลิก" };
            btnSave.Click += btnSave_Click;
            btnCancel.Click += (s, e) => Close();
            AddButtons(btnSave, btnCancel);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Choice choice = cboAgreeIn.SelectedItem as Choice;
            SELECTION sel = clientApp.SELECTIONs.Where(ss => ss.IDENTIFICATIONNUMBER == idCardNo && ss.SELECTIONDATE.Value == dateSelec && ss.PERSONTYPE == typeAcc).FirstOrDefault();
            if (choice == null || sel == null)
            {
                Dialogs.Error("กรุณาเลือกรายการ", "แจ้งเตือน");
                return;
            }
            SELECTION_AGREEIN ag = clientApp.SELECTION_AGREEINs.Where(ss => ss.IDENTIFICATION == idCardNo && ss.SELECTIONDATE.Value == dateSelec).FirstOrDefault();
            if (ag == null)
            {
                // The new ID is the current maximum plus one, or 1 when the table is empty.
                ag = new SELECTION_AGREEIN { ID = clientApp.SELECTION_AGREEINs.Select(ss => ss.ID).DefaultIfEmpty(0).Max() + 1, IDENTIFICATION = idCardNo, SELECTIONDATE = dateSelec };
                clientApp.Add(ag);
            }
            ag.SECTION_ID = choice.SECTION_ID;
            ag.UNIT_ID = choice.DUTY_ID;
            ag.SENDHELP_ID = choice.SEND_ID;
            sel.AGREEIN = 'Y';
            clientApp.SaveChanges();
            Close();
        }
    }

    /// <summary>Edit of the volunteer request that desk 1 shows for the person (same choices).</summary>
    public class FrmEditAgreeIn : FrmSelectRed2
    {
        public FrmEditAgreeIn(string IDcard, string dateSelection, string typeAcc)
            : base(IDcard, DateTime.Parse(dateSelection), typeAcc)
        {
            Text = "แก้ไขร้องขอเข้ากองประจำการ";
        }
    }
}
