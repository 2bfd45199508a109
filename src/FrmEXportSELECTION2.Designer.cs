namespace Sysaza.Client.WinApp
{
    partial class FrmEXportSELECTION2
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEXportSELECTION2));
            this.radComboBox8 = new Telerik.WinControls.UI.RadComboBox();
            this.label58 = new System.Windows.Forms.Label();
            this.label109 = new System.Windows.Forms.Label();
            this.radToggleButton10 = new Telerik.WinControls.UI.RadToggleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.cboYear = new Telerik.WinControls.UI.RadComboBox();
            this.sfd1 = new System.Windows.Forms.SaveFileDialog();
            this.bwExp = new System.ComponentModel.BackgroundWorker();
            this.radStatusStrip1 = new Telerik.WinControls.UI.RadStatusStrip();
            this.radLabelElement1 = new Telerik.WinControls.UI.RadLabelElement();
            this.radProgressBarElement4 = new Telerik.WinControls.UI.RadProgressBarElement();
            this.label3 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.radComboBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radToggleButton10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // radComboBox8
            // 
            this.radComboBox8.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.radComboBox8.Font = new System.Drawing.Font("CordiaUPC", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.radComboBox8.Location = new System.Drawing.Point(280, 116);
            this.radComboBox8.Name = "radComboBox8";
            this.radComboBox8.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.FitToAvailableSize;
            this.radComboBox8.Size = new System.Drawing.Size(126, 34);
            this.radComboBox8.TabIndex = 363;
            this.radComboBox8.TabStop = false;
            this.radComboBox8.ThemeName = "Windows7";
            this.radComboBox8.SelectedIndexChanged += new System.EventHandler(this.radComboBox8_SelectedIndexChanged);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label58.Location = new System.Drawing.Point(147, 122);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(131, 18);
            this.label58.TabIndex = 364;
            this.label58.Text = "ชื่อคณะตรวจเลือก";
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label109.Location = new System.Drawing.Point(59, 24);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(96, 18);
            this.label109.TabIndex = 362;
            this.label109.Text = "วันตรวจเลือก";
            // 
            // radToggleButton10
            // 
            this.radToggleButton10.Image = global::Sysaza.Client.WinApp.Properties.Resources.Misc_Upload_Database_icon2;
            this.radToggleButton10.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radToggleButton10.Location = new System.Drawing.Point(188, 189);
            this.radToggleButton10.Name = "radToggleButton10";
            this.radToggleButton10.Size = new System.Drawing.Size(145, 65);
            this.radToggleButton10.TabIndex = 365;
            this.radToggleButton10.Text = "ส่งข้อมูลออก";
            this.radToggleButton10.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radToggleButton10.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radToggleButton10_ToggleStateChanged);
            ((Telerik.WinControls.UI.RadToggleButtonElement)(this.radToggleButton10.GetChildAt(0))).Image = global::Sysaza.Client.WinApp.Properties.Resources.Misc_Upload_Database_icon2;
            ((Telerik.WinControls.UI.RadToggleButtonElement)(this.radToggleButton10.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            ((Telerik.WinControls.UI.RadToggleButtonElement)(this.radToggleButton10.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.UI.RadToggleButtonElement)(this.radToggleButton10.GetChildAt(0))).Text = "ส่งข้อมูลออก";
            ((Telerik.WinControls.Primitives.TextPrimitive)(this.radToggleButton10.GetChildAt(0).GetChildAt(1).GetChildAt(1))).TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 274);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 13);
            this.label1.TabIndex = 366;
            // 
            // cboYear
            // 
            this.cboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYear.Font = new System.Drawing.Font("CordiaUPC", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cboYear.Location = new System.Drawing.Point(284, 62);
            this.cboYear.Name = "cboYear";
            this.cboYear.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.FitToAvailableSize;
            this.cboYear.Size = new System.Drawing.Size(126, 34);
            this.cboYear.TabIndex = 367;
            this.cboYear.TabStop = false;
            this.cboYear.ThemeName = "Windows7";
            this.cboYear.SelectedIndexChanged += new System.EventHandler(this.cboYear_SelectedIndexChanged);
            // 
            // bwExp
            // 
            this.bwExp.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwExp_DoWork);
            this.bwExp.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bwExp_ProgressChanged);
            this.bwExp.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwExp_RunWorkerCompleted);
            // 
            // radStatusStrip1
            // 
            this.radStatusStrip1.AutoSize = true;
            this.radStatusStrip1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radLabelElement1,
            this.radProgressBarElement4});
            this.radStatusStrip1.LayoutStyle = Telerik.WinControls.UI.RadStatusBarLayoutStyle.Stack;
            this.radStatusStrip1.Location = new System.Drawing.Point(0, 270);
            this.radStatusStrip1.Name = "radStatusStrip1";
            this.radStatusStrip1.Size = new System.Drawing.Size(534, 26);
            this.radStatusStrip1.SizingGrip = false;
            this.radStatusStrip1.TabIndex = 369;
            this.radStatusStrip1.Text = "radStatusStrip1";
            this.radStatusStrip1.ThemeName = "Windows7";
            // 
            // radLabelElement1
            // 
            this.radLabelElement1.Margin = new System.Windows.Forms.Padding(1);
            this.radLabelElement1.Name = "radLabelElement1";
            this.radStatusStrip1.SetSpring(this.radLabelElement1, true);
            this.radLabelElement1.Text = "<html>นำเข้าข้อมูล</html>";
            this.radLabelElement1.TextWrap = true;
            // 
            // radProgressBarElement4
            // 
            this.radProgressBarElement4.Margin = new System.Windows.Forms.Padding(1);
            this.radProgressBarElement4.MinSize = new System.Drawing.Size(100, 10);
            this.radProgressBarElement4.Name = "radProgressBarElement4";
            this.radStatusStrip1.SetSpring(this.radProgressBarElement4, false);
            this.radProgressBarElement4.Text = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 94);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0, 13);
            this.label3.TabIndex = 368;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.dateTimePicker1.Location = new System.Drawing.Point(284, 30);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(197, 26);
            this.dateTimePicker1.TabIndex = 370;
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.radioButton2.Location = new System.Drawing.Point(3, 40);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(103, 22);
            this.radioButton2.TabIndex = 371;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "ทุกวันของปี";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.radioButton1.Location = new System.Drawing.Point(3, 12);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(70, 22);
            this.radioButton1.TabIndex = 372;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "รายวัน";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioButton1);
            this.panel1.Controls.Add(this.radioButton2);
            this.panel1.Location = new System.Drawing.Point(165, 23);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(113, 73);
            this.panel1.TabIndex = 373;
            // 
            // FrmEXportSELECTION2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 296);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.radStatusStrip1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cboYear);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.radToggleButton10);
            this.Controls.Add(this.radComboBox8);
            this.Controls.Add(this.label58);
            this.Controls.Add(this.label109);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(50, 50);
            this.Name = "FrmEXportSELECTION2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ส่งข้อมูลออก";
            this.Load += new System.EventHandler(this.FrmEXportSELECTION2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radComboBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radToggleButton10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public Telerik.WinControls.UI.RadComboBox radComboBox8;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label109;
        private Telerik.WinControls.UI.RadToggleButton radToggleButton10;
        private System.Windows.Forms.Label label1;
        public Telerik.WinControls.UI.RadComboBox cboYear;
        private System.Windows.Forms.SaveFileDialog sfd1;
        private System.ComponentModel.BackgroundWorker bwExp;
        private Telerik.WinControls.UI.RadStatusStrip radStatusStrip1;
        private Telerik.WinControls.UI.RadLabelElement radLabelElement1;
        private Telerik.WinControls.UI.RadProgressBarElement radProgressBarElement4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Panel panel1;
    }
}
