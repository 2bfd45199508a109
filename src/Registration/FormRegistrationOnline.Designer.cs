namespace Sysaza.Client.WinApp.Registration
{
    partial class FormRegistrationOnline
    {
        private Telerik.WinControls.UI.RadTextBox txtIdCardNo;
        private Telerik.WinControls.UI.RadButton btnSearch;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Telerik.WinControls.UI.RadLabel radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.txtIdCardNo = new Telerik.WinControls.UI.RadTextBox();
            this.btnSearch = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // radLabel1
            // 
            this.Controls.Add(radLabel1);
            radLabel1.Name = "radLabel1";
            radLabel1.Location = new System.Drawing.Point(10, 15);
            radLabel1.Size = new System.Drawing.Size(130, 24);
            radLabel1.Text = "เลขประจำตัวประชาชน";
            // 
            // txtIdCardNo
            // 
            this.Controls.Add(this.txtIdCardNo);
            this.txtIdCardNo.Name = "txtIdCardNo";
            this.txtIdCardNo.Location = new System.Drawing.Point(146, 15);
            this.txtIdCardNo.Size = new System.Drawing.Size(150, 24);
            // 
            // btnSearch
            // 
            this.Controls.Add(this.btnSearch);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Location = new System.Drawing.Point(302, 15);
            this.btnSearch.Size = new System.Drawing.Size(90, 24);
            this.btnSearch.Text = "ค้นหา";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // FormRegistrationOnline
            // 
            this.ClientSize = new System.Drawing.Size(420, 90);
            this.Name = "FormRegistrationOnline";
            this.Text = "ตรวจสอบข้อมูลออนไลน์";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
