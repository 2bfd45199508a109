namespace Sysaza.Client.WinApp.Registration
{
    using Telerik.WinControls.UI;

    partial class FormRegistrationControlMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


 

        #region Windows Form Designer generated code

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
        private Telerik.WinControls.Themes.Windows7Theme windows7Theme1;
        private RadButton ButtonSD1;
        private RadPanel radPanel1;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRegistrationControlMain));
            this.windows7Theme1 = new Telerik.WinControls.Themes.Windows7Theme();
            this.ButtonSD1 = new Telerik.WinControls.UI.RadButton();
            this.radPanel1 = new Telerik.WinControls.UI.RadPanel();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonSD1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ButtonSD1
            // 
            this.ButtonSD1.Font = new System.Drawing.Font("Tahoma", 12F);
            this.ButtonSD1.Image = ((System.Drawing.Image)(resources.GetObject("ButtonSD1.Image")));
            this.ButtonSD1.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ButtonSD1.Location = new System.Drawing.Point(225, 109);
            this.ButtonSD1.Name = "ButtonSD1";
            this.ButtonSD1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.ButtonSD1.RootElement.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.ButtonSD1.Size = new System.Drawing.Size(128, 128);
            this.ButtonSD1.TabIndex = 8;
            this.ButtonSD1.Text = "สด.21";
            this.ButtonSD1.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.ButtonSD1.ThemeName = "Windows7";
            this.ButtonSD1.Click += new System.EventHandler(this.ButtonSD1_Click);
            // 
            // radPanel1
            // 
            this.radPanel1.Font = new System.Drawing.Font("Tahoma", 36F);
            this.radPanel1.ForeColor = System.Drawing.Color.Red;
            this.radPanel1.Location = new System.Drawing.Point(13, 13);
            this.radPanel1.Name = "radPanel1";
            this.radPanel1.RootElement.ForeColor = System.Drawing.Color.Red;
            this.radPanel1.Size = new System.Drawing.Size(557, 71);
            this.radPanel1.TabIndex = 13;
            this.radPanel1.Text = "<html><span style=\"font-size: 24pt\">กรุณาเลือกแบบพิมพ์บัญชีที่ต้องการพิมพ์</span></h" +
    "tml>";
            this.radPanel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radPanel1.ThemeName = "Windows7";
            // 
            // FormRegistrationControlMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(586, 249);
            this.Controls.Add(this.radPanel1);
            this.Controls.Add(this.ButtonSD1);
            this.Font = new System.Drawing.Font("Tahoma", 12F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRegistrationControlMain";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "พิมพ์เอกสารลงบัญชีทหารกองเกิน";
            this.ThemeName = "Windows7";
            ((System.ComponentModel.ISupportInitialize)(this.ButtonSD1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
