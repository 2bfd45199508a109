namespace Sysaza.Client.WinApp.Registration
{
    partial class FrmMenuDelSD1
    {
        private Telerik.WinControls.UI.RadTextBox txtYear;
        private Telerik.WinControls.UI.RadButton btnDel;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Telerik.WinControls.UI.RadLabel radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.txtYear = new Telerik.WinControls.UI.RadTextBox();
            this.btnDel = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // radLabel1
            // 
            this.Controls.Add(radLabel1);
            radLabel1.Name = "radLabel1";
            radLabel1.Location = new System.Drawing.Point(10, 15);
            radLabel1.Size = new System.Drawing.Size(100, 24);
            radLabel1.Text = "ปีที่ลงบัญชี (พ.ศ.)";
            // 
            // txtYear
            // 
            this.Controls.Add(this.txtYear);
            this.txtYear.Name = "txtYear";
            this.txtYear.Location = new System.Drawing.Point(116, 15);
            this.txtYear.Size = new System.Drawing.Size(100, 24);
            // 
            // btnDel
            // 
            this.Controls.Add(this.btnDel);
            this.btnDel.Name = "btnDel";
            this.btnDel.Location = new System.Drawing.Point(222, 15);
            this.btnDel.Size = new System.Drawing.Size(90, 24);
            this.btnDel.Text = "ล้างข้อมูล";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // FrmMenuDelSD1
            // 
            this.ClientSize = new System.Drawing.Size(340, 90);
            this.Name = "FrmMenuDelSD1";
            this.Text = "ล้างเลขที่ สด.1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
