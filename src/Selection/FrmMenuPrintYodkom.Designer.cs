namespace Sysaza.Client.WinApp.Selection
{
    partial class FrmMenuPrintYodkom
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dateTimePicker6;
        private System.Windows.Forms.Label label2;
        private Telerik.WinControls.UI.RadComboBox cboProvince2;
        private System.Windows.Forms.Label label3;
        private Telerik.WinControls.UI.RadComboBox scboAmphur;
        private Telerik.WinControls.UI.RadButton button1;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.dateTimePicker6 = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.cboProvince2 = new Telerik.WinControls.UI.RadComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.scboAmphur = new Telerik.WinControls.UI.RadComboBox();
            this.button1 = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Size = new System.Drawing.Size(170, 26);
            this.label1.Name = "label1";
            this.label1.Text = "วันที่ตรวจเลือก";
            // 
            // dateTimePicker6
            // 
            this.dateTimePicker6.Location = new System.Drawing.Point(190, 10);
            this.dateTimePicker6.Size = new System.Drawing.Size(170, 26);
            this.dateTimePicker6.Name = "dateTimePicker6";
            this.dateTimePicker6.ValueChanged += new System.EventHandler(this.dateTimePicker6_ValueChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 42);
            this.label2.Size = new System.Drawing.Size(170, 26);
            this.label2.Name = "label2";
            this.label2.Text = "จังหวัด";
            // 
            // cboProvince2
            // 
            this.cboProvince2.Location = new System.Drawing.Point(190, 42);
            this.cboProvince2.Size = new System.Drawing.Size(170, 26);
            this.cboProvince2.Name = "cboProvince2";
            this.cboProvince2.SelectedIndexChanged += new System.EventHandler(this.cboProvince2_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(10, 74);
            this.label3.Size = new System.Drawing.Size(170, 26);
            this.label3.Name = "label3";
            this.label3.Text = "อำเภอ";
            // 
            // scboAmphur
            // 
            this.scboAmphur.Location = new System.Drawing.Point(190, 74);
            this.scboAmphur.Size = new System.Drawing.Size(170, 26);
            this.scboAmphur.Name = "scboAmphur";
            this.scboAmphur.SelectedIndexChanged += new System.EventHandler(this.scboAmphur_SelectedIndexChanged);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(10, 106);
            this.button1.Size = new System.Drawing.Size(170, 26);
            this.button1.Name = "button1";
            this.button1.Text = "พิมพ์ยอดคุม";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // FrmMenuPrintYodkom
            // 
            this.ClientSize = new System.Drawing.Size(400, 200);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dateTimePicker6);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboProvince2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.scboAmphur);
            this.Controls.Add(this.button1);
            this.Name = "FrmMenuPrintYodkom";
            this.Text = "พิมพ์ยอดคุม";
            this.Load += new System.EventHandler(this.FrmMenuPrintYodkom_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
