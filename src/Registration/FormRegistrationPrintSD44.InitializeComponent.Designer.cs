namespace Sysaza.Client.WinApp.Registration
{
    partial class FormRegistrationPrintSD44
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.PanelTitle = new Telerik.WinControls.UI.RadPanel();
            this.cboTemp = new Telerik.WinControls.UI.RadComboBox();
            this.ButtonSD44 = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // PanelTitle
            // 
            this.Controls.Add(this.PanelTitle);
            this.PanelTitle.Name = "PanelTitle";
            this.PanelTitle.Location = new System.Drawing.Point(10, 10);
            this.PanelTitle.Size = new System.Drawing.Size(440, 90);
            // 
            // cboTemp
            // 
            this.Controls.Add(this.cboTemp);
            this.cboTemp.Name = "cboTemp";
            this.cboTemp.Location = new System.Drawing.Point(10, 106);
            this.cboTemp.Size = new System.Drawing.Size(200, 24);
            // 
            // ButtonSD44
            // 
            this.Controls.Add(this.ButtonSD44);
            this.ButtonSD44.Name = "ButtonSD44";
            this.ButtonSD44.Location = new System.Drawing.Point(10, 136);
            this.ButtonSD44.Size = new System.Drawing.Size(200, 24);
            this.ButtonSD44.Text = "พิมพ์ สด.44";
            this.cboTemp.Visible = false;
            this.ButtonSD44.Click += new System.EventHandler(this.ButtonSD44_Click);
            // 
            // FormRegistrationPrintSD44
            // 
            this.ClientSize = new System.Drawing.Size(460, 200);
            this.Name = "FormRegistrationPrintSD44";
            this.Text = "แบบพิมพ์ สด.44";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
