namespace Sysaza.Client.WinApp.Movement
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Telerik.WinControls.UI;

    partial class FormMovementApprove2
    {
        private System.ComponentModel.IContainer components = null;
        private RadLabel lblDetail;
        private RadButton btnApprove, btnDeny, btnPrint;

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
            this.SuspendLayout();
            this.lblDetail = new RadLabel();
            this.lblDetail.Name = "lblDetail";
            this.lblDetail.AutoSize = false;
            this.lblDetail.Location = new Point(12, 12);
            this.lblDetail.Size = new Size(560, 130);
            this.lblDetail.Text = "ไม่พบคำร้องขอย้ายเข้า";
            this.btnApprove = Button("btnApprove", "อนุมัติ", 12, new EventHandler(this.btnApprove_Click));
            this.btnDeny = Button("btnDeny", "ปฏิเสธ", 132, new EventHandler(this.btnDeny_Click));
            this.btnPrint = Button("btnPrint", "จัดพิมพ์", 472, new EventHandler(this.btnPrint_Click));
            this.Controls.Add(this.lblDetail);
            // 
            // FormMovementApprove2
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(584, 195);
            this.Font = new Font("Tahoma", 10F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMovementApprove2";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "อนุมัติการย้ายเข้า";
            this.ThemeName = "Windows7";
            this.ResumeLayout(false);
        }

        private RadButton Button(string name, string text, int x, EventHandler click)
        {
            RadButton b = new RadButton();
            b.Name = name;
            b.Text = text;
            b.Location = new Point(x, 150);
            b.Size = new Size(100, 32);
            b.Click += click;
            this.Controls.Add(b);
            return b;
        }

        #endregion
    }
}
