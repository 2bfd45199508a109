namespace Sysaza.Client.WinApp.Selection
{
    partial class FrmMenuPrint_Place
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label1;
        private Telerik.WinControls.UI.RadComboBox cboYear;
        private System.Windows.Forms.Label label2;
        private Telerik.WinControls.UI.RadComboBox cboArmy;
        private Telerik.WinControls.UI.RadButton btnPrint;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.cboYear = new Telerik.WinControls.UI.RadComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboArmy = new Telerik.WinControls.UI.RadComboBox();
            this.btnPrint = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Size = new System.Drawing.Size(170, 26);
            this.label1.Name = "label1";
            this.label1.Text = "ปี";
            // 
            // cboYear
            // 
            this.cboYear.Location = new System.Drawing.Point(190, 10);
            this.cboYear.Size = new System.Drawing.Size(170, 26);
            this.cboYear.Name = "cboYear";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 42);
            this.label2.Size = new System.Drawing.Size(170, 26);
            this.label2.Name = "label2";
            this.label2.Text = "กองทัพภาค";
            // 
            // cboArmy
            // 
            this.cboArmy.Location = new System.Drawing.Point(190, 42);
            this.cboArmy.Size = new System.Drawing.Size(170, 26);
            this.cboArmy.Name = "cboArmy";
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(10, 74);
            this.btnPrint.Size = new System.Drawing.Size(170, 26);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Text = "พิมพ์";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // FrmMenuPrint_Place
            // 
            this.ClientSize = new System.Drawing.Size(400, 140);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboYear);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboArmy);
            this.Controls.Add(this.btnPrint);
            this.Name = "FrmMenuPrint_Place";
            this.Text = "พิมพ์สถานที่ตรวจเลือก";
            this.Load += new System.EventHandler(this.FrmMenuPrint_Place_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
