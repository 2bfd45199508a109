namespace Sysaza.Client.WinApp.Selection.Selection2
{
    partial class FormSelection2Details
    {

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.radLabel17 = new Telerik.WinControls.UI.RadLabel();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.radComboBox1 = new Telerik.WinControls.UI.RadComboBox();
            this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
            this.radComboBox2 = new Telerik.WinControls.UI.RadComboBox();
            this.radLabel11 = new Telerik.WinControls.UI.RadLabel();
            this.cboAccountType = new Telerik.WinControls.UI.RadComboBox();
            this.radLabel9 = new Telerik.WinControls.UI.RadLabel();
            this.cboAmphor = new Telerik.WinControls.UI.RadComboBox();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.cboTamboon = new Telerik.WinControls.UI.RadComboBox();
            this.button16 = new System.Windows.Forms.Button();
            this.radLabel12 = new Telerik.WinControls.UI.RadLabel();
            this.radTextBox3 = new Telerik.WinControls.UI.RadTextBox();
            this.btnSearchPID = new System.Windows.Forms.Button();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.txtSD43 = new Telerik.WinControls.UI.RadTextBox();
            this.btnSearchNumber = new System.Windows.Forms.Button();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.txtName = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel24 = new Telerik.WinControls.UI.RadLabel();
            this.txtLastname = new Telerik.WinControls.UI.RadTextBox();
            this.btnSearchName = new System.Windows.Forms.Button();
            this.btnWCFService = new Telerik.WinControls.UI.RadButton();
            this.GridMain = new Telerik.WinControls.UI.RadGridView();
            this.button8 = new System.Windows.Forms.Button();
            this.btnPrev = new System.Windows.Forms.Button();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel14 = new Telerik.WinControls.UI.RadLabel();
            this.btnNext = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.txtIdCardNo = new Telerik.WinControls.UI.RadLabel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.txtFirstName = new Telerik.WinControls.UI.RadLabel();
            this.radLabel22 = new Telerik.WinControls.UI.RadLabel();
            this.radTextBox1 = new Telerik.WinControls.UI.RadTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cbxRequest = new System.Windows.Forms.CheckBox();
            this.cboAgreeIn = new Telerik.WinControls.UI.RadComboBox();
            this.btnType1 = new System.Windows.Forms.Button();
            this.btnType2 = new System.Windows.Forms.Button();
            this.btnType3 = new System.Windows.Forms.Button();
            this.btnType4 = new System.Windows.Forms.Button();
            this.pSD4 = new Telerik.WinControls.UI.RadButton();
            this.pSD5 = new Telerik.WinControls.UI.RadButton();
            this.button1 = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.radLabel31 = new Telerik.WinControls.UI.RadLabel();
            this.comeAll = new Telerik.WinControls.UI.RadLabel();
            this.radLabel34 = new Telerik.WinControls.UI.RadLabel();
            this.countClassify1 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel37 = new Telerik.WinControls.UI.RadLabel();
            this.countClassify2 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel40 = new Telerik.WinControls.UI.RadLabel();
            this.countClassify3 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel41 = new Telerik.WinControls.UI.RadLabel();
            this.countClassify4 = new Telerik.WinControls.UI.RadLabel();
            this.radComboBoxItem1 = new Telerik.WinControls.UI.RadComboBoxItem();
            this.radComboBoxItem2 = new Telerik.WinControls.UI.RadComboBoxItem();
            this.radComboBoxItem3 = new Telerik.WinControls.UI.RadComboBoxItem();
            this.SuspendLayout();
            // radLabel17
            this.radLabel17.Location = new System.Drawing.Point(10, 10);
            this.radLabel17.Name = "radLabel17";
            this.radLabel17.Size = new System.Drawing.Size(50, 26);
            this.radLabel17.Text = "วันที่";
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
            // radLabel8
            this.radLabel8.Location = new System.Drawing.Point(338, 10);
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.Size = new System.Drawing.Size(50, 26);
            this.radLabel8.Text = "ครั้งที่";
            // radComboBox2
            this.radComboBox2.Location = new System.Drawing.Point(394, 10);
            this.radComboBox2.Name = "radComboBox2";
            this.radComboBox2.Size = new System.Drawing.Size(90, 26);
            this.radComboBoxItem1.Text = "1";
            this.radComboBoxItem2.Text = "2";
            this.radComboBoxItem3.Text = "ทั้งหมด";
            this.radComboBox2.Items.AddRange(new Telerik.WinControls.RadItem[] { this.radComboBoxItem1, this.radComboBoxItem2, this.radComboBoxItem3 });
            this.radComboBox2.SelectedIndexChanged += new System.EventHandler(this.radComboBox2_SelectedIndexChanged_1);
            // radLabel11
            this.radLabel11.Location = new System.Drawing.Point(490, 10);
            this.radLabel11.Name = "radLabel11";
            this.radLabel11.Size = new System.Drawing.Size(80, 26);
            this.radLabel11.Text = "ประเภทบัญชี";
            // cboAccountType
            this.cboAccountType.Location = new System.Drawing.Point(576, 10);
            this.cboAccountType.Name = "cboAccountType";
            this.cboAccountType.Size = new System.Drawing.Size(150, 26);
            this.cboAccountType.SelectedIndexChanged += new System.EventHandler(this.cboAccountType_SelectedIndexChanged);
            // radLabel9
            this.radLabel9.Location = new System.Drawing.Point(732, 10);
            this.radLabel9.Name = "radLabel9";
            this.radLabel9.Size = new System.Drawing.Size(45, 26);
            this.radLabel9.Text = "อำเภอ";
            // cboAmphor
            this.cboAmphor.Location = new System.Drawing.Point(783, 10);
            this.cboAmphor.Name = "cboAmphor";
            this.cboAmphor.Size = new System.Drawing.Size(150, 26);
            this.cboAmphor.SelectedIndexChanged += new System.EventHandler(this.cboAmphor_SelectedIndexChanged);
            // radLabel2
            this.radLabel2.Location = new System.Drawing.Point(939, 10);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(40, 26);
            this.radLabel2.Text = "ตำบล";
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
            // radLabel12
            this.radLabel12.Location = new System.Drawing.Point(10, 40);
            this.radLabel12.Name = "radLabel12";
            this.radLabel12.Size = new System.Drawing.Size(130, 26);
            this.radLabel12.Text = "เลขประจำตัวประชาชน";
            // radTextBox3
            this.radTextBox3.Location = new System.Drawing.Point(146, 40);
            this.radTextBox3.Name = "radTextBox3";
            this.radTextBox3.Size = new System.Drawing.Size(130, 26);
            this.radTextBox3.Text = "";
            this.radTextBox3.TextChanged += new System.EventHandler(this.radTextBox3_TextChanged);
            // btnSearchPID
            this.btnSearchPID.Location = new System.Drawing.Point(282, 40);
            this.btnSearchPID.Name = "btnSearchPID";
            this.btnSearchPID.Size = new System.Drawing.Size(60, 26);
            this.btnSearchPID.Text = "ค้นหา";
            this.btnSearchPID.Click += new System.EventHandler(this.btnSearchPID_Click);
            // radLabel4
            this.radLabel4.Location = new System.Drawing.Point(348, 40);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(80, 26);
            this.radLabel4.Text = "เลขที่ สด.43";
            // txtSD43
            this.txtSD43.Location = new System.Drawing.Point(434, 40);
            this.txtSD43.Name = "txtSD43";
            this.txtSD43.Size = new System.Drawing.Size(80, 26);
            this.txtSD43.Text = "";
            // btnSearchNumber
            this.btnSearchNumber.Location = new System.Drawing.Point(520, 40);
            this.btnSearchNumber.Name = "btnSearchNumber";
            this.btnSearchNumber.Size = new System.Drawing.Size(60, 26);
            this.btnSearchNumber.Text = "ค้นหา";
            this.btnSearchNumber.Click += new System.EventHandler(this.btnSearchNumber_Click);
            // radLabel6
            this.radLabel6.Location = new System.Drawing.Point(586, 40);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Size = new System.Drawing.Size(30, 26);
            this.radLabel6.Text = "ชื่อ";
            // txtName
            this.txtName.Location = new System.Drawing.Point(622, 40);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(110, 26);
            this.txtName.Text = "";
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // radLabel24
            this.radLabel24.Location = new System.Drawing.Point(738, 40);
            this.radLabel24.Name = "radLabel24";
            this.radLabel24.Size = new System.Drawing.Size(30, 26);
            this.radLabel24.Text = "สกุล";
            // txtLastname
            this.txtLastname.Location = new System.Drawing.Point(774, 40);
            this.txtLastname.Name = "txtLastname";
            this.txtLastname.Size = new System.Drawing.Size(110, 26);
            this.txtLastname.Text = "";
            this.txtLastname.TextChanged += new System.EventHandler(this.txtLastname_TextChanged);
            // btnSearchName
            this.btnSearchName.Location = new System.Drawing.Point(890, 40);
            this.btnSearchName.Name = "btnSearchName";
            this.btnSearchName.Size = new System.Drawing.Size(75, 26);
            this.btnSearchName.Text = "ค้นหาชื่อ";
            this.btnSearchName.Click += new System.EventHandler(this.btnSearchName_Click);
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
            foreach (string[] column in new[] { new[] { "NoSD16", "เลขที่ สด.16" }, new[] { "NOsd43", "เลขที่ สด.43" }, new[] { "FirstName", "ชื่อ - สกุล" }, new[] { "LastName", "วันรับหมาย" }, new[] { "Flag", "มา/ขาด" }, new[] { "Classify", "จำพวก" }, new[] { "Orthersick", "โรค" }, new[] { "ID", "เลขประจำตัวประชาชน" }, new[] { "Age", "ลำดับเรียก" }, new[] { "runningID", "ลำดับ" }, new[] { "Size", "หมายเหตุ" } })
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
            this.btnPrev.Click += new System.EventHandler(this.button2_Click);
            // radLabel7
            this.radLabel7.Location = new System.Drawing.Point(102, 556);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.Size = new System.Drawing.Size(35, 26);
            this.radLabel7.Text = "หน้า";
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
            // radLabel3
            this.radLabel3.Location = new System.Drawing.Point(720, 80);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(130, 26);
            this.radLabel3.Text = "เลขประจำตัวประชาชน";
            // txtIdCardNo
            this.txtIdCardNo.Location = new System.Drawing.Point(856, 80);
            this.txtIdCardNo.Name = "txtIdCardNo";
            this.txtIdCardNo.Size = new System.Drawing.Size(300, 26);
            this.txtIdCardNo.Text = "-";
            // radLabel1
            this.radLabel1.Location = new System.Drawing.Point(720, 110);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(130, 26);
            this.radLabel1.Text = "ชื่อ - สกุล";
            // txtFirstName
            this.txtFirstName.Location = new System.Drawing.Point(856, 110);
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new System.Drawing.Size(300, 26);
            this.txtFirstName.Text = "-";
            // radLabel22
            this.radLabel22.Location = new System.Drawing.Point(720, 140);
            this.radLabel22.Name = "radLabel22";
            this.radLabel22.Size = new System.Drawing.Size(130, 26);
            this.radLabel22.Text = "เลขที่ สด.16";
            // radTextBox1
            this.radTextBox1.Location = new System.Drawing.Point(856, 140);
            this.radTextBox1.Name = "radTextBox1";
            this.radTextBox1.Size = new System.Drawing.Size(80, 26);
            this.radTextBox1.Text = "";
            // label6
            this.label6.Location = new System.Drawing.Point(720, 170);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(480, 26);
            this.label6.Text = "";
            // label7
            this.label7.Location = new System.Drawing.Point(720, 200);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(480, 26);
            this.label7.Text = "";
            // label8
            this.label8.Location = new System.Drawing.Point(720, 230);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(480, 26);
            this.label8.Text = "";
            // cbxRequest
            this.cbxRequest.Location = new System.Drawing.Point(720, 260);
            this.cbxRequest.Name = "cbxRequest";
            this.cbxRequest.Size = new System.Drawing.Size(80, 26);
            this.cbxRequest.Text = "ร้องขอ";
            this.cbxRequest.CheckedChanged += new System.EventHandler(this.cbxRequest_CheckedChanged);
            // cboAgreeIn
            this.cboAgreeIn.Location = new System.Drawing.Point(806, 260);
            this.cboAgreeIn.Name = "cboAgreeIn";
            this.cboAgreeIn.Size = new System.Drawing.Size(300, 26);
            this.cboAgreeIn.SelectedIndexChanged += new System.EventHandler(this.cboAgreeIn_SelectedIndexChanged);
            // btnType1
            this.btnType1.Location = new System.Drawing.Point(720, 300);
            this.btnType1.Name = "btnType1";
            this.btnType1.Size = new System.Drawing.Size(110, 40);
            this.btnType1.Text = "จำพวกที่ 1";
            this.btnType1.Click += new System.EventHandler(this.btnType1_Click);
            // btnType2
            this.btnType2.Location = new System.Drawing.Point(836, 300);
            this.btnType2.Name = "btnType2";
            this.btnType2.Size = new System.Drawing.Size(110, 40);
            this.btnType2.Text = "จำพวกที่ 2";
            this.btnType2.Click += new System.EventHandler(this.btnType2_Click);
            // btnType3
            this.btnType3.Location = new System.Drawing.Point(952, 300);
            this.btnType3.Name = "btnType3";
            this.btnType3.Size = new System.Drawing.Size(110, 40);
            this.btnType3.Text = "จำพวกที่ 3";
            this.btnType3.Click += new System.EventHandler(this.btnType3_Click);
            // btnType4
            this.btnType4.Location = new System.Drawing.Point(1068, 300);
            this.btnType4.Name = "btnType4";
            this.btnType4.Size = new System.Drawing.Size(110, 40);
            this.btnType4.Text = "จำพวกที่ 4";
            this.btnType4.Click += new System.EventHandler(this.btnType4_Click);
            // pSD4
            this.pSD4.Location = new System.Drawing.Point(720, 346);
            this.pSD4.Name = "pSD4";
            this.pSD4.Size = new System.Drawing.Size(110, 26);
            this.pSD4.Text = "พิมพ์ สด.4";
            this.pSD4.Click += new System.EventHandler(this.pSD4_Click);
            // pSD5
            this.pSD5.Location = new System.Drawing.Point(836, 346);
            this.pSD5.Name = "pSD5";
            this.pSD5.Size = new System.Drawing.Size(110, 26);
            this.pSD5.Text = "พิมพ์ สด.5";
            this.pSD5.Click += new System.EventHandler(this.pSD5_Click);
            // button1
            this.button1.Location = new System.Drawing.Point(952, 346);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 26);
            this.button1.Text = "RecruitLite";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // button14
            this.button14.Location = new System.Drawing.Point(1058, 346);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(70, 26);
            this.button14.Text = "ตั้งค่า";
            this.button14.Click += new System.EventHandler(this.Button_Click);
            // button11
            this.button11.Location = new System.Drawing.Point(720, 376);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(100, 26);
            this.button11.Text = "พิมพ์ สด.16";
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // button12
            this.button12.Location = new System.Drawing.Point(826, 376);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(100, 26);
            this.button12.Text = "พิมพ์ สด.43";
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // button13
            this.button13.Location = new System.Drawing.Point(932, 376);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(110, 26);
            this.button13.Text = "พิมพ์ ผนวก 12";
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // radLabel31
            this.radLabel31.Location = new System.Drawing.Point(720, 500);
            this.radLabel31.Name = "radLabel31";
            this.radLabel31.Size = new System.Drawing.Size(80, 26);
            this.radLabel31.Text = "มาตรวจ";
            // comeAll
            this.comeAll.Location = new System.Drawing.Point(806, 500);
            this.comeAll.Name = "comeAll";
            this.comeAll.Size = new System.Drawing.Size(50, 26);
            this.comeAll.Text = "0";
            // radLabel34
            this.radLabel34.Location = new System.Drawing.Point(862, 500);
            this.radLabel34.Name = "radLabel34";
            this.radLabel34.Size = new System.Drawing.Size(80, 26);
            this.radLabel34.Text = "จำพวกที่ 1";
            // countClassify1
            this.countClassify1.Location = new System.Drawing.Point(948, 500);
            this.countClassify1.Name = "countClassify1";
            this.countClassify1.Size = new System.Drawing.Size(50, 26);
            this.countClassify1.Text = "0";
            // radLabel37
            this.radLabel37.Location = new System.Drawing.Point(1004, 500);
            this.radLabel37.Name = "radLabel37";
            this.radLabel37.Size = new System.Drawing.Size(80, 26);
            this.radLabel37.Text = "จำพวกที่ 2";
            // countClassify2
            this.countClassify2.Location = new System.Drawing.Point(1090, 500);
            this.countClassify2.Name = "countClassify2";
            this.countClassify2.Size = new System.Drawing.Size(50, 26);
            this.countClassify2.Text = "0";
            // radLabel40
            this.radLabel40.Location = new System.Drawing.Point(720, 530);
            this.radLabel40.Name = "radLabel40";
            this.radLabel40.Size = new System.Drawing.Size(80, 26);
            this.radLabel40.Text = "จำพวกที่ 3";
            // countClassify3
            this.countClassify3.Location = new System.Drawing.Point(806, 530);
            this.countClassify3.Name = "countClassify3";
            this.countClassify3.Size = new System.Drawing.Size(50, 26);
            this.countClassify3.Text = "0";
            // radLabel41
            this.radLabel41.Location = new System.Drawing.Point(862, 530);
            this.radLabel41.Name = "radLabel41";
            this.radLabel41.Size = new System.Drawing.Size(80, 26);
            this.radLabel41.Text = "จำพวกที่ 4";
            // countClassify4
            this.countClassify4.Location = new System.Drawing.Point(948, 530);
            this.countClassify4.Name = "countClassify4";
            this.countClassify4.Size = new System.Drawing.Size(50, 26);
            this.countClassify4.Text = "0";
            // FormSelection2Details
            this.ClientSize = new System.Drawing.Size(1240, 740);
            this.Controls.Add(this.countClassify4);
            this.Controls.Add(this.radLabel41);
            this.Controls.Add(this.countClassify3);
            this.Controls.Add(this.radLabel40);
            this.Controls.Add(this.countClassify2);
            this.Controls.Add(this.radLabel37);
            this.Controls.Add(this.countClassify1);
            this.Controls.Add(this.radLabel34);
            this.Controls.Add(this.comeAll);
            this.Controls.Add(this.radLabel31);
            this.Controls.Add(this.button13);
            this.Controls.Add(this.button12);
            this.Controls.Add(this.button11);
            this.Controls.Add(this.button14);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.pSD5);
            this.Controls.Add(this.pSD4);
            this.Controls.Add(this.btnType4);
            this.Controls.Add(this.btnType3);
            this.Controls.Add(this.btnType2);
            this.Controls.Add(this.btnType1);
            this.Controls.Add(this.cboAgreeIn);
            this.Controls.Add(this.cbxRequest);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.radTextBox1);
            this.Controls.Add(this.radLabel22);
            this.Controls.Add(this.txtFirstName);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.txtIdCardNo);
            this.Controls.Add(this.radLabel3);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.button9);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.radLabel14);
            this.Controls.Add(this.radLabel7);
            this.Controls.Add(this.btnPrev);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.GridMain);
            this.Controls.Add(this.btnWCFService);
            this.Controls.Add(this.btnSearchName);
            this.Controls.Add(this.txtLastname);
            this.Controls.Add(this.radLabel24);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.radLabel6);
            this.Controls.Add(this.btnSearchNumber);
            this.Controls.Add(this.txtSD43);
            this.Controls.Add(this.radLabel4);
            this.Controls.Add(this.btnSearchPID);
            this.Controls.Add(this.radTextBox3);
            this.Controls.Add(this.radLabel12);
            this.Controls.Add(this.button16);
            this.Controls.Add(this.cboTamboon);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.cboAmphor);
            this.Controls.Add(this.radLabel9);
            this.Controls.Add(this.cboAccountType);
            this.Controls.Add(this.radLabel11);
            this.Controls.Add(this.radComboBox2);
            this.Controls.Add(this.radLabel8);
            this.Controls.Add(this.radComboBox1);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.radLabel17);
            this.Name = "FormSelection2Details";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "โต๊ะที่ 2 - จำแนกประเภทบุคคล";
            this.Load += new System.EventHandler(this.FormSelection2Details_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
