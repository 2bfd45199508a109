namespace Sysaza.Client.WinApp.Selection
{
    partial class FrmAgreeIn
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
            this.radLabel13 = new Telerik.WinControls.UI.RadLabel();
            this.button17 = new System.Windows.Forms.Button();
            this.radTextBox3 = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel48 = new Telerik.WinControls.UI.RadLabel();
            this.sd35 = new System.Windows.Forms.Label();
            this.radLabel21 = new Telerik.WinControls.UI.RadLabel();
            this.txtIdCardNo = new Telerik.WinControls.UI.RadLabel();
            this.txtFirstName = new Telerik.WinControls.UI.RadLabel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.sd43 = new System.Windows.Forms.Label();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.sd16 = new System.Windows.Forms.Label();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.label48 = new System.Windows.Forms.Label();
            this.listBox2 = new System.Windows.Forms.ListBox();
            this.radComboBox7 = new Telerik.WinControls.UI.RadComboBox();
            this.label53 = new System.Windows.Forms.Label();
            this.radComboBox8 = new Telerik.WinControls.UI.RadComboBox();
            this.label58 = new System.Windows.Forms.Label();
            this.radComboBox9 = new Telerik.WinControls.UI.RadComboBox();
            this.label59 = new System.Windows.Forms.Label();
            this.label109 = new System.Windows.Forms.Label();
            this.dateTimePicker7 = new System.Windows.Forms.DateTimePicker();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cboAgreeIn = new Telerik.WinControls.UI.RadComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdCardNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirstName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radComboBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radComboBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radComboBox9)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboAgreeIn)).BeginInit();
            this.SuspendLayout();
            // 
            // radLabel13
            // 
            this.radLabel13.AutoSize = false;
            this.radLabel13.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel13.Location = new System.Drawing.Point(120, 12);
            this.radLabel13.Name = "radLabel13";
            this.radLabel13.Size = new System.Drawing.Size(169, 25);
            this.radLabel13.TabIndex = 317;
            this.radLabel13.Text = "เลขประจำตัวประชาชน :";
            this.radLabel13.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel13.ThemeName = "Windows7";
            // 
            // button17
            // 
            this.button17.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button17.Image = global::Sysaza.Client.WinApp.Properties.Resources.search;
            this.button17.Location = new System.Drawing.Point(467, 15);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(75, 28);
            this.button17.TabIndex = 316;
            this.button17.Text = "ค้นหา";
            this.button17.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button17.UseVisualStyleBackColor = true;
            this.button17.Click += new System.EventHandler(this.button17_Click);
            // 
            // radTextBox3
            // 
            this.radTextBox3.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radTextBox3.Location = new System.Drawing.Point(290, 14);
            this.radTextBox3.MaxLength = 13;
            this.radTextBox3.Name = "radTextBox3";
            this.radTextBox3.Size = new System.Drawing.Size(171, 25);
            this.radTextBox3.TabIndex = 315;
            this.radTextBox3.TabStop = false;
            this.radTextBox3.TextChanged += new System.EventHandler(this.radTextBox3_TextChanged);
            // 
            // radLabel48
            // 
            this.radLabel48.AutoSize = false;
            this.radLabel48.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel48.Location = new System.Drawing.Point(166, 81);
            this.radLabel48.Name = "radLabel48";
            this.radLabel48.Size = new System.Drawing.Size(112, 25);
            this.radLabel48.TabIndex = 319;
            this.radLabel48.Text = "ชื่อ - นามสกุล :";
            this.radLabel48.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.radLabel48.ThemeName = "Windows7";
            // 
            // sd35
            // 
            this.sd35.AutoSize = true;
            this.sd35.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sd35.Location = new System.Drawing.Point(283, 119);
            this.sd35.Name = "sd35";
            this.sd35.Size = new System.Drawing.Size(16, 19);
            this.sd35.TabIndex = 329;
            this.sd35.Text = "-";
            // 
            // radLabel21
            // 
            this.radLabel21.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel21.Location = new System.Drawing.Point(173, 119);
            this.radLabel21.Name = "radLabel21";
            this.radLabel21.Size = new System.Drawing.Size(105, 23);
            this.radLabel21.TabIndex = 328;
            this.radLabel21.Text = "เลขที่ สด.35 :";
            this.radLabel21.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel21.ThemeName = "Windows7";
            // 
            // txtIdCardNo
            // 
            this.txtIdCardNo.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIdCardNo.Location = new System.Drawing.Point(282, 50);
            this.txtIdCardNo.Name = "txtIdCardNo";
            this.txtIdCardNo.Size = new System.Drawing.Size(17, 27);
            this.txtIdCardNo.TabIndex = 321;
            this.txtIdCardNo.Text = "-";
            // 
            // txtFirstName
            // 
            this.txtFirstName.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFirstName.Location = new System.Drawing.Point(280, 78);
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new System.Drawing.Size(19, 30);
            this.txtFirstName.TabIndex = 320;
            this.txtFirstName.Text = "-";
            // 
            // radLabel1
            // 
            this.radLabel1.AutoSize = false;
            this.radLabel1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel1.Location = new System.Drawing.Point(109, 50);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(169, 25);
            this.radLabel1.TabIndex = 318;
            this.radLabel1.Text = "เลขประจำตัวประชาชน :";
            this.radLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel1.ThemeName = "Windows7";
            // 
            // sd43
            // 
            this.sd43.AutoSize = true;
            this.sd43.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sd43.Location = new System.Drawing.Point(283, 148);
            this.sd43.Name = "sd43";
            this.sd43.Size = new System.Drawing.Size(16, 19);
            this.sd43.TabIndex = 331;
            this.sd43.Text = "-";
            // 
            // radLabel2
            // 
            this.radLabel2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel2.Location = new System.Drawing.Point(173, 148);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(105, 23);
            this.radLabel2.TabIndex = 330;
            this.radLabel2.Text = "เลขที่ สด.43 :";
            this.radLabel2.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel2.ThemeName = "Windows7";
            // 
            // sd16
            // 
            this.sd16.AutoSize = true;
            this.sd16.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sd16.Location = new System.Drawing.Point(503, 119);
            this.sd16.Name = "sd16";
            this.sd16.Size = new System.Drawing.Size(16, 19);
            this.sd16.TabIndex = 333;
            this.sd16.Text = "-";
            // 
            // radLabel3
            // 
            this.radLabel3.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel3.Location = new System.Drawing.Point(401, 119);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(105, 23);
            this.radLabel3.TabIndex = 332;
            this.radLabel3.Text = "เลขที่ สด.16 :";
            this.radLabel3.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel3.ThemeName = "Windows7";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.Location = new System.Drawing.Point(527, 64);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(46, 18);
            this.label48.TabIndex = 374;
            this.label48.Text = "ตำบล";
            // 
            // listBox2
            // 
            this.listBox2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBox2.ForeColor = System.Drawing.Color.Black;
            this.listBox2.FormattingEnabled = true;
            this.listBox2.ItemHeight = 14;
            this.listBox2.Location = new System.Drawing.Point(582, 18);
            this.listBox2.Name = "listBox2";
            this.listBox2.Size = new System.Drawing.Size(150, 88);
            this.listBox2.TabIndex = 373;
            // 
            // radComboBox7
            // 
            this.radComboBox7.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.radComboBox7.Font = new System.Drawing.Font("CordiaUPC", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.radComboBox7.Location = new System.Drawing.Point(125, 58);
            this.radComboBox7.Name = "radComboBox7";
            this.radComboBox7.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.radComboBox7.Size = new System.Drawing.Size(154, 34);
            this.radComboBox7.TabIndex = 371;
            this.radComboBox7.TabStop = false;
            this.radComboBox7.ThemeName = "Windows7";
            this.radComboBox7.SelectedIndexChanged += new System.EventHandler(this.radComboBox7_SelectedIndexChanged);
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.Location = new System.Drawing.Point(299, 58);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(85, 18);
            this.label53.TabIndex = 372;
            this.label53.Text = "อำเภอ/เขต";
            // 
            // radComboBox8
            // 
            this.radComboBox8.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.radComboBox8.Font = new System.Drawing.Font("CordiaUPC", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.radComboBox8.Location = new System.Drawing.Point(447, 18);
            this.radComboBox8.Name = "radComboBox8";
            this.radComboBox8.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.radComboBox8.Size = new System.Drawing.Size(126, 34);
            this.radComboBox8.TabIndex = 368;
            this.radComboBox8.TabStop = false;
            this.radComboBox8.ThemeName = "Windows7";
            this.radComboBox8.SelectedIndexChanged += new System.EventHandler(this.radComboBox8_SelectedIndexChanged);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label58.Location = new System.Drawing.Point(310, 25);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(131, 18);
            this.label58.TabIndex = 370;
            this.label58.Text = "ชื่อคณะตรวจเลือก";
            // 
            // radComboBox9
            // 
            this.radComboBox9.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.radComboBox9.Font = new System.Drawing.Font("CordiaUPC", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.radComboBox9.Location = new System.Drawing.Point(391, 58);
            this.radComboBox9.Name = "radComboBox9";
            this.radComboBox9.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.radComboBox9.Size = new System.Drawing.Size(127, 34);
            this.radComboBox9.TabIndex = 367;
            this.radComboBox9.TabStop = false;
            this.radComboBox9.ThemeName = "Windows7";
            this.radComboBox9.SelectedIndexChanged += new System.EventHandler(this.radComboBox9_SelectedIndexChanged);
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label59.Location = new System.Drawing.Point(65, 68);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(54, 18);
            this.label59.TabIndex = 369;
            this.label59.Text = "จังหวัด";
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label109.Location = new System.Drawing.Point(23, 18);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(96, 18);
            this.label109.TabIndex = 366;
            this.label109.Text = "วันตรวจเลือก";
            // 
            // dateTimePicker7
            // 
            this.dateTimePicker7.CustomFormat = "01 04 yyyy";
            this.dateTimePicker7.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.dateTimePicker7.Location = new System.Drawing.Point(125, 18);
            this.dateTimePicker7.Name = "dateTimePicker7";
            this.dateTimePicker7.Size = new System.Drawing.Size(169, 27);
            this.dateTimePicker7.TabIndex = 365;
            this.dateTimePicker7.Value = new System.DateTime(2012, 4, 1, 11, 25, 0, 0);
            this.dateTimePicker7.ValueChanged += new System.EventHandler(this.dateTimePicker7_ValueChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.PowderBlue;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.sd16);
            this.panel1.Controls.Add(this.radLabel3);
            this.panel1.Controls.Add(this.sd43);
            this.panel1.Controls.Add(this.radLabel2);
            this.panel1.Controls.Add(this.radLabel48);
            this.panel1.Controls.Add(this.sd35);
            this.panel1.Controls.Add(this.radLabel21);
            this.panel1.Controls.Add(this.txtIdCardNo);
            this.panel1.Controls.Add(this.txtFirstName);
            this.panel1.Controls.Add(this.radLabel1);
            this.panel1.Controls.Add(this.button17);
            this.panel1.Controls.Add(this.radLabel13);
            this.panel1.Controls.Add(this.radTextBox3);
            this.panel1.Location = new System.Drawing.Point(-15, 112);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(772, 200);
            this.panel1.TabIndex = 375;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(133, 325);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 18);
            this.label1.TabIndex = 376;
            this.label1.Text = "ร้องขอเข้ากองฯ";
            // 
            // cboAgreeIn
            // 
            this.cboAgreeIn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAgreeIn.Font = new System.Drawing.Font("CordiaUPC", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cboAgreeIn.Location = new System.Drawing.Point(257, 321);
            this.cboAgreeIn.Name = "cboAgreeIn";
            this.cboAgreeIn.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.cboAgreeIn.Size = new System.Drawing.Size(190, 34);
            this.cboAgreeIn.TabIndex = 377;
            this.cboAgreeIn.TabStop = false;
            this.cboAgreeIn.ThemeName = "Windows7";
            this.cboAgreeIn.SelectedIndexChanged += new System.EventHandler(this.cboAgreeIn_SelectedIndexChanged);
            // 
            // FrmAgreeIn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 367);
            this.Controls.Add(this.cboAgreeIn);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label48);
            this.Controls.Add(this.listBox2);
            this.Controls.Add(this.radComboBox7);
            this.Controls.Add(this.label53);
            this.Controls.Add(this.radComboBox8);
            this.Controls.Add(this.label58);
            this.Controls.Add(this.radComboBox9);
            this.Controls.Add(this.label59);
            this.Controls.Add(this.label109);
            this.Controls.Add(this.dateTimePicker7);
            this.Name = "FrmAgreeIn";
            this.Text = "FrmAgreeIn";
            this.Load += new System.EventHandler(this.FrmAgreeIn_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radLabel13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdCardNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirstName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radComboBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radComboBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radComboBox9)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboAgreeIn)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadLabel radLabel13;
        private System.Windows.Forms.Button button17;
        public Telerik.WinControls.UI.RadTextBox radTextBox3;
        private Telerik.WinControls.UI.RadLabel radLabel48;
        private System.Windows.Forms.Label sd35;
        private Telerik.WinControls.UI.RadLabel radLabel21;
        private Telerik.WinControls.UI.RadLabel txtIdCardNo;
        private Telerik.WinControls.UI.RadLabel txtFirstName;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private System.Windows.Forms.Label sd43;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private System.Windows.Forms.Label sd16;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.ListBox listBox2;
        public Telerik.WinControls.UI.RadComboBox radComboBox7;
        private System.Windows.Forms.Label label53;
        public Telerik.WinControls.UI.RadComboBox radComboBox8;
        private System.Windows.Forms.Label label58;
        public Telerik.WinControls.UI.RadComboBox radComboBox9;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.DateTimePicker dateTimePicker7;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        public Telerik.WinControls.UI.RadComboBox cboAgreeIn;
    }
}
