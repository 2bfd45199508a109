using System;
using Telerik.WinControls.UI;

namespace Sysaza.Client.WinApp.BeforeSelection
{
    /// <summary>
    /// A screen of which the code shows no more than its name and the button (or the handler no
    /// control raises) that opens it: it holds only its title and a close button.
    /// </summary>
    public class PlainForm : RadForm
    {
        private RadButton btnClose;

        public PlainForm(string title)
        {
            this.btnClose = new RadButton();
            this.SuspendLayout();
            this.btnClose.Location = new System.Drawing.Point(290, 120);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 30);
            this.btnClose.Text = "ปิด";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.ClientSize = new System.Drawing.Size(400, 160);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 10F);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = title;
            this.ResumeLayout(false);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }

    /// <summary>Apportionment, FrmMenu_wanted's "การแบ่งเฉลี่ย".</summary>
    public class FrmAVG : PlainForm { public FrmAVG() : base("การแบ่งเฉลี่ย") { } }

    /// <summary>Proposal of the conscript requirements, FrmMenu_wanted's first button.</summary>
    public class FrmDefindPrivate : PlainForm { public FrmDefindPrivate() : base("การเสนอความต้องการทหารกองประจำการ") { } }

    /// <summary>SD16 list of additions and removals, FrmMenu_SD16's radButton12.</summary>
    public class FrmMenu_PanuangP : PlainForm { public FrmMenu_PanuangP() : base("การจัดทำบัญชีแสดงรายการบันทึก เพิ่ม และจำหน่าย ฯ สด.16") { } }

    /// <summary>Record of SD43 issues, FrmMenu_SD43's radButton10.</summary>
    public class FrmExSD43 : PlainForm { public FrmExSD43() : base("บันทึกการจ่าย สด.43") { } }

    /// <summary>FormBeforeSelectionMain.btnRecall_Click, which no control raises.</summary>
    public class FormRecallMain : PlainForm { public FormRecallMain() : base("FormRecallMain") { } }

    /// <summary>FormBeforeSelectionMain.radButton4_Click, which no control raises.</summary>
    public class FrmEndException : PlainForm { public FrmEndException() : base("FrmEndException") { } }

    /// <summary>FormBeforeSelectionMain.radButton2_Click (dates and places), which no control raises.</summary>
    public class FrmDatePlace : PlainForm { public FrmDatePlace() : base("FrmDatePlace") { } }
}
