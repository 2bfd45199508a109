namespace Sysaza.Client.WinApp.Registration
{
    partial class FormOtherCome
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.Themes.Windows7Theme windows7Theme1;
        private Telerik.WinControls.UI.RadTextBox txtRalation;
        private Telerik.WinControls.UI.RadLabel radLabel12;
        private Telerik.WinControls.UI.RadTextBox txtPakkham;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadButton btnSave;
        private Telerik.WinControls.UI.RadButton btnSmartcard;
        private Telerik.WinControls.UI.RadLabel radLabel9;
        private Telerik.WinControls.UI.RadComboBox cboFatherSalute;
        private Telerik.WinControls.UI.RadComboBox cboMotherSalute;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private Telerik.WinControls.UI.RadTextBox txtMotherLastName;
        private Telerik.WinControls.UI.RadTextBox txtMotherFirstName;
        private Telerik.WinControls.UI.RadTextBox txtFatherLastName;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox1;
        public Telerik.WinControls.UI.RadTextBox txtPostCode;
        public Telerik.WinControls.UI.RadComboBox cboThanon;
        public Telerik.WinControls.UI.RadComboBox cboChangwat;
        public Telerik.WinControls.UI.RadComboBox cboAmpho;
        public Telerik.WinControls.UI.RadComboBox cboKhawang;
        private Telerik.WinControls.UI.RadLabel radLabel26;
        private Telerik.WinControls.UI.RadLabel radLabel27;
        private Telerik.WinControls.UI.RadLabel radLabel28;
        private Telerik.WinControls.UI.RadLabel radLabel29;
        private Telerik.WinControls.UI.RadLabel radLabel30;
        private Telerik.WinControls.UI.RadLabel radLabel31;
        public Telerik.WinControls.UI.RadTextBox txtTrok;
        public Telerik.WinControls.UI.RadTextBox txtSoi;
        private Telerik.WinControls.UI.RadLabel radLabel32;
        private Telerik.WinControls.UI.RadLabel radLabel33;
        public Telerik.WinControls.UI.RadTextBox txtMoo;
        private Telerik.WinControls.UI.RadLabel radLabel34;
        public Telerik.WinControls.UI.RadTextBox txtHomeNo;
        private Telerik.WinControls.UI.RadLabel radLabel13;
        private Telerik.WinControls.UI.RadTextBox txtFatherFirstName;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadLabel radLabel8;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadTextBox txtLastName;
        private Telerik.WinControls.UI.RadTextBox txtFirstName;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private Telerik.WinControls.UI.RadLabel radLabel7;
        public Telerik.WinControls.UI.RadTextBox txtIdCardNo;
        public Telerik.WinControls.UI.RadComboBox cboNationality;
        private Telerik.WinControls.UI.RadComboBox radComboBox1;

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.windows7Theme1 = new Telerik.WinControls.Themes.Windows7Theme();
            this.txtRalation = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel12 = new Telerik.WinControls.UI.RadLabel();
            this.txtPakkham = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.btnSave = new Telerik.WinControls.UI.RadButton();
            this.btnSmartcard = new Telerik.WinControls.UI.RadButton();
            this.radLabel9 = new Telerik.WinControls.UI.RadLabel();
            this.cboFatherSalute = new Telerik.WinControls.UI.RadComboBox();
            this.cboMotherSalute = new Telerik.WinControls.UI.RadComboBox();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.txtMotherLastName = new Telerik.WinControls.UI.RadTextBox();
            this.txtMotherFirstName = new Telerik.WinControls.UI.RadTextBox();
            this.txtFatherLastName = new Telerik.WinControls.UI.RadTextBox();
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.txtPostCode = new Telerik.WinControls.UI.RadTextBox();
            this.cboThanon = new Telerik.WinControls.UI.RadComboBox();
            this.cboChangwat = new Telerik.WinControls.UI.RadComboBox();
            this.cboAmpho = new Telerik.WinControls.UI.RadComboBox();
            this.cboKhawang = new Telerik.WinControls.UI.RadComboBox();
            this.radLabel26 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel27 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel28 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel29 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel30 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel31 = new Telerik.WinControls.UI.RadLabel();
            this.txtTrok = new Telerik.WinControls.UI.RadTextBox();
            this.txtSoi = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel32 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel33 = new Telerik.WinControls.UI.RadLabel();
            this.txtMoo = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel34 = new Telerik.WinControls.UI.RadLabel();
            this.txtHomeNo = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel13 = new Telerik.WinControls.UI.RadLabel();
            this.txtFatherFirstName = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.txtLastName = new Telerik.WinControls.UI.RadTextBox();
            this.txtFirstName = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.txtIdCardNo = new Telerik.WinControls.UI.RadTextBox();
            this.cboNationality = new Telerik.WinControls.UI.RadComboBox();
            this.radComboBox1 = new Telerik.WinControls.UI.RadComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtRalation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPakkham)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSmartcard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFatherSalute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMotherSalute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMotherLastName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMotherFirstName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFatherLastName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).BeginInit();
            this.radGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboThanon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboChangwat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAmpho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboKhawang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrok)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHomeNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFatherFirstName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirstName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdCardNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboNationality)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // txtRalation
            // 
            this.txtRalation.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtRalation.Location = new System.Drawing.Point(198, 462);
            this.txtRalation.MaxLength = 50;
            this.txtRalation.Name = "txtRalation";
            this.txtRalation.Size = new System.Drawing.Size(198, 25);
            this.txtRalation.TabIndex = 72;
            this.txtRalation.TabStop = false;
            // 
            // radLabel12
            // 
            this.radLabel12.AutoSize = false;
            this.radLabel12.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radLabel12.Location = new System.Drawing.Point(49, 462);
            this.radLabel12.Name = "radLabel12";
            this.radLabel12.Size = new System.Drawing.Size(142, 25);
            this.radLabel12.TabIndex = 71;
            this.radLabel12.Text = "เกี่ยวข้องเป็น :";
            this.radLabel12.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel12.ThemeName = "Windows7";
            // 
            // txtPakkham
            // 
            this.txtPakkham.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtPakkham.Location = new System.Drawing.Point(198, 493);
            this.txtPakkham.MaxLength = 30000;
            this.txtPakkham.Multiline = true;
            this.txtPakkham.Name = "txtPakkham";
            this.txtPakkham.RootElement.StretchVertically = true;
            this.txtPakkham.Size = new System.Drawing.Size(577, 86);
            this.txtPakkham.TabIndex = 76;
            this.txtPakkham.TabStop = false;
            // 
            // radLabel4
            // 
            this.radLabel4.AutoSize = false;
            this.radLabel4.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radLabel4.Location = new System.Drawing.Point(49, 493);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(142, 25);
            this.radLabel4.TabIndex = 75;
            this.radLabel4.Text = "บันทึกปากคำ :";
            this.radLabel4.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel4.ThemeName = "Windows7";
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btnSave.Image = global::Sysaza.Client.WinApp.Properties.Resources.Correct_24;
            this.btnSave.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.Location = new System.Drawing.Point(337, 585);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(132, 60);
            this.btnSave.TabIndex = 113;
            this.btnSave.Text = "บันทึก";
            this.btnSave.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSave.ThemeName = "Windows7";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.btnSave.GetChildAt(0))).Image = global::Sysaza.Client.WinApp.Properties.Resources.Correct_24;
            ((Telerik.WinControls.UI.RadButtonElement)(this.btnSave.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            ((Telerik.WinControls.UI.RadButtonElement)(this.btnSave.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.UI.RadButtonElement)(this.btnSave.GetChildAt(0))).TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((Telerik.WinControls.UI.RadButtonElement)(this.btnSave.GetChildAt(0))).Text = "บันทึก";
            ((Telerik.WinControls.UI.RadButtonElement)(this.btnSave.GetChildAt(0))).Font = new System.Drawing.Font("Tahoma", 10F);
            // 
            // btnSmartcard
            // 
            this.btnSmartcard.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btnSmartcard.Image = global::Sysaza.Client.WinApp.Properties.Resources.smartCard_s;
            this.btnSmartcard.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSmartcard.Location = new System.Drawing.Point(199, 12);
            this.btnSmartcard.Name = "btnSmartcard";
            this.btnSmartcard.Size = new System.Drawing.Size(136, 48);
            this.btnSmartcard.TabIndex = 119;
            this.btnSmartcard.Text = "Smartcard";
            this.btnSmartcard.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSmartcard.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSmartcard.TextWrap = true;
            this.btnSmartcard.ThemeName = "Windows7";
            this.btnSmartcard.Click += new System.EventHandler(this.btnSmartcard_Click);
            // 
            // radLabel9
            // 
            this.radLabel9.AutoSize = false;
            this.radLabel9.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radLabel9.Location = new System.Drawing.Point(402, 462);
            this.radLabel9.Name = "radLabel9";
            this.radLabel9.Size = new System.Drawing.Size(289, 25);
            this.radLabel9.TabIndex = 72;
            this.radLabel9.Text = "ของผู้แสดงตนเพื่อลงบัญชีทหารกองเกิน";
            this.radLabel9.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.radLabel9.ThemeName = "Windows7";
            // 
            // cboFatherSalute
            // 
            this.cboFatherSalute.Font = new System.Drawing.Font("Tahoma", 10F);
            this.cboFatherSalute.Location = new System.Drawing.Point(197, 171);
            this.cboFatherSalute.Name = "cboFatherSalute";
            this.cboFatherSalute.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAround;
            this.cboFatherSalute.Size = new System.Drawing.Size(104, 24);
            this.cboFatherSalute.TabIndex = 125;
            this.cboFatherSalute.TabStop = false;
            this.cboFatherSalute.ThemeName = "Windows7";
            // 
            // cboMotherSalute
            // 
            this.cboMotherSalute.Font = new System.Drawing.Font("Tahoma", 10F);
            this.cboMotherSalute.Location = new System.Drawing.Point(197, 208);
            this.cboMotherSalute.Name = "cboMotherSalute";
            this.cboMotherSalute.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAround;
            this.cboMotherSalute.Size = new System.Drawing.Size(104, 24);
            this.cboMotherSalute.TabIndex = 128;
            this.cboMotherSalute.TabStop = false;
            this.cboMotherSalute.ThemeName = "Windows7";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(199, 138);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(149, 20);
            this.dateTimePicker1.TabIndex = 124;
            // 
            // txtMotherLastName
            // 
            this.txtMotherLastName.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtMotherLastName.Location = new System.Drawing.Point(452, 207);
            this.txtMotherLastName.MaxLength = 50;
            this.txtMotherLastName.Name = "txtMotherLastName";
            this.txtMotherLastName.Size = new System.Drawing.Size(156, 25);
            this.txtMotherLastName.TabIndex = 130;
            this.txtMotherLastName.TabStop = false;
            // 
            // txtMotherFirstName
            // 
            this.txtMotherFirstName.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtMotherFirstName.Location = new System.Drawing.Point(306, 207);
            this.txtMotherFirstName.MaxLength = 50;
            this.txtMotherFirstName.Name = "txtMotherFirstName";
            this.txtMotherFirstName.Size = new System.Drawing.Size(140, 25);
            this.txtMotherFirstName.TabIndex = 129;
            this.txtMotherFirstName.TabStop = false;
            // 
            // txtFatherLastName
            // 
            this.txtFatherLastName.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFatherLastName.Location = new System.Drawing.Point(452, 171);
            this.txtFatherLastName.MaxLength = 50;
            this.txtFatherLastName.Name = "txtFatherLastName";
            this.txtFatherLastName.Size = new System.Drawing.Size(156, 25);
            this.txtFatherLastName.TabIndex = 127;
            this.txtFatherLastName.TabStop = false;
            // 
            // radGroupBox1
            // 
            this.radGroupBox1.Controls.Add(this.txtPostCode);
            this.radGroupBox1.Controls.Add(this.cboThanon);
            this.radGroupBox1.Controls.Add(this.cboChangwat);
            this.radGroupBox1.Controls.Add(this.cboAmpho);
            this.radGroupBox1.Controls.Add(this.cboKhawang);
            this.radGroupBox1.Controls.Add(this.radLabel26);
            this.radGroupBox1.Controls.Add(this.radLabel27);
            this.radGroupBox1.Controls.Add(this.radLabel28);
            this.radGroupBox1.Controls.Add(this.radLabel29);
            this.radGroupBox1.Controls.Add(this.radLabel30);
            this.radGroupBox1.Controls.Add(this.radLabel31);
            this.radGroupBox1.Controls.Add(this.txtTrok);
            this.radGroupBox1.Controls.Add(this.txtSoi);
            this.radGroupBox1.Controls.Add(this.radLabel32);
            this.radGroupBox1.Controls.Add(this.radLabel33);
            this.radGroupBox1.Controls.Add(this.txtMoo);
            this.radGroupBox1.Controls.Add(this.radLabel34);
            this.radGroupBox1.Controls.Add(this.txtHomeNo);
            this.radGroupBox1.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radGroupBox1.FooterImageIndex = -1;
            this.radGroupBox1.FooterImageKey = "";
            this.radGroupBox1.HeaderImageIndex = -1;
            this.radGroupBox1.HeaderImageKey = "";
            this.radGroupBox1.HeaderMargin = new System.Windows.Forms.Padding(0);
            this.radGroupBox1.HeaderText = "อยู่บ้านหรือบ้านเลขที่";
            this.radGroupBox1.Location = new System.Drawing.Point(23, 242);
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.Padding = new System.Windows.Forms.Padding(10, 20, 10, 10);
            this.radGroupBox1.RootElement.Padding = new System.Windows.Forms.Padding(10, 20, 10, 10);
            this.radGroupBox1.Size = new System.Drawing.Size(747, 212);
            this.radGroupBox1.TabIndex = 131;
            this.radGroupBox1.Text = "อยู่บ้านหรือบ้านเลขที่";
            this.radGroupBox1.ThemeName = "Windows7";
            // 
            // txtPostCode
            // 
            this.txtPostCode.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtPostCode.Location = new System.Drawing.Point(174, 164);
            this.txtPostCode.MaxLength = 5;
            this.txtPostCode.Name = "txtPostCode";
            this.txtPostCode.Size = new System.Drawing.Size(104, 25);
            this.txtPostCode.TabIndex = 22;
            this.txtPostCode.TabStop = false;
            // 
            // cboThanon
            // 
            this.cboThanon.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboThanon.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.cboThanon.Location = new System.Drawing.Point(513, 39);
            this.cboThanon.Name = "cboThanon";
            this.cboThanon.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAround;
            this.cboThanon.Size = new System.Drawing.Size(184, 23);
            this.cboThanon.TabIndex = 18;
            this.cboThanon.TabStop = false;
            this.cboThanon.ThemeName = "Windows7";
            // 
            // cboChangwat
            // 
            this.cboChangwat.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboChangwat.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.cboChangwat.Location = new System.Drawing.Point(513, 131);
            this.cboChangwat.Name = "cboChangwat";
            this.cboChangwat.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAround;
            this.cboChangwat.Size = new System.Drawing.Size(184, 23);
            this.cboChangwat.TabIndex = 21;
            this.cboChangwat.TabStop = false;
            this.cboChangwat.ThemeName = "Windows7";
            this.cboChangwat.SelectedIndexChanged += new System.EventHandler(this.cboChangwat_SelectedIndexChanged);
            // 
            // cboAmpho
            // 
            this.cboAmpho.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAmpho.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.cboAmpho.Location = new System.Drawing.Point(174, 133);
            this.cboAmpho.Name = "cboAmpho";
            this.cboAmpho.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAround;
            this.cboAmpho.Size = new System.Drawing.Size(184, 23);
            this.cboAmpho.TabIndex = 20;
            this.cboAmpho.TabStop = false;
            this.cboAmpho.ThemeName = "Windows7";
            this.cboAmpho.SelectedIndexChanged += new System.EventHandler(this.cboAmpho_SelectedIndexChanged);
            // 
            // cboKhawang
            // 
            this.cboKhawang.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboKhawang.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.cboKhawang.Location = new System.Drawing.Point(513, 101);
            this.cboKhawang.Name = "cboKhawang";
            this.cboKhawang.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAround;
            this.cboKhawang.Size = new System.Drawing.Size(184, 23);
            this.cboKhawang.TabIndex = 19;
            this.cboKhawang.TabStop = false;
            this.cboKhawang.ThemeName = "Windows7";
            // 
            // radLabel26
            // 
            this.radLabel26.AutoSize = false;
            this.radLabel26.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radLabel26.Location = new System.Drawing.Point(52, 164);
            this.radLabel26.Name = "radLabel26";
            this.radLabel26.Size = new System.Drawing.Size(116, 25);
            this.radLabel26.TabIndex = 107;
            this.radLabel26.Text = "รหัสไปรษณีย์ :";
            this.radLabel26.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel26.ThemeName = "Windows7";
            // 
            // radLabel27
            // 
            this.radLabel27.AutoSize = false;
            this.radLabel27.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radLabel27.Location = new System.Drawing.Point(391, 131);
            this.radLabel27.Name = "radLabel27";
            this.radLabel27.Size = new System.Drawing.Size(116, 25);
            this.radLabel27.TabIndex = 106;
            this.radLabel27.Text = "จังหวัด :";
            this.radLabel27.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel27.ThemeName = "Windows7";
            // 
            // radLabel28
            // 
            this.radLabel28.AutoSize = false;
            this.radLabel28.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radLabel28.Location = new System.Drawing.Point(52, 133);
            this.radLabel28.Name = "radLabel28";
            this.radLabel28.Size = new System.Drawing.Size(116, 25);
            this.radLabel28.TabIndex = 105;
            this.radLabel28.Text = "อำเภอ/เขต :";
            this.radLabel28.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel28.ThemeName = "Windows7";
            // 
            // radLabel29
            // 
            this.radLabel29.AutoSize = false;
            this.radLabel29.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radLabel29.Location = new System.Drawing.Point(391, 101);
            this.radLabel29.Name = "radLabel29";
            this.radLabel29.Size = new System.Drawing.Size(116, 25);
            this.radLabel29.TabIndex = 104;
            this.radLabel29.Text = "ตำบล/แขวง :";
            this.radLabel29.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel29.ThemeName = "Windows7";
            // 
            // radLabel30
            // 
            this.radLabel30.AutoSize = false;
            this.radLabel30.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radLabel30.Location = new System.Drawing.Point(391, 39);
            this.radLabel30.Name = "radLabel30";
            this.radLabel30.Size = new System.Drawing.Size(116, 25);
            this.radLabel30.TabIndex = 103;
            this.radLabel30.Text = "ถนน :";
            this.radLabel30.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel30.ThemeName = "Windows7";
            // 
            // radLabel31
            // 
            this.radLabel31.AutoSize = false;
            this.radLabel31.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radLabel31.Location = new System.Drawing.Point(26, 70);
            this.radLabel31.Name = "radLabel31";
            this.radLabel31.Size = new System.Drawing.Size(142, 25);
            this.radLabel31.TabIndex = 102;
            this.radLabel31.Text = "ตรอก :";
            this.radLabel31.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel31.ThemeName = "Windows7";
            // 
            // txtTrok
            // 
            this.txtTrok.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtTrok.Location = new System.Drawing.Point(174, 70);
            this.txtTrok.MaxLength = 50;
            this.txtTrok.Name = "txtTrok";
            this.txtTrok.Size = new System.Drawing.Size(184, 25);
            this.txtTrok.TabIndex = 17;
            this.txtTrok.TabStop = false;
            // 
            // txtSoi
            // 
            this.txtSoi.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSoi.Location = new System.Drawing.Point(513, 70);
            this.txtSoi.MaxLength = 50;
            this.txtSoi.Name = "txtSoi";
            this.txtSoi.Size = new System.Drawing.Size(184, 25);
            this.txtSoi.TabIndex = 16;
            this.txtSoi.TabStop = false;
            // 
            // radLabel32
            // 
            this.radLabel32.AutoSize = false;
            this.radLabel32.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radLabel32.Location = new System.Drawing.Point(391, 70);
            this.radLabel32.Name = "radLabel32";
            this.radLabel32.Size = new System.Drawing.Size(116, 25);
            this.radLabel32.TabIndex = 100;
            this.radLabel32.Text = "ซอย :";
            this.radLabel32.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel32.ThemeName = "Windows7";
            // 
            // radLabel33
            // 
            this.radLabel33.AutoSize = false;
            this.radLabel33.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radLabel33.Location = new System.Drawing.Point(26, 101);
            this.radLabel33.Name = "radLabel33";
            this.radLabel33.Size = new System.Drawing.Size(142, 25);
            this.radLabel33.TabIndex = 99;
            this.radLabel33.Text = "หมู่ที่ :";
            this.radLabel33.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel33.ThemeName = "Windows7";
            // 
            // txtMoo
            // 
            this.txtMoo.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtMoo.Location = new System.Drawing.Point(174, 101);
            this.txtMoo.MaxLength = 50;
            this.txtMoo.Name = "txtMoo";
            this.txtMoo.Size = new System.Drawing.Size(104, 25);
            this.txtMoo.TabIndex = 15;
            this.txtMoo.TabStop = false;
            // 
            // radLabel34
            // 
            this.radLabel34.AutoSize = false;
            this.radLabel34.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radLabel34.Location = new System.Drawing.Point(26, 39);
            this.radLabel34.Name = "radLabel34";
            this.radLabel34.Size = new System.Drawing.Size(142, 25);
            this.radLabel34.TabIndex = 96;
            this.radLabel34.Text = "บ้านเลขที่ :";
            this.radLabel34.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel34.ThemeName = "Windows7";
            // 
            // txtHomeNo
            // 
            this.txtHomeNo.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtHomeNo.Location = new System.Drawing.Point(174, 39);
            this.txtHomeNo.MaxLength = 20;
            this.txtHomeNo.Name = "txtHomeNo";
            this.txtHomeNo.Size = new System.Drawing.Size(104, 25);
            this.txtHomeNo.TabIndex = 14;
            this.txtHomeNo.TabStop = false;
            // 
            // radLabel13
            // 
            this.radLabel13.AutoSize = false;
            this.radLabel13.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radLabel13.Location = new System.Drawing.Point(111, 207);
            this.radLabel13.Name = "radLabel13";
            this.radLabel13.Size = new System.Drawing.Size(80, 25);
            this.radLabel13.TabIndex = 142;
            this.radLabel13.Text = "มารดาชื่อ :";
            this.radLabel13.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel13.ThemeName = "Windows7";
            // 
            // txtFatherFirstName
            // 
            this.txtFatherFirstName.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFatherFirstName.Location = new System.Drawing.Point(307, 171);
            this.txtFatherFirstName.MaxLength = 50;
            this.txtFatherFirstName.Name = "txtFatherFirstName";
            this.txtFatherFirstName.Size = new System.Drawing.Size(139, 25);
            this.txtFatherFirstName.TabIndex = 126;
            this.txtFatherFirstName.TabStop = false;
            // 
            // radLabel1
            // 
            this.radLabel1.AutoSize = false;
            this.radLabel1.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radLabel1.Location = new System.Drawing.Point(120, 171);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(71, 25);
            this.radLabel1.TabIndex = 141;
            this.radLabel1.Text = "บิดาชื่อ :";
            this.radLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel1.ThemeName = "Windows7";
            // 
            // radLabel8
            // 
            this.radLabel8.AutoSize = false;
            this.radLabel8.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radLabel8.Location = new System.Drawing.Point(359, 133);
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.Size = new System.Drawing.Size(87, 25);
            this.radLabel8.TabIndex = 140;
            this.radLabel8.Text = "สัญชาติ :";
            this.radLabel8.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel8.ThemeName = "Windows7";
            // 
            // radLabel3
            // 
            this.radLabel3.AutoSize = false;
            this.radLabel3.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radLabel3.Location = new System.Drawing.Point(50, 137);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(142, 25);
            this.radLabel3.TabIndex = 134;
            this.radLabel3.Text = "วัน เดือน ปี เกิด :";
            this.radLabel3.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel3.ThemeName = "Windows7";
            // 
            // txtLastName
            // 
            this.txtLastName.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtLastName.Location = new System.Drawing.Point(448, 101);
            this.txtLastName.MaxLength = 50;
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.Size = new System.Drawing.Size(156, 25);
            this.txtLastName.TabIndex = 123;
            this.txtLastName.TabStop = false;
            // 
            // txtFirstName
            // 
            this.txtFirstName.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFirstName.Location = new System.Drawing.Point(309, 101);
            this.txtFirstName.MaxLength = 50;
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new System.Drawing.Size(133, 25);
            this.txtFirstName.TabIndex = 122;
            this.txtFirstName.TabStop = false;
            // 
            // radLabel6
            // 
            this.radLabel6.AutoSize = false;
            this.radLabel6.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radLabel6.Location = new System.Drawing.Point(49, 101);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Size = new System.Drawing.Size(142, 25);
            this.radLabel6.TabIndex = 133;
            this.radLabel6.Text = "ชื่อ - ชื่อสกุล :";
            this.radLabel6.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel6.ThemeName = "Windows7";
            // 
            // radLabel7
            // 
            this.radLabel7.AutoSize = false;
            this.radLabel7.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radLabel7.Location = new System.Drawing.Point(18, 66);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.Size = new System.Drawing.Size(173, 25);
            this.radLabel7.TabIndex = 132;
            this.radLabel7.Text = " เลขประจำตัวประชาชน :";
            this.radLabel7.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel7.ThemeName = "Windows7";
            // 
            // txtIdCardNo
            // 
            this.txtIdCardNo.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtIdCardNo.Location = new System.Drawing.Point(198, 66);
            this.txtIdCardNo.MaxLength = 13;
            this.txtIdCardNo.Name = "txtIdCardNo";
            this.txtIdCardNo.Size = new System.Drawing.Size(185, 25);
            this.txtIdCardNo.TabIndex = 120;
            this.txtIdCardNo.TabStop = false;
            this.txtIdCardNo.TextChanged += new System.EventHandler(this.txtIdCardNo_TextChanged);
            // 
            // cboNationality
            // 
            this.cboNationality.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboNationality.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.cboNationality.Location = new System.Drawing.Point(452, 135);
            this.cboNationality.Name = "cboNationality";
            this.cboNationality.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAround;
            this.cboNationality.Size = new System.Drawing.Size(65, 23);
            this.cboNationality.TabIndex = 171;
            this.cboNationality.TabStop = false;
            this.cboNationality.Text = "ไทย";
            this.cboNationality.ThemeName = "Windows7";
            // 
            // radComboBox1
            // 
            this.radComboBox1.Font = new System.Drawing.Font("Tahoma", 10F);
            this.radComboBox1.Location = new System.Drawing.Point(199, 102);
            this.radComboBox1.Name = "radComboBox1";
            this.radComboBox1.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAround;
            this.radComboBox1.Size = new System.Drawing.Size(104, 24);
            this.radComboBox1.TabIndex = 126;
            this.radComboBox1.TabStop = false;
            this.radComboBox1.ThemeName = "Windows7";
            // 
            // FormOtherCome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(801, 663);
            this.Controls.Add(this.radComboBox1);
            this.Controls.Add(this.cboNationality);
            this.Controls.Add(this.cboFatherSalute);
            this.Controls.Add(this.cboMotherSalute);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.txtMotherLastName);
            this.Controls.Add(this.txtMotherFirstName);
            this.Controls.Add(this.txtFatherLastName);
            this.Controls.Add(this.radGroupBox1);
            this.Controls.Add(this.radLabel13);
            this.Controls.Add(this.txtFatherFirstName);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.radLabel8);
            this.Controls.Add(this.radLabel3);
            this.Controls.Add(this.txtLastName);
            this.Controls.Add(this.txtFirstName);
            this.Controls.Add(this.radLabel6);
            this.Controls.Add(this.radLabel7);
            this.Controls.Add(this.txtIdCardNo);
            this.Controls.Add(this.radLabel9);
            this.Controls.Add(this.btnSmartcard);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtPakkham);
            this.Controls.Add(this.radLabel4);
            this.Controls.Add(this.txtRalation);
            this.Controls.Add(this.radLabel12);
            this.Font = new System.Drawing.Font("Tahoma", 12F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormOtherCome";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "รายละเอียดของผู้แจ้งแทน";
            this.ThemeName = "Windows7";
            this.Load += new System.EventHandler(this.FormOtherCome_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtRalation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPakkham)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSmartcard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFatherSalute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMotherSalute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMotherLastName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMotherFirstName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFatherLastName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).EndInit();
            this.radGroupBox1.ResumeLayout(false);
            this.radGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboThanon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboChangwat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAmpho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboKhawang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrok)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHomeNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFatherFirstName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirstName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdCardNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboNationality)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
