/*
 * Shows the person's number and name, takes a book number, title and date, and on Add appends one
 * EXCEPTIONAL row, logs the action and closes. The layout is built in code by InitializeComponent,
 * which also wires btnAdd_Click.
 */
using System;
using System.Linq;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.Constant;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.Exceptional.WorkingForms
{
    /// <summary>
    /// Records a deferment under section 29(3) (TYPE CL-29-3) for one person, with its evidence
    /// (book number, title, date), as FormException27_4 records one under 27(4).
    /// </summary>
    public class FormException29_3 : RadForm
    {
        private MyConnection connection = new MyConnection();
        private string idcard;
        private RadLabel radLabel1;
        private RadLabel radLabel2;
        private RadLabel radLabel3;
        private RadLabel radLabel4;
        private RadTextBox txtBookNumber;
        private RadTextBox txtTitle;
        private System.Windows.Forms.DateTimePicker dtpBook;
        private RadButton btnAdd;

        public FormException29_3(string idcard)
        {
            // idcard is stored before the layout is built. The name lookup runs afterwards,
            // because radLabel1 must exist before it can receive the text.
            this.idcard = idcard;
            InitializeComponent();
            REGISTRATION re = connection.REGISTRATIONs.Where(regist => regist.IDENTIFICATIONNUMBER == idcard).FirstOrDefault();
            radLabel1.Text = Common.format_id(idcard) + (re == null ? "" : "   " + re.FIRSTNAME + "  " + re.LASTNAME);
        }

        private void InitializeComponent()
        {
            this.radLabel1 = new RadLabel();
            this.radLabel2 = new RadLabel();
            this.radLabel3 = new RadLabel();
            this.radLabel4 = new RadLabel();
            this.txtBookNumber = new RadTextBox();
            this.txtTitle = new RadTextBox();
            this.dtpBook = new System.Windows.Forms.DateTimePicker();
            this.btnAdd = new RadButton();
            this.SuspendLayout();
            this.radLabel1.Location = new System.Drawing.Point(12, 12);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(440, 20);
            this.radLabel2.Location = new System.Drawing.Point(12, 42);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(100, 20);
            this.radLabel2.Text = "ที่หนังสือ :";
            this.txtBookNumber.Location = new System.Drawing.Point(120, 40);
            this.txtBookNumber.Name = "txtBookNumber";
            this.txtBookNumber.Size = new System.Drawing.Size(330, 20);
            this.txtBookNumber.TabIndex = 0;
            this.radLabel3.Location = new System.Drawing.Point(12, 72);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(100, 20);
            this.radLabel3.Text = "เรื่อง :";
            this.txtTitle.Location = new System.Drawing.Point(120, 70);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(330, 20);
            this.txtTitle.TabIndex = 1;
            this.radLabel4.Location = new System.Drawing.Point(12, 102);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(100, 20);
            this.radLabel4.Text = "ลงวันที่ :";
            this.dtpBook.Location = new System.Drawing.Point(120, 100);
            this.dtpBook.Name = "dtpBook";
            this.dtpBook.Size = new System.Drawing.Size(200, 20);
            this.dtpBook.TabIndex = 2;
            this.btnAdd.Location = new System.Drawing.Point(350, 130);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(100, 30);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = "เพิ่ม";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.ClientSize = new System.Drawing.Size(465, 175);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.txtBookNumber);
            this.Controls.Add(this.radLabel3);
            this.Controls.Add(this.txtTitle);
            this.Controls.Add(this.radLabel4);
            this.Controls.Add(this.dtpBook);
            this.Controls.Add(this.btnAdd);
            this.Font = new System.Drawing.Font("Tahoma", 10F);
            this.Name = "FormException29_3";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ผ่อนผันตามมาตรา 29(3)";
            this.ResumeLayout(false);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (txtBookNumber.Text == "")
            {
                Dialogs.Error("กรุณากรอกเลขที่หนังสือ", "ผิดพลาด");
                return;
            }
            if (txtTitle.Text == "")
            {
                Dialogs.Error("กรุณากรอกชื่อหนังสือ", "ผิดพลาด");
                return;
            }
            EXCEPTIONAL exa = new EXCEPTIONAL();
            // The next IDX is the highest stored IDX plus one, computed over all IDX values loaded
            // into memory. An empty table gives 0 + 1 = 1, and a highest of 41 gives 42. The
            // EXCEPTIONAL import in FrmImportSelection2 numbers its rows the same way.
            exa.IDX = connection.EXCEPTIONALs.Select(ex => ex.IDX).ToList().DefaultIfEmpty(0).Max() + 1;
            exa.IDENTIFICATIONNUMBER = idcard;
            exa.TYPE = Constants.CL_29_3;
            exa.PK14 = "";
            // CREATEDATE and BOOKDATE keep only the date part, so their time is always midnight.
            exa.CREATEDATE = DateTime.Now.Date;
            exa.BOOKNUMBER = txtBookNumber.Text;
            exa.BOOKDATE = dtpBook.Value.Date;
            exa.BOOKTITLE = txtTitle.Text;
            connection.Add(exa);
            connection.SaveChanges();
            Dialogs.SaveComplete("จำหน่ายมาตรา 29(3)");
            Common.KEEPLOG("จำหน่ายมาตรา 29(3)", "เพิ่มการจำหน่ายมาตรา 29(3)");
            this.Close();
        }
    }
}
