namespace Sysaza.Client.WinApp.Selection
{
    partial class FrmAddRed2
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label label2;
        private Telerik.WinControls.UI.RadComboBox cboTeam;
        private System.Windows.Forms.Label label3;
        private Telerik.WinControls.UI.RadComboBox cboSection;
        private System.Windows.Forms.Label label4;
        private Telerik.WinControls.UI.RadComboBox cboDuty;
        private System.Windows.Forms.Label label5;
        private Telerik.WinControls.UI.RadComboBox cboSendHelp;
        private System.Windows.Forms.Label label6;
        private Telerik.WinControls.UI.RadTextBox txtAmount;
        private Telerik.WinControls.UI.RadButton btnSave;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.cboTeam = new Telerik.WinControls.UI.RadComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cboSection = new Telerik.WinControls.UI.RadComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cboDuty = new Telerik.WinControls.UI.RadComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cboSendHelp = new Telerik.WinControls.UI.RadComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtAmount = new Telerik.WinControls.UI.RadTextBox();
            this.btnSave = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Size = new System.Drawing.Size(170, 26);
            this.label1.Name = "label1";
            this.label1.Text = "วันที่ตรวจเลือก";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(190, 10);
            this.dateTimePicker1.Size = new System.Drawing.Size(170, 26);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 42);
            this.label2.Size = new System.Drawing.Size(170, 26);
            this.label2.Name = "label2";
            this.label2.Text = "ชุดตรวจเลือก";
            // 
            // cboTeam
            // 
            this.cboTeam.Location = new System.Drawing.Point(190, 42);
            this.cboTeam.Size = new System.Drawing.Size(170, 26);
            this.cboTeam.Name = "cboTeam";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(10, 74);
            this.label3.Size = new System.Drawing.Size(170, 26);
            this.label3.Name = "label3";
            this.label3.Text = "แผนก";
            // 
            // cboSection
            // 
            this.cboSection.Location = new System.Drawing.Point(190, 74);
            this.cboSection.Size = new System.Drawing.Size(170, 26);
            this.cboSection.Name = "cboSection";
            this.cboSection.SelectedIndexChanged += new System.EventHandler(this.cboSection_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(10, 106);
            this.label4.Size = new System.Drawing.Size(170, 26);
            this.label4.Name = "label4";
            this.label4.Text = "ผลัด/หน่วย";
            // 
            // cboDuty
            // 
            this.cboDuty.Location = new System.Drawing.Point(190, 106);
            this.cboDuty.Size = new System.Drawing.Size(170, 26);
            this.cboDuty.Name = "cboDuty";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(10, 138);
            this.label5.Size = new System.Drawing.Size(170, 26);
            this.label5.Name = "label5";
            this.label5.Text = "ส่งช่วย";
            // 
            // cboSendHelp
            // 
            this.cboSendHelp.Location = new System.Drawing.Point(190, 138);
            this.cboSendHelp.Size = new System.Drawing.Size(170, 26);
            this.cboSendHelp.Name = "cboSendHelp";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(10, 170);
            this.label6.Size = new System.Drawing.Size(170, 26);
            this.label6.Name = "label6";
            this.label6.Text = "จำนวนใบแดง";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(190, 170);
            this.txtAmount.Size = new System.Drawing.Size(170, 26);
            this.txtAmount.Name = "txtAmount";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(10, 202);
            this.btnSave.Size = new System.Drawing.Size(170, 26);
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "บันทึก";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // FrmAddRed2
            // 
            this.ClientSize = new System.Drawing.Size(400, 260);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboTeam);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cboSection);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cboDuty);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cboSendHelp);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.btnSave);
            this.Name = "FrmAddRed2";
            this.Text = "เพิ่มใบแดง";
            this.Load += new System.EventHandler(this.FrmAddRed2_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
