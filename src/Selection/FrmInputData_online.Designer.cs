namespace Sysaza.Client.WinApp.Selection
{
    partial class FrmInputData_online
    {
        private System.ComponentModel.IContainer components = null;

        private Telerik.WinControls.UI.RadButton btnClose;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btnClose = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(10, 10);
            this.btnClose.Size = new System.Drawing.Size(170, 26);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "ปิด";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmInputData_online
            // 
            this.ClientSize = new System.Drawing.Size(400, 120);
            this.Controls.Add(this.btnClose);
            this.Name = "FrmInputData_online";
            this.Text = "นำเข้าข้อมูลออนไลน์";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
