/*
 * Loads the SD43 book number stored for one selection day. On save, it updates that day's
 * SELECTION_BOOK43 row or adds one, then closes.
 */
using System;
using System.Linq;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.BeforeSelection
{
    /// <summary>
    /// Asks the SD43 book number of a selection day and keeps it in SELECTION_BOOK43 (one row per
    /// day), where FrmSD43 reads it back when this dialog closes.
    /// </summary>
    public class FrmBookNoSD43 : RadForm
    {
        private MyConnection connection = new MyConnection();
        private DateTime date;
        private RadLabel radLabel1;
        private RadTextBox txtBookNo;
        private RadButton btnSave;

        public FrmBookNoSD43(string date)
        {
            this.date = DateTime.Parse(date);
            InitializeComponent();
            // When the day has no row, FirstOrDefault yields the default of BOOKNO43, and the box
            // shows that value's text.
            txtBookNo.Text = connection.SELECTION_BOOK43.Where(b => b.SELECTIONDATE.Value == this.date).Select(b => b.BOOKNO43).FirstOrDefault().ToString();
        }

        private void InitializeComponent()
        {
            this.radLabel1 = new RadLabel();
            this.txtBookNo = new RadTextBox();
            this.btnSave = new RadButton();
            this.SuspendLayout();
            this.radLabel1.Location = new System.Drawing.Point(12, 15);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(120, 20);
            this.radLabel1.Text = "เล่มที่ สด.43 :";
            this.txtBookNo.Location = new System.Drawing.Point(140, 12);
            this.txtBookNo.Name = "txtBookNo";
            this.txtBookNo.Size = new System.Drawing.Size(150, 20);
            this.txtBookNo.TabIndex = 0;
            this.btnSave.Location = new System.Drawing.Point(190, 45);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 30);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "บันทึก";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.ClientSize = new System.Drawing.Size(305, 90);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.txtBookNo);
            this.Controls.Add(this.btnSave);
            this.Font = new System.Drawing.Font("Tahoma", 10F);
            this.Name = "FrmBookNoSD43";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "เล่มที่ สด.43 วันที่ " + date.ToShortDateString();
            this.ResumeLayout(false);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            long bookNo;
            if (!long.TryParse(txtBookNo.Text, out bookNo))
            {
                Dialogs.Error("กรุณากรอกเล่มที่ สด.43", "แจ้งเตือน");
                return;
            }
            // Only the first row for the date is updated, so one day keeps a single book number.
            SELECTION_BOOK43 book = connection.SELECTION_BOOK43.Where(b => b.SELECTIONDATE.Value == date).FirstOrDefault();
            if (book == null)
            {
                book = new SELECTION_BOOK43();
                // The new ID is the largest existing ID plus one, computed in memory over all IDs:
                // IDs 1, 2 and 5 give 6, and an empty table gives 1.
                book.ID = connection.SELECTION_BOOK43.Select(b => b.ID).ToList().DefaultIfEmpty(0).Max() + 1;
                book.SELECTIONDATE = date;
                connection.Add(book);
            }
            book.BOOKNO43 = bookNo;
            connection.SaveChanges();
            this.Close();
        }
    }
}
