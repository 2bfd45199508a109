namespace Sysaza.Client.WinApp.AfterSelection
{
    partial class FrmMenuPrint_panuang13
    {
        private System.ComponentModel.IContainer components = null;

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
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.dateTimePicker1 = new Telerik.WinControls.UI.RadDateTimePicker();
            this.radComboBox2 = new Telerik.WinControls.UI.RadComboBox();
            this.SuspendLayout();
            // 
            // radLabel1
            // 
            this.radLabel1.AutoSize = false;
            this.radLabel1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel1.Location = new System.Drawing.Point(60, 20);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(190, 25);
            this.radLabel1.Text = "จัดพิมพ์ ผนวก 13";
            this.radLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // radLabel2
            // 
            this.radLabel2.AutoSize = false;
            this.radLabel2.Location = new System.Drawing.Point(10, 70);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(100, 25);
            this.radLabel2.Text = "วันที่ตรวจเลือก";
            this.radLabel2.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(120, 70);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(160, 22);
            this.dateTimePicker1.TabIndex = 0;
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // radLabel3
            // 
            this.radLabel3.AutoSize = false;
            this.radLabel3.Location = new System.Drawing.Point(10, 110);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(100, 25);
            this.radLabel3.Text = "ชุดตรวจเลือก";
            this.radLabel3.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // radComboBox2
            // 
            this.radComboBox2.Location = new System.Drawing.Point(120, 110);
            this.radComboBox2.Name = "radComboBox2";
            this.radComboBox2.Size = new System.Drawing.Size(160, 22);
            this.radComboBox2.TabIndex = 1;
            this.radComboBox2.SelectedIndexChanged += new System.EventHandler(this.radComboBox2_SelectedIndexChanged);
            // 
            // FrmMenuPrint_panuang13
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(306, 170);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.radLabel3);
            this.Controls.Add(this.radComboBox2);
            this.Name = "FrmMenuPrint_panuang13";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "จัดพิมพ์ ผนวก 13";
            this.Load += new System.EventHandler(this.FrmMenuPrint_panuang13_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadDateTimePicker dateTimePicker1;
        private Telerik.WinControls.UI.RadComboBox radComboBox2;
    }
}
