namespace Sysaza.Client.WinApp.Selection
{
    partial class FrmMenu_PrintTeamPlace
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label1;
        private Telerik.WinControls.UI.RadComboBox cboYear;
        private System.Windows.Forms.Label label2;
        private Telerik.WinControls.UI.RadComboBox cboTeam;
        private Telerik.WinControls.UI.RadButton btnPrint;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.cboYear = new Telerik.WinControls.UI.RadComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboTeam = new Telerik.WinControls.UI.RadComboBox();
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
            this.cboYear.SelectedIndexChanged += new System.EventHandler(this.cboYear_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 42);
            this.label2.Size = new System.Drawing.Size(170, 26);
            this.label2.Name = "label2";
            this.label2.Text = "ชุดตรวจเลือก";
            // 
            // cboTeam
            // 
            this.cboTeam.Location = new System.Drawing.Point(190, 42);
            this.cboTeam.Size = new System.Drawing.Size(170, 26);
            this.cboTeam.Name = "cboTeam";
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(10, 74);
            this.btnPrint.Size = new System.Drawing.Size(170, 26);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Text = "พิมพ์";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // FrmMenu_PrintTeamPlace
            // 
            this.ClientSize = new System.Drawing.Size(400, 140);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboYear);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboTeam);
            this.Controls.Add(this.btnPrint);
            this.Name = "FrmMenu_PrintTeamPlace";
            this.Text = "พิมพ์สถานที่ตรวจเลือกของชุด";
            this.Load += new System.EventHandler(this.FrmMenu_PrintTeamPlace_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
