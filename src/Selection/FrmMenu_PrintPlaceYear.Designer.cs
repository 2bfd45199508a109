namespace Sysaza.Client.WinApp.Selection
{
    partial class FrmMenu_PrintPlaceYear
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMenu_PrintPlaceYear));
            this.cboArmy = new Telerik.WinControls.UI.RadComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cboYear = new Telerik.WinControls.UI.RadComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.radToggleButton14 = new Telerik.WinControls.UI.RadToggleButton();
            ((System.ComponentModel.ISupportInitialize)(this.cboArmy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radToggleButton14)).BeginInit();
            this.SuspendLayout();
            // 
            // cboArmy
            // 
            this.cboArmy.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboArmy.Font = new System.Drawing.Font("CordiaUPC", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cboArmy.Location = new System.Drawing.Point(221, 108);
            this.cboArmy.Name = "cboArmy";
            this.cboArmy.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.cboArmy.Size = new System.Drawing.Size(131, 34);
            this.cboArmy.TabIndex = 27;
            this.cboArmy.TabStop = false;
            this.cboArmy.ThemeName = "Windows7";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(110, 108);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(95, 19);
            this.label15.TabIndex = 28;
            this.label15.Text = "กองทัพภาค";
            // 
            // cboYear
            // 
            this.cboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYear.Font = new System.Drawing.Font("CordiaUPC", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cboYear.Location = new System.Drawing.Point(222, 46);
            this.cboYear.Name = "cboYear";
            this.cboYear.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.cboYear.Size = new System.Drawing.Size(131, 34);
            this.cboYear.TabIndex = 29;
            this.cboYear.TabStop = false;
            this.cboYear.ThemeName = "Windows7";
            this.cboYear.SelectedIndexChanged += new System.EventHandler(this.cboYear_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(110, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 19);
            this.label1.TabIndex = 30;
            this.label1.Text = "ปีที่ตรวจเลือก";
            // 
            // radToggleButton14
            // 
            this.radToggleButton14.Image = global::Sysaza.Client.WinApp.Properties.Resources.print_icon;
            this.radToggleButton14.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radToggleButton14.Location = new System.Drawing.Point(167, 168);
            this.radToggleButton14.Name = "radToggleButton14";
            this.radToggleButton14.Size = new System.Drawing.Size(159, 71);
            this.radToggleButton14.TabIndex = 169;
            this.radToggleButton14.Text = "บัญชี ฯ";
            this.radToggleButton14.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.radToggleButton14.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radToggleButton14_ToggleStateChanged);
            ((Telerik.WinControls.UI.RadToggleButtonElement)(this.radToggleButton14.GetChildAt(0))).Image = global::Sysaza.Client.WinApp.Properties.Resources.print_icon;
            ((Telerik.WinControls.UI.RadToggleButtonElement)(this.radToggleButton14.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            ((Telerik.WinControls.UI.RadToggleButtonElement)(this.radToggleButton14.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.UI.RadToggleButtonElement)(this.radToggleButton14.GetChildAt(0))).Text = "บัญชี ฯ";
            ((Telerik.WinControls.Primitives.TextPrimitive)(this.radToggleButton14.GetChildAt(0).GetChildAt(1).GetChildAt(1))).TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.Primitives.TextPrimitive)(this.radToggleButton14.GetChildAt(0).GetChildAt(1).GetChildAt(1))).Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // FrmMenu_PrintPlaceYear
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(486, 262);
            this.Controls.Add(this.radToggleButton14);
            this.Controls.Add(this.cboYear);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboArmy);
            this.Controls.Add(this.label15);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMenu_PrintPlaceYear";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "บัญชีรายละเอียดวันทำการตรวจเลือกทหารกองเกินเข้ากองประจำการ";
            this.Load += new System.EventHandler(this.FrmMenu_PrintPlaceYear_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cboArmy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radToggleButton14)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public Telerik.WinControls.UI.RadComboBox cboArmy;
        private System.Windows.Forms.Label label15;
        public Telerik.WinControls.UI.RadComboBox cboYear;
        private System.Windows.Forms.Label label1;
        private Telerik.WinControls.UI.RadToggleButton radToggleButton14;
    }
}
