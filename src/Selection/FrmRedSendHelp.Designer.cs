namespace Sysaza.Client.WinApp.Selection
{
    partial class FrmRedSendHelp
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblSection;
        private System.Windows.Forms.Label label2;
        private Telerik.WinControls.UI.RadComboBox cboSendHelp;
        private Telerik.WinControls.UI.RadButton btnSave;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.lblSection = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cboSendHelp = new Telerik.WinControls.UI.RadComboBox();
            this.btnSave = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Size = new System.Drawing.Size(170, 26);
            this.label1.Name = "label1";
            this.label1.Text = "แผนก/หน่วย";
            // 
            // lblSection
            // 
            this.lblSection.Location = new System.Drawing.Point(190, 10);
            this.lblSection.Size = new System.Drawing.Size(170, 26);
            this.lblSection.Name = "lblSection";
            this.lblSection.Text = "";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 42);
            this.label2.Size = new System.Drawing.Size(170, 26);
            this.label2.Name = "label2";
            this.label2.Text = "ส่งช่วย";
            // 
            // cboSendHelp
            // 
            this.cboSendHelp.Location = new System.Drawing.Point(190, 42);
            this.cboSendHelp.Size = new System.Drawing.Size(170, 26);
            this.cboSendHelp.Name = "cboSendHelp";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(10, 74);
            this.btnSave.Size = new System.Drawing.Size(170, 26);
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "บันทึก";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // FrmRedSendHelp
            // 
            this.ClientSize = new System.Drawing.Size(400, 140);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblSection);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboSendHelp);
            this.Controls.Add(this.btnSave);
            this.Name = "FrmRedSendHelp";
            this.Text = "ใบแดง ส่งช่วย";
            this.Load += new System.EventHandler(this.FrmRedSendHelp_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
