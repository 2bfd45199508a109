namespace Sysaza.Client.WinApp.Registration
{
    partial class FrmSelectPositionSD1
    {
        private Telerik.WinControls.UI.RadLabel lblIdCardNo;
        private Telerik.WinControls.UI.RadButton btnPrint;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Telerik.WinControls.UI.RadLabel radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.lblIdCardNo = new Telerik.WinControls.UI.RadLabel();
            this.btnPrint = new Telerik.WinControls.UI.RadButton();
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
            // lblIdCardNo
            // 
            this.Controls.Add(this.lblIdCardNo);
            this.lblIdCardNo.Name = "lblIdCardNo";
            this.lblIdCardNo.Location = new System.Drawing.Point(146, 15);
            this.lblIdCardNo.Size = new System.Drawing.Size(130, 24);
            this.lblIdCardNo.Text = "";
            // 
            // btnPrint
            // 
            this.Controls.Add(this.btnPrint);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Location = new System.Drawing.Point(282, 15);
            this.btnPrint.Size = new System.Drawing.Size(90, 24);
            this.btnPrint.Text = "พิมพ์";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // FrmSelectPositionSD1
            // 
            this.ClientSize = new System.Drawing.Size(380, 90);
            this.Name = "FrmSelectPositionSD1";
            this.Text = "พิมพ์ สด.1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
