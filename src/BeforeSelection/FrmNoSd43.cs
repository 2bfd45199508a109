/*
 * Finds the SELECTION row matching the identification number, person type and selection date. It
 * shows that row's SD43NO in txtSD43, and on save writes the parsed number back through the same
 * connection. Callers read sd43 after the dialog closes.
 */
using System;
using System.Linq;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.BeforeSelection
{
    /// <summary>
    /// Edits the SD43 number of one person's SD16 entry (identification, selection date, account
    /// type); sd43 holds the number shown when the dialog closes.
    /// </summary>
    public class FrmNoSd43 : RadForm
    {
        public string sd43;
        private MyConnection connection = new MyConnection();
        private SELECTION selection;
        private RadLabel radLabel1;
        private RadLabel radLabel2;
        private RadTextBox txtSD43;
        private RadButton btnSave;

        public FrmNoSd43(string identification, string date, string type, string sd16)
        {
            DateTime day = DateTime.Parse(date);
            // DateTime.Parse throws on an unparsable date. FirstOrDefault leaves selection null
            // when no row matches.
            selection = connection.SELECTIONs.Where(ss => ss.IDENTIFICATIONNUMBER == identification && ss.PERSONTYPE == type && ss.SELECTIONDATE.Value == day).FirstOrDefault();
            // A missing row or a null SD43NO shows as an empty text box.
            sd43 = selection == null || selection.SD43NO == null ? "" : selection.SD43NO.ToString();
            InitializeComponent();
            radLabel1.Text = "เลขประจำตัวประชาชน : " + identification + "   สด.16 : " + sd16;
            txtSD43.Text = sd43;
        }

        private void InitializeComponent()
        {
            this.radLabel1 = new RadLabel();
            this.radLabel2 = new RadLabel();
            this.txtSD43 = new RadTextBox();
            this.btnSave = new RadButton();
            this.SuspendLayout();
            this.radLabel1.Location = new System.Drawing.Point(12, 12);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(400, 20);
            this.radLabel2.Location = new System.Drawing.Point(12, 42);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(120, 20);
            this.radLabel2.Text = "เลขที่ สด.43 :";
            this.txtSD43.Location = new System.Drawing.Point(140, 40);
            this.txtSD43.Name = "txtSD43";
            this.txtSD43.Size = new System.Drawing.Size(150, 20);
            this.txtSD43.TabIndex = 0;
            this.btnSave.Location = new System.Drawing.Point(310, 70);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 30);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "บันทึก";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.ClientSize = new System.Drawing.Size(425, 115);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.txtSD43);
            this.Controls.Add(this.btnSave);
            this.Font = new System.Drawing.Font("Tahoma", 10F);
            this.Name = "FrmNoSd43";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "แก้ไขเลขที่ สด.43";
            this.ResumeLayout(false);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            long no;
            // Save is rejected when no row was found or the text is not a whole number; for
            // example, "12a" fails TryParse.
            if (selection == null || !long.TryParse(txtSD43.Text, out no))
            {
                Dialogs.Error("กรุณากรอกเลขที่ สด.43", "แจ้งเตือน");
                return;
            }
            selection.SD43NO = no;
            // The change is saved through the same connection instance that loaded selection.
            connection.SaveChanges();
            // sd43 changes only on a successful save, so closing the dialog any other way leaves
            // the loaded value.
            sd43 = no.ToString();
            this.Close();
        }
    }
}
