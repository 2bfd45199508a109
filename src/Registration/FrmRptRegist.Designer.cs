namespace Sysaza.Client.WinApp.Registration
{
    partial class FrmRptRegist
    {
        private Telerik.WinControls.UI.RadTextBox txtYear;
        private Telerik.WinControls.UI.RadButton btnShow;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Telerik.WinControls.UI.RadLabel radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.txtYear = new Telerik.WinControls.UI.RadTextBox();
            this.btnShow = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // radLabel1
            // 
            this.Controls.Add(radLabel1);
            radLabel1.Name = "radLabel1";
            radLabel1.Location = new System.Drawing.Point(10, 15);
            radLabel1.Size = new System.Drawing.Size(100, 24);
            radLabel1.Text = "ปีเกิด (พ.ศ.)";
            // 
            // txtYear
            // 
            this.Controls.Add(this.txtYear);
            this.txtYear.Name = "txtYear";
            this.txtYear.Location = new System.Drawing.Point(116, 15);
            this.txtYear.Size = new System.Drawing.Size(100, 24);
            // 
            // btnShow
            // 
            this.Controls.Add(this.btnShow);
            this.btnShow.Name = "btnShow";
            this.btnShow.Location = new System.Drawing.Point(222, 15);
            this.btnShow.Size = new System.Drawing.Size(100, 24);
            this.btnShow.Text = "แสดงรายงาน";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // FrmRptRegist
            // 
            this.ClientSize = new System.Drawing.Size(340, 90);
            this.Name = "FrmRptRegist";
            this.Text = "รายงานข้อมูลชายไทย";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
