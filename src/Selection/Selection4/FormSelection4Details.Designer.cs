namespace Sysaza.Client.WinApp.Selection.Selection4
{
    partial class FormSelection4Details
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
            this.radTextBox5 = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.ListFlaw = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel10 = new Telerik.WinControls.UI.RadLabel();
            this.radTextBox4 = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.radDropDownList3 = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.radDropDownList1 = new Telerik.WinControls.UI.RadDropDownList();
            this.radDropDownList2 = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.radDropDownList12 = new Telerik.WinControls.UI.RadDropDownList();
            this.radDropDownList13 = new Telerik.WinControls.UI.RadDropDownList();
            this.radDropDownList14 = new Telerik.WinControls.UI.RadDropDownList();
            this.radDropDownList16 = new Telerik.WinControls.UI.RadDropDownList();
            this.radDropDownList15 = new Telerik.WinControls.UI.RadDropDownList();
            this.windows7Theme1 = new Telerik.WinControls.Themes.Windows7Theme();
            this.radLabel26 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel27 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel28 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel29 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel30 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel31 = new Telerik.WinControls.UI.RadLabel();
            this.radTextBox13 = new Telerik.WinControls.UI.RadTextBox();
            this.radTextBox15 = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel32 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel33 = new Telerik.WinControls.UI.RadLabel();
            this.radTextBox16 = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel34 = new Telerik.WinControls.UI.RadLabel();
            this.radTextBox17 = new Telerik.WinControls.UI.RadTextBox();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.radCheckBox2 = new Telerik.WinControls.UI.RadCheckBox();
            this.radCheckBox1 = new Telerik.WinControls.UI.RadCheckBox();
            this.radTextBox3 = new Telerik.WinControls.UI.RadTextBox();
            this.radTextBox2 = new Telerik.WinControls.UI.RadTextBox();
            this.ListSalutation = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radTextBox6 = new Telerik.WinControls.UI.RadTextBox();
            this.radDropDownList4 = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel11 = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListFlaw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListSalutation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radTextBox5
            // 
            this.radTextBox5.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radTextBox5.Location = new System.Drawing.Point(757, 94);
            this.radTextBox5.MaxLength = 50;
            this.radTextBox5.Name = "radTextBox5";
            this.radTextBox5.Size = new System.Drawing.Size(184, 25);
            this.radTextBox5.TabIndex = 173;
            this.radTextBox5.TabStop = false;
            // 
            // radLabel7
            // 
            this.radLabel7.AutoSize = false;
            this.radLabel7.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radLabel7.Location = new System.Drawing.Point(635, 94);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.Size = new System.Drawing.Size(116, 25);
            this.radLabel7.TabIndex = 174;
            this.radLabel7.Text = "วันเดือนปีเกิด :";
            this.radLabel7.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel7.ThemeName = "Windows7";
            // 
            // ListFlaw
            // 
            this.ListFlaw.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.ListFlaw.Location = new System.Drawing.Point(419, 250);
            this.ListFlaw.Name = "ListFlaw";
            this.ListFlaw.Size = new System.Drawing.Size(184, 25);
            this.ListFlaw.TabIndex = 172;
            this.ListFlaw.ThemeName = "Windows7";
            // 
            // radLabel10
            // 
            this.radLabel10.AutoSize = false;
            this.radLabel10.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radLabel10.Location = new System.Drawing.Point(270, 249);
            this.radLabel10.Name = "radLabel10";
            this.radLabel10.Size = new System.Drawing.Size(142, 25);
            this.radLabel10.TabIndex = 171;
            this.radLabel10.Text = "ตำหนิ/แผลเป็น :";
            this.radLabel10.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel10.ThemeName = "Windows7";
            // 
            // radTextBox4
            // 
            this.radTextBox4.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radTextBox4.Location = new System.Drawing.Point(757, 343);
            this.radTextBox4.MaxLength = 50;
            this.radTextBox4.Name = "radTextBox4";
            this.radTextBox4.Size = new System.Drawing.Size(184, 25);
            this.radTextBox4.TabIndex = 169;
            this.radTextBox4.TabStop = false;
            // 
            // radLabel6
            // 
            this.radLabel6.AutoSize = false;
            this.radLabel6.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radLabel6.Location = new System.Drawing.Point(458, 343);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Size = new System.Drawing.Size(293, 25);
            this.radLabel6.TabIndex = 170;
            this.radLabel6.Text = "วันเดือนปีขึ้นทะเบียนกองประจำการ :";
            this.radLabel6.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel6.ThemeName = "Windows7";
            // 
            // radDropDownList3
            // 
            this.radDropDownList3.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.radDropDownList3.Location = new System.Drawing.Point(418, 312);
            this.radDropDownList3.Name = "radDropDownList3";
            this.radDropDownList3.Size = new System.Drawing.Size(184, 25);
            this.radDropDownList3.TabIndex = 168;
            this.radDropDownList3.ThemeName = "Windows7";
            // 
            // radLabel5
            // 
            this.radLabel5.AutoSize = false;
            this.radLabel5.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radLabel5.Location = new System.Drawing.Point(270, 312);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Size = new System.Drawing.Size(142, 25);
            this.radLabel5.TabIndex = 167;
            this.radLabel5.Text = "ทภ. :";
            this.radLabel5.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel5.ThemeName = "Windows7";
            // 
            // radDropDownList1
            // 
            this.radDropDownList1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.radDropDownList1.Location = new System.Drawing.Point(757, 281);
            this.radDropDownList1.Name = "radDropDownList1";
            this.radDropDownList1.Size = new System.Drawing.Size(184, 25);
            this.radDropDownList1.TabIndex = 166;
            this.radDropDownList1.ThemeName = "Windows7";
            // 
            // radDropDownList2
            // 
            this.radDropDownList2.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.radDropDownList2.Location = new System.Drawing.Point(418, 281);
            this.radDropDownList2.Name = "radDropDownList2";
            this.radDropDownList2.Size = new System.Drawing.Size(184, 25);
            this.radDropDownList2.TabIndex = 165;
            this.radDropDownList2.ThemeName = "Windows7";
            // 
            // radLabel3
            // 
            this.radLabel3.AutoSize = false;
            this.radLabel3.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radLabel3.Location = new System.Drawing.Point(635, 281);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(116, 25);
            this.radLabel3.TabIndex = 164;
            this.radLabel3.Text = "มทบ. :";
            this.radLabel3.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel3.ThemeName = "Windows7";
            // 
            // radLabel4
            // 
            this.radLabel4.AutoSize = false;
            this.radLabel4.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radLabel4.Location = new System.Drawing.Point(270, 281);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(142, 25);
            this.radLabel4.TabIndex = 163;
            this.radLabel4.Text = "จทบ. :";
            this.radLabel4.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel4.ThemeName = "Windows7";
            // 
            // radDropDownList12
            // 
            this.radDropDownList12.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.radDropDownList12.Location = new System.Drawing.Point(757, 218);
            this.radDropDownList12.Name = "radDropDownList12";
            this.radDropDownList12.Size = new System.Drawing.Size(184, 25);
            this.radDropDownList12.TabIndex = 162;
            this.radDropDownList12.ThemeName = "Windows7";
            // 
            // radDropDownList13
            // 
            this.radDropDownList13.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.radDropDownList13.Location = new System.Drawing.Point(418, 218);
            this.radDropDownList13.Name = "radDropDownList13";
            this.radDropDownList13.Size = new System.Drawing.Size(184, 25);
            this.radDropDownList13.TabIndex = 161;
            this.radDropDownList13.ThemeName = "Windows7";
            // 
            // radDropDownList14
            // 
            this.radDropDownList14.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.radDropDownList14.Location = new System.Drawing.Point(757, 187);
            this.radDropDownList14.Name = "radDropDownList14";
            this.radDropDownList14.Size = new System.Drawing.Size(184, 25);
            this.radDropDownList14.TabIndex = 160;
            this.radDropDownList14.ThemeName = "Windows7";
            // 
            // radDropDownList16
            // 
            this.radDropDownList16.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.radDropDownList16.Location = new System.Drawing.Point(757, 156);
            this.radDropDownList16.Name = "radDropDownList16";
            this.radDropDownList16.Size = new System.Drawing.Size(184, 25);
            this.radDropDownList16.TabIndex = 158;
            this.radDropDownList16.ThemeName = "Windows7";
            // 
            // radDropDownList15
            // 
            this.radDropDownList15.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.radDropDownList15.Location = new System.Drawing.Point(418, 187);
            this.radDropDownList15.Name = "radDropDownList15";
            this.radDropDownList15.Size = new System.Drawing.Size(184, 25);
            this.radDropDownList15.TabIndex = 159;
            this.radDropDownList15.ThemeName = "Windows7";
            // 
            // radLabel26
            // 
            this.radLabel26.AutoSize = false;
            this.radLabel26.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radLabel26.Location = new System.Drawing.Point(635, 218);
            this.radLabel26.Name = "radLabel26";
            this.radLabel26.Size = new System.Drawing.Size(116, 25);
            this.radLabel26.TabIndex = 157;
            this.radLabel26.Text = "รหัสไปรษณีย์ :";
            this.radLabel26.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel26.ThemeName = "Windows7";
            // 
            // radLabel27
            // 
            this.radLabel27.AutoSize = false;
            this.radLabel27.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radLabel27.Location = new System.Drawing.Point(270, 218);
            this.radLabel27.Name = "radLabel27";
            this.radLabel27.Size = new System.Drawing.Size(142, 25);
            this.radLabel27.TabIndex = 156;
            this.radLabel27.Text = "จังหวัด :";
            this.radLabel27.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel27.ThemeName = "Windows7";
            // 
            // radLabel28
            // 
            this.radLabel28.AutoSize = false;
            this.radLabel28.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radLabel28.Location = new System.Drawing.Point(635, 187);
            this.radLabel28.Name = "radLabel28";
            this.radLabel28.Size = new System.Drawing.Size(116, 25);
            this.radLabel28.TabIndex = 155;
            this.radLabel28.Text = "อำเภอ/เขต :";
            this.radLabel28.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel28.ThemeName = "Windows7";
            // 
            // radLabel29
            // 
            this.radLabel29.AutoSize = false;
            this.radLabel29.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radLabel29.Location = new System.Drawing.Point(270, 187);
            this.radLabel29.Name = "radLabel29";
            this.radLabel29.Size = new System.Drawing.Size(142, 25);
            this.radLabel29.TabIndex = 154;
            this.radLabel29.Text = "ตำบล/แขวง :";
            this.radLabel29.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel29.ThemeName = "Windows7";
            // 
            // radLabel30
            // 
            this.radLabel30.AutoSize = false;
            this.radLabel30.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radLabel30.Location = new System.Drawing.Point(635, 156);
            this.radLabel30.Name = "radLabel30";
            this.radLabel30.Size = new System.Drawing.Size(116, 25);
            this.radLabel30.TabIndex = 153;
            this.radLabel30.Text = "ถนน :";
            this.radLabel30.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel30.ThemeName = "Windows7";
            // 
            // radLabel31
            // 
            this.radLabel31.AutoSize = false;
            this.radLabel31.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radLabel31.Location = new System.Drawing.Point(270, 156);
            this.radLabel31.Name = "radLabel31";
            this.radLabel31.Size = new System.Drawing.Size(142, 25);
            this.radLabel31.TabIndex = 152;
            this.radLabel31.Text = "ตรอก :";
            this.radLabel31.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel31.ThemeName = "Windows7";
            // 
            // radTextBox13
            // 
            this.radTextBox13.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radTextBox13.Location = new System.Drawing.Point(418, 156);
            this.radTextBox13.MaxLength = 50;
            this.radTextBox13.Name = "radTextBox13";
            this.radTextBox13.Size = new System.Drawing.Size(184, 25);
            this.radTextBox13.TabIndex = 151;
            this.radTextBox13.TabStop = false;
            // 
            // radTextBox15
            // 
            this.radTextBox15.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radTextBox15.Location = new System.Drawing.Point(757, 125);
            this.radTextBox15.MaxLength = 50;
            this.radTextBox15.Name = "radTextBox15";
            this.radTextBox15.Size = new System.Drawing.Size(184, 25);
            this.radTextBox15.TabIndex = 148;
            this.radTextBox15.TabStop = false;
            // 
            // radLabel32
            // 
            this.radLabel32.AutoSize = false;
            this.radLabel32.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radLabel32.Location = new System.Drawing.Point(635, 125);
            this.radLabel32.Name = "radLabel32";
            this.radLabel32.Size = new System.Drawing.Size(116, 25);
            this.radLabel32.TabIndex = 150;
            this.radLabel32.Text = "ซอย :";
            this.radLabel32.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel32.ThemeName = "Windows7";
            // 
            // radLabel33
            // 
            this.radLabel33.AutoSize = false;
            this.radLabel33.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radLabel33.Location = new System.Drawing.Point(270, 125);
            this.radLabel33.Name = "radLabel33";
            this.radLabel33.Size = new System.Drawing.Size(142, 25);
            this.radLabel33.TabIndex = 149;
            this.radLabel33.Text = "หมู่ที่ :";
            this.radLabel33.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel33.ThemeName = "Windows7";
            // 
            // radTextBox16
            // 
            this.radTextBox16.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radTextBox16.Location = new System.Drawing.Point(418, 125);
            this.radTextBox16.MaxLength = 50;
            this.radTextBox16.Name = "radTextBox16";
            this.radTextBox16.Size = new System.Drawing.Size(104, 25);
            this.radTextBox16.TabIndex = 147;
            this.radTextBox16.TabStop = false;
            // 
            // radLabel34
            // 
            this.radLabel34.AutoSize = false;
            this.radLabel34.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radLabel34.Location = new System.Drawing.Point(270, 94);
            this.radLabel34.Name = "radLabel34";
            this.radLabel34.Size = new System.Drawing.Size(142, 25);
            this.radLabel34.TabIndex = 146;
            this.radLabel34.Text = "เลขที่ :";
            this.radLabel34.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel34.ThemeName = "Windows7";
            // 
            // radTextBox17
            // 
            this.radTextBox17.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radTextBox17.Location = new System.Drawing.Point(418, 94);
            this.radTextBox17.MaxLength = 20;
            this.radTextBox17.Name = "radTextBox17";
            this.radTextBox17.Size = new System.Drawing.Size(104, 25);
            this.radTextBox17.TabIndex = 145;
            this.radTextBox17.TabStop = false;
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(12, 133);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(238, 550);
            this.listBox1.TabIndex = 144;
            // 
            // radCheckBox2
            // 
            this.radCheckBox2.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radCheckBox2.Location = new System.Drawing.Point(567, 49);
            this.radCheckBox2.Name = "radCheckBox2";
            this.radCheckBox2.Size = new System.Drawing.Size(125, 21);
            this.radCheckBox2.TabIndex = 143;
            this.radCheckBox2.Text = "ร้องขอเข้ากองฯ";
            this.radCheckBox2.ThemeName = "Windows7";
            // 
            // radCheckBox1
            // 
            this.radCheckBox1.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radCheckBox1.Location = new System.Drawing.Point(566, 12);
            this.radCheckBox1.Name = "radCheckBox1";
            this.radCheckBox1.Size = new System.Drawing.Size(154, 21);
            this.radCheckBox1.TabIndex = 142;
            this.radCheckBox1.Text = "ได้รับหมายเรียกแล้ว";
            this.radCheckBox1.ThemeName = "Windows7";
            // 
            // radTextBox3
            // 
            this.radTextBox3.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radTextBox3.Location = new System.Drawing.Point(379, 43);
            this.radTextBox3.MaxLength = 50;
            this.radTextBox3.Name = "radTextBox3";
            this.radTextBox3.Size = new System.Drawing.Size(156, 25);
            this.radTextBox3.TabIndex = 141;
            this.radTextBox3.TabStop = false;
            // 
            // radTextBox2
            // 
            this.radTextBox2.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radTextBox2.Location = new System.Drawing.Point(284, 43);
            this.radTextBox2.MaxLength = 50;
            this.radTextBox2.Name = "radTextBox2";
            this.radTextBox2.Size = new System.Drawing.Size(89, 25);
            this.radTextBox2.TabIndex = 140;
            this.radTextBox2.TabStop = false;
            // 
            // ListSalutation
            // 
            this.ListSalutation.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.ListSalutation.Location = new System.Drawing.Point(189, 43);
            this.ListSalutation.Name = "ListSalutation";
            this.ListSalutation.Size = new System.Drawing.Size(89, 25);
            this.ListSalutation.TabIndex = 139;
            this.ListSalutation.ThemeName = "Windows7";
            // 
            // radLabel2
            // 
            this.radLabel2.AutoSize = false;
            this.radLabel2.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radLabel2.Location = new System.Drawing.Point(41, 43);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(142, 25);
            this.radLabel2.TabIndex = 138;
            this.radLabel2.Text = "ชื่อ - นามสกุล :";
            this.radLabel2.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel2.ThemeName = "Windows7";
            // 
            // radLabel1
            // 
            this.radLabel1.AutoSize = false;
            this.radLabel1.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radLabel1.Location = new System.Drawing.Point(12, 8);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(294, 25);
            this.radLabel1.TabIndex = 197;
            this.radLabel1.Text = "เลขประจำตัวประชาชน หรือ สด.43 เลขที่ :";
            this.radLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel1.ThemeName = "Windows7";
            // 
            // radTextBox6
            // 
            this.radTextBox6.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radTextBox6.Location = new System.Drawing.Point(312, 8);
            this.radTextBox6.MaxLength = 13;
            this.radTextBox6.Name = "radTextBox6";
            this.radTextBox6.Size = new System.Drawing.Size(223, 25);
            this.radTextBox6.TabIndex = 196;
            this.radTextBox6.TabStop = false;
            // 
            // radDropDownList4
            // 
            this.radDropDownList4.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.radDropDownList4.Location = new System.Drawing.Point(119, 94);
            this.radDropDownList4.Name = "radDropDownList4";
            this.radDropDownList4.Size = new System.Drawing.Size(131, 25);
            this.radDropDownList4.TabIndex = 199;
            this.radDropDownList4.ThemeName = "Windows7";
            // 
            // radLabel11
            // 
            this.radLabel11.AutoSize = false;
            this.radLabel11.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radLabel11.Location = new System.Drawing.Point(12, 94);
            this.radLabel11.Name = "radLabel11";
            this.radLabel11.Size = new System.Drawing.Size(101, 25);
            this.radLabel11.TabIndex = 198;
            this.radLabel11.Text = "ตำบล/แขวง :";
            this.radLabel11.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel11.ThemeName = "Windows7";
            // 
            // FormSelection4Details
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(970, 698);
            this.Controls.Add(this.radDropDownList4);
            this.Controls.Add(this.radLabel11);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.radTextBox6);
            this.Controls.Add(this.radTextBox5);
            this.Controls.Add(this.radLabel7);
            this.Controls.Add(this.ListFlaw);
            this.Controls.Add(this.radLabel10);
            this.Controls.Add(this.radTextBox4);
            this.Controls.Add(this.radLabel6);
            this.Controls.Add(this.radDropDownList3);
            this.Controls.Add(this.radLabel5);
            this.Controls.Add(this.radDropDownList1);
            this.Controls.Add(this.radDropDownList2);
            this.Controls.Add(this.radLabel3);
            this.Controls.Add(this.radLabel4);
            this.Controls.Add(this.radDropDownList12);
            this.Controls.Add(this.radDropDownList13);
            this.Controls.Add(this.radDropDownList14);
            this.Controls.Add(this.radDropDownList16);
            this.Controls.Add(this.radDropDownList15);
            this.Controls.Add(this.radLabel26);
            this.Controls.Add(this.radLabel27);
            this.Controls.Add(this.radLabel28);
            this.Controls.Add(this.radLabel29);
            this.Controls.Add(this.radLabel30);
            this.Controls.Add(this.radLabel31);
            this.Controls.Add(this.radTextBox13);
            this.Controls.Add(this.radTextBox15);
            this.Controls.Add(this.radLabel32);
            this.Controls.Add(this.radLabel33);
            this.Controls.Add(this.radTextBox16);
            this.Controls.Add(this.radLabel34);
            this.Controls.Add(this.radTextBox17);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.radCheckBox2);
            this.Controls.Add(this.radCheckBox1);
            this.Controls.Add(this.radTextBox3);
            this.Controls.Add(this.radTextBox2);
            this.Controls.Add(this.ListSalutation);
            this.Controls.Add(this.radLabel2);
            this.Font = new System.Drawing.Font("Tahoma", 12F);
            this.Name = "FormSelection4Details";
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "โต๊ะที่ 4 - ตรวจสอบ/ปล่อยตัว";
            this.ThemeName = "Windows7";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.radTextBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListFlaw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListSalutation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telerik.WinControls.UI.RadTextBox radTextBox5;
        private Telerik.WinControls.UI.RadLabel radLabel7;
        public Telerik.WinControls.UI.RadDropDownList ListFlaw;
        private Telerik.WinControls.UI.RadLabel radLabel10;
        private Telerik.WinControls.UI.RadTextBox radTextBox4;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList3;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList1;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList2;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList12;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList13;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList14;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList16;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList15;
        private Telerik.WinControls.Themes.Windows7Theme windows7Theme1;
        private Telerik.WinControls.UI.RadLabel radLabel26;
        private Telerik.WinControls.UI.RadLabel radLabel27;
        private Telerik.WinControls.UI.RadLabel radLabel28;
        private Telerik.WinControls.UI.RadLabel radLabel29;
        private Telerik.WinControls.UI.RadLabel radLabel30;
        private Telerik.WinControls.UI.RadLabel radLabel31;
        private Telerik.WinControls.UI.RadTextBox radTextBox13;
        private Telerik.WinControls.UI.RadTextBox radTextBox15;
        private Telerik.WinControls.UI.RadLabel radLabel32;
        private Telerik.WinControls.UI.RadLabel radLabel33;
        private Telerik.WinControls.UI.RadTextBox radTextBox16;
        private Telerik.WinControls.UI.RadLabel radLabel34;
        private Telerik.WinControls.UI.RadTextBox radTextBox17;
        private System.Windows.Forms.ListBox listBox1;
        private Telerik.WinControls.UI.RadCheckBox radCheckBox2;
        private Telerik.WinControls.UI.RadCheckBox radCheckBox1;
        private Telerik.WinControls.UI.RadTextBox radTextBox3;
        private Telerik.WinControls.UI.RadTextBox radTextBox2;
        private Telerik.WinControls.UI.RadDropDownList ListSalutation;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadTextBox radTextBox6;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList4;
        private Telerik.WinControls.UI.RadLabel radLabel11;
    }
}
