namespace Sysaza.Client.WinApp.Selection
{
    partial class FrmAddBlack1
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label label2;
        private Telerik.WinControls.UI.RadComboBox cboTeam;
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
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(10, 74);
            this.label6.Size = new System.Drawing.Size(170, 26);
            this.label6.Name = "label6";
            this.label6.Text = "จำนวนใบดำ";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(190, 74);
            this.txtAmount.Size = new System.Drawing.Size(170, 26);
            this.txtAmount.Name = "txtAmount";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(10, 106);
            this.btnSave.Size = new System.Drawing.Size(170, 26);
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "บันทึก";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // FrmAddBlack1
            // 
            this.ClientSize = new System.Drawing.Size(400, 170);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboTeam);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.btnSave);
            this.Name = "FrmAddBlack1";
            this.Text = "เพิ่มใบดำ";
            this.Load += new System.EventHandler(this.FrmAddBlack1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
