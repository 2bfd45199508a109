/*
 * Post-move print dialog. The constructor stores an ID number and a second text value. Each of the
 * three buttons passes the stored ID and a fixed Thai label to a different report method on rptSD.
 * Only the button that calls pk14MoveIn also receives the second value.
 */
using Sysaza.Client.WinApp.General;
using System;
using Telerik.WinControls.UI;
using System.ComponentModel;
using System.Drawing;

namespace Sysaza.Client.WinApp.Registration {
    public class FormMovementPrint : RadForm {
        /// <summary>
        /// Set once by the constructor and read only by radButton1_Click, which forwards it as the
        /// third argument to pk14MoveIn.
        /// </summary>
        private string txtpk14;
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.windows7Theme1 = new Telerik.WinControls.Themes.Windows7Theme();
            this.radPanel1 = new Telerik.WinControls.UI.RadPanel();
            this.ButtonSD12 = new Telerik.WinControls.UI.RadButton();
            this.radButton1 = new Telerik.WinControls.UI.RadButton();
            this.radButton2 = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonSD12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radPanel1
            // 
            this.radPanel1.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radPanel1.ForeColor = System.Drawing.Color.Red;
            this.radPanel1.Location = new System.Drawing.Point(12, 12);
            this.radPanel1.Name = "radPanel1";
            this.radPanel1.RootElement.ForeColor = System.Drawing.Color.Red;
            this.radPanel1.Size = new System.Drawing.Size(702, 141);
            this.radPanel1.TabIndex = 16;
            this.radPanel1.Text = "<html>บันทึกการย้ายเสร็จสิ้น</html>";
            this.radPanel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radPanel1.ThemeName = "Windows7";
            // 
            // ButtonSD12
            // 
            this.ButtonSD12.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonSD12.Image = global::Sysaza.Client.WinApp.Properties.Resources.SD12_1;
            this.ButtonSD12.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ButtonSD12.Location = new System.Drawing.Point(187, 170);
            this.ButtonSD12.Name = "ButtonSD12";
            this.ButtonSD12.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.ButtonSD12.RootElement.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.ButtonSD12.Size = new System.Drawing.Size(156, 128);
            this.ButtonSD12.TabIndex = 14;
            this.ButtonSD12.Text = "หนังสือขอหักโอน";
            this.ButtonSD12.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.ButtonSD12.ThemeName = "Windows7";
            this.ButtonSD12.Click += new System.EventHandler(this.ButtonSD12_Click);
            // 
            // radButton1
            // 
            this.radButton1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radButton1.Image = global::Sysaza.Client.WinApp.Properties.Resources.ProfileRegistrar;
            this.radButton1.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButton1.Location = new System.Drawing.Point(12, 170);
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
            this.radButton2.Image = global::Sysaza.Client.WinApp.Properties.Resources.SD12_1;
            this.radButton2.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButton2.Location = new System.Drawing.Point(361, 170);
            this.radButton2.Name = "radButton2";
            this.radButton2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.radButton2.RootElement.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.radButton2.Size = new System.Drawing.Size(156, 128);
            this.radButton2.TabIndex = 15;
            this.radButton2.Text = "หนังสือรายงานจังหวัด";
            this.radButton2.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.radButton2.ThemeName = "Windows7";
            this.radButton2.Click += new System.EventHandler(this.radButton2_Click);
            // 
            // FormMovementPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(728, 310);
            this.Controls.Add(this.radButton2);
            this.Controls.Add(this.radButton1);
            this.Controls.Add(this.radPanel1);
            this.Controls.Add(this.ButtonSD12);
            this.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMovementPrint";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "แบบพิมพ์การย้ายภูมิลำเนาทหาร";
            this.ThemeName = "Windows7";
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonSD12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private Telerik.WinControls.Themes.Windows7Theme windows7Theme1;
        private System.ComponentModel.IContainer components;
        private Telerik.WinControls.UI.RadPanel radPanel1;
        private Telerik.WinControls.UI.RadButton ButtonSD12;
        private Telerik.WinControls.UI.RadButton radButton1;
        private Telerik.WinControls.UI.RadButton radButton2;
        private MyConnection clientApp = new MyConnection();
        private string idCardNo = string.Empty;
        /// <summary>
        /// idNo is the key every button handler sends to rptSD. No handler checks idNo or txtPk14
        /// before passing them on.
        /// </summary>
        public FormMovementPrint(string idNo, string txtPk14) {
            InitializeComponent();
            this.idCardNo = idNo;
            this.txtpk14 = txtPk14;
        }
        private void ButtonSD12_Click(object sender, EventArgs e)
        {
            rptSD.BookHukOan1(this.idCardNo, "ทหารกองเกินขอย้ายเข้าภูมิลำเนาทหาร");
        }

        private void radButton1_Click(object sender, EventArgs e)
        {
            // This label is the same as the one ButtonSD12 passes. radButton2 passes a different
            // label.
            string xLand = "ทหารกองเกินขอย้ายเข้าภูมิลำเนาทหาร";
            rptSD.pk14MoveIn(this.idCardNo, xLand, txtpk14);
        }

        private void radButton2_Click(object sender, EventArgs e)
        {
            rptSD.BookHukOan2(this.idCardNo, "ทหารกองเกินขอย้ายภูมิลำเนาทหาร");
        }
    }
}
