namespace Sysaza.Client.WinApp.Selection.Selection3
{
    partial class FormSelection3Details
    {

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.radLabel11 = new Telerik.WinControls.UI.RadLabel();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.radComboBox1 = new Telerik.WinControls.UI.RadComboBox();
            this.radLabel9 = new Telerik.WinControls.UI.RadLabel();
            this.radComboBox2 = new Telerik.WinControls.UI.RadComboBox();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.cboAccountType = new Telerik.WinControls.UI.RadComboBox();
            this.radLabel12 = new Telerik.WinControls.UI.RadLabel();
            this.cboAmphor = new Telerik.WinControls.UI.RadComboBox();
            this.radLabel17 = new Telerik.WinControls.UI.RadLabel();
            this.cboTamboon = new Telerik.WinControls.UI.RadComboBox();
            this.button16 = new System.Windows.Forms.Button();
            this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
            this.radTextBox5 = new Telerik.WinControls.UI.RadTextBox();
            this.button17 = new System.Windows.Forms.Button();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.txtSD43 = new Telerik.WinControls.UI.RadTextBox();
            this.button10 = new System.Windows.Forms.Button();
            this.radLabel24 = new Telerik.WinControls.UI.RadLabel();
            this.txtName = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.txtLastname = new Telerik.WinControls.UI.RadTextBox();
            this.button18 = new System.Windows.Forms.Button();
            this.btnWCFService = new Telerik.WinControls.UI.RadButton();
            this.GridMain = new Telerik.WinControls.UI.RadGridView();
            this.button8 = new System.Windows.Forms.Button();
            this.btnPrev = new System.Windows.Forms.Button();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel14 = new Telerik.WinControls.UI.RadLabel();
            this.btnNext = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.radLabel31 = new Telerik.WinControls.UI.RadLabel();
            this.txtIdCardNo = new Telerik.WinControls.UI.RadLabel();
            this.radLabel34 = new Telerik.WinControls.UI.RadLabel();
            this.txtFirstName = new Telerik.WinControls.UI.RadLabel();
            this.radLabel37 = new Telerik.WinControls.UI.RadLabel();
            this.radTextBox1 = new Telerik.WinControls.UI.RadTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.cboAgreeIn = new Telerik.WinControls.UI.RadComboBox();
            this.radLabel39 = new Telerik.WinControls.UI.RadLabel();
            this.txtHeight = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel40 = new Telerik.WinControls.UI.RadLabel();
            this.txtChestOut = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel13 = new Telerik.WinControls.UI.RadLabel();
            this.txtChestIn = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel20 = new Telerik.WinControls.UI.RadLabel();
            this.label14 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.classify1All = new Telerik.WinControls.UI.RadLabel();
            this.radLabel10 = new Telerik.WinControls.UI.RadLabel();
            this.classify2All = new Telerik.WinControls.UI.RadLabel();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.ResultAll = new Telerik.WinControls.UI.RadLabel();
            this.radLabel19 = new Telerik.WinControls.UI.RadLabel();
            this.countMeaSult1 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel16 = new Telerik.WinControls.UI.RadLabel();
            this.countMeaSult2 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel15 = new Telerik.WinControls.UI.RadLabel();
            this.countMeaSult3 = new Telerik.WinControls.UI.RadLabel();
            this.radComboBoxItem1 = new Telerik.WinControls.UI.RadComboBoxItem();
            this.radComboBoxItem2 = new Telerik.WinControls.UI.RadComboBoxItem();
            this.radComboBoxItem3 = new Telerik.WinControls.UI.RadComboBoxItem();
            this.SuspendLayout();
            // radLabel11
            this.radLabel11.Location = new System.Drawing.Point(10, 10);
            this.radLabel11.Name = "radLabel11";
            this.radLabel11.Size = new System.Drawing.Size(50, 26);
            this.radLabel11.Text = "วันที่";
            // dateTimePicker1
            this.dateTimePicker1.Location = new System.Drawing.Point(66, 10);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(110, 26);
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // radComboBox1
            this.radComboBox1.Location = new System.Drawing.Point(182, 10);
            this.radComboBox1.Name = "radComboBox1";
            this.radComboBox1.Size = new System.Drawing.Size(150, 26);
            this.radComboBox1.SelectedIndexChanged += new System.EventHandler(this.radComboBox1_SelectedIndexChanged);
            // radLabel9
            this.radLabel9.Location = new System.Drawing.Point(338, 10);
            this.radLabel9.Name = "radLabel9";
            this.radLabel9.Size = new System.Drawing.Size(50, 26);
            this.radLabel9.Text = "ครั้งที่";
            // radComboBox2
            this.radComboBox2.Location = new System.Drawing.Point(394, 10);
            this.radComboBox2.Name = "radComboBox2";
            this.radComboBox2.Size = new System.Drawing.Size(90, 26);
            this.radComboBoxItem1.Text = "1";
            this.radComboBoxItem2.Text = "2";
            this.radComboBoxItem3.Text = "ทั้งหมด";
            this.radComboBox2.Items.AddRange(new Telerik.WinControls.RadItem[] { this.radComboBoxItem1, this.radComboBoxItem2, this.radComboBoxItem3 });
            this.radComboBox2.SelectedIndexChanged += new System.EventHandler(this.radComboBox2_SelectedIndexChanged);
            // radLabel2
            this.radLabel2.Location = new System.Drawing.Point(490, 10);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(80, 26);
            this.radLabel2.Text = "ประเภทบัญชี";
            // cboAccountType
            this.cboAccountType.Location = new System.Drawing.Point(576, 10);
            this.cboAccountType.Name = "cboAccountType";
            this.cboAccountType.Size = new System.Drawing.Size(150, 26);
            this.cboAccountType.SelectedIndexChanged += new System.EventHandler(this.cboAccountType_SelectedIndexChanged);
            // radLabel12
            this.radLabel12.Location = new System.Drawing.Point(732, 10);
            this.radLabel12.Name = "radLabel12";
            this.radLabel12.Size = new System.Drawing.Size(45, 26);
            this.radLabel12.Text = "อำเภอ";
            // cboAmphor
            this.cboAmphor.Location = new System.Drawing.Point(783, 10);
            this.cboAmphor.Name = "cboAmphor";
            this.cboAmphor.Size = new System.Drawing.Size(150, 26);
            this.cboAmphor.SelectedIndexChanged += new System.EventHandler(this.cboAmphor_SelectedIndexChanged);
            // radLabel17
            this.radLabel17.Location = new System.Drawing.Point(939, 10);
            this.radLabel17.Name = "radLabel17";
            this.radLabel17.Size = new System.Drawing.Size(40, 26);
            this.radLabel17.Text = "ตำบล";
            // cboTamboon
            this.cboTamboon.Location = new System.Drawing.Point(985, 10);
            this.cboTamboon.Name = "cboTamboon";
            this.cboTamboon.Size = new System.Drawing.Size(150, 26);
            this.cboTamboon.SelectedIndexChanged += new System.EventHandler(this.cboTamboon_SelectedIndexChanged);
            // button16
            this.button16.Location = new System.Drawing.Point(1141, 10);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(70, 26);
            this.button16.Text = "แสดง";
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // radLabel8
            this.radLabel8.Location = new System.Drawing.Point(10, 40);
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.Size = new System.Drawing.Size(130, 26);
            this.radLabel8.Text = "เลขประจำตัวประชาชน";
            // radTextBox5
            this.radTextBox5.Location = new System.Drawing.Point(146, 40);
            this.radTextBox5.Name = "radTextBox5";
            this.radTextBox5.Size = new System.Drawing.Size(130, 26);
            this.radTextBox5.Text = "";
            this.radTextBox5.TextChanged += new System.EventHandler(this.radTextBox5_TextChanged);
            // button17
            this.button17.Location = new System.Drawing.Point(282, 40);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(60, 26);
            this.button17.Text = "ค้นหา";
            this.button17.Click += new System.EventHandler(this.button17_Click);
            // radLabel6
            this.radLabel6.Location = new System.Drawing.Point(348, 40);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Size = new System.Drawing.Size(80, 26);
            this.radLabel6.Text = "เลขที่ สด.43";
            // txtSD43
            this.txtSD43.Location = new System.Drawing.Point(434, 40);
            this.txtSD43.Name = "txtSD43";
            this.txtSD43.Size = new System.Drawing.Size(80, 26);
            this.txtSD43.Text = "";
            // button10
            this.button10.Location = new System.Drawing.Point(520, 40);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(60, 26);
            this.button10.Text = "ค้นหา";
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // radLabel24
            this.radLabel24.Location = new System.Drawing.Point(586, 40);
            this.radLabel24.Name = "radLabel24";
            this.radLabel24.Size = new System.Drawing.Size(30, 26);
            this.radLabel24.Text = "ชื่อ";
            // txtName
            this.txtName.Location = new System.Drawing.Point(622, 40);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(110, 26);
            this.txtName.Text = "";
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // radLabel3
            this.radLabel3.Location = new System.Drawing.Point(738, 40);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(30, 26);
            this.radLabel3.Text = "สกุล";
            // txtLastname
            this.txtLastname.Location = new System.Drawing.Point(774, 40);
            this.txtLastname.Name = "txtLastname";
            this.txtLastname.Size = new System.Drawing.Size(110, 26);
            this.txtLastname.Text = "";
            this.txtLastname.TextChanged += new System.EventHandler(this.txtLastname_TextChanged);
            // button18
            this.button18.Location = new System.Drawing.Point(890, 40);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(75, 26);
            this.button18.Text = "ค้นหาชื่อ";
            this.button18.Click += new System.EventHandler(this.button18_Click);
            // btnWCFService
            this.btnWCFService.Location = new System.Drawing.Point(971, 40);
            this.btnWCFService.Name = "btnWCFService";
            this.btnWCFService.Size = new System.Drawing.Size(100, 26);
            this.btnWCFService.Text = "ข้อมูลออนไลน์";
            // GridMain
            this.GridMain.Location = new System.Drawing.Point(10, 80);
            this.GridMain.Name = "GridMain";
            this.GridMain.Size = new System.Drawing.Size(700, 470);
            this.GridMain.MasterTemplate.AutoGenerateColumns = false;
            foreach (string[] column in new[] { new[] { "NoSD16", "เลขที่ สด.16" }, new[] { "FirstName", "ชื่อ - สกุล" }, new[] { "NOsd43", "เลขที่ สด.43" }, new[] { "LastName", "วันรับหมาย" }, new[] { "Flag", "มา/ขาด" }, new[] { "Height", "ส่วนสูง" }, new[] { "cheat", "รอบอก" }, new[] { "Classify", "จำพวก" }, new[] { "Size", "หมายเหตุ" }, new[] { "ID", "เลขประจำตัวประชาชน" }, new[] { "Age", "ลำดับเรียก" }, new[] { "Index", "ลำดับ" } })
                this.GridMain.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = column[0], HeaderText = column[1] });
            this.GridMain.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.GridMain_CellClick);
            this.GridMain.RowFormatting += new Telerik.WinControls.UI.RowFormattingEventHandler(this.GridMain_RowFormatting);
            // button8
            this.button8.Location = new System.Drawing.Point(10, 556);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(40, 26);
            this.button8.Text = "|<";
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // btnPrev
            this.btnPrev.Location = new System.Drawing.Point(56, 556);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(40, 26);
            this.btnPrev.Text = "<";
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // radLabel1
            this.radLabel1.Location = new System.Drawing.Point(102, 556);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(35, 26);
            this.radLabel1.Text = "หน้า";
            // radLabel14
            this.radLabel14.Location = new System.Drawing.Point(143, 556);
            this.radLabel14.Name = "radLabel14";
            this.radLabel14.Size = new System.Drawing.Size(40, 26);
            this.radLabel14.Text = "1";
            // btnNext
            this.btnNext.Location = new System.Drawing.Point(189, 556);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(40, 26);
            this.btnNext.Text = ">";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // button9
            this.button9.Location = new System.Drawing.Point(235, 556);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(40, 26);
            this.button9.Text = ">|";
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // button7
            this.button7.Location = new System.Drawing.Point(281, 556);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(80, 26);
            this.button7.Text = "< คนก่อน";
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // button6
            this.button6.Location = new System.Drawing.Point(367, 556);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(80, 26);
            this.button6.Text = "คนถัดไป >";
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // radLabel31
            this.radLabel31.Location = new System.Drawing.Point(720, 80);
            this.radLabel31.Name = "radLabel31";
            this.radLabel31.Size = new System.Drawing.Size(130, 26);
            this.radLabel31.Text = "เลขประจำตัวประชาชน";
            // txtIdCardNo
            this.txtIdCardNo.Location = new System.Drawing.Point(856, 80);
            this.txtIdCardNo.Name = "txtIdCardNo";
            this.txtIdCardNo.Size = new System.Drawing.Size(300, 26);
            this.txtIdCardNo.Text = "-";
            // radLabel34
            this.radLabel34.Location = new System.Drawing.Point(720, 110);
            this.radLabel34.Name = "radLabel34";
            this.radLabel34.Size = new System.Drawing.Size(130, 26);
            this.radLabel34.Text = "ชื่อ - สกุล";
            // txtFirstName
            this.txtFirstName.Location = new System.Drawing.Point(856, 110);
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new System.Drawing.Size(300, 26);
            this.txtFirstName.Text = "-";
            // radLabel37
            this.radLabel37.Location = new System.Drawing.Point(720, 140);
            this.radLabel37.Name = "radLabel37";
            this.radLabel37.Size = new System.Drawing.Size(130, 26);
            this.radLabel37.Text = "เลขที่ สด.16";
            // radTextBox1
            this.radTextBox1.Location = new System.Drawing.Point(856, 140);
            this.radTextBox1.Name = "radTextBox1";
            this.radTextBox1.Size = new System.Drawing.Size(80, 26);
            this.radTextBox1.Text = "";
            // label16
            this.label16.Location = new System.Drawing.Point(720, 170);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(480, 26);
            this.label16.Text = "";
            // label17
            this.label17.Location = new System.Drawing.Point(720, 200);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(480, 26);
            this.label17.Text = "";
            // checkBox1
            this.checkBox1.Location = new System.Drawing.Point(720, 230);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(80, 26);
            this.checkBox1.Text = "ร้องขอ";
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // cboAgreeIn
            this.cboAgreeIn.Location = new System.Drawing.Point(806, 230);
            this.cboAgreeIn.Name = "cboAgreeIn";
            this.cboAgreeIn.Size = new System.Drawing.Size(300, 26);
            this.cboAgreeIn.SelectedIndexChanged += new System.EventHandler(this.cboAgreeIn_SelectedIndexChanged);
            // radLabel39
            this.radLabel39.Location = new System.Drawing.Point(720, 270);
            this.radLabel39.Name = "radLabel39";
            this.radLabel39.Size = new System.Drawing.Size(90, 26);
            this.radLabel39.Text = "ส่วนสูง (ซม.)";
            // txtHeight
            this.txtHeight.Location = new System.Drawing.Point(816, 270);
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Size = new System.Drawing.Size(70, 26);
            this.txtHeight.Text = "";
            this.txtHeight.TextChanged += new System.EventHandler(this.txtHeight_TextChanged);
            this.txtHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.radTextBox2_KeyPress);
            // radLabel40
            this.radLabel40.Location = new System.Drawing.Point(892, 270);
            this.radLabel40.Name = "radLabel40";
            this.radLabel40.Size = new System.Drawing.Size(110, 26);
            this.radLabel40.Text = "รอบอก หายใจออก";
            // txtChestOut
            this.txtChestOut.Location = new System.Drawing.Point(1008, 270);
            this.txtChestOut.Name = "txtChestOut";
            this.txtChestOut.Size = new System.Drawing.Size(70, 26);
            this.txtChestOut.Text = "";
            this.txtChestOut.TextChanged += new System.EventHandler(this.txtChestOut_TextChanged);
            this.txtChestOut.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.radTextBox3_KeyPress);
            // radLabel13
            this.radLabel13.Location = new System.Drawing.Point(1084, 270);
            this.radLabel13.Name = "radLabel13";
            this.radLabel13.Size = new System.Drawing.Size(70, 26);
            this.radLabel13.Text = "หายใจเข้า";
            // txtChestIn
            this.txtChestIn.Location = new System.Drawing.Point(1160, 270);
            this.txtChestIn.Name = "txtChestIn";
            this.txtChestIn.Size = new System.Drawing.Size(70, 26);
            this.txtChestIn.Text = "";
            // radLabel20
            this.radLabel20.Location = new System.Drawing.Point(720, 300);
            this.radLabel20.Name = "radLabel20";
            this.radLabel20.Size = new System.Drawing.Size(90, 26);
            this.radLabel20.Text = "ผลการวัด";
            // label14
            this.label14.Location = new System.Drawing.Point(816, 300);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(200, 26);
            this.label14.Text = "-";
            // btnSave
            this.btnSave.Location = new System.Drawing.Point(720, 336);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(110, 40);
            this.btnSave.Text = "บันทึก";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // btnClear
            this.btnClear.Location = new System.Drawing.Point(836, 336);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(110, 40);
            this.btnClear.Text = "ล้างผล";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // button1
            this.button1.Location = new System.Drawing.Point(952, 336);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 40);
            this.button1.Text = "RecruitLite";
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // button14
            this.button14.Location = new System.Drawing.Point(1058, 336);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(70, 40);
            this.button14.Text = "เวลา";
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // button11
            this.button11.Location = new System.Drawing.Point(720, 382);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(100, 26);
            this.button11.Text = "พิมพ์ สด.16";
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // button12
            this.button12.Location = new System.Drawing.Point(826, 382);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(100, 26);
            this.button12.Text = "พิมพ์ สด.43";
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // button13
            this.button13.Location = new System.Drawing.Point(932, 382);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(110, 26);
            this.button13.Text = "พิมพ์ ผนวก 11";
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // panel5
            this.panel5.Location = new System.Drawing.Point(720, 500);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(500, 100);
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // radLabel4
            this.panel5.Controls.Add(this.radLabel4);
            this.radLabel4.Location = new System.Drawing.Point(6, 6);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(80, 26);
            this.radLabel4.Text = "มาตรวจ";
            // classify1All
            this.panel5.Controls.Add(this.classify1All);
            this.classify1All.Location = new System.Drawing.Point(92, 6);
            this.classify1All.Name = "classify1All";
            this.classify1All.Size = new System.Drawing.Size(50, 26);
            this.classify1All.Text = "0";
            // radLabel10
            this.panel5.Controls.Add(this.radLabel10);
            this.radLabel10.Location = new System.Drawing.Point(148, 6);
            this.radLabel10.Name = "radLabel10";
            this.radLabel10.Size = new System.Drawing.Size(80, 26);
            this.radLabel10.Text = "จำพวก 2";
            // classify2All
            this.panel5.Controls.Add(this.classify2All);
            this.classify2All.Location = new System.Drawing.Point(234, 6);
            this.classify2All.Name = "classify2All";
            this.classify2All.Size = new System.Drawing.Size(50, 26);
            this.classify2All.Text = "0";
            // radLabel7
            this.panel5.Controls.Add(this.radLabel7);
            this.radLabel7.Location = new System.Drawing.Point(290, 6);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.Size = new System.Drawing.Size(80, 26);
            this.radLabel7.Text = "ผลรวม";
            // ResultAll
            this.panel5.Controls.Add(this.ResultAll);
            this.ResultAll.Location = new System.Drawing.Point(376, 6);
            this.ResultAll.Name = "ResultAll";
            this.ResultAll.Size = new System.Drawing.Size(50, 26);
            this.ResultAll.Text = "0";
            // radLabel19
            this.panel5.Controls.Add(this.radLabel19);
            this.radLabel19.Location = new System.Drawing.Point(6, 36);
            this.radLabel19.Name = "radLabel19";
            this.radLabel19.Size = new System.Drawing.Size(80, 26);
            this.radLabel19.Text = "ได้ขนาด";
            // countMeaSult1
            this.panel5.Controls.Add(this.countMeaSult1);
            this.countMeaSult1.Location = new System.Drawing.Point(92, 36);
            this.countMeaSult1.Name = "countMeaSult1";
            this.countMeaSult1.Size = new System.Drawing.Size(50, 26);
            this.countMeaSult1.Text = "0";
            // radLabel16
            this.panel5.Controls.Add(this.radLabel16);
            this.radLabel16.Location = new System.Drawing.Point(148, 36);
            this.radLabel16.Name = "radLabel16";
            this.radLabel16.Size = new System.Drawing.Size(80, 26);
            this.radLabel16.Text = "ถัดรอง";
            // countMeaSult2
            this.panel5.Controls.Add(this.countMeaSult2);
            this.countMeaSult2.Location = new System.Drawing.Point(234, 36);
            this.countMeaSult2.Name = "countMeaSult2";
            this.countMeaSult2.Size = new System.Drawing.Size(50, 26);
            this.countMeaSult2.Text = "0";
            // radLabel15
            this.panel5.Controls.Add(this.radLabel15);
            this.radLabel15.Location = new System.Drawing.Point(290, 36);
            this.radLabel15.Name = "radLabel15";
            this.radLabel15.Size = new System.Drawing.Size(80, 26);
            this.radLabel15.Text = "ไม่ได้ขนาด";
            // countMeaSult3
            this.panel5.Controls.Add(this.countMeaSult3);
            this.countMeaSult3.Location = new System.Drawing.Point(376, 36);
            this.countMeaSult3.Name = "countMeaSult3";
            this.countMeaSult3.Size = new System.Drawing.Size(50, 26);
            this.countMeaSult3.Text = "0";
            // FormSelection3Details
            this.ClientSize = new System.Drawing.Size(1240, 740);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.button13);
            this.Controls.Add(this.button12);
            this.Controls.Add(this.button11);
            this.Controls.Add(this.button14);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.radLabel20);
            this.Controls.Add(this.txtChestIn);
            this.Controls.Add(this.radLabel13);
            this.Controls.Add(this.txtChestOut);
            this.Controls.Add(this.radLabel40);
            this.Controls.Add(this.txtHeight);
            this.Controls.Add(this.radLabel39);
            this.Controls.Add(this.cboAgreeIn);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.radTextBox1);
            this.Controls.Add(this.radLabel37);
            this.Controls.Add(this.txtFirstName);
            this.Controls.Add(this.radLabel34);
            this.Controls.Add(this.txtIdCardNo);
            this.Controls.Add(this.radLabel31);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.button9);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.radLabel14);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.btnPrev);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.GridMain);
            this.Controls.Add(this.btnWCFService);
            this.Controls.Add(this.button18);
            this.Controls.Add(this.txtLastname);
            this.Controls.Add(this.radLabel3);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.radLabel24);
            this.Controls.Add(this.button10);
            this.Controls.Add(this.txtSD43);
            this.Controls.Add(this.radLabel6);
            this.Controls.Add(this.button17);
            this.Controls.Add(this.radTextBox5);
            this.Controls.Add(this.radLabel8);
            this.Controls.Add(this.button16);
            this.Controls.Add(this.cboTamboon);
            this.Controls.Add(this.radLabel17);
            this.Controls.Add(this.cboAmphor);
            this.Controls.Add(this.radLabel12);
            this.Controls.Add(this.cboAccountType);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.radComboBox2);
            this.Controls.Add(this.radLabel9);
            this.Controls.Add(this.radComboBox1);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.radLabel11);
            this.Name = "FormSelection3Details";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "โต๊ะที่ 3 - วัดขนาด";
            this.Load += new System.EventHandler(this.FormSelection3Details_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
