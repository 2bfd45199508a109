/*
 * Small launcher form with two image buttons; each opens a different sort form as a modal dialog
 * and blocks until that form closes.
 */
namespace Sysaza.Client.WinApp.Registration
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Telerik.WinControls.UI;

    public class FrmMenuSortData_SD1 : Form
    {
        private IContainer components;
        private RadButton radButton2;
        private RadButton radButton1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager manager = new System.ComponentModel.ComponentResourceManager(typeof(FrmMenuSortData_SD1));
            this.radButton2 = new Telerik.WinControls.UI.RadButton();
            this.radButton1 = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize) this.radButton2).BeginInit();
            ((System.ComponentModel.ISupportInitialize) this.radButton1).BeginInit();
            this.SuspendLayout();
            this.radButton2.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.radButton2.Image = Sysaza.Client.WinApp.Properties.Resources.Edit_48;
            this.radButton2.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButton2.Location = new System.Drawing.Point(26, 0x2c);
            this.radButton2.Name = "radButton2";
            this.radButton2.Size = new System.Drawing.Size(130, 0x51);
            this.radButton2.TabIndex = 0x8a;
            this.radButton2.Text = "ม.16";
            this.radButton2.TextImageRelation = TextImageRelation.ImageAboveText;
            this.radButton2.Click += new EventHandler(this.radButton2_Click);
            ((Telerik.WinControls.UI.RadButtonItem) this.radButton2.GetChildAt(0)).Image = Sysaza.Client.WinApp.Properties.Resources.Edit_48;
            ((Telerik.WinControls.UI.RadButtonItem) this.radButton2.GetChildAt(0)).TextImageRelation = TextImageRelation.ImageAboveText;
            ((Telerik.WinControls.UI.RadButtonItem) this.radButton2.GetChildAt(0)).ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.UI.RadButtonItem) this.radButton2.GetChildAt(0)).Text = "ม.16";
            ((Telerik.WinControls.Primitives.TextPrimitive) this.radButton2.GetChildAt(0).GetChildAt(1).GetChildAt(1)).TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.Primitives.TextPrimitive) this.radButton2.GetChildAt(0).GetChildAt(1).GetChildAt(1)).Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.radButton1.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.radButton1.Image = Sysaza.Client.WinApp.Properties.Resources.Edit_48;
            this.radButton1.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButton1.Location = new System.Drawing.Point(0xab, 0x2c);
            this.radButton1.Name = "radButton1";
            this.radButton1.Size = new System.Drawing.Size(130, 0x51);
            this.radButton1.TabIndex = 0x8b;
            this.radButton1.Text = "ม.18";
            this.radButton1.TextImageRelation = TextImageRelation.ImageAboveText;
            this.radButton1.Click += new EventHandler(this.radButton1_Click);
            ((Telerik.WinControls.UI.RadButtonItem) this.radButton1.GetChildAt(0)).Image = Sysaza.Client.WinApp.Properties.Resources.Edit_48;
            ((Telerik.WinControls.UI.RadButtonItem) this.radButton1.GetChildAt(0)).TextImageRelation = TextImageRelation.ImageAboveText;
            ((Telerik.WinControls.UI.RadButtonItem) this.radButton1.GetChildAt(0)).ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.UI.RadButtonItem) this.radButton1.GetChildAt(0)).Text = "ม.18";
            ((Telerik.WinControls.Primitives.TextPrimitive) this.radButton1.GetChildAt(0).GetChildAt(1).GetChildAt(1)).TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.Primitives.TextPrimitive) this.radButton1.GetChildAt(0).GetChildAt(1).GetChildAt(1)).Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(0x14d, 0xa4);
            base.Controls.Add(this.radButton1);
            base.Controls.Add(this.radButton2);
            this.Icon = (System.Drawing.Icon) manager.GetObject("$this.Icon");
            base.Name = "FrmMenuSortData_SD1";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "จัดเรียงเลขที่สด.1";
            ((System.ComponentModel.ISupportInitialize) this.radButton2).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.radButton1).EndInit();
            this.ResumeLayout(false);
        }

        public FrmMenuSortData_SD1()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// radButton1, the right-hand button labeled "ม.18", opens FrmMenuSortSD1_m18, while
        /// radButton2 on the left opens FrmMenuSortSD1.
        /// </summary>
        private void radButton1_Click(object sender, EventArgs e)
        {
            new FrmMenuSortSD1_m18().ShowDialog();
        }

        private void radButton2_Click(object sender, EventArgs e)
        {
            new FrmMenuSortSD1().ShowDialog();
        }
    }
}
