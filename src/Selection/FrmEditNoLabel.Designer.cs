namespace Sysaza.Client.WinApp.Selection
{
    partial class FrmEditNoLabel
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label1;
        private Telerik.WinControls.UI.RadTextBox txtId;
        private System.Windows.Forms.Label label2;
        private Telerik.WinControls.UI.RadTextBox txtSD43;
        private System.Windows.Forms.Label label3;
        private Telerik.WinControls.UI.RadTextBox txtNoLabel;
        private Telerik.WinControls.UI.RadButton btnSave;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtId = new Telerik.WinControls.UI.RadTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSD43 = new Telerik.WinControls.UI.RadTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtNoLabel = new Telerik.WinControls.UI.RadTextBox();
            this.btnSave = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Size = new System.Drawing.Size(170, 26);
            this.label1.Name = "label1";
            this.label1.Text = "เลขประจำตัวประชาชน";
            // 
            // txtId
            // 
            this.txtId.Location = new System.Drawing.Point(190, 10);
            this.txtId.Size = new System.Drawing.Size(170, 26);
            this.txtId.Name = "txtId";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 42);
            this.label2.Size = new System.Drawing.Size(170, 26);
            this.label2.Name = "label2";
            this.label2.Text = "เลขที่ สด.43";
            // 
            // txtSD43
            // 
            this.txtSD43.Location = new System.Drawing.Point(190, 42);
            this.txtSD43.Size = new System.Drawing.Size(170, 26);
            this.txtSD43.Name = "txtSD43";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(10, 74);
            this.label3.Size = new System.Drawing.Size(170, 26);
            this.label3.Name = "label3";
            this.label3.Text = "เลขที่ใบ";
            // 
            // txtNoLabel
            // 
            this.txtNoLabel.Location = new System.Drawing.Point(190, 74);
            this.txtNoLabel.Size = new System.Drawing.Size(170, 26);
            this.txtNoLabel.Name = "txtNoLabel";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(10, 106);
            this.btnSave.Size = new System.Drawing.Size(170, 26);
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "บันทึก";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // FrmEditNoLabel
            // 
            this.ClientSize = new System.Drawing.Size(400, 170);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtId);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtSD43);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtNoLabel);
            this.Controls.Add(this.btnSave);
            this.Name = "FrmEditNoLabel";
            this.Text = "แก้ไขเลขที่ใบ";
            this.Load += new System.EventHandler(this.FrmEditNoLabel_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
