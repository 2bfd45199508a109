namespace Sysaza.Client.WinApp
{
    partial class FrmImportSelection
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmImportSelection));
            this.radToggleButton10 = new Telerik.WinControls.UI.RadToggleButton();
            this.txrProgress = new Telerik.WinControls.UI.RadTextBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.radToggleButton10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txrProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radToggleButton10
            // 
            this.radToggleButton10.Image = global::Sysaza.Client.WinApp.Properties.Resources.Misc_Upload_Database_icon2;
            this.radToggleButton10.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radToggleButton10.Location = new System.Drawing.Point(12, 12);
            this.radToggleButton10.Name = "radToggleButton10";
            this.radToggleButton10.Size = new System.Drawing.Size(145, 65);
            this.radToggleButton10.TabIndex = 0;
            this.radToggleButton10.Text = "นำเข้าข้อมูล";
            this.radToggleButton10.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radToggleButton10.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radToggleButton10_ToggleStateChanged);
            // 
            // txrProgress
            // 
            this.txrProgress.Location = new System.Drawing.Point(12, 90);
            this.txrProgress.Multiline = true;
            this.txrProgress.Name = "txrProgress";
            this.txrProgress.ReadOnly = true;
            this.txrProgress.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txrProgress.Size = new System.Drawing.Size(460, 250);
            this.txrProgress.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 350);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 13);
            this.label1.TabIndex = 2;
            // 
            // FrmImportSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 375);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txrProgress);
            this.Controls.Add(this.radToggleButton10);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmImportSelection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "นำเข้าข้อมูล";
            ((System.ComponentModel.ISupportInitialize)(this.radToggleButton10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txrProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadToggleButton radToggleButton10;
        private Telerik.WinControls.UI.RadTextBox txrProgress;
        private System.Windows.Forms.Label label1;
    }
}
