namespace Sysaza.Client.WinApp.Movement
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Telerik.WinControls.UI;

    partial class FormMovementPaper
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// The documents of a move-in request: ID card, SD9 and the ปค.14 number.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.radGroupBox3 = Group("บัตรประจำตัวประชาชน", 10, 10, 110);
            this.radGroupBox1 = Group("ใบสำคัญ สด.9", 10, 125, 265);
            this.radGroupBox2 = Group("ปค.14", 10, 395, 60);
            this.SuspendLayout();
            Put(this.radGroupBox3, this.radLabel1 = new RadLabel(), "เลขที่", this.txtPaperIDNO = new RadTextBox(), "txtPaperIDNO", 0);
            Put(this.radGroupBox3, this.radLabel3 = new RadLabel(), "วันที่ออกบัตร", this.dtpIssuedDate = new DateTimePicker(), "dtpIssuedDate", 1);
            Put(this.radGroupBox3, this.radLabel4 = new RadLabel(), "สถานที่ออกบัตร", this.txtPaperIssuedPlace = new RadTextBox(), "txtPaperIssuedPlace", 2);
            Put(this.radGroupBox1, this.radLabel5 = new RadLabel(), "เลขที่", this.sd9no = new RadTextBox(), "sd9no", 0);
            Put(this.radGroupBox1, this.radLabel6 = new RadLabel(), "เล่มที่", this.sd9lem = new RadTextBox(), "sd9lem", 1);
            Put(this.radGroupBox1, this.radLabel8 = new RadLabel(), "วันที่ออก", this.dtpsd9 = new DateTimePicker(), "dtpsd9", 2);
            Put(this.radGroupBox1, this.radLabel11 = new RadLabel(), "ปี", this.sd9year = new RadTextBox(), "sd9year", 3);
            Put(this.radGroupBox1, this.radLabel14 = new RadLabel(), "ตำหนิ", this.sd9scar = new RadComboBox(), "sd9scar", 4);
            Put(this.radGroupBox1, this.radLabel37 = new RadLabel(), "จังหวัด", this.sd9province = new RadComboBox(), "sd9province", 5);
            Put(this.radGroupBox1, this.radLabel7 = new RadLabel(), "อำเภอ", this.sd9amphur = new RadComboBox(), "sd9amphur", 6);
            Put(this.radGroupBox1, this.radLabel36 = new RadLabel(), "ตำบล", this.sd9district = new RadComboBox(), "sd9district", 7);
            this.txtPK14 = new TextBox();
            this.txtPK14.Name = "txtPK14";
            this.txtPK14.Location = new Point(130, 25);
            this.txtPK14.Size = new Size(200, 24);
            this.radGroupBox2.Controls.Add(this.txtPK14);
            this.sd9province.SelectedIndexChanged += new EventHandler(this.sd9province_SelectedIndexChanged);
            this.sd9amphur.SelectedIndexChanged += new EventHandler(this.sd9amphur_SelectedIndexChanged);
            // 
            // ButtonConfirm
            // 
            this.ButtonConfirm = new RadToggleButton();
            this.ButtonConfirm.Name = "ButtonConfirm";
            this.ButtonConfirm.Text = "ยืนยัน";
            this.ButtonConfirm.Location = new Point(260, 465);
            this.ButtonConfirm.Size = new Size(110, 32);
            this.ButtonConfirm.ThemeName = "Windows7";
            this.ButtonConfirm.ToggleStateChanged += new StateChangedEventHandler(this.ButtonConfirm_ToggleStateChanged);
            // 
            // FormMovementPaper
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(380, 505);
            this.Controls.Add(this.radGroupBox3);
            this.Controls.Add(this.radGroupBox1);
            this.Controls.Add(this.radGroupBox2);
            this.Controls.Add(this.ButtonConfirm);
            this.Font = new Font("Tahoma", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMovementPaper";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "เอกสารประกอบการย้ายเข้า";
            this.ThemeName = "Windows7";
            this.Load += new EventHandler(this.FormMovementPaper_Load);
            this.ResumeLayout(false);
        }

        private static RadGroupBox Group(string text, int x, int y, int height)
        {
            RadGroupBox g = new RadGroupBox();
            g.HeaderText = text;
            g.Location = new Point(x, y);
            g.Size = new Size(360, height);
            return g;
        }

        private static void Put(Control parent, RadLabel label, string text, Control c, string name, int row)
        {
            label.Text = text;
            label.Location = new Point(10, 28 + row * 30);
            c.Name = name;
            c.Location = new Point(130, 25 + row * 30);
            c.Size = new Size(200, 24);
            parent.Controls.Add(label);
            parent.Controls.Add(c);
        }

        #endregion
    }
}
