namespace Sysaza.Client.WinApp.BeforeSelection
{
    partial class FrmMenu_wanted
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMenu_wanted));
            this.ButtonSetTarget = new Telerik.WinControls.UI.RadButton();
            this.radButton1 = new Telerik.WinControls.UI.RadButton();
            this.radButton5 = new Telerik.WinControls.UI.RadButton();
            this.radButton3 = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonSetTarget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ButtonSetTarget
            // 
            this.ButtonSetTarget.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonSetTarget.Image = global::Sysaza.Client.WinApp.Properties.Resources.Military;
            this.ButtonSetTarget.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.ButtonSetTarget.Location = new System.Drawing.Point(23, 35);
            this.ButtonSetTarget.Name = "ButtonSetTarget";
            this.ButtonSetTarget.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ButtonSetTarget.RootElement.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ButtonSetTarget.Size = new System.Drawing.Size(178, 162);
            this.ButtonSetTarget.TabIndex = 17;
            this.ButtonSetTarget.Text = "การเสนอความต้องการทหารกองประจำการ";
            this.ButtonSetTarget.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.ButtonSetTarget.TextWrap = true;
            this.ButtonSetTarget.ThemeName = "Windows7";
            this.ButtonSetTarget.Click += new System.EventHandler(this.ButtonSetTarget_Click);
            // 
            // radButton1
            // 
            this.radButton1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radButton1.Image = global::Sysaza.Client.WinApp.Properties.Resources.Military;
            this.radButton1.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.radButton1.Location = new System.Drawing.Point(206, 36);
            this.radButton1.Name = "radButton1";
            this.radButton1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.radButton1.RootElement.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.radButton1.Size = new System.Drawing.Size(190, 162);
            this.radButton1.TabIndex = 22;
            this.radButton1.Text = "การจัดทำบัญชีเทียบจำนวนคนที่จะเรียกได้ (สด.14)";
            this.radButton1.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.radButton1.TextWrap = true;
            this.radButton1.ThemeName = "Windows7";
            this.radButton1.Click += new System.EventHandler(this.radButton1_Click);
            // 
            // radButton5
            // 
            this.radButton5.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radButton5.Image = global::Sysaza.Client.WinApp.Properties.Resources.Military;
            this.radButton5.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.radButton5.Location = new System.Drawing.Point(403, 36);
            this.radButton5.Name = "radButton5";
            this.radButton5.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.radButton5.RootElement.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.radButton5.Size = new System.Drawing.Size(174, 162);
            this.radButton5.TabIndex = 23;
            this.radButton5.Text = "การแบ่งเฉลี่ย";
            this.radButton5.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.radButton5.TextWrap = true;
            this.radButton5.ThemeName = "Windows7";
            this.radButton5.Click += new System.EventHandler(this.radButton5_Click);
            // 
            // radButton3
            // 
            this.radButton3.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radButton3.Image = global::Sysaza.Client.WinApp.Properties.Resources.Military;
            this.radButton3.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.radButton3.Location = new System.Drawing.Point(583, 36);
            this.radButton3.Name = "radButton3";
            this.radButton3.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.radButton3.RootElement.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.radButton3.Size = new System.Drawing.Size(189, 162);
            this.radButton3.TabIndex = 24;
            this.radButton3.Text = "การจัดทำบัญชีเทียบจำนวนคนที่จะกะเรียก (สด.15)";
            this.radButton3.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.radButton3.TextWrap = true;
            this.radButton3.ThemeName = "Windows7";
            this.radButton3.Click += new System.EventHandler(this.radButton3_Click);
            // 
            // FrmMenu_wanted
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 240);
            this.Controls.Add(this.radButton3);
            this.Controls.Add(this.radButton5);
            this.Controls.Add(this.radButton1);
            this.Controls.Add(this.ButtonSetTarget);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMenu_wanted";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "งานกำหนดความต้องการทหารกองประจำการ";
            this.ThemeName = "ControlDefault";
            ((System.ComponentModel.ISupportInitialize)(this.ButtonSetTarget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadButton ButtonSetTarget;
        private Telerik.WinControls.UI.RadButton radButton1;
        private Telerik.WinControls.UI.RadButton radButton5;
        private Telerik.WinControls.UI.RadButton radButton3;
    }
}
