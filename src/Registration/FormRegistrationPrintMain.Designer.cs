namespace Sysaza.Client.WinApp.Registration
{
    partial class FormRegistrationPrintMain
    {
        private Telerik.WinControls.UI.RadButton btnSD1List;
        private Telerik.WinControls.UI.RadButton btnSD2List;
        private Telerik.WinControls.UI.RadButton btnSD27List;
        private Telerik.WinControls.UI.RadButton btnPrintSD27;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btnSD1List = new Telerik.WinControls.UI.RadButton();
            this.btnSD2List = new Telerik.WinControls.UI.RadButton();
            this.btnSD27List = new Telerik.WinControls.UI.RadButton();
            this.btnPrintSD27 = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // btnSD1List
            // 
            this.Controls.Add(this.btnSD1List);
            this.btnSD1List.Name = "btnSD1List";
            this.btnSD1List.Location = new System.Drawing.Point(10, 15);
            this.btnSD1List.Size = new System.Drawing.Size(310, 24);
            this.btnSD1List.Text = "รายการ สด.1";
            // 
            // btnSD2List
            // 
            this.Controls.Add(this.btnSD2List);
            this.btnSD2List.Name = "btnSD2List";
            this.btnSD2List.Location = new System.Drawing.Point(10, 45);
            this.btnSD2List.Size = new System.Drawing.Size(310, 24);
            this.btnSD2List.Text = "รายการ สด.2";
            // 
            // btnSD27List
            // 
            this.Controls.Add(this.btnSD27List);
            this.btnSD27List.Name = "btnSD27List";
            this.btnSD27List.Location = new System.Drawing.Point(10, 75);
            this.btnSD27List.Size = new System.Drawing.Size(310, 24);
            this.btnSD27List.Text = "รายการ สด.27";
            // 
            // btnPrintSD27
            // 
            this.Controls.Add(this.btnPrintSD27);
            this.btnPrintSD27.Name = "btnPrintSD27";
            this.btnPrintSD27.Location = new System.Drawing.Point(10, 105);
            this.btnPrintSD27.Size = new System.Drawing.Size(310, 24);
            this.btnPrintSD27.Text = "จัดพิมพ์ สด.27";
            this.btnSD1List.Click += new System.EventHandler(this.btnSD1List_Click);
            this.btnSD2List.Click += new System.EventHandler(this.btnSD2List_Click);
            this.btnSD27List.Click += new System.EventHandler(this.btnSD27List_Click);
            this.btnPrintSD27.Click += new System.EventHandler(this.btnPrintSD27_Click);
            // 
            // FormRegistrationPrintMain
            // 
            this.ClientSize = new System.Drawing.Size(340, 170);
            this.Name = "FormRegistrationPrintMain";
            this.Text = "งานจัดทำบัญชีทหารกองเกิน";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
