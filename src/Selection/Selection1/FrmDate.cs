/*
 * Lets desk 1 record the date a person received the summons. The constructor shows the ID card
 * number and the SD35 number from the person's MARK, and preloads the date. Save writes the chosen
 * date back into that MARK and saves the shared clientApp context. Without a MARK the dialog still
 * opens but cannot save.
 */
using System;
using System.Linq;
using Sysaza.Client.WinApp.General;
using Telerik.WinControls.UI;

namespace Sysaza.Client.WinApp.Selection.Selection1
{
    /// <summary>
    /// Summons receipt date (วันรับหมาย) of desk 1: writes MARK.DATEMARK of the person's SD35
    /// summons. The desk re-reads MARKs when the dialog closes.
    /// </summary>
    public class FrmDate : DeskDialog
    {
        string idCardNo;
        System.Windows.Forms.DateTimePicker dateTimePicker1;

        public FrmDate(string IDcard, string dateSelection)
            : base("บันทึกวันรับหมาย", 420)
        {
            idCardNo = IDcard;
            MARK mark = clientApp.MARKs.Where(aa => aa.IDENTIFICATION == idCardNo).FirstOrDefault();
            AddRow("เลขประจำตัวประชาชน", new RadLabel(), Common.format_id(idCardNo));
            AddRow("เลขที่ สด.35", new RadLabel(), mark == null ? "-" : mark.NOSD35.ToString());
            dateTimePicker1 = AddRow("วันที่รับหมาย", new System.Windows.Forms.DateTimePicker { Format = System.Windows.Forms.DateTimePickerFormat.Short });
            // An existing DATEMARK wins; otherwise the desk's selection date string is parsed, so
            // an unparsable dateSelection throws here before the dialog opens.
            dateTimePicker1.Value = mark != null && mark.DATEMARK != null ? mark.DATEMARK.Value : DateTime.Parse(dateSelection);
            RadButton btnSave = new RadButton { Text = "บันทึก" }, btnCancel = new RadButton { Text = "ยกเลิก" };
            btnSave.Click += btnSave_Click;
            btnCancel.Click += (s, e) => Close();
            AddButtons(btnSave, btnCancel);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The MARK is queried again on each click instead of reusing the constructor's lookup;
            // with none found the error shows and the dialog stays open.
            MARK mark = clientApp.MARKs.Where(aa => aa.IDENTIFICATION == idCardNo).FirstOrDefault();
            if (mark == null)
            {
                Dialogs.Error("กรุณาออกเลขที่ สด.35 ก่อน", "แจ้งเตือน");
                return;
            }
            // Only the date part is stored; the picker's time of day is dropped.
            mark.DATEMARK = dateTimePicker1.Value.Date;
            clientApp.SaveChanges();
            Dialogs.SaveComplete("เพิ่มข้อมูลวันรับหมายเสร็จสิ้น");
            Close();
        }
    }
}
