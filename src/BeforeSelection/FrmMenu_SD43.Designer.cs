namespace Sysaza.Client.WinApp.BeforeSelection
{
    partial class FrmMenu_SD43
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMenu_SD43));
            this.radButton10 = new Telerik.WinControls.UI.RadButton();
            this.radButton9 = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.radButton10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radButton10
            // 
            this.radButton10.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radButton10.Image = global::Sysaza.Client.WinApp.Properties.Resources.Movement;
            this.radButton10.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.radButton10.Location = new System.Drawing.Point(14, 14);
            this.radButton10.Name = "radButton10";
            this.radButton10.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.radButton10.RootElement.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.radButton10.Size = new System.Drawing.Size(185, 160);
            this.radButton10.TabIndex = 14;
            this.radButton10.Text = "บันทึกการจ่าย สด.43";
            this.radButton10.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.radButton10.TextWrap = true;
            this.radButton10.ThemeName = "Windows7";
            this.radButton10.Click += new System.EventHandler(this.radButton10_Click);
            // 
            // radButton9
            // 
            this.radButton9.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radButton9.Image = global::Sysaza.Client.WinApp.Properties.Resources.Movement;
            this.radButton9.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.radButton9.Location = new System.Drawing.Point(214, 12);
            this.radButton9.Name = "radButton9";
            this.radButton9.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.radButton9.RootElement.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.radButton9.Size = new System.Drawing.Size(178, 162);
            this.radButton9.TabIndex = 27;
            this.radButton9.Text = "บันทึกเลขที่ สด.43";
            this.radButton9.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.radButton9.TextWrap = true;
            this.radButton9.ThemeName = "Windows7";
            this.radButton9.Click += new System.EventHandler(this.radButton9_Click);
            // 
            // FrmMenu_SD43
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(413, 192);
            this.Controls.Add(this.radButton9);
            this.Controls.Add(this.radButton10);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMenu_SD43";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "งาน สด.43";
            this.ThemeName = "ControlDefault";
            ((System.ComponentModel.ISupportInitialize)(this.radButton10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadButton radButton10;
        private Telerik.WinControls.UI.RadButton radButton9;
    }
}
