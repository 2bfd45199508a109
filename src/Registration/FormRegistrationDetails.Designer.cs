namespace Sysaza.Client.WinApp.Registration
{
    partial class FormRegistrationDetails
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pgViewMain = new Telerik.WinControls.UI.RadPageView();
            this.PageGeneral = new Telerik.WinControls.UI.RadPageViewPage();
            this.PageSD1 = new Telerik.WinControls.UI.RadPageViewPage();
            this.pnlSD44 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.txtPidSd44 = new System.Windows.Forms.MaskedTextBox();
            this.lblPidSd44Status = new System.Windows.Forms.Label();
            this.btnSmartcard = new Telerik.WinControls.UI.RadButton();
            this.btnOnline = new Telerik.WinControls.UI.RadButton();
            this.btnData0 = new Telerik.WinControls.UI.RadButton();
            this.btnTest = new Telerik.WinControls.UI.RadButton();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.dtRegister = new System.Windows.Forms.DateTimePicker();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.txtTitleSd44 = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.txtFNameSd44 = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.txtLNameSd44 = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.dtBirthSd44 = new System.Windows.Forms.DateTimePicker();
            this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
            this.txtAge = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel12 = new Telerik.WinControls.UI.RadLabel();
            this.txtZodiac = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel13 = new Telerik.WinControls.UI.RadLabel();
            this.cboNationality = new Telerik.WinControls.UI.RadLabel();
            this.M18Title = new Telerik.WinControls.UI.RadLabel();
            this.radLabel53 = new Telerik.WinControls.UI.RadLabel();
            this.cboFatherTitleSd44 = new Telerik.WinControls.UI.RadComboBox();
            this.txtFatherFNameSd44 = new Telerik.WinControls.UI.RadTextBox();
            this.txtFatherLNameSd44 = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel9 = new Telerik.WinControls.UI.RadLabel();
            this.cboFatherNationSd44 = new Telerik.WinControls.UI.RadComboBox();
            this.radLabel56 = new Telerik.WinControls.UI.RadLabel();
            this.cboMotherTitleSd44 = new Telerik.WinControls.UI.RadComboBox();
            this.txtMotherFNameSd44 = new Telerik.WinControls.UI.RadTextBox();
            this.txtMotherLNameSd44 = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel10 = new Telerik.WinControls.UI.RadLabel();
            this.cboMotherNationSd44 = new Telerik.WinControls.UI.RadComboBox();
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.btnEvidence = new Telerik.WinControls.UI.RadButton();
            this.btnRep = new Telerik.WinControls.UI.RadButton();
            this.btnSaveSD44 = new Telerik.WinControls.UI.RadButton();
            this.btnPrintSD44 = new Telerik.WinControls.UI.RadButton();
            this.btnPrintPk14 = new Telerik.WinControls.UI.RadButton();
            this.ButtonPrintFineDoc = new Telerik.WinControls.UI.RadButton();
            this.radLabel34 = new Telerik.WinControls.UI.RadLabel();
            this.txtHomeNo = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel33 = new Telerik.WinControls.UI.RadLabel();
            this.txtMoo = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel32 = new Telerik.WinControls.UI.RadLabel();
            this.txtSoi = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel31 = new Telerik.WinControls.UI.RadLabel();
            this.txtTrok = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel30 = new Telerik.WinControls.UI.RadLabel();
            this.cboThanon = new Telerik.WinControls.UI.RadComboBox();
            this.radComboBox1 = new Telerik.WinControls.UI.RadComboBox();
            this.radLabel29 = new Telerik.WinControls.UI.RadLabel();
            this.cboProvince = new System.Windows.Forms.ComboBox();
            this.radLabel28 = new Telerik.WinControls.UI.RadLabel();
            this.cboAmphoe = new System.Windows.Forms.ComboBox();
            this.radLabel27 = new Telerik.WinControls.UI.RadLabel();
            this.cboTambol = new System.Windows.Forms.ComboBox();
            this.radLabel26 = new Telerik.WinControls.UI.RadLabel();
            this.txtPostCode = new System.Windows.Forms.TextBox();
            this.radLabel58 = new Telerik.WinControls.UI.RadLabel();
            this.SD1txtIDCardNo = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel59 = new Telerik.WinControls.UI.RadLabel();
            this.SD1cboSalutation = new Telerik.WinControls.UI.RadComboBox();
            this.radLabel60 = new Telerik.WinControls.UI.RadLabel();
            this.SD1txtName = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel61 = new Telerik.WinControls.UI.RadLabel();
            this.SD1txtLastname = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel62 = new Telerik.WinControls.UI.RadLabel();
            this.dtBirthSD1 = new System.Windows.Forms.DateTimePicker();
            this.radLabel63 = new Telerik.WinControls.UI.RadLabel();
            this.SD1txtYear = new Telerik.WinControls.UI.RadTextBox();
            this.SD1lblYear = new Telerik.WinControls.UI.RadLabel();
            this.radLabel19 = new Telerik.WinControls.UI.RadLabel();
            this.SD1txtZodiac = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel64 = new Telerik.WinControls.UI.RadLabel();
            this.SD1txtFatherSalute = new Telerik.WinControls.UI.RadTextBox();
            this.SD1txtFatherFirstname = new Telerik.WinControls.UI.RadTextBox();
            this.SD1txtFatherLastname = new Telerik.WinControls.UI.RadTextBox();
            Telerik.WinControls.UI.RadLabel radLabel77 = new Telerik.WinControls.UI.RadLabel();
            this.radTextBox1 = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel65 = new Telerik.WinControls.UI.RadLabel();
            this.SD1txtMotherSalute = new Telerik.WinControls.UI.RadTextBox();
            this.SD1MotherFirstname = new Telerik.WinControls.UI.RadTextBox();
            this.SD1txtMotherLastname = new Telerik.WinControls.UI.RadTextBox();
            Telerik.WinControls.UI.RadLabel radLabel78 = new Telerik.WinControls.UI.RadLabel();
            this.radTextBox2 = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel66 = new Telerik.WinControls.UI.RadLabel();
            this.SD1IDCardNumber = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel67 = new Telerik.WinControls.UI.RadLabel();
            this.SD1dtpIDCardDate = new System.Windows.Forms.DateTimePicker();
            this.radLabel68 = new Telerik.WinControls.UI.RadLabel();
            this.SD1IDCardNumberPlace = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel69 = new Telerik.WinControls.UI.RadLabel();
            this.dtRegisterSD1 = new System.Windows.Forms.DateTimePicker();
            this.radLabel70 = new Telerik.WinControls.UI.RadLabel();
            this.SD1txtDistrict = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel71 = new Telerik.WinControls.UI.RadLabel();
            this.SD1txtNO = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel72 = new Telerik.WinControls.UI.RadLabel();
            this.SD1txtBookNo = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel73 = new Telerik.WinControls.UI.RadLabel();
            this.SD1txtNumber = new Telerik.WinControls.UI.RadTextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.radLabel18 = new Telerik.WinControls.UI.RadLabel();
            this.SD1cboScar = new Telerik.WinControls.UI.RadComboBox();
            this.radLabel20 = new Telerik.WinControls.UI.RadLabel();
            this.SD1cboReligious = new Telerik.WinControls.UI.RadComboBox();
            this.radLabel21 = new Telerik.WinControls.UI.RadLabel();
            this.SD1cboGraduation = new Telerik.WinControls.UI.RadComboBox();
            this.radLabel22 = new Telerik.WinControls.UI.RadLabel();
            this.SD1cboSkill = new Telerik.WinControls.UI.RadComboBox();
            this.radLabel23 = new Telerik.WinControls.UI.RadLabel();
            this.SD1cboOccupation = new Telerik.WinControls.UI.RadComboBox();
            this.radLabel24 = new Telerik.WinControls.UI.RadLabel();
            this.SD1txtPhone = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel25 = new Telerik.WinControls.UI.RadLabel();
            this.SD1txtPhoneMobile = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel76 = new Telerik.WinControls.UI.RadLabel();
            this.SD1txtIDM18 = new Telerik.WinControls.UI.RadTextBox();
            this.radGroupBox7 = new Telerik.WinControls.UI.RadGroupBox();
            this.btnSaveSD1 = new Telerik.WinControls.UI.RadButton();
            this.btnPrintSD1 = new Telerik.WinControls.UI.RadButton();
            this.btnPrintSd9 = new Telerik.WinControls.UI.RadButton();
            this.btnPrintSd10 = new Telerik.WinControls.UI.RadButton();
            this.btnPrintSd35 = new Telerik.WinControls.UI.RadButton();
            this.radLabel93 = new Telerik.WinControls.UI.RadLabel();
            this.SD1txtHomeNo = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel92 = new Telerik.WinControls.UI.RadLabel();
            this.SD1txtMoo = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel91 = new Telerik.WinControls.UI.RadLabel();
            this.SD1txtSoi = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel90 = new Telerik.WinControls.UI.RadLabel();
            this.SD1txtTrok = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel89 = new Telerik.WinControls.UI.RadLabel();
            this.SD1cboRoad = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel88 = new Telerik.WinControls.UI.RadLabel();
            this.SD1cboSubDistrict = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel87 = new Telerik.WinControls.UI.RadLabel();
            this.SD1cboDistrict = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel86 = new Telerik.WinControls.UI.RadLabel();
            this.SD1cboProvince = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel85 = new Telerik.WinControls.UI.RadLabel();
            this.SD1txtPostcode = new Telerik.WinControls.UI.RadTextBox();
            this.bgWorker = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // pgViewMain
            // 
            this.Controls.Add(this.pgViewMain);
            this.pgViewMain.Name = "pgViewMain";
            this.pgViewMain.Location = new System.Drawing.Point(10, 0);
            this.pgViewMain.Size = new System.Drawing.Size(1000, 720);
            // 
            // PageGeneral
            // 
            this.pgViewMain.Controls.Add(this.PageGeneral);
            this.PageGeneral.Name = "PageGeneral";
            this.PageGeneral.Text = "ข้อมูลการแสดงตน (สด.44)";
            // 
            // PageSD1
            // 
            this.pgViewMain.Controls.Add(this.PageSD1);
            this.PageSD1.Name = "PageSD1";
            this.PageSD1.Text = "ข้อมูลการลงบัญชี (สด.1)";
            // 
            // pnlSD44
            // 
            this.PageGeneral.Controls.Add(this.pnlSD44);
            this.pnlSD44.Name = "pnlSD44";
            this.pnlSD44.Location = new System.Drawing.Point(10, 0);
            this.pnlSD44.Size = new System.Drawing.Size(960, 660);
            // 
            // label1
            // 
            this.pnlSD44.Controls.Add(this.label1);
            this.label1.Name = "label1";
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Size = new System.Drawing.Size(400, 24);
            this.label1.Text = "แบบบันทึกการแสดงตนของชายไทย (สด.44)";
            // 
            // radLabel1
            // 
            this.pnlSD44.Controls.Add(this.radLabel1);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Location = new System.Drawing.Point(10, 40);
            this.radLabel1.Size = new System.Drawing.Size(130, 24);
            this.radLabel1.Text = "เลขประจำตัวประชาชน";
            // 
            // txtPidSd44
            // 
            this.pnlSD44.Controls.Add(this.txtPidSd44);
            this.txtPidSd44.Name = "txtPidSd44";
            this.txtPidSd44.Location = new System.Drawing.Point(146, 40);
            this.txtPidSd44.Size = new System.Drawing.Size(150, 24);
            // 
            // lblPidSd44Status
            // 
            this.pnlSD44.Controls.Add(this.lblPidSd44Status);
            this.lblPidSd44Status.Name = "lblPidSd44Status";
            this.lblPidSd44Status.Location = new System.Drawing.Point(302, 40);
            this.lblPidSd44Status.Size = new System.Drawing.Size(200, 24);
            this.lblPidSd44Status.Text = "";
            // 
            // btnSmartcard
            // 
            this.pnlSD44.Controls.Add(this.btnSmartcard);
            this.btnSmartcard.Name = "btnSmartcard";
            this.btnSmartcard.Location = new System.Drawing.Point(508, 40);
            this.btnSmartcard.Size = new System.Drawing.Size(90, 24);
            this.btnSmartcard.Text = "อ่านบัตร";
            // 
            // btnOnline
            // 
            this.pnlSD44.Controls.Add(this.btnOnline);
            this.btnOnline.Name = "btnOnline";
            this.btnOnline.Location = new System.Drawing.Point(604, 40);
            this.btnOnline.Size = new System.Drawing.Size(90, 24);
            this.btnOnline.Text = "ออนไลน์";
            // 
            // btnData0
            // 
            this.pnlSD44.Controls.Add(this.btnData0);
            this.btnData0.Name = "btnData0";
            this.btnData0.Location = new System.Drawing.Point(700, 40);
            this.btnData0.Size = new System.Drawing.Size(110, 24);
            this.btnData0.Text = "ข้อมูลทะเบียนราษฎร";
            // 
            // btnTest
            // 
            this.pnlSD44.Controls.Add(this.btnTest);
            this.btnTest.Name = "btnTest";
            this.btnTest.Location = new System.Drawing.Point(816, 40);
            this.btnTest.Size = new System.Drawing.Size(90, 24);
            this.btnTest.Text = "ล้างข้อมูล";
            // 
            // radLabel2
            // 
            this.pnlSD44.Controls.Add(this.radLabel2);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Location = new System.Drawing.Point(10, 70);
            this.radLabel2.Size = new System.Drawing.Size(130, 24);
            this.radLabel2.Text = "วันที่แสดงตน";
            // 
            // dtRegister
            // 
            this.pnlSD44.Controls.Add(this.dtRegister);
            this.dtRegister.Name = "dtRegister";
            this.dtRegister.Location = new System.Drawing.Point(146, 70);
            this.dtRegister.Size = new System.Drawing.Size(150, 24);
            // 
            // radLabel3
            // 
            this.pnlSD44.Controls.Add(this.radLabel3);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Location = new System.Drawing.Point(302, 70);
            this.radLabel3.Size = new System.Drawing.Size(70, 24);
            this.radLabel3.Text = "คำนำหน้า";
            // 
            // txtTitleSd44
            // 
            this.pnlSD44.Controls.Add(this.txtTitleSd44);
            this.txtTitleSd44.Name = "txtTitleSd44";
            this.txtTitleSd44.Location = new System.Drawing.Point(378, 70);
            this.txtTitleSd44.Size = new System.Drawing.Size(60, 24);
            // 
            // radLabel4
            // 
            this.pnlSD44.Controls.Add(this.radLabel4);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Location = new System.Drawing.Point(444, 70);
            this.radLabel4.Size = new System.Drawing.Size(40, 24);
            this.radLabel4.Text = "ชื่อ";
            // 
            // txtFNameSd44
            // 
            this.pnlSD44.Controls.Add(this.txtFNameSd44);
            this.txtFNameSd44.Name = "txtFNameSd44";
            this.txtFNameSd44.Location = new System.Drawing.Point(490, 70);
            this.txtFNameSd44.Size = new System.Drawing.Size(150, 24);
            // 
            // radLabel5
            // 
            this.pnlSD44.Controls.Add(this.radLabel5);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Location = new System.Drawing.Point(646, 70);
            this.radLabel5.Size = new System.Drawing.Size(60, 24);
            this.radLabel5.Text = "นามสกุล";
            // 
            // txtLNameSd44
            // 
            this.pnlSD44.Controls.Add(this.txtLNameSd44);
            this.txtLNameSd44.Name = "txtLNameSd44";
            this.txtLNameSd44.Location = new System.Drawing.Point(712, 70);
            this.txtLNameSd44.Size = new System.Drawing.Size(150, 24);
            // 
            // radLabel6
            // 
            this.pnlSD44.Controls.Add(this.radLabel6);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Location = new System.Drawing.Point(10, 100);
            this.radLabel6.Size = new System.Drawing.Size(130, 24);
            this.radLabel6.Text = "วันเดือนปีเกิด";
            // 
            // dtBirthSd44
            // 
            this.pnlSD44.Controls.Add(this.dtBirthSd44);
            this.dtBirthSd44.Name = "dtBirthSd44";
            this.dtBirthSd44.Location = new System.Drawing.Point(146, 100);
            this.dtBirthSd44.Size = new System.Drawing.Size(150, 24);
            // 
            // radLabel8
            // 
            this.pnlSD44.Controls.Add(this.radLabel8);
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.Location = new System.Drawing.Point(302, 100);
            this.radLabel8.Size = new System.Drawing.Size(40, 24);
            this.radLabel8.Text = "อายุ";
            // 
            // txtAge
            // 
            this.pnlSD44.Controls.Add(this.txtAge);
            this.txtAge.Name = "txtAge";
            this.txtAge.Location = new System.Drawing.Point(348, 100);
            this.txtAge.Size = new System.Drawing.Size(50, 24);
            // 
            // radLabel12
            // 
            this.pnlSD44.Controls.Add(this.radLabel12);
            this.radLabel12.Name = "radLabel12";
            this.radLabel12.Location = new System.Drawing.Point(404, 100);
            this.radLabel12.Size = new System.Drawing.Size(60, 24);
            this.radLabel12.Text = "ปีนักษัตร";
            // 
            // txtZodiac
            // 
            this.pnlSD44.Controls.Add(this.txtZodiac);
            this.txtZodiac.Name = "txtZodiac";
            this.txtZodiac.Location = new System.Drawing.Point(470, 100);
            this.txtZodiac.Size = new System.Drawing.Size(80, 24);
            // 
            // radLabel13
            // 
            this.pnlSD44.Controls.Add(this.radLabel13);
            this.radLabel13.Name = "radLabel13";
            this.radLabel13.Location = new System.Drawing.Point(556, 100);
            this.radLabel13.Size = new System.Drawing.Size(60, 24);
            this.radLabel13.Text = "สัญชาติ";
            // 
            // cboNationality
            // 
            this.pnlSD44.Controls.Add(this.cboNationality);
            this.cboNationality.Name = "cboNationality";
            this.cboNationality.Location = new System.Drawing.Point(622, 100);
            this.cboNationality.Size = new System.Drawing.Size(60, 24);
            this.cboNationality.Text = "ไทย";
            // 
            // M18Title
            // 
            this.pnlSD44.Controls.Add(this.M18Title);
            this.M18Title.Name = "M18Title";
            this.M18Title.Location = new System.Drawing.Point(688, 100);
            this.M18Title.Size = new System.Drawing.Size(200, 24);
            this.M18Title.Text = "ลงบัญชีตามมาตรา 18";
            // 
            // radLabel53
            // 
            this.pnlSD44.Controls.Add(this.radLabel53);
            this.radLabel53.Name = "radLabel53";
            this.radLabel53.Location = new System.Drawing.Point(10, 130);
            this.radLabel53.Size = new System.Drawing.Size(130, 24);
            this.radLabel53.Text = "บิดา";
            // 
            // cboFatherTitleSd44
            // 
            this.pnlSD44.Controls.Add(this.cboFatherTitleSd44);
            this.cboFatherTitleSd44.Name = "cboFatherTitleSd44";
            this.cboFatherTitleSd44.Location = new System.Drawing.Point(146, 130);
            this.cboFatherTitleSd44.Size = new System.Drawing.Size(90, 24);
            // 
            // txtFatherFNameSd44
            // 
            this.pnlSD44.Controls.Add(this.txtFatherFNameSd44);
            this.txtFatherFNameSd44.Name = "txtFatherFNameSd44";
            this.txtFatherFNameSd44.Location = new System.Drawing.Point(242, 130);
            this.txtFatherFNameSd44.Size = new System.Drawing.Size(150, 24);
            // 
            // txtFatherLNameSd44
            // 
            this.pnlSD44.Controls.Add(this.txtFatherLNameSd44);
            this.txtFatherLNameSd44.Name = "txtFatherLNameSd44";
            this.txtFatherLNameSd44.Location = new System.Drawing.Point(398, 130);
            this.txtFatherLNameSd44.Size = new System.Drawing.Size(150, 24);
            // 
            // radLabel9
            // 
            this.pnlSD44.Controls.Add(this.radLabel9);
            this.radLabel9.Name = "radLabel9";
            this.radLabel9.Location = new System.Drawing.Point(554, 130);
            this.radLabel9.Size = new System.Drawing.Size(60, 24);
            this.radLabel9.Text = "สัญชาติ";
            // 
            // cboFatherNationSd44
            // 
            this.pnlSD44.Controls.Add(this.cboFatherNationSd44);
            this.cboFatherNationSd44.Name = "cboFatherNationSd44";
            this.cboFatherNationSd44.Location = new System.Drawing.Point(620, 130);
            this.cboFatherNationSd44.Size = new System.Drawing.Size(120, 24);
            // 
            // radLabel56
            // 
            this.pnlSD44.Controls.Add(this.radLabel56);
            this.radLabel56.Name = "radLabel56";
            this.radLabel56.Location = new System.Drawing.Point(10, 160);
            this.radLabel56.Size = new System.Drawing.Size(130, 24);
            this.radLabel56.Text = "มารดา";
            // 
            // cboMotherTitleSd44
            // 
            this.pnlSD44.Controls.Add(this.cboMotherTitleSd44);
            this.cboMotherTitleSd44.Name = "cboMotherTitleSd44";
            this.cboMotherTitleSd44.Location = new System.Drawing.Point(146, 160);
            this.cboMotherTitleSd44.Size = new System.Drawing.Size(90, 24);
            // 
            // txtMotherFNameSd44
            // 
            this.pnlSD44.Controls.Add(this.txtMotherFNameSd44);
            this.txtMotherFNameSd44.Name = "txtMotherFNameSd44";
            this.txtMotherFNameSd44.Location = new System.Drawing.Point(242, 160);
            this.txtMotherFNameSd44.Size = new System.Drawing.Size(150, 24);
            // 
            // txtMotherLNameSd44
            // 
            this.pnlSD44.Controls.Add(this.txtMotherLNameSd44);
            this.txtMotherLNameSd44.Name = "txtMotherLNameSd44";
            this.txtMotherLNameSd44.Location = new System.Drawing.Point(398, 160);
            this.txtMotherLNameSd44.Size = new System.Drawing.Size(150, 24);
            // 
            // radLabel10
            // 
            this.pnlSD44.Controls.Add(this.radLabel10);
            this.radLabel10.Name = "radLabel10";
            this.radLabel10.Location = new System.Drawing.Point(554, 160);
            this.radLabel10.Size = new System.Drawing.Size(60, 24);
            this.radLabel10.Text = "สัญชาติ";
            // 
            // cboMotherNationSd44
            // 
            this.pnlSD44.Controls.Add(this.cboMotherNationSd44);
            this.cboMotherNationSd44.Name = "cboMotherNationSd44";
            this.cboMotherNationSd44.Location = new System.Drawing.Point(620, 160);
            this.cboMotherNationSd44.Size = new System.Drawing.Size(120, 24);
            // 
            // radGroupBox1
            // 
            this.pnlSD44.Controls.Add(this.radGroupBox1);
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.Location = new System.Drawing.Point(10, 190);
            this.radGroupBox1.Size = new System.Drawing.Size(930, 160);
            this.radGroupBox1.Text = "ที่อยู่ปัจจุบัน";
            // 
            // btnEvidence
            // 
            this.pnlSD44.Controls.Add(this.btnEvidence);
            this.btnEvidence.Name = "btnEvidence";
            this.btnEvidence.Location = new System.Drawing.Point(10, 356);
            this.btnEvidence.Size = new System.Drawing.Size(140, 24);
            this.btnEvidence.Text = "หลักฐาน";
            // 
            // btnRep
            // 
            this.pnlSD44.Controls.Add(this.btnRep);
            this.btnRep.Name = "btnRep";
            this.btnRep.Location = new System.Drawing.Point(156, 356);
            this.btnRep.Size = new System.Drawing.Size(140, 24);
            this.btnRep.Text = "ผู้แจ้งแทน";
            // 
            // btnSaveSD44
            // 
            this.pnlSD44.Controls.Add(this.btnSaveSD44);
            this.btnSaveSD44.Name = "btnSaveSD44";
            this.btnSaveSD44.Location = new System.Drawing.Point(302, 356);
            this.btnSaveSD44.Size = new System.Drawing.Size(140, 24);
            this.btnSaveSD44.Text = "บันทึก สด.44";
            // 
            // btnPrintSD44
            // 
            this.pnlSD44.Controls.Add(this.btnPrintSD44);
            this.btnPrintSD44.Name = "btnPrintSD44";
            this.btnPrintSD44.Location = new System.Drawing.Point(10, 386);
            this.btnPrintSD44.Size = new System.Drawing.Size(140, 24);
            this.btnPrintSD44.Text = "พิมพ์ สด.44";
            // 
            // btnPrintPk14
            // 
            this.pnlSD44.Controls.Add(this.btnPrintPk14);
            this.btnPrintPk14.Name = "btnPrintPk14";
            this.btnPrintPk14.Location = new System.Drawing.Point(156, 386);
            this.btnPrintPk14.Size = new System.Drawing.Size(140, 24);
            this.btnPrintPk14.Text = "พิมพ์ ปค.14";
            // 
            // ButtonPrintFineDoc
            // 
            this.pnlSD44.Controls.Add(this.ButtonPrintFineDoc);
            this.ButtonPrintFineDoc.Name = "ButtonPrintFineDoc";
            this.ButtonPrintFineDoc.Location = new System.Drawing.Point(302, 386);
            this.ButtonPrintFineDoc.Size = new System.Drawing.Size(180, 24);
            this.ButtonPrintFineDoc.Text = "พิมพ์เอกสารดำเนินคดี";
            // 
            // radLabel34
            // 
            this.radGroupBox1.Controls.Add(this.radLabel34);
            this.radLabel34.Name = "radLabel34";
            this.radLabel34.Location = new System.Drawing.Point(10, 20);
            this.radLabel34.Size = new System.Drawing.Size(90, 24);
            this.radLabel34.Text = "บ้านเลขที่";
            // 
            // txtHomeNo
            // 
            this.radGroupBox1.Controls.Add(this.txtHomeNo);
            this.txtHomeNo.Name = "txtHomeNo";
            this.txtHomeNo.Location = new System.Drawing.Point(106, 20);
            this.txtHomeNo.Size = new System.Drawing.Size(100, 24);
            // 
            // radLabel33
            // 
            this.radGroupBox1.Controls.Add(this.radLabel33);
            this.radLabel33.Name = "radLabel33";
            this.radLabel33.Location = new System.Drawing.Point(212, 20);
            this.radLabel33.Size = new System.Drawing.Size(50, 24);
            this.radLabel33.Text = "หมู่ที่";
            // 
            // txtMoo
            // 
            this.radGroupBox1.Controls.Add(this.txtMoo);
            this.txtMoo.Name = "txtMoo";
            this.txtMoo.Location = new System.Drawing.Point(268, 20);
            this.txtMoo.Size = new System.Drawing.Size(60, 24);
            // 
            // radLabel32
            // 
            this.radGroupBox1.Controls.Add(this.radLabel32);
            this.radLabel32.Name = "radLabel32";
            this.radLabel32.Location = new System.Drawing.Point(334, 20);
            this.radLabel32.Size = new System.Drawing.Size(40, 24);
            this.radLabel32.Text = "ซอย";
            // 
            // txtSoi
            // 
            this.radGroupBox1.Controls.Add(this.txtSoi);
            this.txtSoi.Name = "txtSoi";
            this.txtSoi.Location = new System.Drawing.Point(380, 20);
            this.txtSoi.Size = new System.Drawing.Size(150, 24);
            // 
            // radLabel31
            // 
            this.radGroupBox1.Controls.Add(this.radLabel31);
            this.radLabel31.Name = "radLabel31";
            this.radLabel31.Location = new System.Drawing.Point(536, 20);
            this.radLabel31.Size = new System.Drawing.Size(40, 24);
            this.radLabel31.Text = "ตรอก";
            // 
            // txtTrok
            // 
            this.radGroupBox1.Controls.Add(this.txtTrok);
            this.txtTrok.Name = "txtTrok";
            this.txtTrok.Location = new System.Drawing.Point(582, 20);
            this.txtTrok.Size = new System.Drawing.Size(150, 24);
            // 
            // radLabel30
            // 
            this.radGroupBox1.Controls.Add(this.radLabel30);
            this.radLabel30.Name = "radLabel30";
            this.radLabel30.Location = new System.Drawing.Point(10, 50);
            this.radLabel30.Size = new System.Drawing.Size(90, 24);
            this.radLabel30.Text = "ถนน";
            // 
            // cboThanon
            // 
            this.radGroupBox1.Controls.Add(this.cboThanon);
            this.cboThanon.Name = "cboThanon";
            this.cboThanon.Location = new System.Drawing.Point(106, 50);
            this.cboThanon.Size = new System.Drawing.Size(250, 24);
            // 
            // radComboBox1
            // 
            this.radGroupBox1.Controls.Add(this.radComboBox1);
            this.radComboBox1.Name = "radComboBox1";
            this.radComboBox1.Location = new System.Drawing.Point(362, 50);
            this.radComboBox1.Size = new System.Drawing.Size(250, 24);
            // 
            // radLabel29
            // 
            this.radGroupBox1.Controls.Add(this.radLabel29);
            this.radLabel29.Name = "radLabel29";
            this.radLabel29.Location = new System.Drawing.Point(10, 80);
            this.radLabel29.Size = new System.Drawing.Size(90, 24);
            this.radLabel29.Text = "จังหวัด";
            // 
            // cboProvince
            // 
            this.radGroupBox1.Controls.Add(this.cboProvince);
            this.cboProvince.Name = "cboProvince";
            this.cboProvince.Location = new System.Drawing.Point(106, 80);
            this.cboProvince.Size = new System.Drawing.Size(180, 24);
            // 
            // radLabel28
            // 
            this.radGroupBox1.Controls.Add(this.radLabel28);
            this.radLabel28.Name = "radLabel28";
            this.radLabel28.Location = new System.Drawing.Point(292, 80);
            this.radLabel28.Size = new System.Drawing.Size(70, 24);
            this.radLabel28.Text = "อำเภอ/เขต";
            // 
            // cboAmphoe
            // 
            this.radGroupBox1.Controls.Add(this.cboAmphoe);
            this.cboAmphoe.Name = "cboAmphoe";
            this.cboAmphoe.Location = new System.Drawing.Point(368, 80);
            this.cboAmphoe.Size = new System.Drawing.Size(180, 24);
            // 
            // radLabel27
            // 
            this.radGroupBox1.Controls.Add(this.radLabel27);
            this.radLabel27.Name = "radLabel27";
            this.radLabel27.Location = new System.Drawing.Point(554, 80);
            this.radLabel27.Size = new System.Drawing.Size(70, 24);
            this.radLabel27.Text = "ตำบล/แขวง";
            // 
            // cboTambol
            // 
            this.radGroupBox1.Controls.Add(this.cboTambol);
            this.cboTambol.Name = "cboTambol";
            this.cboTambol.Location = new System.Drawing.Point(630, 80);
            this.cboTambol.Size = new System.Drawing.Size(180, 24);
            // 
            // radLabel26
            // 
            this.radGroupBox1.Controls.Add(this.radLabel26);
            this.radLabel26.Name = "radLabel26";
            this.radLabel26.Location = new System.Drawing.Point(10, 110);
            this.radLabel26.Size = new System.Drawing.Size(90, 24);
            this.radLabel26.Text = "รหัสไปรษณีย์";
            // 
            // txtPostCode
            // 
            this.radGroupBox1.Controls.Add(this.txtPostCode);
            this.txtPostCode.Name = "txtPostCode";
            this.txtPostCode.Location = new System.Drawing.Point(106, 110);
            this.txtPostCode.Size = new System.Drawing.Size(100, 24);
            // 
            // radLabel58
            // 
            this.PageSD1.Controls.Add(this.radLabel58);
            this.radLabel58.Name = "radLabel58";
            this.radLabel58.Location = new System.Drawing.Point(10, 10);
            this.radLabel58.Size = new System.Drawing.Size(130, 24);
            this.radLabel58.Text = "เลขประจำตัวประชาชน";
            // 
            // SD1txtIDCardNo
            // 
            this.PageSD1.Controls.Add(this.SD1txtIDCardNo);
            this.SD1txtIDCardNo.Name = "SD1txtIDCardNo";
            this.SD1txtIDCardNo.Location = new System.Drawing.Point(146, 10);
            this.SD1txtIDCardNo.Size = new System.Drawing.Size(150, 24);
            // 
            // radLabel59
            // 
            this.PageSD1.Controls.Add(this.radLabel59);
            this.radLabel59.Name = "radLabel59";
            this.radLabel59.Location = new System.Drawing.Point(302, 10);
            this.radLabel59.Size = new System.Drawing.Size(60, 24);
            this.radLabel59.Text = "คำนำหน้า";
            // 
            // SD1cboSalutation
            // 
            this.PageSD1.Controls.Add(this.SD1cboSalutation);
            this.SD1cboSalutation.Name = "SD1cboSalutation";
            this.SD1cboSalutation.Location = new System.Drawing.Point(368, 10);
            this.SD1cboSalutation.Size = new System.Drawing.Size(80, 24);
            // 
            // radLabel60
            // 
            this.PageSD1.Controls.Add(this.radLabel60);
            this.radLabel60.Name = "radLabel60";
            this.radLabel60.Location = new System.Drawing.Point(454, 10);
            this.radLabel60.Size = new System.Drawing.Size(30, 24);
            this.radLabel60.Text = "ชื่อ";
            // 
            // SD1txtName
            // 
            this.PageSD1.Controls.Add(this.SD1txtName);
            this.SD1txtName.Name = "SD1txtName";
            this.SD1txtName.Location = new System.Drawing.Point(490, 10);
            this.SD1txtName.Size = new System.Drawing.Size(150, 24);
            // 
            // radLabel61
            // 
            this.PageSD1.Controls.Add(this.radLabel61);
            this.radLabel61.Name = "radLabel61";
            this.radLabel61.Location = new System.Drawing.Point(646, 10);
            this.radLabel61.Size = new System.Drawing.Size(60, 24);
            this.radLabel61.Text = "นามสกุล";
            // 
            // SD1txtLastname
            // 
            this.PageSD1.Controls.Add(this.SD1txtLastname);
            this.SD1txtLastname.Name = "SD1txtLastname";
            this.SD1txtLastname.Location = new System.Drawing.Point(712, 10);
            this.SD1txtLastname.Size = new System.Drawing.Size(150, 24);
            // 
            // radLabel62
            // 
            this.PageSD1.Controls.Add(this.radLabel62);
            this.radLabel62.Name = "radLabel62";
            this.radLabel62.Location = new System.Drawing.Point(10, 40);
            this.radLabel62.Size = new System.Drawing.Size(130, 24);
            this.radLabel62.Text = "วันเดือนปีเกิด";
            // 
            // dtBirthSD1
            // 
            this.PageSD1.Controls.Add(this.dtBirthSD1);
            this.dtBirthSD1.Name = "dtBirthSD1";
            this.dtBirthSD1.Location = new System.Drawing.Point(146, 40);
            this.dtBirthSD1.Size = new System.Drawing.Size(150, 24);
            // 
            // radLabel63
            // 
            this.PageSD1.Controls.Add(this.radLabel63);
            this.radLabel63.Name = "radLabel63";
            this.radLabel63.Location = new System.Drawing.Point(302, 40);
            this.radLabel63.Size = new System.Drawing.Size(60, 24);
            this.radLabel63.Text = "ปีเกิด";
            // 
            // SD1txtYear
            // 
            this.PageSD1.Controls.Add(this.SD1txtYear);
            this.SD1txtYear.Name = "SD1txtYear";
            this.SD1txtYear.Location = new System.Drawing.Point(368, 40);
            this.SD1txtYear.Size = new System.Drawing.Size(80, 24);
            // 
            // SD1lblYear
            // 
            this.PageSD1.Controls.Add(this.SD1lblYear);
            this.SD1lblYear.Name = "SD1lblYear";
            this.SD1lblYear.Location = new System.Drawing.Point(454, 40);
            this.SD1lblYear.Size = new System.Drawing.Size(60, 24);
            this.SD1lblYear.Text = "";
            // 
            // radLabel19
            // 
            this.PageSD1.Controls.Add(this.radLabel19);
            this.radLabel19.Name = "radLabel19";
            this.radLabel19.Location = new System.Drawing.Point(520, 40);
            this.radLabel19.Size = new System.Drawing.Size(60, 24);
            this.radLabel19.Text = "ปีนักษัตร";
            // 
            // SD1txtZodiac
            // 
            this.PageSD1.Controls.Add(this.SD1txtZodiac);
            this.SD1txtZodiac.Name = "SD1txtZodiac";
            this.SD1txtZodiac.Location = new System.Drawing.Point(586, 40);
            this.SD1txtZodiac.Size = new System.Drawing.Size(80, 24);
            // 
            // radLabel64
            // 
            this.PageSD1.Controls.Add(this.radLabel64);
            this.radLabel64.Name = "radLabel64";
            this.radLabel64.Location = new System.Drawing.Point(10, 70);
            this.radLabel64.Size = new System.Drawing.Size(130, 24);
            this.radLabel64.Text = "บิดา";
            // 
            // SD1txtFatherSalute
            // 
            this.PageSD1.Controls.Add(this.SD1txtFatherSalute);
            this.SD1txtFatherSalute.Name = "SD1txtFatherSalute";
            this.SD1txtFatherSalute.Location = new System.Drawing.Point(146, 70);
            this.SD1txtFatherSalute.Size = new System.Drawing.Size(60, 24);
            // 
            // SD1txtFatherFirstname
            // 
            this.PageSD1.Controls.Add(this.SD1txtFatherFirstname);
            this.SD1txtFatherFirstname.Name = "SD1txtFatherFirstname";
            this.SD1txtFatherFirstname.Location = new System.Drawing.Point(212, 70);
            this.SD1txtFatherFirstname.Size = new System.Drawing.Size(150, 24);
            // 
            // SD1txtFatherLastname
            // 
            this.PageSD1.Controls.Add(this.SD1txtFatherLastname);
            this.SD1txtFatherLastname.Name = "SD1txtFatherLastname";
            this.SD1txtFatherLastname.Location = new System.Drawing.Point(368, 70);
            this.SD1txtFatherLastname.Size = new System.Drawing.Size(150, 24);
            // 
            // radLabel77
            // 
            this.PageSD1.Controls.Add(radLabel77);
            radLabel77.Name = "radLabel77";
            radLabel77.Location = new System.Drawing.Point(524, 70);
            radLabel77.Size = new System.Drawing.Size(60, 24);
            radLabel77.Text = "สัญชาติ";
            // 
            // radTextBox1
            // 
            this.PageSD1.Controls.Add(this.radTextBox1);
            this.radTextBox1.Name = "radTextBox1";
            this.radTextBox1.Location = new System.Drawing.Point(590, 70);
            this.radTextBox1.Size = new System.Drawing.Size(100, 24);
            // 
            // radLabel65
            // 
            this.PageSD1.Controls.Add(this.radLabel65);
            this.radLabel65.Name = "radLabel65";
            this.radLabel65.Location = new System.Drawing.Point(10, 100);
            this.radLabel65.Size = new System.Drawing.Size(130, 24);
            this.radLabel65.Text = "มารดา";
            // 
            // SD1txtMotherSalute
            // 
            this.PageSD1.Controls.Add(this.SD1txtMotherSalute);
            this.SD1txtMotherSalute.Name = "SD1txtMotherSalute";
            this.SD1txtMotherSalute.Location = new System.Drawing.Point(146, 100);
            this.SD1txtMotherSalute.Size = new System.Drawing.Size(60, 24);
            // 
            // SD1MotherFirstname
            // 
            this.PageSD1.Controls.Add(this.SD1MotherFirstname);
            this.SD1MotherFirstname.Name = "SD1MotherFirstname";
            this.SD1MotherFirstname.Location = new System.Drawing.Point(212, 100);
            this.SD1MotherFirstname.Size = new System.Drawing.Size(150, 24);
            // 
            // SD1txtMotherLastname
            // 
            this.PageSD1.Controls.Add(this.SD1txtMotherLastname);
            this.SD1txtMotherLastname.Name = "SD1txtMotherLastname";
            this.SD1txtMotherLastname.Location = new System.Drawing.Point(368, 100);
            this.SD1txtMotherLastname.Size = new System.Drawing.Size(150, 24);
            // 
            // radLabel78
            // 
            this.PageSD1.Controls.Add(radLabel78);
            radLabel78.Name = "radLabel78";
            radLabel78.Location = new System.Drawing.Point(524, 100);
            radLabel78.Size = new System.Drawing.Size(60, 24);
            radLabel78.Text = "สัญชาติ";
            // 
            // radTextBox2
            // 
            this.PageSD1.Controls.Add(this.radTextBox2);
            this.radTextBox2.Name = "radTextBox2";
            this.radTextBox2.Location = new System.Drawing.Point(590, 100);
            this.radTextBox2.Size = new System.Drawing.Size(100, 24);
            // 
            // radLabel66
            // 
            this.PageSD1.Controls.Add(this.radLabel66);
            this.radLabel66.Name = "radLabel66";
            this.radLabel66.Location = new System.Drawing.Point(10, 130);
            this.radLabel66.Size = new System.Drawing.Size(130, 24);
            this.radLabel66.Text = "เลขที่บัตรประชาชน";
            // 
            // SD1IDCardNumber
            // 
            this.PageSD1.Controls.Add(this.SD1IDCardNumber);
            this.SD1IDCardNumber.Name = "SD1IDCardNumber";
            this.SD1IDCardNumber.Location = new System.Drawing.Point(146, 130);
            this.SD1IDCardNumber.Size = new System.Drawing.Size(150, 24);
            // 
            // radLabel67
            // 
            this.PageSD1.Controls.Add(this.radLabel67);
            this.radLabel67.Name = "radLabel67";
            this.radLabel67.Location = new System.Drawing.Point(302, 130);
            this.radLabel67.Size = new System.Drawing.Size(60, 24);
            this.radLabel67.Text = "วันออกบัตร";
            // 
            // SD1dtpIDCardDate
            // 
            this.PageSD1.Controls.Add(this.SD1dtpIDCardDate);
            this.SD1dtpIDCardDate.Name = "SD1dtpIDCardDate";
            this.SD1dtpIDCardDate.Location = new System.Drawing.Point(368, 130);
            this.SD1dtpIDCardDate.Size = new System.Drawing.Size(150, 24);
            // 
            // radLabel68
            // 
            this.PageSD1.Controls.Add(this.radLabel68);
            this.radLabel68.Name = "radLabel68";
            this.radLabel68.Location = new System.Drawing.Point(524, 130);
            this.radLabel68.Size = new System.Drawing.Size(60, 24);
            this.radLabel68.Text = "ออกให้ ณ";
            // 
            // SD1IDCardNumberPlace
            // 
            this.PageSD1.Controls.Add(this.SD1IDCardNumberPlace);
            this.SD1IDCardNumberPlace.Name = "SD1IDCardNumberPlace";
            this.SD1IDCardNumberPlace.Location = new System.Drawing.Point(590, 130);
            this.SD1IDCardNumberPlace.Size = new System.Drawing.Size(200, 24);
            // 
            // radLabel69
            // 
            this.PageSD1.Controls.Add(this.radLabel69);
            this.radLabel69.Name = "radLabel69";
            this.radLabel69.Location = new System.Drawing.Point(10, 160);
            this.radLabel69.Size = new System.Drawing.Size(130, 24);
            this.radLabel69.Text = "วันที่ลงบัญชี";
            // 
            // dtRegisterSD1
            // 
            this.PageSD1.Controls.Add(this.dtRegisterSD1);
            this.dtRegisterSD1.Name = "dtRegisterSD1";
            this.dtRegisterSD1.Location = new System.Drawing.Point(146, 160);
            this.dtRegisterSD1.Size = new System.Drawing.Size(150, 24);
            // 
            // radLabel70
            // 
            this.PageSD1.Controls.Add(this.radLabel70);
            this.radLabel70.Name = "radLabel70";
            this.radLabel70.Location = new System.Drawing.Point(302, 160);
            this.radLabel70.Size = new System.Drawing.Size(60, 24);
            this.radLabel70.Text = "ตำบล";
            // 
            // SD1txtDistrict
            // 
            this.PageSD1.Controls.Add(this.SD1txtDistrict);
            this.SD1txtDistrict.Name = "SD1txtDistrict";
            this.SD1txtDistrict.Location = new System.Drawing.Point(368, 160);
            this.SD1txtDistrict.Size = new System.Drawing.Size(150, 24);
            // 
            // radLabel71
            // 
            this.PageSD1.Controls.Add(this.radLabel71);
            this.radLabel71.Name = "radLabel71";
            this.radLabel71.Location = new System.Drawing.Point(524, 160);
            this.radLabel71.Size = new System.Drawing.Size(70, 24);
            this.radLabel71.Text = "เลขที่ สด.1";
            // 
            // SD1txtNO
            // 
            this.PageSD1.Controls.Add(this.SD1txtNO);
            this.SD1txtNO.Name = "SD1txtNO";
            this.SD1txtNO.Location = new System.Drawing.Point(600, 160);
            this.SD1txtNO.Size = new System.Drawing.Size(80, 24);
            // 
            // radLabel72
            // 
            this.PageSD1.Controls.Add(this.radLabel72);
            this.radLabel72.Name = "radLabel72";
            this.radLabel72.Location = new System.Drawing.Point(10, 190);
            this.radLabel72.Size = new System.Drawing.Size(130, 24);
            this.radLabel72.Text = "เล่มที่ สด.9";
            // 
            // SD1txtBookNo
            // 
            this.PageSD1.Controls.Add(this.SD1txtBookNo);
            this.SD1txtBookNo.Name = "SD1txtBookNo";
            this.SD1txtBookNo.Location = new System.Drawing.Point(146, 190);
            this.SD1txtBookNo.Size = new System.Drawing.Size(80, 24);
            // 
            // radLabel73
            // 
            this.PageSD1.Controls.Add(this.radLabel73);
            this.radLabel73.Name = "radLabel73";
            this.radLabel73.Location = new System.Drawing.Point(232, 190);
            this.radLabel73.Size = new System.Drawing.Size(70, 24);
            this.radLabel73.Text = "เลขที่ สด.9";
            // 
            // SD1txtNumber
            // 
            this.PageSD1.Controls.Add(this.SD1txtNumber);
            this.SD1txtNumber.Name = "SD1txtNumber";
            this.SD1txtNumber.Location = new System.Drawing.Point(308, 190);
            this.SD1txtNumber.Size = new System.Drawing.Size(80, 24);
            // 
            // button1
            // 
            this.PageSD1.Controls.Add(this.button1);
            this.button1.Name = "button1";
            this.button1.Location = new System.Drawing.Point(394, 190);
            this.button1.Size = new System.Drawing.Size(120, 24);
            this.button1.Text = "กำหนดเลข สด.9";
            // 
            // radLabel18
            // 
            this.PageSD1.Controls.Add(this.radLabel18);
            this.radLabel18.Name = "radLabel18";
            this.radLabel18.Location = new System.Drawing.Point(10, 220);
            this.radLabel18.Size = new System.Drawing.Size(130, 24);
            this.radLabel18.Text = "ตำหนิ/แผลเป็น";
            // 
            // SD1cboScar
            // 
            this.PageSD1.Controls.Add(this.SD1cboScar);
            this.SD1cboScar.Name = "SD1cboScar";
            this.SD1cboScar.Location = new System.Drawing.Point(146, 220);
            this.SD1cboScar.Size = new System.Drawing.Size(200, 24);
            // 
            // radLabel20
            // 
            this.PageSD1.Controls.Add(this.radLabel20);
            this.radLabel20.Name = "radLabel20";
            this.radLabel20.Location = new System.Drawing.Point(352, 220);
            this.radLabel20.Size = new System.Drawing.Size(60, 24);
            this.radLabel20.Text = "ศาสนา";
            // 
            // SD1cboReligious
            // 
            this.PageSD1.Controls.Add(this.SD1cboReligious);
            this.SD1cboReligious.Name = "SD1cboReligious";
            this.SD1cboReligious.Location = new System.Drawing.Point(418, 220);
            this.SD1cboReligious.Size = new System.Drawing.Size(150, 24);
            // 
            // radLabel21
            // 
            this.PageSD1.Controls.Add(this.radLabel21);
            this.radLabel21.Name = "radLabel21";
            this.radLabel21.Location = new System.Drawing.Point(574, 220);
            this.radLabel21.Size = new System.Drawing.Size(70, 24);
            this.radLabel21.Text = "การศึกษา";
            // 
            // SD1cboGraduation
            // 
            this.PageSD1.Controls.Add(this.SD1cboGraduation);
            this.SD1cboGraduation.Name = "SD1cboGraduation";
            this.SD1cboGraduation.Location = new System.Drawing.Point(650, 220);
            this.SD1cboGraduation.Size = new System.Drawing.Size(200, 24);
            // 
            // radLabel22
            // 
            this.PageSD1.Controls.Add(this.radLabel22);
            this.radLabel22.Name = "radLabel22";
            this.radLabel22.Location = new System.Drawing.Point(10, 250);
            this.radLabel22.Size = new System.Drawing.Size(130, 24);
            this.radLabel22.Text = "ความรู้พิเศษ";
            // 
            // SD1cboSkill
            // 
            this.PageSD1.Controls.Add(this.SD1cboSkill);
            this.SD1cboSkill.Name = "SD1cboSkill";
            this.SD1cboSkill.Location = new System.Drawing.Point(146, 250);
            this.SD1cboSkill.Size = new System.Drawing.Size(200, 24);
            // 
            // radLabel23
            // 
            this.PageSD1.Controls.Add(this.radLabel23);
            this.radLabel23.Name = "radLabel23";
            this.radLabel23.Location = new System.Drawing.Point(352, 250);
            this.radLabel23.Size = new System.Drawing.Size(60, 24);
            this.radLabel23.Text = "อาชีพ";
            // 
            // SD1cboOccupation
            // 
            this.PageSD1.Controls.Add(this.SD1cboOccupation);
            this.SD1cboOccupation.Name = "SD1cboOccupation";
            this.SD1cboOccupation.Location = new System.Drawing.Point(418, 250);
            this.SD1cboOccupation.Size = new System.Drawing.Size(200, 24);
            // 
            // radLabel24
            // 
            this.PageSD1.Controls.Add(this.radLabel24);
            this.radLabel24.Name = "radLabel24";
            this.radLabel24.Location = new System.Drawing.Point(10, 280);
            this.radLabel24.Size = new System.Drawing.Size(130, 24);
            this.radLabel24.Text = "โทรศัพท์บ้าน";
            // 
            // SD1txtPhone
            // 
            this.PageSD1.Controls.Add(this.SD1txtPhone);
            this.SD1txtPhone.Name = "SD1txtPhone";
            this.SD1txtPhone.Location = new System.Drawing.Point(146, 280);
            this.SD1txtPhone.Size = new System.Drawing.Size(150, 24);
            // 
            // radLabel25
            // 
            this.PageSD1.Controls.Add(this.radLabel25);
            this.radLabel25.Name = "radLabel25";
            this.radLabel25.Location = new System.Drawing.Point(302, 280);
            this.radLabel25.Size = new System.Drawing.Size(90, 24);
            this.radLabel25.Text = "โทรศัพท์มือถือ";
            // 
            // SD1txtPhoneMobile
            // 
            this.PageSD1.Controls.Add(this.SD1txtPhoneMobile);
            this.SD1txtPhoneMobile.Name = "SD1txtPhoneMobile";
            this.SD1txtPhoneMobile.Location = new System.Drawing.Point(398, 280);
            this.SD1txtPhoneMobile.Size = new System.Drawing.Size(150, 24);
            // 
            // radLabel76
            // 
            this.PageSD1.Controls.Add(this.radLabel76);
            this.radLabel76.Name = "radLabel76";
            this.radLabel76.Location = new System.Drawing.Point(554, 280);
            this.radLabel76.Size = new System.Drawing.Size(60, 24);
            this.radLabel76.Text = "เลขคดี";
            // 
            // SD1txtIDM18
            // 
            this.PageSD1.Controls.Add(this.SD1txtIDM18);
            this.SD1txtIDM18.Name = "SD1txtIDM18";
            this.SD1txtIDM18.Location = new System.Drawing.Point(620, 280);
            this.SD1txtIDM18.Size = new System.Drawing.Size(150, 24);
            // 
            // radGroupBox7
            // 
            this.PageSD1.Controls.Add(this.radGroupBox7);
            this.radGroupBox7.Name = "radGroupBox7";
            this.radGroupBox7.Location = new System.Drawing.Point(10, 310);
            this.radGroupBox7.Size = new System.Drawing.Size(930, 130);
            this.radGroupBox7.Text = "ภูมิลำเนาทหาร";
            // 
            // btnSaveSD1
            // 
            this.PageSD1.Controls.Add(this.btnSaveSD1);
            this.btnSaveSD1.Name = "btnSaveSD1";
            this.btnSaveSD1.Location = new System.Drawing.Point(10, 446);
            this.btnSaveSD1.Size = new System.Drawing.Size(140, 24);
            this.btnSaveSD1.Text = "บันทึก สด.1";
            // 
            // btnPrintSD1
            // 
            this.PageSD1.Controls.Add(this.btnPrintSD1);
            this.btnPrintSD1.Name = "btnPrintSD1";
            this.btnPrintSD1.Location = new System.Drawing.Point(156, 446);
            this.btnPrintSD1.Size = new System.Drawing.Size(140, 24);
            this.btnPrintSD1.Text = "พิมพ์ สด.1";
            // 
            // btnPrintSd9
            // 
            this.PageSD1.Controls.Add(this.btnPrintSd9);
            this.btnPrintSd9.Name = "btnPrintSd9";
            this.btnPrintSd9.Location = new System.Drawing.Point(302, 446);
            this.btnPrintSd9.Size = new System.Drawing.Size(140, 24);
            this.btnPrintSd9.Text = "พิมพ์ สด.9";
            // 
            // btnPrintSd10
            // 
            this.PageSD1.Controls.Add(this.btnPrintSd10);
            this.btnPrintSd10.Name = "btnPrintSd10";
            this.btnPrintSd10.Location = new System.Drawing.Point(448, 446);
            this.btnPrintSd10.Size = new System.Drawing.Size(140, 24);
            this.btnPrintSd10.Text = "พิมพ์ สด.10";
            // 
            // btnPrintSd35
            // 
            this.PageSD1.Controls.Add(this.btnPrintSd35);
            this.btnPrintSd35.Name = "btnPrintSd35";
            this.btnPrintSd35.Location = new System.Drawing.Point(594, 446);
            this.btnPrintSd35.Size = new System.Drawing.Size(140, 24);
            this.btnPrintSd35.Text = "พิมพ์ สด.35";
            // 
            // radLabel93
            // 
            this.radGroupBox7.Controls.Add(this.radLabel93);
            this.radLabel93.Name = "radLabel93";
            this.radLabel93.Location = new System.Drawing.Point(10, 20);
            this.radLabel93.Size = new System.Drawing.Size(90, 24);
            this.radLabel93.Text = "บ้านเลขที่";
            // 
            // SD1txtHomeNo
            // 
            this.radGroupBox7.Controls.Add(this.SD1txtHomeNo);
            this.SD1txtHomeNo.Name = "SD1txtHomeNo";
            this.SD1txtHomeNo.Location = new System.Drawing.Point(106, 20);
            this.SD1txtHomeNo.Size = new System.Drawing.Size(100, 24);
            // 
            // radLabel92
            // 
            this.radGroupBox7.Controls.Add(this.radLabel92);
            this.radLabel92.Name = "radLabel92";
            this.radLabel92.Location = new System.Drawing.Point(212, 20);
            this.radLabel92.Size = new System.Drawing.Size(50, 24);
            this.radLabel92.Text = "หมู่ที่";
            // 
            // SD1txtMoo
            // 
            this.radGroupBox7.Controls.Add(this.SD1txtMoo);
            this.SD1txtMoo.Name = "SD1txtMoo";
            this.SD1txtMoo.Location = new System.Drawing.Point(268, 20);
            this.SD1txtMoo.Size = new System.Drawing.Size(60, 24);
            // 
            // radLabel91
            // 
            this.radGroupBox7.Controls.Add(this.radLabel91);
            this.radLabel91.Name = "radLabel91";
            this.radLabel91.Location = new System.Drawing.Point(334, 20);
            this.radLabel91.Size = new System.Drawing.Size(40, 24);
            this.radLabel91.Text = "ซอย";
            // 
            // SD1txtSoi
            // 
            this.radGroupBox7.Controls.Add(this.SD1txtSoi);
            this.SD1txtSoi.Name = "SD1txtSoi";
            this.SD1txtSoi.Location = new System.Drawing.Point(380, 20);
            this.SD1txtSoi.Size = new System.Drawing.Size(150, 24);
            // 
            // radLabel90
            // 
            this.radGroupBox7.Controls.Add(this.radLabel90);
            this.radLabel90.Name = "radLabel90";
            this.radLabel90.Location = new System.Drawing.Point(536, 20);
            this.radLabel90.Size = new System.Drawing.Size(40, 24);
            this.radLabel90.Text = "ตรอก";
            // 
            // SD1txtTrok
            // 
            this.radGroupBox7.Controls.Add(this.SD1txtTrok);
            this.SD1txtTrok.Name = "SD1txtTrok";
            this.SD1txtTrok.Location = new System.Drawing.Point(582, 20);
            this.SD1txtTrok.Size = new System.Drawing.Size(150, 24);
            // 
            // radLabel89
            // 
            this.radGroupBox7.Controls.Add(this.radLabel89);
            this.radLabel89.Name = "radLabel89";
            this.radLabel89.Location = new System.Drawing.Point(10, 50);
            this.radLabel89.Size = new System.Drawing.Size(90, 24);
            this.radLabel89.Text = "ถนน";
            // 
            // SD1cboRoad
            // 
            this.radGroupBox7.Controls.Add(this.SD1cboRoad);
            this.SD1cboRoad.Name = "SD1cboRoad";
            this.SD1cboRoad.Location = new System.Drawing.Point(106, 50);
            this.SD1cboRoad.Size = new System.Drawing.Size(200, 24);
            // 
            // radLabel88
            // 
            this.radGroupBox7.Controls.Add(this.radLabel88);
            this.radLabel88.Name = "radLabel88";
            this.radLabel88.Location = new System.Drawing.Point(312, 50);
            this.radLabel88.Size = new System.Drawing.Size(70, 24);
            this.radLabel88.Text = "ตำบล/แขวง";
            // 
            // SD1cboSubDistrict
            // 
            this.radGroupBox7.Controls.Add(this.SD1cboSubDistrict);
            this.SD1cboSubDistrict.Name = "SD1cboSubDistrict";
            this.SD1cboSubDistrict.Location = new System.Drawing.Point(388, 50);
            this.SD1cboSubDistrict.Size = new System.Drawing.Size(150, 24);
            // 
            // radLabel87
            // 
            this.radGroupBox7.Controls.Add(this.radLabel87);
            this.radLabel87.Name = "radLabel87";
            this.radLabel87.Location = new System.Drawing.Point(544, 50);
            this.radLabel87.Size = new System.Drawing.Size(70, 24);
            this.radLabel87.Text = "อำเภอ/เขต";
            // 
            // SD1cboDistrict
            // 
            this.radGroupBox7.Controls.Add(this.SD1cboDistrict);
            this.SD1cboDistrict.Name = "SD1cboDistrict";
            this.SD1cboDistrict.Location = new System.Drawing.Point(620, 50);
            this.SD1cboDistrict.Size = new System.Drawing.Size(150, 24);
            // 
            // radLabel86
            // 
            this.radGroupBox7.Controls.Add(this.radLabel86);
            this.radLabel86.Name = "radLabel86";
            this.radLabel86.Location = new System.Drawing.Point(10, 80);
            this.radLabel86.Size = new System.Drawing.Size(90, 24);
            this.radLabel86.Text = "จังหวัด";
            // 
            // SD1cboProvince
            // 
            this.radGroupBox7.Controls.Add(this.SD1cboProvince);
            this.SD1cboProvince.Name = "SD1cboProvince";
            this.SD1cboProvince.Location = new System.Drawing.Point(106, 80);
            this.SD1cboProvince.Size = new System.Drawing.Size(200, 24);
            // 
            // radLabel85
            // 
            this.radGroupBox7.Controls.Add(this.radLabel85);
            this.radLabel85.Name = "radLabel85";
            this.radLabel85.Location = new System.Drawing.Point(312, 80);
            this.radLabel85.Size = new System.Drawing.Size(90, 24);
            this.radLabel85.Text = "รหัสไปรษณีย์";
            // 
            // SD1txtPostcode
            // 
            this.radGroupBox7.Controls.Add(this.SD1txtPostcode);
            this.SD1txtPostcode.Name = "SD1txtPostcode";
            this.SD1txtPostcode.Location = new System.Drawing.Point(408, 80);
            this.SD1txtPostcode.Size = new System.Drawing.Size(100, 24);
            // 
            // bgWorker
            // 
            this.radComboBox1.Visible = false;
            this.M18Title.Visible = false;
            this.ButtonPrintFineDoc.Visible = false;
            this.radLabel76.Visible = false;
            this.SD1txtIDM18.Visible = false;
            this.btnSaveSD44.Enabled = false;
            this.btnPrintSD44.Enabled = false;
            this.btnPrintPk14.Enabled = false;
            this.pgViewMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPidSd44Status.ForeColor = System.Drawing.Color.Red;
            this.Load += new System.EventHandler(this.FormRegistrationDetails_Load);
            this.pgViewMain.SelectedIndexChanged += new System.EventHandler(this.pgViewMain_SelectedPageChanged);
            this.PageSD1.Paint += new System.Windows.Forms.PaintEventHandler(this.PageSD1_Paint);
            this.bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorker_DoWork);
            this.txtPidSd44.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPidSd44_KeyUp);
            this.txtPidSd44.TextChanged += new System.EventHandler(this.txtPidSd44_TextChanged);
            this.btnSmartcard.Click += new System.EventHandler(this.btnSmartcard_Click);
            this.btnOnline.Click += new System.EventHandler(this.btnOnline_Click);
            this.btnData0.Click += new System.EventHandler(this.btnData0_Click);
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            this.dtRegister.ValueChanged += new System.EventHandler(this.dtRigister_ValueChanged);
            this.dtBirthSd44.ValueChanged += new System.EventHandler(this.dtRigister_ValueChanged);
            this.radLabel6.Click += new System.EventHandler(this.radLabel6_Click);
            this.txtAge.TextChanged += new System.EventHandler(this.txtAge_TextChanged);
            this.txtZodiac.TextChanged += new System.EventHandler(this.txtZodiac_TextChanged);
            this.txtMoo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMoo_KeyPress);
            this.cboThanon.TextChanged += new System.EventHandler(this.cboThanon_TextChanged);
            this.cboProvince.Enter += new System.EventHandler(this.Control_Enter);
            this.cboProvince.Leave += new System.EventHandler(this.Control_Leave);
            this.cboProvince.SelectedIndexChanged += new System.EventHandler(this.cboProvince_SelectedIndexChanged);
            this.cboAmphoe.Enter += new System.EventHandler(this.cboAmphoe_Enter);
            this.cboAmphoe.Leave += new System.EventHandler(this.Control_Leave);
            this.cboAmphoe.SelectedIndexChanged += new System.EventHandler(this.cboAmphoe_SelectedIndexChanged);
            this.cboTambol.Enter += new System.EventHandler(this.cboTambol_Enter);
            this.cboTambol.Leave += new System.EventHandler(this.Control_Leave);
            this.txtPostCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPostCode_KeyPress);
            this.btnEvidence.Click += new System.EventHandler(this.btnEvidence_Click);
            this.btnRep.Click += new System.EventHandler(this.btnRep_Click);
            this.btnSaveSD44.Click += new System.EventHandler(this.btnSaveSD44_Click);
            this.btnPrintSD44.Click += new System.EventHandler(this.btnPrintSD44_Click);
            this.btnPrintPk14.Click += new System.EventHandler(this.radButton2_Click);
            this.ButtonPrintFineDoc.Click += new System.EventHandler(this.ButtonPrintFineDoc_Click);
            this.SD1txtIDCardNo.TextChanged += new System.EventHandler(this.SD1txtIDCardNo_TextChanged);
            this.SD1txtYear.TextChanged += new System.EventHandler(this.SD1txtYear_TextChanged);
            this.SD1txtNO.TextChanged += new System.EventHandler(this.SD1txtNO_TextChanged);
            this.SD1txtNumber.TextChanged += new System.EventHandler(this.SD1txtNumber_TextChanged);
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.SD1cboScar.SelectedIndexChanged += new System.EventHandler(this.SD1cboScar_SelectedIndexChanged);
            this.SD1cboScar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleEnterKey);
            this.SD1cboReligious.SelectedIndexChanged += new System.EventHandler(this.SD1cboReligious_SelectedIndexChanged);
            this.SD1cboReligious.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleEnterKey);
            this.SD1cboGraduation.SelectedIndexChanged += new System.EventHandler(this.SD1cboGraduation_SelectedIndexChanged);
            this.SD1cboGraduation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleEnterKey);
            this.SD1cboSkill.SelectedIndexChanged += new System.EventHandler(this.SD1cboSkill_SelectedIndexChanged);
            this.SD1cboSkill.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleEnterKey);
            this.SD1cboOccupation.SelectedIndexChanged += new System.EventHandler(this.SD1cboOccupation_SelectedIndexChanged);
            this.SD1cboOccupation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleEnterKey);
            this.SD1txtPhone.TextChanged += new System.EventHandler(this.SD1txtPhone_TextChanged);
            this.SD1txtPhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SD1txtPhone_KeyPress);
            this.SD1txtPhoneMobile.TextChanged += new System.EventHandler(this.SD1txtPhoneMobile_TextChanged);
            this.SD1txtPhoneMobile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SD1txtPhoneMobile_KeyPress);
            this.SD1txtIDM18.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SD1txtIDM18_KeyPress);
            this.btnSaveSD1.Click += new System.EventHandler(this.btnSaveSD1_Click);
            this.btnPrintSD1.Click += new System.EventHandler(this.btnPrintSD1_Click);
            this.btnPrintSd9.Click += new System.EventHandler(this.radButton14_Click_1);
            this.btnPrintSd10.Click += new System.EventHandler(this.radButton1_Click_2);
            this.btnPrintSd35.Click += new System.EventHandler(this.btnPrintSd35_Click);
            // 
            // FormRegistrationDetails
            // 
            this.ClientSize = new System.Drawing.Size(1000, 720);
            this.Name = "FormRegistrationDetails";
            this.Text = "แบบบันทึกการแสดงตน (สด.44) และการลงบัญชีทหารกองเกิน (สด.1)";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
