/*
 * Edits the category-3 year and count of one SELECTION row, found by identification number, person
 * type and selection date. Saving marks the row CLASSIFY "3" and closes the form.
 */
using System;
using System.Linq;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.BeforeSelection
{
    /// <summary>
    /// Records one person's SD16 entry (identification, selection date, account type) as a
    /// category-3 man: CLASSIFY "3" with the year and the count (CLASSIFY3YEAR, CLASSIFY3NO).
    /// </summary>
    public class FrmAddClassify3 : RadForm
    {
        private MyConnection connection = new MyConnection();
        private SELECTION selection;
        private RadLabel radLabel1;
        private RadLabel radLabel2;
        private RadLabel radLabel3;
        private RadTextBox txtYear;
        private RadTextBox txtNo;
        private RadButton btnSave;

        public FrmAddClassify3(string identification, string date, string type)
        {
            // DateTime.Parse throws FormatException on an unparsable string. The query below
            // matches only a SELECTIONDATE equal to this exact value, time of day included.
            DateTime day = DateTime.Parse(date);
            selection = connection.SELECTIONs.Where(ss => ss.IDENTIFICATIONNUMBER == identification && ss.PERSONTYPE == type && ss.SELECTIONDATE.Value == day).FirstOrDefault();
            InitializeComponent();
            radLabel1.Text = "เลขประจำตัวประชาชน : " + identification;
            // With no matching row the boxes stay empty, and saving is refused.
            if (selection != null)
            {
                txtYear.Text = selection.CLASSIFY3YEAR;
                txtNo.Text = selection.CLASSIFY3NO.ToString();
            }
        }

        private void InitializeComponent()
        {
            this.radLabel1 = new RadLabel();
            this.radLabel2 = new RadLabel();
            this.radLabel3 = new RadLabel();
            this.txtYear = new RadTextBox();
            this.txtNo = new RadTextBox();
            this.btnSave = new RadButton();
            this.SuspendLayout();
            this.radLabel1.Location = new System.Drawing.Point(12, 12);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(300, 20);
            this.radLabel2.Location = new System.Drawing.Point(12, 42);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(120, 20);
            this.radLabel2.Text = "ปี :";
            this.txtYear.Location = new System.Drawing.Point(140, 40);
            this.txtYear.Name = "txtYear";
            this.txtYear.Size = new System.Drawing.Size(150, 20);
            this.txtYear.TabIndex = 0;
            this.radLabel3.Location = new System.Drawing.Point(12, 72);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(120, 20);
            this.radLabel3.Text = "ครั้งที่ :";
            this.txtNo.Location = new System.Drawing.Point(140, 70);
            this.txtNo.Name = "txtNo";
            this.txtNo.Size = new System.Drawing.Size(150, 20);
            this.txtNo.TabIndex = 1;
            this.btnSave.Location = new System.Drawing.Point(190, 100);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 30);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "บันทึก";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.ClientSize = new System.Drawing.Size(315, 145);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.txtYear);
            this.Controls.Add(this.radLabel3);
            this.Controls.Add(this.txtNo);
            this.Controls.Add(this.btnSave);
            this.Font = new System.Drawing.Font("Tahoma", 10F);
            this.Name = "FrmAddClassify3";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "คนจำพวกที่ 3";
            this.ResumeLayout(false);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            long no;
            // The count must parse as a long: "2" is saved as 2, while "" or "2a" stops here. The
            // year text is stored without any check.
            if (selection == null || !long.TryParse(txtNo.Text, out no))
            {
                Dialogs.Error("กรุณากรอกครั้งที่", "แจ้งเตือน");
                return;
            }
            selection.CLASSIFY = "3";
            selection.CLASSIFY3YEAR = txtYear.Text;
            selection.CLASSIFY3NO = no;
            connection.SaveChanges();
            this.Close();
        }
    }
}
