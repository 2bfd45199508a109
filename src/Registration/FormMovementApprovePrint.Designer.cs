namespace Sysaza.Client.WinApp.Registration
{
    partial class FormMovementApprovePrint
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMovementApprovePrint));
            this.windows7Theme1 = new Telerik.WinControls.Themes.Windows7Theme();
            this.radPanel1 = new Telerik.WinControls.UI.RadPanel();
            this.ButtonSD12 = new Telerik.WinControls.UI.RadButton();
            this.radButton1 = new Telerik.WinControls.UI.RadButton();
            this.radButton2 = new Telerik.WinControls.UI.RadButton();
            this.radButton3 = new Telerik.WinControls.UI.RadButton();
            this.radButton4 = new Telerik.WinControls.UI.RadButton();
            this.cboTemp = new Telerik.WinControls.UI.RadComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).BeginInit();
            this.radPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonSD12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radPanel1
            // 
            this.radPanel1.Controls.Add(this.cboTemp);
            this.radPanel1.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radPanel1.ForeColor = System.Drawing.Color.Red;
            this.radPanel1.Location = new System.Drawing.Point(12, 12);
            this.radPanel1.Name = "radPanel1";
            this.radPanel1.RootElement.ForeColor = System.Drawing.Color.Red;
            this.radPanel1.Size = new System.Drawing.Size(858, 141);
            this.radPanel1.TabIndex = 16;
            this.radPanel1.Text = "<html><p>การตอบหักโอนเสร็จสิ้น</p><p><span style=\"font-size: 24pt\">กรุณาพิมพ์หนังสือตอบหักโอน</span></p></html>";
            this.radPanel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radPanel1.ThemeName = "Windows7";
            // 
            // ButtonSD12
            // 
            this.ButtonSD12.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonSD12.Image = ((System.Drawing.Image)(resources.GetObject("ButtonSD12.Image")));
            this.ButtonSD12.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ButtonSD12.Location = new System.Drawing.Point(193, 170);
            this.ButtonSD12.Name = "ButtonSD12";
            this.ButtonSD12.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.ButtonSD12.RootElement.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.ButtonSD12.Size = new System.Drawing.Size(156, 128);
            this.ButtonSD12.TabIndex = 14;
            this.ButtonSD12.Text = "หนังสือตอบหักโอน";
            this.ButtonSD12.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.ButtonSD12.ThemeName = "Windows7";
            this.ButtonSD12.Click += new System.EventHandler(this.ButtonSD12_Click);
            // 
            // radButton1
            // 
            this.radButton1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radButton1.Image = ((System.Drawing.Image)(resources.GetObject("radButton1.Image")));
            this.radButton1.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButton1.Location = new System.Drawing.Point(20, 170);
            this.radButton1.Name = "radButton1";
            this.radButton1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.radButton1.RootElement.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.radButton1.Size = new System.Drawing.Size(156, 128);
            this.radButton1.TabIndex = 17;
            this.radButton1.Text = "ปค.14";
            this.radButton1.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.radButton1.ThemeName = "Windows7";
            this.radButton1.Click += new System.EventHandler(this.radButton1_Click);
            // 
            // radButton2
            // 
            this.radButton2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radButton2.Image = ((System.Drawing.Image)(resources.GetObject("radButton2.Image")));
            this.radButton2.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButton2.Location = new System.Drawing.Point(366, 170);
            this.radButton2.Name = "radButton2";
            this.radButton2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.radButton2.RootElement.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.radButton2.Size = new System.Drawing.Size(156, 128);
            this.radButton2.TabIndex = 15;
            this.radButton2.Text = "หนังสือรายงานการย้ายภูมิลำเนา";
            this.radButton2.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.radButton2.TextWrap = true;
            this.radButton2.ThemeName = "Windows7";
            this.radButton2.Click += new System.EventHandler(this.radButton2_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.radButton2.GetChildAt(0))).Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            ((Telerik.WinControls.UI.RadButtonElement)(this.radButton2.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.UI.RadButtonElement)(this.radButton2.GetChildAt(0))).TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            ((Telerik.WinControls.UI.RadButtonElement)(this.radButton2.GetChildAt(0))).Text = "หนังสือรายงานการย้ายภูมิลำเนา";
            ((Telerik.WinControls.UI.RadButtonElement)(this.radButton2.GetChildAt(0))).Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            // 
            // radButton3
            // 
            this.radButton3.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radButton3.Image = ((System.Drawing.Image)(resources.GetObject("radButton3.Image")));
            this.radButton3.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButton3.Location = new System.Drawing.Point(710, 170);
            this.radButton3.Name = "radButton3";
            this.radButton3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.radButton3.RootElement.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.radButton3.Size = new System.Drawing.Size(156, 128);
            this.radButton3.TabIndex = 16;
            this.radButton3.Text = "สด1.";
            this.radButton3.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.radButton3.TextWrap = true;
            this.radButton3.ThemeName = "Windows7";
            this.radButton3.Click += new System.EventHandler(this.radButton3_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.radButton3.GetChildAt(0))).Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            ((Telerik.WinControls.UI.RadButtonElement)(this.radButton3.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.UI.RadButtonElement)(this.radButton3.GetChildAt(0))).TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            ((Telerik.WinControls.UI.RadButtonElement)(this.radButton3.GetChildAt(0))).Text = "สด1.";
            ((Telerik.WinControls.UI.RadButtonElement)(this.radButton3.GetChildAt(0))).Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            // 
            // radButton4
            // 
            this.radButton4.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radButton4.Image = ((System.Drawing.Image)(resources.GetObject("radButton4.Image")));
            this.radButton4.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButton4.Location = new System.Drawing.Point(538, 170);
            this.radButton4.Name = "radButton4";
            this.radButton4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.radButton4.RootElement.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.radButton4.Size = new System.Drawing.Size(156, 128);
            this.radButton4.TabIndex = 16;
            this.radButton4.Text = "หนังสือรายงานจังหวัด";
            this.radButton4.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.radButton4.TextWrap = true;
            this.radButton4.ThemeName = "Windows7";
            this.radButton4.Click += new System.EventHandler(this.radButton4_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.radButton4.GetChildAt(0))).Image = ((System.Drawing.Image)(resources.GetObject("resource.Image2")));
            ((Telerik.WinControls.UI.RadButtonElement)(this.radButton4.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.UI.RadButtonElement)(this.radButton4.GetChildAt(0))).TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            ((Telerik.WinControls.UI.RadButtonElement)(this.radButton4.GetChildAt(0))).Text = "หนังสือรายงานจังหวัด";
            ((Telerik.WinControls.UI.RadButtonElement)(this.radButton4.GetChildAt(0))).Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            // 
            // cboTemp
            // 
            this.cboTemp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTemp.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTemp.Location = new System.Drawing.Point(326, 71);
            this.cboTemp.Name = "cboTemp";
            this.cboTemp.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.cboTemp.Size = new System.Drawing.Size(184, 23);
            this.cboTemp.TabIndex = 75;
            this.cboTemp.TabStop = false;
            this.cboTemp.ThemeName = "Windows7";
            this.cboTemp.Visible = false;
            // 
            // FormMovementApprovePrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(882, 310);
            this.Controls.Add(this.radButton4);
            this.Controls.Add(this.radButton3);
            this.Controls.Add(this.radButton2);
            this.Controls.Add(this.radButton1);
            this.Controls.Add(this.radPanel1);
            this.Controls.Add(this.ButtonSD12);
            this.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMovementApprovePrint";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "แบบพิมพ์การย้ายภูมิลำเนาทหาร";
            this.ThemeName = "Windows7";
            this.Load += new System.EventHandler(this.FormMovementApprovePrint_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).EndInit();
            this.radPanel1.ResumeLayout(false);
            this.radPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonSD12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        private Telerik.WinControls.Themes.Windows7Theme windows7Theme1;
        private Telerik.WinControls.UI.RadPanel radPanel1;
        private Telerik.WinControls.UI.RadButton ButtonSD12;
        private Telerik.WinControls.UI.RadButton radButton1;
        private Telerik.WinControls.UI.RadButton radButton2;
        private Telerik.WinControls.UI.RadButton radButton3;
        private Telerik.WinControls.UI.RadButton radButton4;
        public Telerik.WinControls.UI.RadComboBox cboTemp;
    }
}
