namespace Sysaza.Client.WinApp.Selection.Selection1
{
    partial class FormOtherCome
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOtherCome));
            this.windows7Theme1 = new Telerik.WinControls.Themes.Windows7Theme();
            this.txt_relation = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel12 = new Telerik.WinControls.UI.RadLabel();
            this.txt_lastname = new Telerik.WinControls.UI.RadTextBox();
            this.txt_firstname = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.txt_idno = new Telerik.WinControls.UI.RadTextBox();
            this.radButton1 = new Telerik.WinControls.UI.RadButton();
            this.label1 = new System.Windows.Forms.Label();
            this.cboRank = new Telerik.WinControls.UI.RadComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cboProvince = new Telerik.WinControls.UI.RadComboBox();
            this.radLabel10 = new Telerik.WinControls.UI.RadLabel();
            this.cboDistrict = new Telerik.WinControls.UI.RadComboBox();
            this.radLabel9 = new Telerik.WinControls.UI.RadLabel();
            this.cboSubdistrict = new Telerik.WinControls.UI.RadComboBox();
            this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.txt_moo = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.txt_Soi = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.txt_trok = new Telerik.WinControls.UI.RadTextBox();
            this.cboRoad = new Telerik.WinControls.UI.RadComboBox();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.txt_homeno = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.radTextBox1 = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel11 = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this.txt_relation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_lastname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_firstname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_idno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboRank)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboProvince)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDistrict)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSubdistrict)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_moo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Soi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_trok)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboRoad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_homeno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_relation
            // 
            this.txt_relation.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txt_relation.Location = new System.Drawing.Point(239, 220);
            this.txt_relation.MaxLength = 50;
            this.txt_relation.Name = "txt_relation";
            this.txt_relation.Size = new System.Drawing.Size(184, 25);
            this.txt_relation.TabIndex = 72;
            this.txt_relation.TabStop = false;
            // 
            // radLabel12
            // 
            this.radLabel12.AutoSize = false;
            this.radLabel12.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radLabel12.Location = new System.Drawing.Point(90, 220);
            this.radLabel12.Name = "radLabel12";
            this.radLabel12.Size = new System.Drawing.Size(142, 25);
            this.radLabel12.TabIndex = 71;
            this.radLabel12.Text = "ความสัมพันธ์ :";
            this.radLabel12.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel12.ThemeName = "Windows7";
            // 
            // txt_lastname
            // 
            this.txt_lastname.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txt_lastname.Location = new System.Drawing.Point(430, 55);
            this.txt_lastname.MaxLength = 50;
            this.txt_lastname.Name = "txt_lastname";
            this.txt_lastname.Size = new System.Drawing.Size(156, 25);
            this.txt_lastname.TabIndex = 68;
            this.txt_lastname.TabStop = false;
            // 
            // txt_firstname
            // 
            this.txt_firstname.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txt_firstname.Location = new System.Drawing.Point(335, 55);
            this.txt_firstname.MaxLength = 50;
            this.txt_firstname.Name = "txt_firstname";
            this.txt_firstname.Size = new System.Drawing.Size(89, 25);
            this.txt_firstname.TabIndex = 67;
            this.txt_firstname.TabStop = false;
            // 
            // radLabel2
            // 
            this.radLabel2.AutoSize = false;
            this.radLabel2.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radLabel2.Location = new System.Drawing.Point(91, 55);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(142, 25);
            this.radLabel2.TabIndex = 65;
            this.radLabel2.Text = "ชื่อ - นามสกุล :";
            this.radLabel2.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel2.ThemeName = "Windows7";
            // 
            // radLabel1
            // 
            this.radLabel1.AutoSize = false;
            this.radLabel1.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radLabel1.Location = new System.Drawing.Point(26, 21);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(207, 25);
            this.radLabel1.TabIndex = 64;
            this.radLabel1.Text = "เลขประจำตัวประชาชน :";
            this.radLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel1.ThemeName = "Windows7";
            // 
            // txt_idno
            // 
            this.txt_idno.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txt_idno.Location = new System.Drawing.Point(240, 21);
            this.txt_idno.MaxLength = 13;
            this.txt_idno.Name = "txt_idno";
            this.txt_idno.Size = new System.Drawing.Size(185, 25);
            this.txt_idno.TabIndex = 63;
            this.txt_idno.TabStop = false;
            this.txt_idno.TextChanged += new System.EventHandler(this.txt_idno_TextChanged);
            // 
            // radButton1
            // 
            this.radButton1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.radButton1.Image = global::Sysaza.Client.WinApp.Properties.Resources.MoiValidate_48;
            this.radButton1.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButton1.Location = new System.Drawing.Point(314, 423);
            this.radButton1.Name = "radButton1";
            this.radButton1.Size = new System.Drawing.Size(130, 73);
            this.radButton1.TabIndex = 73;
            this.radButton1.Text = "บันทึก";
            this.radButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.radButton1.Click += new System.EventHandler(this.radButton1_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.radButton1.GetChildAt(0))).Image = global::Sysaza.Client.WinApp.Properties.Resources.MoiValidate_48;
            ((Telerik.WinControls.UI.RadButtonElement)(this.radButton1.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            ((Telerik.WinControls.UI.RadButtonElement)(this.radButton1.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.UI.RadButtonElement)(this.radButton1.GetChildAt(0))).Text = "บันทึก";
            ((Telerik.WinControls.Primitives.TextPrimitive)(this.radButton1.GetChildAt(0).GetChildAt(1).GetChildAt(1))).TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.Primitives.TextPrimitive)(this.radButton1.GetChildAt(0).GetChildAt(1).GetChildAt(1))).Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(289, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(171, 33);
            this.label1.TabIndex = 75;
            this.label1.Text = "ผู้มาแจ้งแทน";
            // 
            // cboRank
            // 
            this.cboRank.Font = new System.Drawing.Font("Tahoma", 10F);
            this.cboRank.Location = new System.Drawing.Point(239, 55);
            this.cboRank.Name = "cboRank";
            // 
            // 
            // 
            this.cboRank.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.cboRank.Size = new System.Drawing.Size(90, 24);
            this.cboRank.TabIndex = 324;
            this.cboRank.TabStop = false;
            this.cboRank.ThemeName = "Windows7";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.PowderBlue;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.radTextBox1);
            this.panel1.Controls.Add(this.radLabel11);
            this.panel1.Controls.Add(this.cboProvince);
            this.panel1.Controls.Add(this.radLabel10);
            this.panel1.Controls.Add(this.cboDistrict);
            this.panel1.Controls.Add(this.radLabel9);
            this.panel1.Controls.Add(this.cboSubdistrict);
            this.panel1.Controls.Add(this.radLabel8);
            this.panel1.Controls.Add(this.radLabel7);
            this.panel1.Controls.Add(this.txt_moo);
            this.panel1.Controls.Add(this.radLabel6);
            this.panel1.Controls.Add(this.txt_Soi);
            this.panel1.Controls.Add(this.radLabel5);
            this.panel1.Controls.Add(this.txt_trok);
            this.panel1.Controls.Add(this.cboRoad);
            this.panel1.Controls.Add(this.radLabel4);
            this.panel1.Controls.Add(this.txt_homeno);
            this.panel1.Controls.Add(this.radLabel3);
            this.panel1.Controls.Add(this.radLabel1);
            this.panel1.Controls.Add(this.cboRank);
            this.panel1.Controls.Add(this.txt_idno);
            this.panel1.Controls.Add(this.radLabel2);
            this.panel1.Controls.Add(this.txt_firstname);
            this.panel1.Controls.Add(this.txt_lastname);
            this.panel1.Controls.Add(this.txt_relation);
            this.panel1.Controls.Add(this.radLabel12);
            this.panel1.Location = new System.Drawing.Point(30, 56);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(690, 361);
            this.panel1.TabIndex = 325;
            // 
            // cboProvince
            // 
            this.cboProvince.Font = new System.Drawing.Font("Tahoma", 10F);
            this.cboProvince.Location = new System.Drawing.Point(465, 187);
            this.cboProvince.Name = "cboProvince";
            // 
            // 
            // 
            this.cboProvince.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.cboProvince.Size = new System.Drawing.Size(129, 24);
            this.cboProvince.TabIndex = 340;
            this.cboProvince.TabStop = false;
            this.cboProvince.ThemeName = "Windows7";
            this.cboProvince.SelectedIndexChanged += new System.EventHandler(this.cboProvince_SelectedIndexChanged);
            // 
            // radLabel10
            // 
            this.radLabel10.AutoSize = false;
            this.radLabel10.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radLabel10.Location = new System.Drawing.Point(412, 188);
            this.radLabel10.Name = "radLabel10";
            this.radLabel10.Size = new System.Drawing.Size(52, 25);
            this.radLabel10.TabIndex = 339;
            this.radLabel10.Text = "จังหวัด";
            this.radLabel10.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel10.ThemeName = "Windows7";
            // 
            // cboDistrict
            // 
            this.cboDistrict.Font = new System.Drawing.Font("Tahoma", 10F);
            this.cboDistrict.Location = new System.Drawing.Point(284, 189);
            this.cboDistrict.Name = "cboDistrict";
            // 
            // 
            // 
            this.cboDistrict.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.cboDistrict.Size = new System.Drawing.Size(129, 24);
            this.cboDistrict.TabIndex = 338;
            this.cboDistrict.TabStop = false;
            this.cboDistrict.ThemeName = "Windows7";
            this.cboDistrict.SelectedIndexChanged += new System.EventHandler(this.cboDistrict_SelectedIndexChanged);
            // 
            // radLabel9
            // 
            this.radLabel9.AutoSize = false;
            this.radLabel9.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radLabel9.Location = new System.Drawing.Point(227, 189);
            this.radLabel9.Name = "radLabel9";
            this.radLabel9.Size = new System.Drawing.Size(52, 25);
            this.radLabel9.TabIndex = 337;
            this.radLabel9.Text = "อำเภอ";
            this.radLabel9.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel9.ThemeName = "Windows7";
            // 
            // cboSubdistrict
            // 
            this.cboSubdistrict.Font = new System.Drawing.Font("Tahoma", 10F);
            this.cboSubdistrict.Location = new System.Drawing.Point(465, 158);
            this.cboSubdistrict.Name = "cboSubdistrict";
            // 
            // 
            // 
            this.cboSubdistrict.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.cboSubdistrict.Size = new System.Drawing.Size(129, 24);
            this.cboSubdistrict.TabIndex = 336;
            this.cboSubdistrict.TabStop = false;
            this.cboSubdistrict.ThemeName = "Windows7";
            // 
            // radLabel8
            // 
            this.radLabel8.AutoSize = false;
            this.radLabel8.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radLabel8.Location = new System.Drawing.Point(400, 158);
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.Size = new System.Drawing.Size(52, 25);
            this.radLabel8.TabIndex = 335;
            this.radLabel8.Text = "ตำบล";
            this.radLabel8.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel8.ThemeName = "Windows7";
            // 
            // radLabel7
            // 
            this.radLabel7.AutoSize = false;
            this.radLabel7.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radLabel7.Location = new System.Drawing.Point(227, 158);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.Size = new System.Drawing.Size(52, 25);
            this.radLabel7.TabIndex = 334;
            this.radLabel7.Text = "หมู่ที่";
            this.radLabel7.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel7.ThemeName = "Windows7";
            // 
            // txt_moo
            // 
            this.txt_moo.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txt_moo.Location = new System.Drawing.Point(285, 158);
            this.txt_moo.MaxLength = 50;
            this.txt_moo.Name = "txt_moo";
            this.txt_moo.Size = new System.Drawing.Size(109, 25);
            this.txt_moo.TabIndex = 333;
            this.txt_moo.TabStop = false;
            // 
            // radLabel6
            // 
            this.radLabel6.AutoSize = false;
            this.radLabel6.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radLabel6.Location = new System.Drawing.Point(419, 126);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Size = new System.Drawing.Size(38, 25);
            this.radLabel6.TabIndex = 332;
            this.radLabel6.Text = "ซอย";
            this.radLabel6.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.radLabel6.ThemeName = "Windows7";
            // 
            // txt_Soi
            // 
            this.txt_Soi.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txt_Soi.Location = new System.Drawing.Point(465, 124);
            this.txt_Soi.MaxLength = 50;
            this.txt_Soi.Name = "txt_Soi";
            this.txt_Soi.Size = new System.Drawing.Size(128, 25);
            this.txt_Soi.TabIndex = 331;
            this.txt_Soi.TabStop = false;
            // 
            // radLabel5
            // 
            this.radLabel5.AutoSize = false;
            this.radLabel5.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radLabel5.Location = new System.Drawing.Point(227, 127);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Size = new System.Drawing.Size(52, 25);
            this.radLabel5.TabIndex = 330;
            this.radLabel5.Text = "ตรอก";
            this.radLabel5.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel5.ThemeName = "Windows7";
            // 
            // txt_trok
            // 
            this.txt_trok.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txt_trok.Location = new System.Drawing.Point(285, 127);
            this.txt_trok.MaxLength = 50;
            this.txt_trok.Name = "txt_trok";
            this.txt_trok.Size = new System.Drawing.Size(111, 25);
            this.txt_trok.TabIndex = 329;
            this.txt_trok.TabStop = false;
            // 
            // cboRoad
            // 
            this.cboRoad.Font = new System.Drawing.Font("Tahoma", 10F);
            this.cboRoad.Location = new System.Drawing.Point(465, 94);
            this.cboRoad.Name = "cboRoad";
            // 
            // 
            // 
            this.cboRoad.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.cboRoad.Size = new System.Drawing.Size(129, 24);
            this.cboRoad.TabIndex = 328;
            this.cboRoad.TabStop = false;
            this.cboRoad.ThemeName = "Windows7";
            // 
            // radLabel4
            // 
            this.radLabel4.AutoSize = false;
            this.radLabel4.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radLabel4.Location = new System.Drawing.Point(412, 96);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(52, 25);
            this.radLabel4.TabIndex = 327;
            this.radLabel4.Text = "ถนน ";
            this.radLabel4.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel4.ThemeName = "Windows7";
            // 
            // txt_homeno
            // 
            this.txt_homeno.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txt_homeno.Location = new System.Drawing.Point(307, 96);
            this.txt_homeno.MaxLength = 50;
            this.txt_homeno.Name = "txt_homeno";
            this.txt_homeno.Size = new System.Drawing.Size(89, 25);
            this.txt_homeno.TabIndex = 326;
            this.txt_homeno.TabStop = false;
            // 
            // radLabel3
            // 
            this.radLabel3.AutoSize = false;
            this.radLabel3.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radLabel3.Location = new System.Drawing.Point(159, 96);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(142, 25);
            this.radLabel3.TabIndex = 325;
            this.radLabel3.Text = "ที่อยู่ : บ้านเลขที่";
            this.radLabel3.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel3.ThemeName = "Windows7";
            // 
            // radTextBox1
            // 
            this.radTextBox1.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radTextBox1.Location = new System.Drawing.Point(239, 251);
            this.radTextBox1.MaxLength = 50;
            this.radTextBox1.Multiline = true;
            this.radTextBox1.Name = "radTextBox1";
            // 
            // 
            // 
            this.radTextBox1.RootElement.StretchVertically = true;
            this.radTextBox1.Size = new System.Drawing.Size(355, 93);
            this.radTextBox1.TabIndex = 342;
            this.radTextBox1.TabStop = false;
            // 
            // radLabel11
            // 
            this.radLabel11.AutoSize = false;
            this.radLabel11.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radLabel11.Location = new System.Drawing.Point(90, 251);
            this.radLabel11.Name = "radLabel11";
            this.radLabel11.Size = new System.Drawing.Size(142, 25);
            this.radLabel11.TabIndex = 341;
            this.radLabel11.Text = "สาเหตุ :";
            this.radLabel11.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel11.ThemeName = "Windows7";
            // 
            // FormOtherCome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(767, 508);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.radButton1);
            this.Font = new System.Drawing.Font("Tahoma", 12F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormOtherCome";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ผู้มาแจ้งแทน";
            this.ThemeName = "Windows7";
            this.Load += new System.EventHandler(this.FormOtherCome_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txt_relation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_lastname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_firstname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_idno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboRank)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboProvince)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDistrict)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSubdistrict)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_moo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Soi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_trok)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboRoad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_homeno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telerik.WinControls.Themes.Windows7Theme windows7Theme1;
        private Telerik.WinControls.UI.RadTextBox txt_relation;
        private Telerik.WinControls.UI.RadLabel radLabel12;
        private Telerik.WinControls.UI.RadTextBox txt_lastname;
        private Telerik.WinControls.UI.RadTextBox txt_firstname;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadTextBox txt_idno;
        private Telerik.WinControls.UI.RadButton radButton1;
        private System.Windows.Forms.Label label1;
        private Telerik.WinControls.UI.RadComboBox cboRank;
        private System.Windows.Forms.Panel panel1;
        private Telerik.WinControls.UI.RadComboBox cboProvince;
        private Telerik.WinControls.UI.RadLabel radLabel10;
        private Telerik.WinControls.UI.RadComboBox cboDistrict;
        private Telerik.WinControls.UI.RadLabel radLabel9;
        private Telerik.WinControls.UI.RadComboBox cboSubdistrict;
        private Telerik.WinControls.UI.RadLabel radLabel8;
        private Telerik.WinControls.UI.RadLabel radLabel7;
        private Telerik.WinControls.UI.RadTextBox txt_moo;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private Telerik.WinControls.UI.RadTextBox txt_Soi;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadTextBox txt_trok;
        private Telerik.WinControls.UI.RadComboBox cboRoad;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadTextBox txt_homeno;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadTextBox radTextBox1;
        private Telerik.WinControls.UI.RadLabel radLabel11;

    }
}
