namespace Sysaza.Client.WinApp.Selection.Selection1
{
    partial class FormSelection1Details
    {
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.CheckBox checkBox3;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.cboDate = new Telerik.WinControls.UI.RadComboBox();
            this.radLabel15 = new Telerik.WinControls.UI.RadLabel();
            this.cboRound = new Telerik.WinControls.UI.RadComboBox();
            this.radLabel16 = new Telerik.WinControls.UI.RadLabel();
            this.cboAccountType = new Telerik.WinControls.UI.RadComboBox();
            this.radLabel17 = new Telerik.WinControls.UI.RadLabel();
            this.cboAmphor = new Telerik.WinControls.UI.RadComboBox();
            this.radLabel9 = new Telerik.WinControls.UI.RadLabel();
            this.cboTambon = new Telerik.WinControls.UI.RadComboBox();
            this.button16 = new System.Windows.Forms.Button();
            this.radLabel14 = new Telerik.WinControls.UI.RadLabel();
            this.radTextBox3 = new Telerik.WinControls.UI.RadTextBox();
            this.btnSearchPID = new System.Windows.Forms.Button();
            this.radLabel10 = new Telerik.WinControls.UI.RadLabel();
            this.txtSD43No = new Telerik.WinControls.UI.RadTextBox();
            this.btnSearchNumber = new System.Windows.Forms.Button();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.txtName = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel13 = new Telerik.WinControls.UI.RadLabel();
            this.txtLastname = new Telerik.WinControls.UI.RadTextBox();
            this.btnSearchName = new System.Windows.Forms.Button();
            this.btnWCFService = new Telerik.WinControls.UI.RadButton();
            this.GridMain = new Telerik.WinControls.UI.RadGridView();
            this.btnFirstPage = new System.Windows.Forms.Button();
            this.btnPrevPage = new System.Windows.Forms.Button();
            this.radLabel21 = new Telerik.WinControls.UI.RadLabel();
            this.lblPageNo = new Telerik.WinControls.UI.RadLabel();
            this.btnNextPage = new System.Windows.Forms.Button();
            this.btnLastPage = new System.Windows.Forms.Button();
            this.btnPrevPerson = new System.Windows.Forms.Button();
            this.btnNextPerson = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.radLabel12 = new Telerik.WinControls.UI.RadLabel();
            this.txtIdCardNo = new Telerik.WinControls.UI.RadLabel();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.txtFirstName = new Telerik.WinControls.UI.RadLabel();
            this.radLabel27 = new Telerik.WinControls.UI.RadLabel();
            this.lb_birthYear = new System.Windows.Forms.Label();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.radLabel26 = new Telerik.WinControls.UI.RadLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.radLabel19 = new Telerik.WinControls.UI.RadLabel();
            this.txtSD16No = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel20 = new Telerik.WinControls.UI.RadLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.lblSD35No = new System.Windows.Forms.Label();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.lblAcceptSd35Date = new System.Windows.Forms.Label();
            this.radLabel30 = new Telerik.WinControls.UI.RadLabel();
            this.cboScar = new Telerik.WinControls.UI.RadLabel();
            this.label7 = new System.Windows.Forms.Label();
            this.lb_agreeIn = new Telerik.WinControls.UI.RadLabel();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnPresent = new System.Windows.Forms.Button();
            this.btnAbsent = new System.Windows.Forms.Button();
            this.btnRepresent = new System.Windows.Forms.Button();
            this.btnAcceptSd35 = new System.Windows.Forms.Button();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.btnSMC = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.radLabel22 = new Telerik.WinControls.UI.RadLabel();
            this.countAll = new Telerik.WinControls.UI.RadLabel();
            this.radLabel23 = new Telerik.WinControls.UI.RadLabel();
            this.countCome = new Telerik.WinControls.UI.RadLabel();
            this.radLabel31 = new Telerik.WinControls.UI.RadLabel();
            this.countCheckBody = new Telerik.WinControls.UI.RadLabel();
            this.radLabel33 = new Telerik.WinControls.UI.RadLabel();
            this.countPonpan = new Telerik.WinControls.UI.RadLabel();
            this.radLabel34 = new Telerik.WinControls.UI.RadLabel();
            this.countNoCome = new Telerik.WinControls.UI.RadLabel();
            this.radLabel36 = new Telerik.WinControls.UI.RadLabel();
            this.countM27 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel37 = new Telerik.WinControls.UI.RadLabel();
            this.countSick = new Telerik.WinControls.UI.RadLabel();
            this.radLabel39 = new Telerik.WinControls.UI.RadLabel();
            this.countM25 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel61 = new Telerik.WinControls.UI.RadLabel();
            this.countALl2 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel58 = new Telerik.WinControls.UI.RadLabel();
            this.countCome2 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel66 = new Telerik.WinControls.UI.RadLabel();
            this.countCome29 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel62 = new Telerik.WinControls.UI.RadLabel();
            this.countComePonpan = new Telerik.WinControls.UI.RadLabel();
            this.radLabel65 = new Telerik.WinControls.UI.RadLabel();
            this.countNocome2 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel60 = new Telerik.WinControls.UI.RadLabel();
            this.countNocomeM27 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel55 = new Telerik.WinControls.UI.RadLabel();
            this.countNocomeM25 = new Telerik.WinControls.UI.RadLabel();
            this.radComboBoxItem1 = new Telerik.WinControls.UI.RadComboBoxItem();
            this.radComboBoxItem2 = new Telerik.WinControls.UI.RadComboBoxItem();
            this.radComboBoxItem3 = new Telerik.WinControls.UI.RadComboBoxItem();
            this.SuspendLayout();
            // radLabel8
            this.radLabel8.Location = new System.Drawing.Point(10, 10);
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.Size = new System.Drawing.Size(50, 26);
            this.radLabel8.Text = "วันที่";
            // dateTimePicker1
            this.dateTimePicker1.Location = new System.Drawing.Point(66, 10);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(110, 26);
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // cboDate
            this.cboDate.Location = new System.Drawing.Point(182, 10);
            this.cboDate.Name = "cboDate";
            this.cboDate.Size = new System.Drawing.Size(150, 26);
            this.cboDate.SelectedIndexChanged += new System.EventHandler(this.cboDate_SelectedIndexChanged);
            // radLabel15
            this.radLabel15.Location = new System.Drawing.Point(338, 10);
            this.radLabel15.Name = "radLabel15";
            this.radLabel15.Size = new System.Drawing.Size(50, 26);
            this.radLabel15.Text = "ครั้งที่";
            // cboRound
            this.cboRound.Location = new System.Drawing.Point(394, 10);
            this.cboRound.Name = "cboRound";
            this.cboRound.Size = new System.Drawing.Size(90, 26);
            this.radComboBoxItem1.Text = "1";
            this.radComboBoxItem2.Text = "2";
            this.radComboBoxItem3.Text = "ทุกครั้ง";
            this.cboRound.Items.AddRange(new Telerik.WinControls.RadItem[] { this.radComboBoxItem1, this.radComboBoxItem2, this.radComboBoxItem3 });
            this.cboRound.SelectedIndexChanged += new System.EventHandler(this.cboRound_SelectedIndexChanged);
            // radLabel16
            this.radLabel16.Location = new System.Drawing.Point(490, 10);
            this.radLabel16.Name = "radLabel16";
            this.radLabel16.Size = new System.Drawing.Size(80, 26);
            this.radLabel16.Text = "ประเภทบัญชี";
            // cboAccountType
            this.cboAccountType.Location = new System.Drawing.Point(576, 10);
            this.cboAccountType.Name = "cboAccountType";
            this.cboAccountType.Size = new System.Drawing.Size(150, 26);
            this.cboAccountType.SelectedIndexChanged += new System.EventHandler(this.cboAccountType_SelectedIndexChanged);
            // radLabel17
            this.radLabel17.Location = new System.Drawing.Point(732, 10);
            this.radLabel17.Name = "radLabel17";
            this.radLabel17.Size = new System.Drawing.Size(45, 26);
            this.radLabel17.Text = "อำเภอ";
            // cboAmphor
            this.cboAmphor.Location = new System.Drawing.Point(783, 10);
            this.cboAmphor.Name = "cboAmphor";
            this.cboAmphor.Size = new System.Drawing.Size(150, 26);
            this.cboAmphor.SelectedIndexChanged += new System.EventHandler(this.cboAmphor_SelectedIndexChanged);
            // radLabel9
            this.radLabel9.Location = new System.Drawing.Point(939, 10);
            this.radLabel9.Name = "radLabel9";
            this.radLabel9.Size = new System.Drawing.Size(40, 26);
            this.radLabel9.Text = "ตำบล";
            // cboTambon
            this.cboTambon.Location = new System.Drawing.Point(985, 10);
            this.cboTambon.Name = "cboTambon";
            this.cboTambon.Size = new System.Drawing.Size(150, 26);
            this.cboTambon.SelectedIndexChanged += new System.EventHandler(this.cboTambon_SelectedIndexChanged);
            // button16
            this.button16.Location = new System.Drawing.Point(1141, 10);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(70, 26);
            this.button16.Text = "แสดง";
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // radLabel14
            this.radLabel14.Location = new System.Drawing.Point(10, 40);
            this.radLabel14.Name = "radLabel14";
            this.radLabel14.Size = new System.Drawing.Size(130, 26);
            this.radLabel14.Text = "เลขประจำตัวประชาชน";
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
            // radLabel10
            this.radLabel10.Location = new System.Drawing.Point(348, 40);
            this.radLabel10.Name = "radLabel10";
            this.radLabel10.Size = new System.Drawing.Size(80, 26);
            this.radLabel10.Text = "เลขที่ สด.43";
            // txtSD43No
            this.txtSD43No.Location = new System.Drawing.Point(434, 40);
            this.txtSD43No.Name = "txtSD43No";
            this.txtSD43No.Size = new System.Drawing.Size(80, 26);
            this.txtSD43No.Text = "";
            // btnSearchNumber
            this.btnSearchNumber.Location = new System.Drawing.Point(520, 40);
            this.btnSearchNumber.Name = "btnSearchNumber";
            this.btnSearchNumber.Size = new System.Drawing.Size(60, 26);
            this.btnSearchNumber.Text = "ค้นหา";
            this.btnSearchNumber.Click += new System.EventHandler(this.btnSearchNumber_Click);
            // radLabel1
            this.radLabel1.Location = new System.Drawing.Point(586, 40);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(30, 26);
            this.radLabel1.Text = "ชื่อ";
            // txtName
            this.txtName.Location = new System.Drawing.Point(622, 40);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(110, 26);
            this.txtName.Text = "";
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // radLabel13
            this.radLabel13.Location = new System.Drawing.Point(738, 40);
            this.radLabel13.Name = "radLabel13";
            this.radLabel13.Size = new System.Drawing.Size(30, 26);
            this.radLabel13.Text = "สกุล";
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
            this.btnWCFService.Click += new System.EventHandler(this.btnWCFService_Click);
            // GridMain
            this.GridMain.Location = new System.Drawing.Point(10, 80);
            this.GridMain.Name = "GridMain";
            this.GridMain.Size = new System.Drawing.Size(700, 470);
            this.GridMain.MasterTemplate.AutoGenerateColumns = false;
            foreach (string[] column in new[] { new[] { "Flag", "มา/ขาด" }, new[] { "NOsd43", "เลขที่ สด.43" }, new[] { "runningID", "เลขที่ สด.16" }, new[] { "FirstName", "ชื่อ - สกุล" }, new[] { "BirthYear", "ปีเกิด" }, new[] { "LastName", "วันรับหมาย" }, new[] { "ID", "เลขประจำตัวประชาชน" }, new[] { "Age", "ลำดับเรียก" }, new[] { "Size", "หมายเหตุ" }, new[] { "cheat", "จำพวก" }, new[] { "Height", "โรค" }, new[] { "IndexID", "ลำดับ" } })
                this.GridMain.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = column[0], HeaderText = column[1] });
            this.GridMain.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.GridMain_CellClick);
            this.GridMain.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.GridMain_CellDoubleClick);
            this.GridMain.RowFormatting += new Telerik.WinControls.UI.RowFormattingEventHandler(this.GridMain_RowFormatting);
            // btnFirstPage
            this.btnFirstPage.Location = new System.Drawing.Point(10, 556);
            this.btnFirstPage.Name = "btnFirstPage";
            this.btnFirstPage.Size = new System.Drawing.Size(40, 26);
            this.btnFirstPage.Text = "|<";
            this.btnFirstPage.Click += new System.EventHandler(this.btnFirstPage_Click);
            // btnPrevPage
            this.btnPrevPage.Location = new System.Drawing.Point(56, 556);
            this.btnPrevPage.Name = "btnPrevPage";
            this.btnPrevPage.Size = new System.Drawing.Size(40, 26);
            this.btnPrevPage.Text = "<";
            this.btnPrevPage.Click += new System.EventHandler(this.btnPrevPage_Click);
            // radLabel21
            this.radLabel21.Location = new System.Drawing.Point(102, 556);
            this.radLabel21.Name = "radLabel21";
            this.radLabel21.Size = new System.Drawing.Size(35, 26);
            this.radLabel21.Text = "หน้า";
            // lblPageNo
            this.lblPageNo.Location = new System.Drawing.Point(143, 556);
            this.lblPageNo.Name = "lblPageNo";
            this.lblPageNo.Size = new System.Drawing.Size(40, 26);
            this.lblPageNo.Text = "1";
            // btnNextPage
            this.btnNextPage.Location = new System.Drawing.Point(189, 556);
            this.btnNextPage.Name = "btnNextPage";
            this.btnNextPage.Size = new System.Drawing.Size(40, 26);
            this.btnNextPage.Text = ">";
            this.btnNextPage.Click += new System.EventHandler(this.btnNextPage_Click);
            // btnLastPage
            this.btnLastPage.Location = new System.Drawing.Point(235, 556);
            this.btnLastPage.Name = "btnLastPage";
            this.btnLastPage.Size = new System.Drawing.Size(40, 26);
            this.btnLastPage.Text = ">|";
            this.btnLastPage.Click += new System.EventHandler(this.btnLastPage_Click);
            // btnPrevPerson
            this.btnPrevPerson.Location = new System.Drawing.Point(281, 556);
            this.btnPrevPerson.Name = "btnPrevPerson";
            this.btnPrevPerson.Size = new System.Drawing.Size(80, 26);
            this.btnPrevPerson.Text = "< คนก่อน";
            this.btnPrevPerson.Click += new System.EventHandler(this.btnPrevPerson_Click);
            // btnNextPerson
            this.btnNextPerson.Location = new System.Drawing.Point(367, 556);
            this.btnNextPerson.Name = "btnNextPerson";
            this.btnNextPerson.Size = new System.Drawing.Size(80, 26);
            this.btnNextPerson.Text = "คนถัดไป >";
            this.btnNextPerson.Click += new System.EventHandler(this.btnNextPerson_Click);
            // pictureBox1
            this.pictureBox1.Location = new System.Drawing.Point(720, 80);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(110, 130);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // radLabel12
            this.radLabel12.Location = new System.Drawing.Point(840, 80);
            this.radLabel12.Name = "radLabel12";
            this.radLabel12.Size = new System.Drawing.Size(130, 26);
            this.radLabel12.Text = "เลขประจำตัวประชาชน";
            // txtIdCardNo
            this.txtIdCardNo.Location = new System.Drawing.Point(976, 80);
            this.txtIdCardNo.Name = "txtIdCardNo";
            this.txtIdCardNo.Size = new System.Drawing.Size(240, 26);
            this.txtIdCardNo.Text = "-";
            // radLabel4
            this.radLabel4.Location = new System.Drawing.Point(840, 110);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(130, 26);
            this.radLabel4.Text = "ชื่อ - สกุล";
            // txtFirstName
            this.txtFirstName.Location = new System.Drawing.Point(976, 110);
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new System.Drawing.Size(240, 26);
            this.txtFirstName.Text = "-";
            // radLabel27
            this.radLabel27.Location = new System.Drawing.Point(840, 140);
            this.radLabel27.Name = "radLabel27";
            this.radLabel27.Size = new System.Drawing.Size(50, 26);
            this.radLabel27.Text = "ปีเกิด";
            // lb_birthYear
            this.lb_birthYear.Location = new System.Drawing.Point(896, 140);
            this.lb_birthYear.Name = "lb_birthYear";
            this.lb_birthYear.Size = new System.Drawing.Size(60, 26);
            this.lb_birthYear.Text = "-";
            // radLabel3
            this.radLabel3.Location = new System.Drawing.Point(962, 140);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(40, 26);
            this.radLabel3.Text = "อายุ";
            // label3
            this.label3.Location = new System.Drawing.Point(1008, 140);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 26);
            this.label3.Text = "-";
            // radLabel26
            this.radLabel26.Location = new System.Drawing.Point(1054, 140);
            this.radLabel26.Name = "radLabel26";
            this.radLabel26.Size = new System.Drawing.Size(40, 26);
            this.radLabel26.Text = "สด.9";
            // label4
            this.label4.Location = new System.Drawing.Point(1100, 140);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 26);
            this.label4.Text = "-";
            // radLabel19
            this.radLabel19.Location = new System.Drawing.Point(840, 170);
            this.radLabel19.Name = "radLabel19";
            this.radLabel19.Size = new System.Drawing.Size(80, 26);
            this.radLabel19.Text = "เลขที่ สด.16";
            // txtSD16No
            this.txtSD16No.Location = new System.Drawing.Point(926, 170);
            this.txtSD16No.Name = "txtSD16No";
            this.txtSD16No.Size = new System.Drawing.Size(60, 26);
            this.txtSD16No.Text = "";
            // radLabel20
            this.radLabel20.Location = new System.Drawing.Point(992, 170);
            this.radLabel20.Name = "radLabel20";
            this.radLabel20.Size = new System.Drawing.Size(60, 26);
            this.radLabel20.Text = "แสดงตน";
            // label1
            this.label1.Location = new System.Drawing.Point(1058, 170);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 26);
            this.label1.Text = "-";
            // radLabel2
            this.radLabel2.Location = new System.Drawing.Point(840, 200);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(80, 26);
            this.radLabel2.Text = "เลขที่ สด.35";
            // lblSD35No
            this.lblSD35No.Location = new System.Drawing.Point(926, 200);
            this.lblSD35No.Name = "lblSD35No";
            this.lblSD35No.Size = new System.Drawing.Size(70, 26);
            this.lblSD35No.Text = "-";
            // radLabel5
            this.radLabel5.Location = new System.Drawing.Point(1002, 200);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Size = new System.Drawing.Size(70, 26);
            this.radLabel5.Text = "วันรับหมาย";
            // lblAcceptSd35Date
            this.lblAcceptSd35Date.Location = new System.Drawing.Point(1078, 200);
            this.lblAcceptSd35Date.Name = "lblAcceptSd35Date";
            this.lblAcceptSd35Date.Size = new System.Drawing.Size(90, 26);
            this.lblAcceptSd35Date.Text = "-";
            // radLabel30
            this.radLabel30.Location = new System.Drawing.Point(840, 230);
            this.radLabel30.Name = "radLabel30";
            this.radLabel30.Size = new System.Drawing.Size(50, 26);
            this.radLabel30.Text = "ตำหนิ";
            // cboScar
            this.cboScar.Location = new System.Drawing.Point(896, 230);
            this.cboScar.Name = "cboScar";
            this.cboScar.Size = new System.Drawing.Size(320, 26);
            this.cboScar.Text = "";
            // label7
            this.label7.Location = new System.Drawing.Point(720, 250);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(500, 26);
            this.label7.Text = "";
            // lb_agreeIn
            this.lb_agreeIn.Location = new System.Drawing.Point(720, 280);
            this.lb_agreeIn.Name = "lb_agreeIn";
            this.lb_agreeIn.Size = new System.Drawing.Size(420, 26);
            this.lb_agreeIn.Text = "";
            // btnEdit
            this.btnEdit.Location = new System.Drawing.Point(1146, 280);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(90, 26);
            this.btnEdit.Text = "แก้ไขร้องขอ";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // btnPresent
            this.btnPresent.Location = new System.Drawing.Point(720, 310);
            this.btnPresent.Name = "btnPresent";
            this.btnPresent.Size = new System.Drawing.Size(110, 40);
            this.btnPresent.Text = "มา";
            this.btnPresent.Click += new System.EventHandler(this.btnPresent_Click);
            // btnAbsent
            this.btnAbsent.Location = new System.Drawing.Point(836, 310);
            this.btnAbsent.Name = "btnAbsent";
            this.btnAbsent.Size = new System.Drawing.Size(110, 40);
            this.btnAbsent.Text = "ขาด";
            this.btnAbsent.Click += new System.EventHandler(this.btnAbsent_Click);
            // btnRepresent
            this.btnRepresent.Location = new System.Drawing.Point(952, 310);
            this.btnRepresent.Name = "btnRepresent";
            this.btnRepresent.Size = new System.Drawing.Size(110, 40);
            this.btnRepresent.Text = "ผู้มาแจ้งแทน";
            this.btnRepresent.Click += new System.EventHandler(this.btnRepresent_Click);
            // btnAcceptSd35
            this.btnAcceptSd35.Location = new System.Drawing.Point(1068, 310);
            this.btnAcceptSd35.Name = "btnAcceptSd35";
            this.btnAcceptSd35.Size = new System.Drawing.Size(130, 40);
            this.btnAcceptSd35.Text = "บันทึกวันรับหมาย";
            this.btnAcceptSd35.Click += new System.EventHandler(this.button3_Click);
            // checkBox3
            this.checkBox3.Location = new System.Drawing.Point(720, 356);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(110, 26);
            this.checkBox3.Text = "ผ่อนผัน ม.29";
            this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            // button1
            this.button1.Location = new System.Drawing.Point(836, 356);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(130, 26);
            this.button1.Text = "เปลี่ยนประเภทบัญชี";
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // button14
            this.button14.Location = new System.Drawing.Point(972, 356);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(70, 26);
            this.button14.Text = "เวลา";
            this.button14.Click += new System.EventHandler(this.button14_Click_1);
            // btnSMC
            this.btnSMC.Location = new System.Drawing.Point(1048, 356);
            this.btnSMC.Name = "btnSMC";
            this.btnSMC.Size = new System.Drawing.Size(100, 26);
            this.btnSMC.Text = "RecruitLite";
            this.btnSMC.Click += new System.EventHandler(this.btnSMC_Click);
            // button11
            this.button11.Location = new System.Drawing.Point(720, 386);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(100, 26);
            this.button11.Text = "พิมพ์ สด.16";
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // button12
            this.button12.Location = new System.Drawing.Point(826, 386);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(100, 26);
            this.button12.Text = "พิมพ์ สด.43";
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // button13
            this.button13.Location = new System.Drawing.Point(932, 386);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(110, 26);
            this.button13.Text = "พิมพ์ ผนวก 10";
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // panel5
            this.panel5.Location = new System.Drawing.Point(720, 440);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(500, 150);
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // panel6
            this.panel6.Location = new System.Drawing.Point(720, 440);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(500, 150);
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // radLabel22
            this.panel5.Controls.Add(this.radLabel22);
            this.radLabel22.Location = new System.Drawing.Point(6, 6);
            this.radLabel22.Name = "radLabel22";
            this.radLabel22.Size = new System.Drawing.Size(80, 26);
            this.radLabel22.Text = "ทั้งหมด";
            // countAll
            this.panel5.Controls.Add(this.countAll);
            this.countAll.Location = new System.Drawing.Point(92, 6);
            this.countAll.Name = "countAll";
            this.countAll.Size = new System.Drawing.Size(50, 26);
            this.countAll.Text = "0";
            // radLabel23
            this.panel5.Controls.Add(this.radLabel23);
            this.radLabel23.Location = new System.Drawing.Point(148, 6);
            this.radLabel23.Name = "radLabel23";
            this.radLabel23.Size = new System.Drawing.Size(80, 26);
            this.radLabel23.Text = "มา";
            // countCome
            this.panel5.Controls.Add(this.countCome);
            this.countCome.Location = new System.Drawing.Point(234, 6);
            this.countCome.Name = "countCome";
            this.countCome.Size = new System.Drawing.Size(50, 26);
            this.countCome.Text = "0";
            // radLabel31
            this.panel5.Controls.Add(this.radLabel31);
            this.radLabel31.Location = new System.Drawing.Point(290, 6);
            this.radLabel31.Name = "radLabel31";
            this.radLabel31.Size = new System.Drawing.Size(80, 26);
            this.radLabel31.Text = "ตรวจเลือก";
            // countCheckBody
            this.panel5.Controls.Add(this.countCheckBody);
            this.countCheckBody.Location = new System.Drawing.Point(376, 6);
            this.countCheckBody.Name = "countCheckBody";
            this.countCheckBody.Size = new System.Drawing.Size(50, 26);
            this.countCheckBody.Text = "0";
            // radLabel33
            this.panel5.Controls.Add(this.radLabel33);
            this.radLabel33.Location = new System.Drawing.Point(6, 36);
            this.radLabel33.Name = "radLabel33";
            this.radLabel33.Size = new System.Drawing.Size(80, 26);
            this.radLabel33.Text = "ผ่อนผัน/ยกเว้น";
            // countPonpan
            this.panel5.Controls.Add(this.countPonpan);
            this.countPonpan.Location = new System.Drawing.Point(92, 36);
            this.countPonpan.Name = "countPonpan";
            this.countPonpan.Size = new System.Drawing.Size(50, 26);
            this.countPonpan.Text = "0";
            // radLabel34
            this.panel5.Controls.Add(this.radLabel34);
            this.radLabel34.Location = new System.Drawing.Point(148, 36);
            this.radLabel34.Name = "radLabel34";
            this.radLabel34.Size = new System.Drawing.Size(80, 26);
            this.radLabel34.Text = "ขาดรวม";
            // countNoCome
            this.panel5.Controls.Add(this.countNoCome);
            this.countNoCome.Location = new System.Drawing.Point(234, 36);
            this.countNoCome.Name = "countNoCome";
            this.countNoCome.Size = new System.Drawing.Size(50, 26);
            this.countNoCome.Text = "0";
            // radLabel36
            this.panel5.Controls.Add(this.radLabel36);
            this.radLabel36.Location = new System.Drawing.Point(6, 66);
            this.radLabel36.Name = "radLabel36";
            this.radLabel36.Size = new System.Drawing.Size(80, 26);
            this.radLabel36.Text = "ขาด";
            // countM27
            this.panel5.Controls.Add(this.countM27);
            this.countM27.Location = new System.Drawing.Point(92, 66);
            this.countM27.Name = "countM27";
            this.countM27.Size = new System.Drawing.Size(50, 26);
            this.countM27.Text = "0";
            // radLabel37
            this.panel5.Controls.Add(this.radLabel37);
            this.radLabel37.Location = new System.Drawing.Point(148, 66);
            this.radLabel37.Name = "radLabel37";
            this.radLabel37.Size = new System.Drawing.Size(80, 26);
            this.radLabel37.Text = "ผู้แทน";
            // countSick
            this.panel5.Controls.Add(this.countSick);
            this.countSick.Location = new System.Drawing.Point(234, 66);
            this.countSick.Name = "countSick";
            this.countSick.Size = new System.Drawing.Size(50, 26);
            this.countSick.Text = "0";
            // radLabel39
            this.panel5.Controls.Add(this.radLabel39);
            this.radLabel39.Location = new System.Drawing.Point(290, 66);
            this.radLabel39.Name = "radLabel39";
            this.radLabel39.Size = new System.Drawing.Size(80, 26);
            this.radLabel39.Text = "ไม่มารับหมาย";
            // countM25
            this.panel5.Controls.Add(this.countM25);
            this.countM25.Location = new System.Drawing.Point(376, 66);
            this.countM25.Name = "countM25";
            this.countM25.Size = new System.Drawing.Size(50, 26);
            this.countM25.Text = "0";
            // radLabel61
            this.panel6.Controls.Add(this.radLabel61);
            this.radLabel61.Location = new System.Drawing.Point(6, 6);
            this.radLabel61.Name = "radLabel61";
            this.radLabel61.Size = new System.Drawing.Size(80, 26);
            this.radLabel61.Text = "ทั้งหมด";
            // countALl2
            this.panel6.Controls.Add(this.countALl2);
            this.countALl2.Location = new System.Drawing.Point(92, 6);
            this.countALl2.Name = "countALl2";
            this.countALl2.Size = new System.Drawing.Size(50, 26);
            this.countALl2.Text = "0";
            // radLabel58
            this.panel6.Controls.Add(this.radLabel58);
            this.radLabel58.Location = new System.Drawing.Point(148, 6);
            this.radLabel58.Name = "radLabel58";
            this.radLabel58.Size = new System.Drawing.Size(80, 26);
            this.radLabel58.Text = "มา";
            // countCome2
            this.panel6.Controls.Add(this.countCome2);
            this.countCome2.Location = new System.Drawing.Point(234, 6);
            this.countCome2.Name = "countCome2";
            this.countCome2.Size = new System.Drawing.Size(50, 26);
            this.countCome2.Text = "0";
            // radLabel66
            this.panel6.Controls.Add(this.radLabel66);
            this.radLabel66.Location = new System.Drawing.Point(290, 6);
            this.radLabel66.Name = "radLabel66";
            this.radLabel66.Size = new System.Drawing.Size(80, 26);
            this.radLabel66.Text = "ม.29";
            // countCome29
            this.panel6.Controls.Add(this.countCome29);
            this.countCome29.Location = new System.Drawing.Point(376, 6);
            this.countCome29.Name = "countCome29";
            this.countCome29.Size = new System.Drawing.Size(50, 26);
            this.countCome29.Text = "0";
            // radLabel62
            this.panel6.Controls.Add(this.radLabel62);
            this.radLabel62.Location = new System.Drawing.Point(6, 36);
            this.radLabel62.Name = "radLabel62";
            this.radLabel62.Size = new System.Drawing.Size(80, 26);
            this.radLabel62.Text = "ผ่อนผัน";
            // countComePonpan
            this.panel6.Controls.Add(this.countComePonpan);
            this.countComePonpan.Location = new System.Drawing.Point(92, 36);
            this.countComePonpan.Name = "countComePonpan";
            this.countComePonpan.Size = new System.Drawing.Size(50, 26);
            this.countComePonpan.Text = "0";
            // radLabel65
            this.panel6.Controls.Add(this.radLabel65);
            this.radLabel65.Location = new System.Drawing.Point(148, 36);
            this.radLabel65.Name = "radLabel65";
            this.radLabel65.Size = new System.Drawing.Size(80, 26);
            this.radLabel65.Text = "ขาดรวม";
            // countNocome2
            this.panel6.Controls.Add(this.countNocome2);
            this.countNocome2.Location = new System.Drawing.Point(234, 36);
            this.countNocome2.Name = "countNocome2";
            this.countNocome2.Size = new System.Drawing.Size(50, 26);
            this.countNocome2.Text = "0";
            // radLabel60
            this.panel6.Controls.Add(this.radLabel60);
            this.radLabel60.Location = new System.Drawing.Point(6, 66);
            this.radLabel60.Name = "radLabel60";
            this.radLabel60.Size = new System.Drawing.Size(80, 26);
            this.radLabel60.Text = "ขาด";
            // countNocomeM27
            this.panel6.Controls.Add(this.countNocomeM27);
            this.countNocomeM27.Location = new System.Drawing.Point(92, 66);
            this.countNocomeM27.Name = "countNocomeM27";
            this.countNocomeM27.Size = new System.Drawing.Size(50, 26);
            this.countNocomeM27.Text = "0";
            // radLabel55
            this.panel6.Controls.Add(this.radLabel55);
            this.radLabel55.Location = new System.Drawing.Point(148, 66);
            this.radLabel55.Name = "radLabel55";
            this.radLabel55.Size = new System.Drawing.Size(80, 26);
            this.radLabel55.Text = "ไม่มารับหมาย";
            // countNocomeM25
            this.panel6.Controls.Add(this.countNocomeM25);
            this.countNocomeM25.Location = new System.Drawing.Point(234, 66);
            this.countNocomeM25.Name = "countNocomeM25";
            this.countNocomeM25.Size = new System.Drawing.Size(50, 26);
            this.countNocomeM25.Text = "0";
            // FormSelection1Details
            this.ClientSize = new System.Drawing.Size(1240, 740);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.button13);
            this.Controls.Add(this.button12);
            this.Controls.Add(this.button11);
            this.Controls.Add(this.btnSMC);
            this.Controls.Add(this.button14);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.checkBox3);
            this.Controls.Add(this.btnAcceptSd35);
            this.Controls.Add(this.btnRepresent);
            this.Controls.Add(this.btnAbsent);
            this.Controls.Add(this.btnPresent);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.lb_agreeIn);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cboScar);
            this.Controls.Add(this.radLabel30);
            this.Controls.Add(this.lblAcceptSd35Date);
            this.Controls.Add(this.radLabel5);
            this.Controls.Add(this.lblSD35No);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.radLabel20);
            this.Controls.Add(this.txtSD16No);
            this.Controls.Add(this.radLabel19);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.radLabel26);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.radLabel3);
            this.Controls.Add(this.lb_birthYear);
            this.Controls.Add(this.radLabel27);
            this.Controls.Add(this.txtFirstName);
            this.Controls.Add(this.radLabel4);
            this.Controls.Add(this.txtIdCardNo);
            this.Controls.Add(this.radLabel12);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnNextPerson);
            this.Controls.Add(this.btnPrevPerson);
            this.Controls.Add(this.btnLastPage);
            this.Controls.Add(this.btnNextPage);
            this.Controls.Add(this.lblPageNo);
            this.Controls.Add(this.radLabel21);
            this.Controls.Add(this.btnPrevPage);
            this.Controls.Add(this.btnFirstPage);
            this.Controls.Add(this.GridMain);
            this.Controls.Add(this.btnWCFService);
            this.Controls.Add(this.btnSearchName);
            this.Controls.Add(this.txtLastname);
            this.Controls.Add(this.radLabel13);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.btnSearchNumber);
            this.Controls.Add(this.txtSD43No);
            this.Controls.Add(this.radLabel10);
            this.Controls.Add(this.btnSearchPID);
            this.Controls.Add(this.radTextBox3);
            this.Controls.Add(this.radLabel14);
            this.Controls.Add(this.button16);
            this.Controls.Add(this.cboTambon);
            this.Controls.Add(this.radLabel9);
            this.Controls.Add(this.cboAmphor);
            this.Controls.Add(this.radLabel17);
            this.Controls.Add(this.cboAccountType);
            this.Controls.Add(this.radLabel16);
            this.Controls.Add(this.cboRound);
            this.Controls.Add(this.radLabel15);
            this.Controls.Add(this.cboDate);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.radLabel8);
            this.Name = "FormSelection1Details";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "โต๊ะที่ 1 - ขานชื่อ";
            this.Load += new System.EventHandler(this.FormSelection1Details_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
