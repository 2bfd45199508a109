using Telerik.WinControls.UI;

namespace Sysaza.Client.WinApp
{
    partial class FrmMenuDataSelection2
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMenuDataSelection2));
            this.radToggleButton10 = new Telerik.WinControls.UI.RadToggleButton();
            this.radToggleButton1 = new Telerik.WinControls.UI.RadToggleButton();
            ((System.ComponentModel.ISupportInitialize)(this.radToggleButton10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radToggleButton1)).BeginInit();
            this.SuspendLayout();
            // 
            // radToggleButton10
            // 
            this.radToggleButton10.Image = global::Sysaza.Client.WinApp.Properties.Resources.Misc_Upload_Database_icon2;
            this.radToggleButton10.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radToggleButton10.Location = new System.Drawing.Point(70, 99);
            this.radToggleButton10.Name = "radToggleButton10";
            this.radToggleButton10.Size = new System.Drawing.Size(145, 65);
            this.radToggleButton10.TabIndex = 366;
            this.radToggleButton10.Text = "นำข้อมูลออก";
            this.radToggleButton10.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radToggleButton10.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radToggleButton10_ToggleStateChanged);
            // 
            // 
            // 
            ((RadButtonElement)(this.radToggleButton10.GetChildAt(0))).Image = global::Sysaza.Client.WinApp.Properties.Resources.Misc_Upload_Database_icon2;
            ((RadButtonElement)(this.radToggleButton10.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((RadButtonElement)(this.radToggleButton10.GetChildAt(0))).Text = "นำข้อมูลออก";
            ((RadButtonElement)(this.radToggleButton10.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            ((Telerik.WinControls.Primitives.TextPrimitive)(this.radToggleButton10.GetChildAt(0).GetChildAt(1).GetChildAt(1))).TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // radToggleButton1
            // 
            this.radToggleButton1.Image = global::Sysaza.Client.WinApp.Properties.Resources.Misc_Upload_Database_icon2;
            this.radToggleButton1.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radToggleButton1.Location = new System.Drawing.Point(242, 99);
            this.radToggleButton1.Name = "radToggleButton1";
            this.radToggleButton1.Size = new System.Drawing.Size(145, 65);
            this.radToggleButton1.TabIndex = 371;
            this.radToggleButton1.Text = "นำเข้าข้อมูล";
            this.radToggleButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radToggleButton1.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radToggleButton1_ToggleStateChanged);
            // 
            // 
            // 
            ((RadButtonElement)(this.radToggleButton1.GetChildAt(0))).Image = global::Sysaza.Client.WinApp.Properties.Resources.Misc_Upload_Database_icon2;
            ((RadButtonElement)(this.radToggleButton1.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((RadButtonElement)(this.radToggleButton1.GetChildAt(0))).Text = "นำเข้าข้อมูล";
            ((RadButtonElement)(this.radToggleButton1.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            ((Telerik.WinControls.Primitives.TextPrimitive)(this.radToggleButton1.GetChildAt(0).GetChildAt(1).GetChildAt(1))).TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmMenuDataSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 262);
            this.Controls.Add(this.radToggleButton1);
            this.Controls.Add(this.radToggleButton10);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMenuDataSelection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ข้อมูลการตรวจเลือกฯ";
            ((System.ComponentModel.ISupportInitialize)(this.radToggleButton10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radToggleButton1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private RadToggleButton radToggleButton10;
        private RadToggleButton radToggleButton1;
    }
}
