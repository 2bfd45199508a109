namespace Sysaza.Client.WinApp.Registration
{
    partial class FormRegistrationResult
    {
        private Telerik.WinControls.UI.RadLabel lblTitle;
        private Telerik.WinControls.UI.RadButton btnClose;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblTitle = new Telerik.WinControls.UI.RadLabel();
            this.btnClose = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.Controls.Add(this.lblTitle);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Location = new System.Drawing.Point(10, 15);
            this.lblTitle.Size = new System.Drawing.Size(330, 24);
            this.lblTitle.Text = "แยกตาม พ.ศ.เกิด";
            // 
            // btnClose
            // 
            this.Controls.Add(this.btnClose);
            this.btnClose.Name = "btnClose";
            this.btnClose.Location = new System.Drawing.Point(240, 45);
            this.btnClose.Size = new System.Drawing.Size(100, 24);
            this.btnClose.Text = "ปิด";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FormRegistrationResult
            // 
            this.ClientSize = new System.Drawing.Size(360, 110);
            this.Name = "FormRegistrationResult";
            this.Text = "แยกตาม พ.ศ.เกิด";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
