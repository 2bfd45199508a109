namespace Sysaza.Client.WinApp.BeforeSelection
{
    partial class FrmMenu_SD15
    {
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
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cboProvince = new Telerik.WinControls.UI.RadComboBox();
            this.cboMILITARY = new Telerik.WinControls.UI.RadComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(12, 12);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(340, 20);
            this.radLabel1.Text = "บัญชีเทียบจำนวนคนที่จะกะเรียก (สด.15)";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 20);
            this.label1.Text = "จังหวัด :";
            // 
            // cboProvince
            // 
            this.cboProvince.Location = new System.Drawing.Point(120, 42);
            this.cboProvince.Name = "cboProvince";
            this.cboProvince.Size = new System.Drawing.Size(230, 20);
            this.cboProvince.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 75);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 20);
            this.label2.Text = "ปี :";
            // 
            // cboMILITARY
            // 
            this.cboMILITARY.Location = new System.Drawing.Point(120, 72);
            this.cboMILITARY.Name = "cboMILITARY";
            this.cboMILITARY.Size = new System.Drawing.Size(230, 20);
            this.cboMILITARY.TabIndex = 1;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(250, 105);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 30);
            this.button1.TabIndex = 2;
            this.button1.Text = "พิมพ์";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // FrmMenu_SD15
            // 
            this.ClientSize = new System.Drawing.Size(370, 150);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboProvince);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboMILITARY);
            this.Controls.Add(this.button1);
            this.Font = new System.Drawing.Font("Tahoma", 10F);
            this.Name = "FrmMenu_SD15";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "สด.15";
            this.Load += new System.EventHandler(this.FrmMenu_SD15_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
