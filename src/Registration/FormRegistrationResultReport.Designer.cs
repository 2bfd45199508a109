namespace Sysaza.Client.WinApp.Registration
{
    partial class FormRegistrationResultReport
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadComboBox radComboBox1;
        private Telerik.WinControls.UI.RadComboBox radComboBox2;
        private Telerik.WinControls.UI.RadComboBox cboYear;
        private Telerik.WinControls.UI.RadButton button1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Telerik.WinControls.UI.RadLabel radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radComboBox1 = new Telerik.WinControls.UI.RadComboBox();
            Telerik.WinControls.UI.RadLabel radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.radComboBox2 = new Telerik.WinControls.UI.RadComboBox();
            Telerik.WinControls.UI.RadLabel radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.cboYear = new Telerik.WinControls.UI.RadComboBox();
            this.button1 = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // radLabel1
            // 
            this.Controls.Add(radLabel1);
            radLabel1.Name = "radLabel1";
            radLabel1.Location = new System.Drawing.Point(10, 15);
            radLabel1.Size = new System.Drawing.Size(100, 24);
            radLabel1.Text = "จังหวัด";
            // 
            // radComboBox1
            // 
            this.Controls.Add(this.radComboBox1);
            this.radComboBox1.Name = "radComboBox1";
            this.radComboBox1.Location = new System.Drawing.Point(116, 15);
            this.radComboBox1.Size = new System.Drawing.Size(250, 24);
            // 
            // radLabel2
            // 
            this.Controls.Add(radLabel2);
            radLabel2.Name = "radLabel2";
            radLabel2.Location = new System.Drawing.Point(10, 45);
            radLabel2.Size = new System.Drawing.Size(100, 24);
            radLabel2.Text = "อำเภอ/เขต";
            // 
            // radComboBox2
            // 
            this.Controls.Add(this.radComboBox2);
            this.radComboBox2.Name = "radComboBox2";
            this.radComboBox2.Location = new System.Drawing.Point(116, 45);
            this.radComboBox2.Size = new System.Drawing.Size(250, 24);
            // 
            // radLabel3
            // 
            this.Controls.Add(radLabel3);
            radLabel3.Name = "radLabel3";
            radLabel3.Location = new System.Drawing.Point(10, 75);
            radLabel3.Size = new System.Drawing.Size(100, 24);
            radLabel3.Text = "ปีที่ลงบัญชี";
            // 
            // cboYear
            // 
            this.Controls.Add(this.cboYear);
            this.cboYear.Name = "cboYear";
            this.cboYear.Location = new System.Drawing.Point(116, 75);
            this.cboYear.Size = new System.Drawing.Size(120, 24);
            // 
            // button1
            // 
            this.Controls.Add(this.button1);
            this.button1.Name = "button1";
            this.button1.Location = new System.Drawing.Point(266, 105);
            this.button1.Size = new System.Drawing.Size(100, 24);
            this.button1.Text = "แสดงรายงาน";
            this.Load += new System.EventHandler(this.FormRegistrationResultReport_Load);
            this.radComboBox1.SelectedIndexChanged += new System.EventHandler(this.radComboBox1_SelectedIndexChanged);
            this.radComboBox2.SelectedIndexChanged += new System.EventHandler(this.radComboBox2_SelectedIndexChanged);
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // FormRegistrationResultReport
            // 
            this.ClientSize = new System.Drawing.Size(460, 170);
            this.Name = "FormRegistrationResultReport";
            this.Text = "ผลการลงบัญชีทหารกองเกินตามปีที่ลงบัญชี";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
