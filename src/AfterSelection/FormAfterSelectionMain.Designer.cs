namespace Sysaza.Client.WinApp.AfterSelection
{
    partial class FormAfterSelectionMain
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
            this.windows7Theme1 = new Telerik.WinControls.Themes.Windows7Theme();
            this.ButtonSD17 = new Telerik.WinControls.UI.RadButton();
            this.radButton2 = new Telerik.WinControls.UI.RadButton();
            this.ButtonSD43Lose = new Telerik.WinControls.UI.RadButton();
            this.radButton3 = new Telerik.WinControls.UI.RadButton();
            this.radButton4 = new Telerik.WinControls.UI.RadButton();
            this.radButton5 = new Telerik.WinControls.UI.RadButton();
            this.radButton6 = new Telerik.WinControls.UI.RadButton();
            this.radButton1 = new Telerik.WinControls.UI.RadButton();
            this.radButton7 = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonSD17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonSD43Lose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ButtonSD17
            // 
            this.ButtonSD17.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonSD17.Image = global::Sysaza.Client.WinApp.Properties.Resources.SD16_128;
            this.ButtonSD17.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.ButtonSD17.Location = new System.Drawing.Point(204, 179);
            this.ButtonSD17.Name = "ButtonSD17";
            this.ButtonSD17.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ButtonSD17.RootElement.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ButtonSD17.Size = new System.Drawing.Size(194, 161);
            this.ButtonSD17.TabIndex = 26;
            this.ButtonSD17.Text = "สด.17";
            this.ButtonSD17.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.ButtonSD17.ThemeName = "Windows7";
            this.ButtonSD17.Click += new System.EventHandler(this.ButtonSD17_Click);
            // 
            // radButton2
            // 
            this.radButton2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radButton2.Image = global::Sysaza.Client.WinApp.Properties.Resources.Actions_list_add_user_icon;
            this.radButton2.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.radButton2.Location = new System.Drawing.Point(14, 346);
            this.radButton2.Name = "radButton2";
            this.radButton2.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.radButton2.RootElement.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.radButton2.Size = new System.Drawing.Size(189, 161);
            this.radButton2.TabIndex = 27;
            this.radButton2.Text = "ปล่อยตัว";
            this.radButton2.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.radButton2.ThemeName = "Windows7";
            this.radButton2.Click += new System.EventHandler(this.radButton2_Click);
            // 
            // ButtonSD43Lose
            // 
            this.ButtonSD43Lose.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonSD43Lose.Image = global::Sysaza.Client.WinApp.Properties.Resources.BeforeSelection;
            this.ButtonSD43Lose.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.ButtonSD43Lose.Location = new System.Drawing.Point(404, 346);
            this.ButtonSD43Lose.Name = "ButtonSD43Lose";
            this.ButtonSD43Lose.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ButtonSD43Lose.RootElement.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ButtonSD43Lose.Size = new System.Drawing.Size(192, 161);
            this.ButtonSD43Lose.TabIndex = 30;
            this.ButtonSD43Lose.Text = "รายงานผลการตรวจเลือก";
            this.ButtonSD43Lose.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.ButtonSD43Lose.ThemeName = "Windows7";
            this.ButtonSD43Lose.Click += new System.EventHandler(this.ButtonSD43Lose_Click);
            // 
            // radButton3
            // 
            this.radButton3.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radButton3.Image = global::Sysaza.Client.WinApp.Properties.Resources.Report_128;
            this.radButton3.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.radButton3.Location = new System.Drawing.Point(404, 179);
            this.radButton3.Name = "radButton3";
            this.radButton3.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.radButton3.RootElement.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.radButton3.Size = new System.Drawing.Size(189, 161);
            this.radButton3.TabIndex = 32;
            this.radButton3.Text = "ผลการดำเนินคดี";
            this.radButton3.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.radButton3.ThemeName = "Windows7";
            this.radButton3.Click += new System.EventHandler(this.radButton3_Click);
            // 
            // radButton4
            // 
            this.radButton4.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radButton4.Image = global::Sysaza.Client.WinApp.Properties.Resources.ผนวก;
            this.radButton4.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.radButton4.Location = new System.Drawing.Point(209, 346);
            this.radButton4.Name = "radButton4";
            this.radButton4.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.radButton4.RootElement.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.radButton4.Size = new System.Drawing.Size(189, 161);
            this.radButton4.TabIndex = 33;
            this.radButton4.Text = "ผนวก 33";
            this.radButton4.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.radButton4.ThemeName = "Windows7";
            this.radButton4.Click += new System.EventHandler(this.radButton4_Click);
            // 
            // radButton5
            // 
            this.radButton5.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radButton5.Image = global::Sysaza.Client.WinApp.Properties.Resources.ผนวก;
            this.radButton5.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.radButton5.Location = new System.Drawing.Point(11, 179);
            this.radButton5.Name = "radButton5";
            this.radButton5.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.radButton5.RootElement.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.radButton5.Size = new System.Drawing.Size(190, 161);
            this.radButton5.TabIndex = 34;
            this.radButton5.Text = "ผนวก 13";
            this.radButton5.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.radButton5.ThemeName = "Windows7";
            this.radButton5.Click += new System.EventHandler(this.radButton5_Click);
            // 
            // radButton6
            // 
            this.radButton6.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radButton6.Image = global::Sysaza.Client.WinApp.Properties.Resources.ผนวก;
            this.radButton6.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.radButton6.Location = new System.Drawing.Point(12, 12);
            this.radButton6.Name = "radButton6";
            this.radButton6.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.radButton6.RootElement.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.radButton6.Size = new System.Drawing.Size(189, 161);
            this.radButton6.TabIndex = 35;
            this.radButton6.Text = "บัญชี ก";
            this.radButton6.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.radButton6.ThemeName = "Windows7";
            this.radButton6.Click += new System.EventHandler(this.radButton6_Click);
            // 
            // radButton1
            // 
            this.radButton1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radButton1.Image = global::Sysaza.Client.WinApp.Properties.Resources.SD16_128;
            this.radButton1.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.radButton1.Location = new System.Drawing.Point(401, 12);
            this.radButton1.Name = "radButton1";
            this.radButton1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.radButton1.RootElement.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.radButton1.Size = new System.Drawing.Size(192, 161);
            this.radButton1.TabIndex = 36;
            this.radButton1.Text = "ตรวจสอบผลการตรวจเลือก";
            this.radButton1.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.radButton1.ThemeName = "Windows7";
            this.radButton1.Click += new System.EventHandler(this.radButton1_Click_1);
            // 
            // radButton7
            // 
            this.radButton7.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radButton7.Image = global::Sysaza.Client.WinApp.Properties.Resources.SD16_128;
            this.radButton7.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.radButton7.Location = new System.Drawing.Point(205, 12);
            this.radButton7.Name = "radButton7";
            this.radButton7.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.radButton7.RootElement.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.radButton7.Size = new System.Drawing.Size(192, 161);
            this.radButton7.TabIndex = 37;
            this.radButton7.Text = "สด.18";
            this.radButton7.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.radButton7.ThemeName = "Windows7";
            this.radButton7.Click += new System.EventHandler(this.radButton7_Click);
            // 
            // FormAfterSelectionMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(605, 519);
            this.Controls.Add(this.radButton7);
            this.Controls.Add(this.radButton1);
            this.Controls.Add(this.radButton6);
            this.Controls.Add(this.radButton5);
            this.Controls.Add(this.radButton4);
            this.Controls.Add(this.radButton3);
            this.Controls.Add(this.ButtonSD43Lose);
            this.Controls.Add(this.radButton2);
            this.Controls.Add(this.ButtonSD17);
            this.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAfterSelectionMain";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ระบบงานหลังการตรวจเลือกฯ";
            this.ThemeName = "Windows7";
            this.Load += new System.EventHandler(this.FormAfterSelectionMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonSD17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonSD43Lose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.Themes.Windows7Theme windows7Theme1;
        private Telerik.WinControls.UI.RadButton ButtonSD17;
        private Telerik.WinControls.UI.RadButton radButton2;
        private Telerik.WinControls.UI.RadButton ButtonSD43Lose;
        private Telerik.WinControls.UI.RadButton radButton3;
        private Telerik.WinControls.UI.RadButton radButton4;
        private Telerik.WinControls.UI.RadButton radButton5;
        private Telerik.WinControls.UI.RadButton radButton6;
        private Telerik.WinControls.UI.RadButton radButton1;
        private Telerik.WinControls.UI.RadButton radButton7;
    }
}
