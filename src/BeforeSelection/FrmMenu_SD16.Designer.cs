namespace Sysaza.Client.WinApp.BeforeSelection
{
    partial class FrmMenu_SD16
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMenu_SD16));
            this.ButtonPrint = new Telerik.WinControls.UI.RadButton();
            this.radButton12 = new Telerik.WinControls.UI.RadButton();
            this.radButton6 = new Telerik.WinControls.UI.RadButton();
            this.radButton1 = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ButtonPrint
            // 
            this.ButtonPrint.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonPrint.Image = global::Sysaza.Client.WinApp.Properties.Resources.Movement;
            this.ButtonPrint.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.ButtonPrint.Location = new System.Drawing.Point(17, 26);
            this.ButtonPrint.Name = "ButtonPrint";
            this.ButtonPrint.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ButtonPrint.RootElement.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ButtonPrint.Size = new System.Drawing.Size(178, 162);
            this.ButtonPrint.TabIndex = 13;
            this.ButtonPrint.Text = "การจัดทำ สด.16";
            this.ButtonPrint.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.ButtonPrint.TextWrap = true;
            this.ButtonPrint.ThemeName = "Windows7";
            this.ButtonPrint.Click += new System.EventHandler(this.ButtonPrint_Click);
            // 
            // radButton12
            // 
            this.radButton12.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radButton12.Image = global::Sysaza.Client.WinApp.Properties.Resources.ผนวก;
            this.radButton12.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.radButton12.Location = new System.Drawing.Point(201, 27);
            this.radButton12.Name = "radButton12";
            this.radButton12.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.radButton12.RootElement.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.radButton12.Size = new System.Drawing.Size(179, 161);
            this.radButton12.TabIndex = 33;
            this.radButton12.Text = "การจัดทำบัญชีแสดงรายการบันทึก เพิ่ม และจำหน่าย ฯ สด.16";
            this.radButton12.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.radButton12.TextWrap = true;
            this.radButton12.ThemeName = "Windows7";
            this.radButton12.Click += new System.EventHandler(this.radButton12_Click);
            // 
            // radButton6
            // 
            this.radButton6.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radButton6.Image = global::Sysaza.Client.WinApp.Properties.Resources.ผนวก;
            this.radButton6.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.radButton6.Location = new System.Drawing.Point(386, 27);
            this.radButton6.Name = "radButton6";
            this.radButton6.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.radButton6.RootElement.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.radButton6.Size = new System.Drawing.Size(188, 162);
            this.radButton6.TabIndex = 34;
            this.radButton6.Text = "การจัดทำบัญชีคุมบัญชีเรียกฯ";
            this.radButton6.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.radButton6.TextWrap = true;
            this.radButton6.ThemeName = "Windows7";
            this.radButton6.Click += new System.EventHandler(this.radButton6_Click);
            // 
            // radButton1
            // 
            this.radButton1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radButton1.Image = global::Sysaza.Client.WinApp.Properties.Resources.Printer;
            this.radButton1.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.radButton1.Location = new System.Drawing.Point(580, 27);
            this.radButton1.Name = "radButton1";
            this.radButton1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.radButton1.RootElement.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.radButton1.Size = new System.Drawing.Size(178, 162);
            this.radButton1.TabIndex = 35;
            this.radButton1.Text = "การจัดพิมพ์ สด.16";
            this.radButton1.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.radButton1.TextWrap = true;
            this.radButton1.ThemeName = "Windows7";
            this.radButton1.Click += new System.EventHandler(this.radButton1_Click);
            // 
            // FrmMenu_SD16
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(769, 209);
            this.Controls.Add(this.radButton1);
            this.Controls.Add(this.radButton6);
            this.Controls.Add(this.radButton12);
            this.Controls.Add(this.ButtonPrint);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMenu_SD16";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "งาน สด.16";
            this.ThemeName = "ControlDefault";
            this.Load += new System.EventHandler(this.FrmMenu_SD16_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        private Telerik.WinControls.UI.RadButton ButtonPrint;
        private Telerik.WinControls.UI.RadButton radButton12;
        private Telerik.WinControls.UI.RadButton radButton6;
        private Telerik.WinControls.UI.RadButton radButton1;
    }
}
