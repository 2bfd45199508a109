namespace Sysaza.Client.WinApp.Movement
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Telerik.WinControls.UI;

    partial class FormMovementDetail
    {
        private System.ComponentModel.IContainer components = null;
        private MaskedTextBox txtIDNO;
        private RadTextBox txtName, txtLastname, txtFatherName, txtFatherLastname, txtMotherName, txtMotherLastname;
        private RadDateTimePicker dtpBirthdate;
        private RadTextBox txtHomeNo, txtMoo, txtTrok, txtSoi, txtPostcode, txtNewHomeNo, txtNewMoo, txtNewTrok, txtNewSoi, txtNewPostcode;
        private RadComboBox cboRoad, cboProvince, cboAmphur, cboTambon, cboNewRoad, cboNewProvince, cboNewAmphur, cboNewTambon;
        private RadButton btnPaper, btnSave;
        private RadLabel lblPaper;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Three columns: the man, the domicile he moves from, the domicile he moves to.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            Put("เลขประจำตัวประชาชน", this.txtIDNO = new MaskedTextBox(), "txtIDNO", 10, 0);
            this.txtIDNO.Mask = "0-0000-00000-00-0";
            Put("ชื่อ", this.txtName = new RadTextBox(), "txtName", 10, 1);
            Put("นามสกุล", this.txtLastname = new RadTextBox(), "txtLastname", 10, 2);
            Put("วันเกิด", this.dtpBirthdate = new RadDateTimePicker(), "dtpBirthdate", 10, 3);
            Put("ชื่อบิดา", this.txtFatherName = new RadTextBox(), "txtFatherName", 10, 4);
            Put("นามสกุลบิดา", this.txtFatherLastname = new RadTextBox(), "txtFatherLastname", 10, 5);
            Put("ชื่อมารดา", this.txtMotherName = new RadTextBox(), "txtMotherName", 10, 6);
            Put("นามสกุลมารดา", this.txtMotherLastname = new RadTextBox(), "txtMotherLastname", 10, 7);
            Put("ย้ายจาก บ้านเลขที่", this.txtHomeNo = new RadTextBox(), "txtHomeNo", 330, 0);
            Put("หมู่", this.txtMoo = new RadTextBox(), "txtMoo", 330, 1);
            Put("ตรอก", this.txtTrok = new RadTextBox(), "txtTrok", 330, 2);
            Put("ซอย", this.txtSoi = new RadTextBox(), "txtSoi", 330, 3);
            Put("ถนน", this.cboRoad = new RadComboBox(), "cboRoad", 330, 4);
            Put("จังหวัด", this.cboProvince = new RadComboBox(), "cboProvince", 330, 5);
            Put("อำเภอ", this.cboAmphur = new RadComboBox(), "cboAmphur", 330, 6);
            Put("ตำบล", this.cboTambon = new RadComboBox(), "cboTambon", 330, 7);
            Put("รหัสไปรษณีย์", this.txtPostcode = new RadTextBox(), "txtPostcode", 330, 8);
            Put("ย้ายเข้า บ้านเลขที่", this.txtNewHomeNo = new RadTextBox(), "txtNewHomeNo", 650, 0);
            Put("หมู่", this.txtNewMoo = new RadTextBox(), "txtNewMoo", 650, 1);
            Put("ตรอก", this.txtNewTrok = new RadTextBox(), "txtNewTrok", 650, 2);
            Put("ซอย", this.txtNewSoi = new RadTextBox(), "txtNewSoi", 650, 3);
            Put("ถนน", this.cboNewRoad = new RadComboBox(), "cboNewRoad", 650, 4);
            Put("จังหวัด", this.cboNewProvince = new RadComboBox(), "cboNewProvince", 650, 5);
            Put("อำเภอ", this.cboNewAmphur = new RadComboBox(), "cboNewAmphur", 650, 6);
            Put("ตำบล", this.cboNewTambon = new RadComboBox(), "cboNewTambon", 650, 7);
            Put("รหัสไปรษณีย์", this.txtNewPostcode = new RadTextBox(), "txtNewPostcode", 650, 8);
            this.cboProvince.SelectedIndexChanged += new EventHandler(this.cboProvince_SelectedIndexChanged);
            this.cboAmphur.SelectedIndexChanged += new EventHandler(this.cboAmphur_SelectedIndexChanged);
            this.cboNewProvince.SelectedIndexChanged += new EventHandler(this.cboNewProvince_SelectedIndexChanged);
            this.cboNewAmphur.SelectedIndexChanged += new EventHandler(this.cboNewAmphur_SelectedIndexChanged);
            this.btnPaper = new RadButton();
            this.btnPaper.Name = "btnPaper";
            this.btnPaper.Text = "เอกสาร";
            this.btnPaper.Location = new Point(10, 290);
            this.btnPaper.Size = new Size(100, 30);
            this.btnPaper.Click += new EventHandler(this.btnPaper_Click);
            this.lblPaper = new RadLabel();
            this.lblPaper.Name = "lblPaper";
            this.lblPaper.Location = new Point(120, 296);
            this.btnSave = new RadButton();
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "บันทึก";
            this.btnSave.Location = new Point(840, 290);
            this.btnSave.Size = new Size(100, 30);
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.Controls.Add(this.btnPaper);
            this.Controls.Add(this.lblPaper);
            this.Controls.Add(this.btnSave);
            // 
            // FormMovementDetail
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(960, 335);
            this.Font = new Font("Tahoma", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FormMovementDetail";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "ขอย้ายเข้า";
            this.ThemeName = "Windows7";
            this.ResumeLayout(false);
        }

        private void Put(string label, Control c, string name, int x, int row)
        {
            RadLabel l = new RadLabel();
            l.Text = label;
            l.Location = new Point(x, 13 + row * 30);
            this.Controls.Add(l);
            c.Name = name;
            c.Location = new Point(x + 120, 10 + row * 30);
            c.Size = new Size(180, 24);
            this.Controls.Add(c);
        }

        #endregion
    }
}
