namespace Sysaza.Client.WinApp.Registration
{
    partial class PopSD9No
    {
        private Telerik.WinControls.UI.RadLabel lblYear;
        private Telerik.WinControls.UI.RadLabel lblBookNo;
        private Telerik.WinControls.UI.RadLabel lblNo;
        private Telerik.WinControls.UI.RadButton btnNext;
        private Telerik.WinControls.UI.RadButton btnClose;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Telerik.WinControls.UI.RadLabel radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.lblYear = new Telerik.WinControls.UI.RadLabel();
            Telerik.WinControls.UI.RadLabel radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.lblBookNo = new Telerik.WinControls.UI.RadLabel();
            Telerik.WinControls.UI.RadLabel radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.lblNo = new Telerik.WinControls.UI.RadLabel();
            this.btnNext = new Telerik.WinControls.UI.RadButton();
            this.btnClose = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // radLabel1
            // 
            this.Controls.Add(radLabel1);
            radLabel1.Name = "radLabel1";
            radLabel1.Location = new System.Drawing.Point(10, 15);
            radLabel1.Size = new System.Drawing.Size(120, 24);
            radLabel1.Text = "ปีเกิด (ค.ศ.)";
            // 
            // lblYear
            // 
            this.Controls.Add(this.lblYear);
            this.lblYear.Name = "lblYear";
            this.lblYear.Location = new System.Drawing.Point(136, 15);
            this.lblYear.Size = new System.Drawing.Size(150, 24);
            this.lblYear.Text = "";
            // 
            // radLabel2
            // 
            this.Controls.Add(radLabel2);
            radLabel2.Name = "radLabel2";
            radLabel2.Location = new System.Drawing.Point(10, 45);
            radLabel2.Size = new System.Drawing.Size(120, 24);
            radLabel2.Text = "เล่มที่ สด.9";
            // 
            // lblBookNo
            // 
            this.Controls.Add(this.lblBookNo);
            this.lblBookNo.Name = "lblBookNo";
            this.lblBookNo.Location = new System.Drawing.Point(136, 45);
            this.lblBookNo.Size = new System.Drawing.Size(150, 24);
            this.lblBookNo.Text = "";
            // 
            // radLabel3
            // 
            this.Controls.Add(radLabel3);
            radLabel3.Name = "radLabel3";
            radLabel3.Location = new System.Drawing.Point(10, 75);
            radLabel3.Size = new System.Drawing.Size(120, 24);
            radLabel3.Text = "เลขที่ สด.9";
            // 
            // lblNo
            // 
            this.Controls.Add(this.lblNo);
            this.lblNo.Name = "lblNo";
            this.lblNo.Location = new System.Drawing.Point(136, 75);
            this.lblNo.Size = new System.Drawing.Size(150, 24);
            this.lblNo.Text = "";
            // 
            // btnNext
            // 
            this.Controls.Add(this.btnNext);
            this.btnNext.Name = "btnNext";
            this.btnNext.Location = new System.Drawing.Point(10, 105);
            this.btnNext.Size = new System.Drawing.Size(150, 24);
            this.btnNext.Text = "เลขที่ถัดไป";
            // 
            // btnClose
            // 
            this.Controls.Add(this.btnClose);
            this.btnClose.Name = "btnClose";
            this.btnClose.Location = new System.Drawing.Point(166, 105);
            this.btnClose.Size = new System.Drawing.Size(150, 24);
            this.btnClose.Text = "ตกลง";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // PopSD9No
            // 
            this.ClientSize = new System.Drawing.Size(330, 170);
            this.Name = "PopSD9No";
            this.Text = "เลขที่ สด.9";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
