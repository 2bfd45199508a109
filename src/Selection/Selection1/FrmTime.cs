/*
 * Edits one desk's start and end working times for a selection day, stored in the SELECTION_TIME
 * row of that date. The public constructor opens it for desk 1, and the protected one lets a
 * subclass pass another desk number. Every desk other than 1 reads and writes the T3 columns. Save
 * creates the row for the date if it is missing and writes both texts as typed, with no format
 * check.
 */
using System;
using System.Linq;
using Sysaza.Client.WinApp.General;
using Telerik.WinControls.UI;

namespace Sysaza.Client.WinApp.Selection.Selection1
{
    /// <summary>
    /// Working times of a desk on a selection day (SELECTION_TIME of the date): desk 1 writes
    /// TIMESTART_T1/TIMEEND_T1 (the roll-call times that annex 10 prints), FrmTime3 the desk 3
    /// columns (annex 11).
    /// </summary>
    public class FrmTime : DeskDialog
    {
        readonly int desk;
        DateTime dateSelec;
        RadTextBox txtStart, txtEnd;

        public FrmTime(string dateSelection) : this(dateSelection, 1) { }

        protected FrmTime(string dateSelection, int desk)
            : base("เวลาปฏิบัติงาน โต๊ะที่ " + desk, 380)
        {
            this.desk = desk;
            // Parsing throws on an unreadable date string; .Date keeps the equality lookups on
            // midnight values.
            dateSelec = DateTime.Parse(dateSelection).Date;
            SELECTION_TIME t = clientApp.SELECTION_TIMEs.Where(ss => ss.SELECTIONDATE.Value == dateSelec).FirstOrDefault();
            AddRow("วันที่ตรวจเลือก", new RadLabel(), dateSelec.ToString("d MMM yyyy"));
            txtStart = AddRow("เวลาเริ่ม (00.00)", new RadTextBox(), t == null ? "" : desk == 1 ? t.TIMESTART_T1 : t.TIMESTART_T3);
            txtEnd = AddRow("เวลาสิ้นสุด (00.00)", new RadTextBox(), t == null ? "" : desk == 1 ? t.TIMEEND_T1 : t.TIMEEND_T3);
            RadButton btnSave = new RadButton { Text = "บันทึก" }, btnCancel = new RadButton { Text = "ยกเลิก" };
            btnSave.Click += btnSave_Click;
            btnCancel.Click += (s, e) => Close();
            AddButtons(btnSave, btnCancel);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SELECTION_TIME t = clientApp.SELECTION_TIMEs.Where(ss => ss.SELECTIONDATE.Value == dateSelec).FirstOrDefault();
            if (t == null)
            {
                // The ID is the largest existing ID plus one, or 1 for an empty table. Only the
                // date is set, so the other desk's columns stay empty until that desk saves.
                t = new SELECTION_TIME { ID = clientApp.SELECTION_TIMEs.Select(ss => ss.ID).DefaultIfEmpty(0).Max() + 1, SELECTIONDATE = dateSelec };
                clientApp.Add(t);
            }
            if (desk == 1) { t.TIMESTART_T1 = txtStart.Text; t.TIMEEND_T1 = txtEnd.Text; }
            else { t.TIMESTART_T3 = txtStart.Text; t.TIMEEND_T3 = txtEnd.Text; }
            clientApp.SaveChanges();
            Dialogs.SaveComplete("บันทึกเวลาเสร็จสิ้น");
            Close();
        }
    }
}
