namespace Sysaza.Client.WinApp.BeforeSelection
{
    partial class FormSD16Print
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Telerik.WinControls.Themes.Windows7Theme windows7Theme1;
        private Telerik.WinControls.UI.RadButton ButtonPrintSD16Avoid;
        private Telerik.WinControls.UI.RadButton radButton1;
        private Telerik.WinControls.UI.RadButton radButton2;
        private Telerik.WinControls.UI.RadButton radButton3;
        private Telerik.WinControls.UI.RadButton radButton4;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.windows7Theme1 = new Telerik.WinControls.Themes.Windows7Theme();
            this.ButtonPrintSD16Avoid = new Telerik.WinControls.UI.RadButton();
            this.radButton1 = new Telerik.WinControls.UI.RadButton();
            this.radButton2 = new Telerik.WinControls.UI.RadButton();
            this.radButton3 = new Telerik.WinControls.UI.RadButton();
            this.radButton4 = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonPrintSD16Avoid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ButtonPrintSD16Avoid
            // 
            this.ButtonPrintSD16Avoid.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.ButtonPrintSD16Avoid.Image = global::Sysaza.Client.WinApp.Properties.Resources.file_edit_icon;
            this.ButtonPrintSD16Avoid.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.ButtonPrintSD16Avoid.Location = new System.Drawing.Point(12, 12);
            this.ButtonPrintSD16Avoid.Name = "ButtonPrintSD16Avoid";
            this.ButtonPrintSD16Avoid.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ButtonPrintSD16Avoid.RootElement.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ButtonPrintSD16Avoid.Size = new System.Drawing.Size(195, 162);
            this.ButtonPrintSD16Avoid.TabIndex = 12;
            this.ButtonPrintSD16Avoid.Text = "บัญชีคนหลีกเลี่ยงขัดขืน";
            this.ButtonPrintSD16Avoid.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.ButtonPrintSD16Avoid.ThemeName = "Windows7";
            this.ButtonPrintSD16Avoid.Click += new System.EventHandler(this.ButtonPrintSD16Avoid_Click);
            // 
            // radButton1
            // 
            this.radButton1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.radButton1.Image = global::Sysaza.Client.WinApp.Properties.Resources.file_edit_icon;
            this.radButton1.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.radButton1.Location = new System.Drawing.Point(12, 192);
            this.radButton1.Name = "radButton1";
            this.radButton1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.radButton1.RootElement.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.radButton1.Size = new System.Drawing.Size(413, 162);
            this.radButton1.TabIndex = 13;
            this.radButton1.Text = "บัญชีคนที่อยู่ในกำหนดเรียกธรรมดา";
            this.radButton1.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.radButton1.ThemeName = "Windows7";
            // 
            // radButton2
            // 
            this.radButton2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.radButton2.Image = global::Sysaza.Client.WinApp.Properties.Resources.file_edit_icon;
            this.radButton2.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.radButton2.Location = new System.Drawing.Point(228, 375);
            this.radButton2.Name = "radButton2";
            this.radButton2.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.radButton2.RootElement.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.radButton2.Size = new System.Drawing.Size(195, 162);
            this.radButton2.TabIndex = 14;
            this.radButton2.Text = "บัญชีคนผ่อนผัน";
            this.radButton2.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.radButton2.ThemeName = "Windows7";
            // 
            // radButton3
            // 
            this.radButton3.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.radButton3.Image = global::Sysaza.Client.WinApp.Properties.Resources.file_edit_icon;
            this.radButton3.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.radButton3.Location = new System.Drawing.Point(228, 12);
            this.radButton3.Name = "radButton3";
            this.radButton3.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.radButton3.RootElement.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.radButton3.Size = new System.Drawing.Size(197, 162);
            this.radButton3.TabIndex = 15;
            this.radButton3.Text = "บัญชีคนที่ขาดการตรวจเลือก";
            this.radButton3.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.radButton3.ThemeName = "Windows7";
            // 
            // radButton4
            // 
            this.radButton4.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.radButton4.Image = global::Sysaza.Client.WinApp.Properties.Resources.file_edit_icon;
            this.radButton4.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.radButton4.Location = new System.Drawing.Point(12, 375);
            this.radButton4.Name = "radButton4";
            this.radButton4.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.radButton4.RootElement.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.radButton4.Size = new System.Drawing.Size(195, 162);
            this.radButton4.TabIndex = 16;
            this.radButton4.Text = "บัญชีคนพ้นจากฐานะยกเว้นผ่อนผัน";
            this.radButton4.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.radButton4.ThemeName = "Windows7";
            // 
            // FormSD16Print
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(437, 551);
            this.Controls.Add(this.radButton4);
            this.Controls.Add(this.radButton3);
            this.Controls.Add(this.radButton2);
            this.Controls.Add(this.radButton1);
            this.Controls.Add(this.ButtonPrintSD16Avoid);
            this.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSD16Print";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "จัดเตรียมแบบพิมพ์ สด. 16";
            this.ThemeName = "Windows7";
            ((System.ComponentModel.ISupportInitialize)(this.ButtonPrintSD16Avoid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
