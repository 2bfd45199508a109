namespace Sysaza.Client.WinApp.Selection
{
    partial class FrmStartSelection
    {
        private Telerik.WinControls.UI.RadToggleButton radToggleButton7;
        private Telerik.WinControls.UI.RadToggleButton radToggleButton11;
        private Telerik.WinControls.UI.RadToggleButton radToggleButton8;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.radToggleButton7 = new Telerik.WinControls.UI.RadToggleButton();
            this.radToggleButton11 = new Telerik.WinControls.UI.RadToggleButton();
            this.radToggleButton8 = new Telerik.WinControls.UI.RadToggleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.radPageView1 = new Telerik.WinControls.UI.RadPageView();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_idTeamselection = new Telerik.WinControls.UI.RadTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_nameTeamselection = new Telerik.WinControls.UI.RadTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cboArmy = new Telerik.WinControls.UI.RadComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.radComboBox11 = new Telerik.WinControls.UI.RadComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cboJTB = new Telerik.WinControls.UI.RadComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cboProvince = new Telerik.WinControls.UI.RadComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.radComboBox1 = new Telerik.WinControls.UI.RadComboBox();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.dateTimePicker6 = new System.Windows.Forms.DateTimePicker();
            this.radButton1 = new Telerik.WinControls.UI.RadButton();
            this.radButton3 = new Telerik.WinControls.UI.RadButton();
            this.radToggleButton6 = new Telerik.WinControls.UI.RadToggleButton();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.checkedListBox2 = new System.Windows.Forms.CheckedListBox();
            this.panel65 = new System.Windows.Forms.Panel();
            this.radGridView5 = new Telerik.WinControls.UI.RadGridView();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_identification = new Telerik.WinControls.UI.RadTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cboRank = new Telerik.WinControls.UI.RadComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_name = new Telerik.WinControls.UI.RadTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_lastname = new Telerik.WinControls.UI.RadTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cboPosition = new Telerik.WinControls.UI.RadComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cbo_positionTeam = new Telerik.WinControls.UI.RadComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_idno = new Telerik.WinControls.UI.RadTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.radComboBox8 = new Telerik.WinControls.UI.RadComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.radComboBox9 = new Telerik.WinControls.UI.RadComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.radTextBox1 = new Telerik.WinControls.UI.RadTextBox();
            this.radToggleButton3 = new Telerik.WinControls.UI.RadToggleButton();
            this.radToggleButton2 = new Telerik.WinControls.UI.RadToggleButton();
            this.radButton2 = new Telerik.WinControls.UI.RadButton();
            this.radGridView1 = new Telerik.WinControls.UI.RadGridView();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radComboBox2 = new Telerik.WinControls.UI.RadComboBox();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.cboSelectionDate = new Telerik.WinControls.UI.RadComboBox();
            this.radLabel22 = new Telerik.WinControls.UI.RadLabel();
            this.txtPlace = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel24 = new Telerik.WinControls.UI.RadLabel();
            this.sTxtNo = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel25 = new Telerik.WinControls.UI.RadLabel();
            this.stxtMoo = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel26 = new Telerik.WinControls.UI.RadLabel();
            this.stxtTrok = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel27 = new Telerik.WinControls.UI.RadLabel();
            this.stxtSoi = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel28 = new Telerik.WinControls.UI.RadLabel();
            this.scboRoad = new Telerik.WinControls.UI.RadComboBox();
            this.radLabel29 = new Telerik.WinControls.UI.RadLabel();
            this.scboProvince = new Telerik.WinControls.UI.RadComboBox();
            this.radLabel30 = new Telerik.WinControls.UI.RadLabel();
            this.scboAmphur = new Telerik.WinControls.UI.RadComboBox();
            this.radLabel31 = new Telerik.WinControls.UI.RadLabel();
            this.scboTambon = new Telerik.WinControls.UI.RadComboBox();
            this.radLabel32 = new Telerik.WinControls.UI.RadLabel();
            this.txt_time = new Telerik.WinControls.UI.RadTextBox();
            this.radToggleButton5 = new Telerik.WinControls.UI.RadToggleButton();
            this.radToggleButton4 = new Telerik.WinControls.UI.RadToggleButton();
            this.radToggleButton1 = new Telerik.WinControls.UI.RadToggleButton();
            this.radToggleButton14 = new Telerik.WinControls.UI.RadToggleButton();
            this.radToggleButton13 = new Telerik.WinControls.UI.RadToggleButton();
            this.radGridView6 = new Telerik.WinControls.UI.RadGridView();
            this.label31 = new System.Windows.Forms.Label();
            this.radComboBox4 = new Telerik.WinControls.UI.RadComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.radComboBox6 = new Telerik.WinControls.UI.RadComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.radComboBox5 = new Telerik.WinControls.UI.RadComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.radComboBox7 = new Telerik.WinControls.UI.RadComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.radToggleButton10 = new Telerik.WinControls.UI.RadToggleButton();
            this.radToggleButton9 = new Telerik.WinControls.UI.RadToggleButton();
            this.label35 = new System.Windows.Forms.Label();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.radGridView3 = new Telerik.WinControls.UI.RadGridView();
            this.label18 = new System.Windows.Forms.Label();
            this.radComboBox10 = new Telerik.WinControls.UI.RadComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.cboTeamSD40 = new Telerik.WinControls.UI.RadComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.cboProvinceSD40 = new Telerik.WinControls.UI.RadComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cboAmphorSD40 = new Telerik.WinControls.UI.RadComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.sdSection = new Telerik.WinControls.UI.RadComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.sdDuty = new Telerik.WinControls.UI.RadComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.sdSendhelp = new Telerik.WinControls.UI.RadComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.dateTimePicker4 = new System.Windows.Forms.DateTimePicker();
            this.label24 = new System.Windows.Forms.Label();
            this.sdTxtTime = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.sdTxtPlace = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.dateTimePicker7 = new System.Windows.Forms.DateTimePicker();
            this.label41 = new System.Windows.Forms.Label();
            this.dateTimePicker8 = new System.Windows.Forms.DateTimePicker();
            this.radButton6 = new Telerik.WinControls.UI.RadButton();
            this.radButton5 = new Telerik.WinControls.UI.RadButton();
            this.radButton7 = new Telerik.WinControls.UI.RadButton();
            this.label19 = new System.Windows.Forms.Label();
            this.listBox2 = new System.Windows.Forms.ListBox();
            this.radGridView4 = new Telerik.WinControls.UI.RadGridView();
            this.radPageViewPage1 = new Telerik.WinControls.UI.RadPageViewPage();
            this.radPageViewPage2 = new Telerik.WinControls.UI.RadPageViewPage();
            this.radPageViewPage3 = new Telerik.WinControls.UI.RadPageViewPage();
            this.radPageViewPage5 = new Telerik.WinControls.UI.RadPageViewPage();
            this.customShape1 = new Telerik.WinControls.OldShapeEditor.CustomShape();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.windows7Theme1 = new Telerik.WinControls.Themes.Windows7Theme();
            this.radPageViewPage6 = new Telerik.WinControls.UI.RadPageViewPage();
            this.label26 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.radLabel33 = new Telerik.WinControls.UI.RadLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.ofd = new System.Windows.Forms.OpenFileDialog();
            this.sfd = new System.Windows.Forms.SaveFileDialog();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // radToggleButton7
            // 
            this.radToggleButton7.Location = new System.Drawing.Point(10, 10);
            this.radToggleButton7.Size = new System.Drawing.Size(170, 26);
            this.radToggleButton7.Name = "radToggleButton7";
            this.radToggleButton7.Text = "นำเข้าข้อมูล (XML)";
            this.radToggleButton7.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radToggleButton7_ToggleStateChanged);
            // 
            // radToggleButton11
            // 
            this.radToggleButton11.Location = new System.Drawing.Point(190, 10);
            this.radToggleButton11.Size = new System.Drawing.Size(170, 26);
            this.radToggleButton11.Name = "radToggleButton11";
            this.radToggleButton11.Text = "ส่งออกข้อมูล (XML)";
            this.radToggleButton11.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radToggleButton11_ToggleStateChanged);
            // 
            // radToggleButton8
            // 
            this.radToggleButton8.Location = new System.Drawing.Point(370, 10);
            this.radToggleButton8.Size = new System.Drawing.Size(170, 26);
            this.radToggleButton8.Name = "radToggleButton8";
            this.radToggleButton8.Text = "นำเข้าข้อมูลออนไลน์";
            this.radToggleButton8.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radToggleButton8_ToggleStateChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(550, 10);
            this.label1.Size = new System.Drawing.Size(170, 26);
            this.label1.Name = "label1";
            this.label1.Text = "";
            // 
            // radPageView1
            // 
            this.radPageView1.Location = new System.Drawing.Point(10, 42);
            this.radPageView1.Size = new System.Drawing.Size(760, 600);
            this.radPageView1.Name = "radPageView1";
            this.radPageView1.Controls.Add(this.radPageViewPage1);
            this.radPageView1.Controls.Add(this.radPageViewPage2);
            this.radPageView1.Controls.Add(this.radPageViewPage3);
            this.radPageView1.Controls.Add(this.radPageViewPage5);
            this.radPageView1.Controls.Add(this.radPageViewPage6);
            this.radPageView1.SelectedIndexChanged += new System.EventHandler(this.radPageView1_SelectedPageChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 10);
            this.label2.Size = new System.Drawing.Size(170, 26);
            this.label2.Name = "label2";
            this.label2.Text = "รหัสชุดตรวจเลือก";
            // 
            // txt_idTeamselection
            // 
            this.txt_idTeamselection.Location = new System.Drawing.Point(190, 10);
            this.txt_idTeamselection.Size = new System.Drawing.Size(170, 26);
            this.txt_idTeamselection.Name = "txt_idTeamselection";
            this.txt_idTeamselection.TextChanged += new System.EventHandler(this.txt_idTeamselection_TextChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(370, 10);
            this.label3.Size = new System.Drawing.Size(170, 26);
            this.label3.Name = "label3";
            this.label3.Text = "ชื่อชุดตรวจเลือก";
            // 
            // txt_nameTeamselection
            // 
            this.txt_nameTeamselection.Location = new System.Drawing.Point(550, 10);
            this.txt_nameTeamselection.Size = new System.Drawing.Size(170, 26);
            this.txt_nameTeamselection.Name = "txt_nameTeamselection";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(10, 42);
            this.label15.Size = new System.Drawing.Size(170, 26);
            this.label15.Name = "label15";
            this.label15.Text = "กองทัพภาค";
            // 
            // cboArmy
            // 
            this.cboArmy.Location = new System.Drawing.Point(190, 42);
            this.cboArmy.Size = new System.Drawing.Size(170, 26);
            this.cboArmy.Name = "cboArmy";
            this.cboArmy.SelectedIndexChanged += new System.EventHandler(this.cboArmy_SelectedIndexChanged);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(370, 42);
            this.label16.Size = new System.Drawing.Size(170, 26);
            this.label16.Name = "label16";
            this.label16.Text = "มทบ.";
            // 
            // radComboBox11
            // 
            this.radComboBox11.Location = new System.Drawing.Point(550, 42);
            this.radComboBox11.Size = new System.Drawing.Size(170, 26);
            this.radComboBox11.Name = "radComboBox11";
            this.radComboBox11.SelectedIndexChanged += new System.EventHandler(this.radComboBox11_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(10, 74);
            this.label17.Size = new System.Drawing.Size(170, 26);
            this.label17.Name = "label17";
            this.label17.Text = "จทบ.";
            // 
            // cboJTB
            // 
            this.cboJTB.Location = new System.Drawing.Point(190, 74);
            this.cboJTB.Size = new System.Drawing.Size(170, 26);
            this.cboJTB.Name = "cboJTB";
            this.cboJTB.SelectedIndexChanged += new System.EventHandler(this.cboJTB_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(370, 74);
            this.label6.Size = new System.Drawing.Size(170, 26);
            this.label6.Name = "label6";
            this.label6.Text = "จังหวัด";
            // 
            // cboProvince
            // 
            this.cboProvince.Location = new System.Drawing.Point(550, 74);
            this.cboProvince.Size = new System.Drawing.Size(170, 26);
            this.cboProvince.Name = "cboProvince";
            this.cboProvince.SelectedIndexChanged += new System.EventHandler(this.cboProvince_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(10, 106);
            this.label7.Size = new System.Drawing.Size(170, 26);
            this.label7.Name = "label7";
            this.label7.Text = "อำเภอ";
            // 
            // radComboBox1
            // 
            this.radComboBox1.Location = new System.Drawing.Point(190, 106);
            this.radComboBox1.Size = new System.Drawing.Size(170, 26);
            this.radComboBox1.Name = "radComboBox1";
            this.radComboBox1.SelectedIndexChanged += new System.EventHandler(this.radComboBox1_SelectedIndexChanged_1);
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(370, 106);
            this.radLabel3.Size = new System.Drawing.Size(170, 26);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Text = "วันที่ตรวจเลือก";
            // 
            // dateTimePicker6
            // 
            this.dateTimePicker6.Location = new System.Drawing.Point(550, 106);
            this.dateTimePicker6.Size = new System.Drawing.Size(170, 26);
            this.dateTimePicker6.Name = "dateTimePicker6";
            this.dateTimePicker6.ValueChanged += new System.EventHandler(this.dateTimePicker6_ValueChanged);
            // 
            // radButton1
            // 
            this.radButton1.Location = new System.Drawing.Point(10, 138);
            this.radButton1.Size = new System.Drawing.Size(170, 26);
            this.radButton1.Name = "radButton1";
            this.radButton1.Text = "เพิ่ม";
            this.radButton1.Click += new System.EventHandler(this.radButton1_Click);
            // 
            // radButton3
            // 
            this.radButton3.Location = new System.Drawing.Point(190, 138);
            this.radButton3.Size = new System.Drawing.Size(170, 26);
            this.radButton3.Name = "radButton3";
            this.radButton3.Text = "แก้ไข";
            this.radButton3.Click += new System.EventHandler(this.radButton3_Click);
            // 
            // radToggleButton6
            // 
            this.radToggleButton6.Location = new System.Drawing.Point(370, 138);
            this.radToggleButton6.Size = new System.Drawing.Size(170, 26);
            this.radToggleButton6.Name = "radToggleButton6";
            this.radToggleButton6.Text = "ลบ";
            this.radToggleButton6.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radToggleButton6_ToggleStateChanged);
            // 
            // radLabel4
            // 
            this.radLabel4.Location = new System.Drawing.Point(550, 138);
            this.radLabel4.Size = new System.Drawing.Size(170, 26);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Text = "ตำบล";
            // 
            // checkedListBox2
            // 
            this.checkedListBox2.Location = new System.Drawing.Point(10, 170);
            this.checkedListBox2.Size = new System.Drawing.Size(350, 120);
            this.checkedListBox2.Name = "checkedListBox2";
            // 
            // panel65
            // 
            this.panel65.Location = new System.Drawing.Point(10, 458);
            this.panel65.Size = new System.Drawing.Size(760, 70);
            this.panel65.Name = "panel65";
            this.panel65.Controls.Add(this.radioButton8);
            this.panel65.Controls.Add(this.radioButton6);
            this.panel65.Controls.Add(this.radioButton5);
            this.panel65.Controls.Add(this.radioButton4);
            this.panel65.Controls.Add(this.radioButton3);
            this.panel65.Controls.Add(this.radioButton2);
            this.panel65.Controls.Add(this.radioButton1);
            this.panel65.Controls.Add(this.radioButton7);
            // 
            // radGridView5
            // 
            this.radGridView5.Location = new System.Drawing.Point(10, 298);
            this.radGridView5.Size = new System.Drawing.Size(710, 160);
            this.radGridView5.Name = "radGridView5";
            this.radGridView5.MasterTemplate.AutoGenerateColumns = false;
            this.radGridView5.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewCheckBoxColumn { Name = "Check", HeaderText = "เลือก" });
            this.radGridView5.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "runningID", HeaderText = "ชื่อชุด" });
            this.radGridView5.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "IdentificationNumber", HeaderText = "รหัสชุด" });
            this.radGridView5.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "Section", HeaderText = "กองทัพภาค" });
            this.radGridView5.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "Amount", HeaderText = "จทบ." });
            this.radGridView5.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "Date", HeaderText = "มทบ." });
            this.radGridView5.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "IDno", HeaderText = "จังหวัด" });
            this.radGridView5.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "ID", HeaderText = "ลำดับ" });
            this.radGridView5.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "Duty", HeaderText = "วันที่" });
            this.radGridView5.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "SendHelp", HeaderText = "อำเภอ" });
            this.radGridView5.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "District", HeaderText = "ตำบล" });
            this.radGridView5.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.radGridView5_CellClick);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(10, 10);
            this.label9.Size = new System.Drawing.Size(170, 26);
            this.label9.Name = "label9";
            this.label9.Text = "เลขประจำตัวประชาชน";
            // 
            // txt_identification
            // 
            this.txt_identification.Location = new System.Drawing.Point(190, 10);
            this.txt_identification.Size = new System.Drawing.Size(170, 26);
            this.txt_identification.Name = "txt_identification";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(370, 10);
            this.label10.Size = new System.Drawing.Size(170, 26);
            this.label10.Name = "label10";
            this.label10.Text = "ยศ";
            // 
            // cboRank
            // 
            this.cboRank.Location = new System.Drawing.Point(550, 10);
            this.cboRank.Size = new System.Drawing.Size(170, 26);
            this.cboRank.Name = "cboRank";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(10, 42);
            this.label11.Size = new System.Drawing.Size(170, 26);
            this.label11.Name = "label11";
            this.label11.Text = "ชื่อ";
            // 
            // txt_name
            // 
            this.txt_name.Location = new System.Drawing.Point(190, 42);
            this.txt_name.Size = new System.Drawing.Size(170, 26);
            this.txt_name.Name = "txt_name";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(370, 42);
            this.label12.Size = new System.Drawing.Size(170, 26);
            this.label12.Name = "label12";
            this.label12.Text = "สกุล";
            // 
            // txt_lastname
            // 
            this.txt_lastname.Location = new System.Drawing.Point(550, 42);
            this.txt_lastname.Size = new System.Drawing.Size(170, 26);
            this.txt_lastname.Name = "txt_lastname";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(10, 74);
            this.label13.Size = new System.Drawing.Size(170, 26);
            this.label13.Name = "label13";
            this.label13.Text = "ตำแหน่ง";
            // 
            // cboPosition
            // 
            this.cboPosition.Location = new System.Drawing.Point(190, 74);
            this.cboPosition.Size = new System.Drawing.Size(170, 26);
            this.cboPosition.Name = "cboPosition";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(370, 74);
            this.label14.Size = new System.Drawing.Size(170, 26);
            this.label14.Name = "label14";
            this.label14.Text = "ตำแหน่งในชุด";
            // 
            // cbo_positionTeam
            // 
            this.cbo_positionTeam.Location = new System.Drawing.Point(550, 74);
            this.cbo_positionTeam.Size = new System.Drawing.Size(170, 26);
            this.cbo_positionTeam.Name = "cbo_positionTeam";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(10, 106);
            this.label8.Size = new System.Drawing.Size(170, 26);
            this.label8.Name = "label8";
            this.label8.Text = "หมายเลขโทรศัพท์";
            // 
            // txt_idno
            // 
            this.txt_idno.Location = new System.Drawing.Point(190, 106);
            this.txt_idno.Size = new System.Drawing.Size(170, 26);
            this.txt_idno.Name = "txt_idno";
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(370, 106);
            this.label27.Size = new System.Drawing.Size(170, 26);
            this.label27.Name = "label27";
            this.label27.Text = "ปี";
            // 
            // radComboBox8
            // 
            this.radComboBox8.Location = new System.Drawing.Point(550, 106);
            this.radComboBox8.Size = new System.Drawing.Size(170, 26);
            this.radComboBox8.Name = "radComboBox8";
            this.radComboBox8.SelectedIndexChanged += new System.EventHandler(this.radComboBox8_SelectedIndexChanged);
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(10, 138);
            this.label29.Size = new System.Drawing.Size(170, 26);
            this.label29.Name = "label29";
            this.label29.Text = "ชุดตรวจเลือก";
            // 
            // radComboBox9
            // 
            this.radComboBox9.Location = new System.Drawing.Point(190, 138);
            this.radComboBox9.Size = new System.Drawing.Size(170, 26);
            this.radComboBox9.Name = "radComboBox9";
            this.radComboBox9.SelectedIndexChanged += new System.EventHandler(this.radComboBox9_SelectedIndexChanged);
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(370, 138);
            this.label30.Size = new System.Drawing.Size(170, 26);
            this.label30.Name = "label30";
            this.label30.Text = "ลำดับในชุด";
            // 
            // radTextBox1
            // 
            this.radTextBox1.Location = new System.Drawing.Point(550, 138);
            this.radTextBox1.Size = new System.Drawing.Size(170, 26);
            this.radTextBox1.Name = "radTextBox1";
            // 
            // radToggleButton3
            // 
            this.radToggleButton3.Location = new System.Drawing.Point(10, 170);
            this.radToggleButton3.Size = new System.Drawing.Size(170, 26);
            this.radToggleButton3.Name = "radToggleButton3";
            this.radToggleButton3.Text = "เพิ่ม";
            this.radToggleButton3.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radToggleButton3_ToggleStateChanged);
            // 
            // radToggleButton2
            // 
            this.radToggleButton2.Location = new System.Drawing.Point(190, 170);
            this.radToggleButton2.Size = new System.Drawing.Size(170, 26);
            this.radToggleButton2.Name = "radToggleButton2";
            this.radToggleButton2.Text = "แก้ไข";
            this.radToggleButton2.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radToggleButton2_ToggleStateChanged);
            // 
            // radButton2
            // 
            this.radButton2.Location = new System.Drawing.Point(370, 170);
            this.radButton2.Size = new System.Drawing.Size(170, 26);
            this.radButton2.Name = "radButton2";
            this.radButton2.Text = "ลบ";
            this.radButton2.Click += new System.EventHandler(this.radButton2_Click);
            // 
            // radGridView1
            // 
            this.radGridView1.Location = new System.Drawing.Point(10, 202);
            this.radGridView1.Size = new System.Drawing.Size(710, 160);
            this.radGridView1.Name = "radGridView1";
            this.radGridView1.MasterTemplate.AutoGenerateColumns = false;
            this.radGridView1.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewCheckBoxColumn { Name = "Check", HeaderText = "เลือก" });
            this.radGridView1.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "runningID", HeaderText = "ลำดับ" });
            this.radGridView1.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "IdentificationNumber", HeaderText = "เลขประจำตัวประชาชน" });
            this.radGridView1.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "IDno", HeaderText = "หมายเลขโทรศัพท์" });
            this.radGridView1.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "Section", HeaderText = "ยศ" });
            this.radGridView1.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "Amount", HeaderText = "ชื่อ - สกุล" });
            this.radGridView1.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "Date", HeaderText = "ตำแหน่ง" });
            this.radGridView1.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "SendHelp", HeaderText = "ตำแหน่งในชุด" });
            this.radGridView1.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "Province", HeaderText = "ชุดตรวจเลือก" });
            this.radGridView1.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "ID", HeaderText = "รหัส" });
            this.radGridView1.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.radGridView1_CellClick);
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(10, 10);
            this.radLabel1.Size = new System.Drawing.Size(170, 26);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Text = "ชุดตรวจเลือก";
            // 
            // radComboBox2
            // 
            this.radComboBox2.Location = new System.Drawing.Point(190, 10);
            this.radComboBox2.Size = new System.Drawing.Size(170, 26);
            this.radComboBox2.Name = "radComboBox2";
            this.radComboBox2.SelectedIndexChanged += new System.EventHandler(this.radComboBox2_SelectedIndexChanged);
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(370, 10);
            this.radLabel2.Size = new System.Drawing.Size(170, 26);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Text = "วันที่ตรวจเลือก";
            // 
            // cboSelectionDate
            // 
            this.cboSelectionDate.Location = new System.Drawing.Point(550, 10);
            this.cboSelectionDate.Size = new System.Drawing.Size(170, 26);
            this.cboSelectionDate.Name = "cboSelectionDate";
            this.cboSelectionDate.SelectedIndexChanged += new System.EventHandler(this.cboSelectionDate_SelectedIndexChanged);
            // 
            // radLabel22
            // 
            this.radLabel22.Location = new System.Drawing.Point(10, 42);
            this.radLabel22.Size = new System.Drawing.Size(170, 26);
            this.radLabel22.Name = "radLabel22";
            this.radLabel22.Text = "สถานที่";
            // 
            // txtPlace
            // 
            this.txtPlace.Location = new System.Drawing.Point(190, 42);
            this.txtPlace.Size = new System.Drawing.Size(170, 26);
            this.txtPlace.Name = "txtPlace";
            // 
            // radLabel24
            // 
            this.radLabel24.Location = new System.Drawing.Point(370, 42);
            this.radLabel24.Size = new System.Drawing.Size(170, 26);
            this.radLabel24.Name = "radLabel24";
            this.radLabel24.Text = "เลขที่";
            // 
            // sTxtNo
            // 
            this.sTxtNo.Location = new System.Drawing.Point(550, 42);
            this.sTxtNo.Size = new System.Drawing.Size(170, 26);
            this.sTxtNo.Name = "sTxtNo";
            // 
            // radLabel25
            // 
            this.radLabel25.Location = new System.Drawing.Point(10, 74);
            this.radLabel25.Size = new System.Drawing.Size(170, 26);
            this.radLabel25.Name = "radLabel25";
            this.radLabel25.Text = "หมู่";
            // 
            // stxtMoo
            // 
            this.stxtMoo.Location = new System.Drawing.Point(190, 74);
            this.stxtMoo.Size = new System.Drawing.Size(170, 26);
            this.stxtMoo.Name = "stxtMoo";
            // 
            // radLabel26
            // 
            this.radLabel26.Location = new System.Drawing.Point(370, 74);
            this.radLabel26.Size = new System.Drawing.Size(170, 26);
            this.radLabel26.Name = "radLabel26";
            this.radLabel26.Text = "ตรอก";
            // 
            // stxtTrok
            // 
            this.stxtTrok.Location = new System.Drawing.Point(550, 74);
            this.stxtTrok.Size = new System.Drawing.Size(170, 26);
            this.stxtTrok.Name = "stxtTrok";
            // 
            // radLabel27
            // 
            this.radLabel27.Location = new System.Drawing.Point(10, 106);
            this.radLabel27.Size = new System.Drawing.Size(170, 26);
            this.radLabel27.Name = "radLabel27";
            this.radLabel27.Text = "ซอย";
            // 
            // stxtSoi
            // 
            this.stxtSoi.Location = new System.Drawing.Point(190, 106);
            this.stxtSoi.Size = new System.Drawing.Size(170, 26);
            this.stxtSoi.Name = "stxtSoi";
            // 
            // radLabel28
            // 
            this.radLabel28.Location = new System.Drawing.Point(370, 106);
            this.radLabel28.Size = new System.Drawing.Size(170, 26);
            this.radLabel28.Name = "radLabel28";
            this.radLabel28.Text = "ถนน";
            // 
            // scboRoad
            // 
            this.scboRoad.Location = new System.Drawing.Point(550, 106);
            this.scboRoad.Size = new System.Drawing.Size(170, 26);
            this.scboRoad.Name = "scboRoad";
            // 
            // radLabel29
            // 
            this.radLabel29.Location = new System.Drawing.Point(10, 138);
            this.radLabel29.Size = new System.Drawing.Size(170, 26);
            this.radLabel29.Name = "radLabel29";
            this.radLabel29.Text = "จังหวัด";
            // 
            // scboProvince
            // 
            this.scboProvince.Location = new System.Drawing.Point(190, 138);
            this.scboProvince.Size = new System.Drawing.Size(170, 26);
            this.scboProvince.Name = "scboProvince";
            this.scboProvince.SelectedIndexChanged += new System.EventHandler(this.scboProvince_SelectedIndexChanged_1);
            // 
            // radLabel30
            // 
            this.radLabel30.Location = new System.Drawing.Point(370, 138);
            this.radLabel30.Size = new System.Drawing.Size(170, 26);
            this.radLabel30.Name = "radLabel30";
            this.radLabel30.Text = "อำเภอ";
            // 
            // scboAmphur
            // 
            this.scboAmphur.Location = new System.Drawing.Point(550, 138);
            this.scboAmphur.Size = new System.Drawing.Size(170, 26);
            this.scboAmphur.Name = "scboAmphur";
            this.scboAmphur.SelectedIndexChanged += new System.EventHandler(this.scboAmphur_SelectedIndexChanged);
            // 
            // radLabel31
            // 
            this.radLabel31.Location = new System.Drawing.Point(10, 170);
            this.radLabel31.Size = new System.Drawing.Size(170, 26);
            this.radLabel31.Name = "radLabel31";
            this.radLabel31.Text = "ตำบล";
            // 
            // scboTambon
            // 
            this.scboTambon.Location = new System.Drawing.Point(190, 170);
            this.scboTambon.Size = new System.Drawing.Size(170, 26);
            this.scboTambon.Name = "scboTambon";
            this.scboTambon.SelectedIndexChanged += new System.EventHandler(this.scboTambon_SelectedIndexChanged);
            // 
            // radLabel32
            // 
            this.radLabel32.Location = new System.Drawing.Point(370, 170);
            this.radLabel32.Size = new System.Drawing.Size(170, 26);
            this.radLabel32.Name = "radLabel32";
            this.radLabel32.Text = "เวลา";
            // 
            // txt_time
            // 
            this.txt_time.Location = new System.Drawing.Point(550, 170);
            this.txt_time.Size = new System.Drawing.Size(170, 26);
            this.txt_time.Name = "txt_time";
            // 
            // radToggleButton5
            // 
            this.radToggleButton5.Location = new System.Drawing.Point(10, 202);
            this.radToggleButton5.Size = new System.Drawing.Size(170, 26);
            this.radToggleButton5.Name = "radToggleButton5";
            this.radToggleButton5.Text = "เพิ่ม";
            this.radToggleButton5.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radToggleButton5_ToggleStateChanged);
            // 
            // radToggleButton4
            // 
            this.radToggleButton4.Location = new System.Drawing.Point(190, 202);
            this.radToggleButton4.Size = new System.Drawing.Size(170, 26);
            this.radToggleButton4.Name = "radToggleButton4";
            this.radToggleButton4.Text = "แก้ไข";
            this.radToggleButton4.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radToggleButton4_ToggleStateChanged_2);
            // 
            // radToggleButton1
            // 
            this.radToggleButton1.Location = new System.Drawing.Point(370, 202);
            this.radToggleButton1.Size = new System.Drawing.Size(170, 26);
            this.radToggleButton1.Name = "radToggleButton1";
            this.radToggleButton1.Text = "ลบ";
            this.radToggleButton1.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radToggleButton1_ToggleStateChanged_1);
            // 
            // radToggleButton14
            // 
            this.radToggleButton14.Location = new System.Drawing.Point(550, 202);
            this.radToggleButton14.Size = new System.Drawing.Size(170, 26);
            this.radToggleButton14.Name = "radToggleButton14";
            this.radToggleButton14.Text = "พิมพ์บัญชีวันทำการ";
            this.radToggleButton14.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radToggleButton14_ToggleStateChanged);
            // 
            // radToggleButton13
            // 
            this.radToggleButton13.Location = new System.Drawing.Point(10, 234);
            this.radToggleButton13.Size = new System.Drawing.Size(170, 26);
            this.radToggleButton13.Name = "radToggleButton13";
            this.radToggleButton13.Text = "พิมพ์สถานที่ของชุด";
            this.radToggleButton13.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radToggleButton13_ToggleStateChanged);
            // 
            // radGridView6
            // 
            this.radGridView6.Location = new System.Drawing.Point(10, 266);
            this.radGridView6.Size = new System.Drawing.Size(710, 160);
            this.radGridView6.Name = "radGridView6";
            this.radGridView6.MasterTemplate.AutoGenerateColumns = false;
            this.radGridView6.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewCheckBoxColumn { Name = "Check", HeaderText = "เลือก" });
            this.radGridView6.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "runningNO", HeaderText = "ลำดับ" });
            this.radGridView6.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "Day", HeaderText = "วันที่" });
            this.radGridView6.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "Time", HeaderText = "เวลา" });
            this.radGridView6.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "Place", HeaderText = "สถานที่" });
            this.radGridView6.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "Tambon", HeaderText = "ตำบล" });
            this.radGridView6.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "Amphor", HeaderText = "อำเภอ" });
            this.radGridView6.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "Mark", HeaderText = "จังหวัด" });
            this.radGridView6.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "ID", HeaderText = "รหัส" });
            this.radGridView6.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "idno", HeaderText = "ชุดตรวจเลือก" });
            this.radGridView6.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.radGridView6_CellClick);
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(10, 10);
            this.label31.Size = new System.Drawing.Size(170, 26);
            this.label31.Name = "label31";
            this.label31.Text = "วันที่ตรวจเลือก";
            // 
            // radComboBox4
            // 
            this.radComboBox4.Location = new System.Drawing.Point(190, 10);
            this.radComboBox4.Size = new System.Drawing.Size(170, 26);
            this.radComboBox4.Name = "radComboBox4";
            this.radComboBox4.SelectedIndexChanged += new System.EventHandler(this.radComboBox4_SelectedIndexChanged);
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(370, 10);
            this.label32.Size = new System.Drawing.Size(170, 26);
            this.label32.Name = "label32";
            this.label32.Text = "ชุดตรวจเลือก";
            // 
            // radComboBox6
            // 
            this.radComboBox6.Location = new System.Drawing.Point(550, 10);
            this.radComboBox6.Size = new System.Drawing.Size(170, 26);
            this.radComboBox6.Name = "radComboBox6";
            this.radComboBox6.SelectedIndexChanged += new System.EventHandler(this.radComboBox6_SelectedIndexChanged);
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(10, 42);
            this.label33.Size = new System.Drawing.Size(170, 26);
            this.label33.Name = "label33";
            this.label33.Text = "จังหวัด";
            // 
            // radComboBox5
            // 
            this.radComboBox5.Location = new System.Drawing.Point(190, 42);
            this.radComboBox5.Size = new System.Drawing.Size(170, 26);
            this.radComboBox5.Name = "radComboBox5";
            this.radComboBox5.SelectedIndexChanged += new System.EventHandler(this.radComboBox5_SelectedIndexChanged);
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(370, 42);
            this.label34.Size = new System.Drawing.Size(170, 26);
            this.label34.Name = "label34";
            this.label34.Text = "อำเภอ";
            // 
            // radComboBox7
            // 
            this.radComboBox7.Location = new System.Drawing.Point(550, 42);
            this.radComboBox7.Size = new System.Drawing.Size(170, 26);
            this.radComboBox7.Name = "radComboBox7";
            this.radComboBox7.SelectedIndexChanged += new System.EventHandler(this.radComboBox7_SelectedIndexChanged);
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(10, 74);
            this.label36.Size = new System.Drawing.Size(170, 26);
            this.label36.Name = "label36";
            this.label36.Text = "ใบแดงรวม";
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(190, 74);
            this.label37.Size = new System.Drawing.Size(170, 26);
            this.label37.Name = "label37";
            this.label37.Text = "0";
            // 
            // radToggleButton10
            // 
            this.radToggleButton10.Location = new System.Drawing.Point(370, 74);
            this.radToggleButton10.Size = new System.Drawing.Size(170, 26);
            this.radToggleButton10.Name = "radToggleButton10";
            this.radToggleButton10.Text = "เพิ่มใบแดง";
            this.radToggleButton10.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radToggleButton10_ToggleStateChanged);
            // 
            // radToggleButton9
            // 
            this.radToggleButton9.Location = new System.Drawing.Point(550, 74);
            this.radToggleButton9.Size = new System.Drawing.Size(170, 26);
            this.radToggleButton9.Name = "radToggleButton9";
            this.radToggleButton9.Text = "เพิ่มใบดำ";
            this.radToggleButton9.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radToggleButton9_ToggleStateChanged);
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(10, 106);
            this.label35.Size = new System.Drawing.Size(170, 26);
            this.label35.Name = "label35";
            this.label35.Text = "ตำบล";
            // 
            // listBox1
            // 
            this.listBox1.Location = new System.Drawing.Point(10, 138);
            this.listBox1.Size = new System.Drawing.Size(350, 100);
            this.listBox1.Name = "listBox1";
            // 
            // radGridView3
            // 
            this.radGridView3.Location = new System.Drawing.Point(10, 266);
            this.radGridView3.Size = new System.Drawing.Size(710, 160);
            this.radGridView3.Name = "radGridView3";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(10, 10);
            this.label18.Size = new System.Drawing.Size(170, 26);
            this.label18.Name = "label18";
            this.label18.Text = "วันที่ตรวจเลือก";
            // 
            // radComboBox10
            // 
            this.radComboBox10.Location = new System.Drawing.Point(190, 10);
            this.radComboBox10.Size = new System.Drawing.Size(170, 26);
            this.radComboBox10.Name = "radComboBox10";
            this.radComboBox10.SelectedIndexChanged += new System.EventHandler(this.radComboBox10_SelectedIndexChanged);
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(370, 10);
            this.label28.Size = new System.Drawing.Size(170, 26);
            this.label28.Name = "label28";
            this.label28.Text = "ชุดตรวจเลือก";
            // 
            // cboTeamSD40
            // 
            this.cboTeamSD40.Location = new System.Drawing.Point(550, 10);
            this.cboTeamSD40.Size = new System.Drawing.Size(170, 26);
            this.cboTeamSD40.Name = "cboTeamSD40";
            this.cboTeamSD40.SelectedIndexChanged += new System.EventHandler(this.cboTeamSD40_SelectedIndexChanged);
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(10, 42);
            this.label38.Size = new System.Drawing.Size(170, 26);
            this.label38.Name = "label38";
            this.label38.Text = "จังหวัด";
            // 
            // cboProvinceSD40
            // 
            this.cboProvinceSD40.Location = new System.Drawing.Point(190, 42);
            this.cboProvinceSD40.Size = new System.Drawing.Size(170, 26);
            this.cboProvinceSD40.Name = "cboProvinceSD40";
            this.cboProvinceSD40.SelectedIndexChanged += new System.EventHandler(this.cboProvinceSD40_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(370, 42);
            this.label5.Size = new System.Drawing.Size(170, 26);
            this.label5.Name = "label5";
            this.label5.Text = "อำเภอ";
            // 
            // cboAmphorSD40
            // 
            this.cboAmphorSD40.Location = new System.Drawing.Point(550, 42);
            this.cboAmphorSD40.Size = new System.Drawing.Size(170, 26);
            this.cboAmphorSD40.Name = "cboAmphorSD40";
            this.cboAmphorSD40.SelectedIndexChanged += new System.EventHandler(this.cboAmphorSD40_SelectedIndexChanged);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(10, 74);
            this.label21.Size = new System.Drawing.Size(170, 26);
            this.label21.Name = "label21";
            this.label21.Text = "แผนก";
            // 
            // sdSection
            // 
            this.sdSection.Location = new System.Drawing.Point(190, 74);
            this.sdSection.Size = new System.Drawing.Size(170, 26);
            this.sdSection.Name = "sdSection";
            this.sdSection.SelectedIndexChanged += new System.EventHandler(this.sdSection_SelectedIndexChanged);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(370, 74);
            this.label20.Size = new System.Drawing.Size(170, 26);
            this.label20.Name = "label20";
            this.label20.Text = "ผลัด";
            // 
            // sdDuty
            // 
            this.sdDuty.Location = new System.Drawing.Point(550, 74);
            this.sdDuty.Size = new System.Drawing.Size(170, 26);
            this.sdDuty.Name = "sdDuty";
            this.sdDuty.SelectedIndexChanged += new System.EventHandler(this.sdDuty_SelectedIndexChanged);
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(10, 106);
            this.label22.Size = new System.Drawing.Size(170, 26);
            this.label22.Name = "label22";
            this.label22.Text = "ส่งช่วย";
            // 
            // sdSendhelp
            // 
            this.sdSendhelp.Location = new System.Drawing.Point(190, 106);
            this.sdSendhelp.Size = new System.Drawing.Size(170, 26);
            this.sdSendhelp.Name = "sdSendhelp";
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(370, 106);
            this.label23.Size = new System.Drawing.Size(170, 26);
            this.label23.Name = "label23";
            this.label23.Text = "วันที่มารับหมาย";
            // 
            // dateTimePicker4
            // 
            this.dateTimePicker4.Location = new System.Drawing.Point(550, 106);
            this.dateTimePicker4.Size = new System.Drawing.Size(170, 26);
            this.dateTimePicker4.Name = "dateTimePicker4";
            this.dateTimePicker4.ValueChanged += new System.EventHandler(this.dateTimePicker4_ValueChanged);
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(10, 138);
            this.label24.Size = new System.Drawing.Size(170, 26);
            this.label24.Name = "label24";
            this.label24.Text = "เวลา";
            // 
            // sdTxtTime
            // 
            this.sdTxtTime.Location = new System.Drawing.Point(190, 138);
            this.sdTxtTime.Size = new System.Drawing.Size(170, 26);
            this.sdTxtTime.Name = "sdTxtTime";
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(370, 138);
            this.label25.Size = new System.Drawing.Size(170, 26);
            this.label25.Name = "label25";
            this.label25.Text = "สถานที่รับหมาย";
            // 
            // sdTxtPlace
            // 
            this.sdTxtPlace.Location = new System.Drawing.Point(550, 138);
            this.sdTxtPlace.Size = new System.Drawing.Size(170, 26);
            this.sdTxtPlace.Name = "sdTxtPlace";
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(10, 170);
            this.label40.Size = new System.Drawing.Size(170, 26);
            this.label40.Name = "label40";
            this.label40.Text = "นัดพบตั้งแต่";
            // 
            // dateTimePicker7
            // 
            this.dateTimePicker7.Location = new System.Drawing.Point(190, 170);
            this.dateTimePicker7.Size = new System.Drawing.Size(170, 26);
            this.dateTimePicker7.Name = "dateTimePicker7";
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(370, 170);
            this.label41.Size = new System.Drawing.Size(170, 26);
            this.label41.Name = "label41";
            this.label41.Text = "ถึง";
            // 
            // dateTimePicker8
            // 
            this.dateTimePicker8.Location = new System.Drawing.Point(550, 170);
            this.dateTimePicker8.Size = new System.Drawing.Size(170, 26);
            this.dateTimePicker8.Name = "dateTimePicker8";
            // 
            // radButton6
            // 
            this.radButton6.Location = new System.Drawing.Point(10, 202);
            this.radButton6.Size = new System.Drawing.Size(170, 26);
            this.radButton6.Name = "radButton6";
            this.radButton6.Text = "เพิ่ม";
            this.radButton6.Click += new System.EventHandler(this.radButton6_Click);
            // 
            // radButton5
            // 
            this.radButton5.Location = new System.Drawing.Point(190, 202);
            this.radButton5.Size = new System.Drawing.Size(170, 26);
            this.radButton5.Name = "radButton5";
            this.radButton5.Text = "แก้ไข";
            this.radButton5.Click += new System.EventHandler(this.radButton5_Click);
            // 
            // radButton7
            // 
            this.radButton7.Location = new System.Drawing.Point(370, 202);
            this.radButton7.Size = new System.Drawing.Size(170, 26);
            this.radButton7.Name = "radButton7";
            this.radButton7.Text = "ลบ";
            this.radButton7.Click += new System.EventHandler(this.radButton7_Click);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(550, 202);
            this.label19.Size = new System.Drawing.Size(170, 26);
            this.label19.Name = "label19";
            this.label19.Text = "ตำบล";
            // 
            // listBox2
            // 
            this.listBox2.Location = new System.Drawing.Point(10, 234);
            this.listBox2.Size = new System.Drawing.Size(350, 100);
            this.listBox2.Name = "listBox2";
            // 
            // radGridView4
            // 
            this.radGridView4.Location = new System.Drawing.Point(10, 362);
            this.radGridView4.Size = new System.Drawing.Size(710, 160);
            this.radGridView4.Name = "radGridView4";
            this.radGridView4.MasterTemplate.AutoGenerateColumns = false;
            this.radGridView4.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewCheckBoxColumn { Name = "Check", HeaderText = "เลือก" });
            this.radGridView4.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "runningID", HeaderText = "ลำดับ" });
            this.radGridView4.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "Date", HeaderText = "วันที่ตรวจเลือก" });
            this.radGridView4.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "Section", HeaderText = "แผนก" });
            this.radGridView4.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "Duty", HeaderText = "ผลัด" });
            this.radGridView4.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "SendHelp", HeaderText = "ส่งช่วย" });
            this.radGridView4.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "IDno", HeaderText = "สถานที่รับหมาย" });
            this.radGridView4.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "Unit", HeaderText = "วันที่มารับหมาย" });
            this.radGridView4.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "Amount", HeaderText = "เวลา" });
            this.radGridView4.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "ID", HeaderText = "รหัส" });
            this.radGridView4.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.radGridView4_CellClick);
            // 
            // radPageViewPage1
            // 
            this.radPageViewPage1.Name = "radPageViewPage1";
            this.radPageViewPage1.Text = "ชุดตรวจเลือก";
            this.radPageViewPage1.Controls.Add(this.label2);
            this.radPageViewPage1.Controls.Add(this.txt_idTeamselection);
            this.radPageViewPage1.Controls.Add(this.label3);
            this.radPageViewPage1.Controls.Add(this.txt_nameTeamselection);
            this.radPageViewPage1.Controls.Add(this.label15);
            this.radPageViewPage1.Controls.Add(this.cboArmy);
            this.radPageViewPage1.Controls.Add(this.label16);
            this.radPageViewPage1.Controls.Add(this.radComboBox11);
            this.radPageViewPage1.Controls.Add(this.label17);
            this.radPageViewPage1.Controls.Add(this.cboJTB);
            this.radPageViewPage1.Controls.Add(this.label6);
            this.radPageViewPage1.Controls.Add(this.cboProvince);
            this.radPageViewPage1.Controls.Add(this.label7);
            this.radPageViewPage1.Controls.Add(this.radComboBox1);
            this.radPageViewPage1.Controls.Add(this.radLabel3);
            this.radPageViewPage1.Controls.Add(this.dateTimePicker6);
            this.radPageViewPage1.Controls.Add(this.radButton1);
            this.radPageViewPage1.Controls.Add(this.radButton3);
            this.radPageViewPage1.Controls.Add(this.radToggleButton6);
            this.radPageViewPage1.Controls.Add(this.radLabel4);
            this.radPageViewPage1.Controls.Add(this.checkedListBox2);
            this.radPageViewPage1.Controls.Add(this.panel65);
            this.radPageViewPage1.Controls.Add(this.radGridView5);
            // 
            // radPageViewPage2
            // 
            this.radPageViewPage2.Name = "radPageViewPage2";
            this.radPageViewPage2.Text = "เจ้าหน้าที่ชุดตรวจเลือก";
            this.radPageViewPage2.Controls.Add(this.label9);
            this.radPageViewPage2.Controls.Add(this.txt_identification);
            this.radPageViewPage2.Controls.Add(this.label10);
            this.radPageViewPage2.Controls.Add(this.cboRank);
            this.radPageViewPage2.Controls.Add(this.label11);
            this.radPageViewPage2.Controls.Add(this.txt_name);
            this.radPageViewPage2.Controls.Add(this.label12);
            this.radPageViewPage2.Controls.Add(this.txt_lastname);
            this.radPageViewPage2.Controls.Add(this.label13);
            this.radPageViewPage2.Controls.Add(this.cboPosition);
            this.radPageViewPage2.Controls.Add(this.label14);
            this.radPageViewPage2.Controls.Add(this.cbo_positionTeam);
            this.radPageViewPage2.Controls.Add(this.label8);
            this.radPageViewPage2.Controls.Add(this.txt_idno);
            this.radPageViewPage2.Controls.Add(this.label27);
            this.radPageViewPage2.Controls.Add(this.radComboBox8);
            this.radPageViewPage2.Controls.Add(this.label29);
            this.radPageViewPage2.Controls.Add(this.radComboBox9);
            this.radPageViewPage2.Controls.Add(this.label30);
            this.radPageViewPage2.Controls.Add(this.radTextBox1);
            this.radPageViewPage2.Controls.Add(this.radToggleButton3);
            this.radPageViewPage2.Controls.Add(this.radToggleButton2);
            this.radPageViewPage2.Controls.Add(this.radButton2);
            this.radPageViewPage2.Controls.Add(this.radGridView1);
            // 
            // radPageViewPage3
            // 
            this.radPageViewPage3.Name = "radPageViewPage3";
            this.radPageViewPage3.Text = "สถานที่และวันตรวจเลือก";
            this.radPageViewPage3.Controls.Add(this.radLabel1);
            this.radPageViewPage3.Controls.Add(this.radComboBox2);
            this.radPageViewPage3.Controls.Add(this.radLabel2);
            this.radPageViewPage3.Controls.Add(this.cboSelectionDate);
            this.radPageViewPage3.Controls.Add(this.radLabel22);
            this.radPageViewPage3.Controls.Add(this.txtPlace);
            this.radPageViewPage3.Controls.Add(this.radLabel24);
            this.radPageViewPage3.Controls.Add(this.sTxtNo);
            this.radPageViewPage3.Controls.Add(this.radLabel25);
            this.radPageViewPage3.Controls.Add(this.stxtMoo);
            this.radPageViewPage3.Controls.Add(this.radLabel26);
            this.radPageViewPage3.Controls.Add(this.stxtTrok);
            this.radPageViewPage3.Controls.Add(this.radLabel27);
            this.radPageViewPage3.Controls.Add(this.stxtSoi);
            this.radPageViewPage3.Controls.Add(this.radLabel28);
            this.radPageViewPage3.Controls.Add(this.scboRoad);
            this.radPageViewPage3.Controls.Add(this.radLabel29);
            this.radPageViewPage3.Controls.Add(this.scboProvince);
            this.radPageViewPage3.Controls.Add(this.radLabel30);
            this.radPageViewPage3.Controls.Add(this.scboAmphur);
            this.radPageViewPage3.Controls.Add(this.radLabel31);
            this.radPageViewPage3.Controls.Add(this.scboTambon);
            this.radPageViewPage3.Controls.Add(this.radLabel32);
            this.radPageViewPage3.Controls.Add(this.txt_time);
            this.radPageViewPage3.Controls.Add(this.radToggleButton5);
            this.radPageViewPage3.Controls.Add(this.radToggleButton4);
            this.radPageViewPage3.Controls.Add(this.radToggleButton1);
            this.radPageViewPage3.Controls.Add(this.radToggleButton14);
            this.radPageViewPage3.Controls.Add(this.radToggleButton13);
            this.radPageViewPage3.Controls.Add(this.radGridView6);
            // 
            // radPageViewPage5
            // 
            this.radPageViewPage5.Name = "radPageViewPage5";
            this.radPageViewPage5.Text = "ใบแดง ใบดำ";
            this.radPageViewPage5.Controls.Add(this.label31);
            this.radPageViewPage5.Controls.Add(this.radComboBox4);
            this.radPageViewPage5.Controls.Add(this.label32);
            this.radPageViewPage5.Controls.Add(this.radComboBox6);
            this.radPageViewPage5.Controls.Add(this.label33);
            this.radPageViewPage5.Controls.Add(this.radComboBox5);
            this.radPageViewPage5.Controls.Add(this.label34);
            this.radPageViewPage5.Controls.Add(this.radComboBox7);
            this.radPageViewPage5.Controls.Add(this.label36);
            this.radPageViewPage5.Controls.Add(this.label37);
            this.radPageViewPage5.Controls.Add(this.radToggleButton10);
            this.radPageViewPage5.Controls.Add(this.radToggleButton9);
            this.radPageViewPage5.Controls.Add(this.label35);
            this.radPageViewPage5.Controls.Add(this.listBox1);
            this.radPageViewPage5.Controls.Add(this.radGridView3);
            // 
            // customShape1
            // 
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Size = new System.Drawing.Size(200, 100);
            this.panel1.Name = "panel1";
            // 
            // panel3
            // 
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Size = new System.Drawing.Size(200, 100);
            this.panel3.Name = "panel3";
            // 
            // windows7Theme1
            // 
            // 
            // radPageViewPage6
            // 
            this.radPageViewPage6.Name = "radPageViewPage6";
            this.radPageViewPage6.Text = "ข้อมูล สด.40";
            this.radPageViewPage6.Controls.Add(this.label18);
            this.radPageViewPage6.Controls.Add(this.radComboBox10);
            this.radPageViewPage6.Controls.Add(this.label28);
            this.radPageViewPage6.Controls.Add(this.cboTeamSD40);
            this.radPageViewPage6.Controls.Add(this.label38);
            this.radPageViewPage6.Controls.Add(this.cboProvinceSD40);
            this.radPageViewPage6.Controls.Add(this.label5);
            this.radPageViewPage6.Controls.Add(this.cboAmphorSD40);
            this.radPageViewPage6.Controls.Add(this.label21);
            this.radPageViewPage6.Controls.Add(this.sdSection);
            this.radPageViewPage6.Controls.Add(this.label20);
            this.radPageViewPage6.Controls.Add(this.sdDuty);
            this.radPageViewPage6.Controls.Add(this.label22);
            this.radPageViewPage6.Controls.Add(this.sdSendhelp);
            this.radPageViewPage6.Controls.Add(this.label23);
            this.radPageViewPage6.Controls.Add(this.dateTimePicker4);
            this.radPageViewPage6.Controls.Add(this.label24);
            this.radPageViewPage6.Controls.Add(this.sdTxtTime);
            this.radPageViewPage6.Controls.Add(this.label25);
            this.radPageViewPage6.Controls.Add(this.sdTxtPlace);
            this.radPageViewPage6.Controls.Add(this.label40);
            this.radPageViewPage6.Controls.Add(this.dateTimePicker7);
            this.radPageViewPage6.Controls.Add(this.label41);
            this.radPageViewPage6.Controls.Add(this.dateTimePicker8);
            this.radPageViewPage6.Controls.Add(this.radButton6);
            this.radPageViewPage6.Controls.Add(this.radButton5);
            this.radPageViewPage6.Controls.Add(this.radButton7);
            this.radPageViewPage6.Controls.Add(this.label19);
            this.radPageViewPage6.Controls.Add(this.listBox2);
            this.radPageViewPage6.Controls.Add(this.radGridView4);
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(0, 0);
            this.label26.Size = new System.Drawing.Size(200, 100);
            this.label26.Name = "label26";
            this.label26.Text = "label26";
            // 
            // panel4
            // 
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Size = new System.Drawing.Size(200, 100);
            this.panel4.Name = "panel4";
            // 
            // radLabel33
            // 
            this.radLabel33.Location = new System.Drawing.Point(0, 0);
            this.radLabel33.Size = new System.Drawing.Size(200, 100);
            this.radLabel33.Name = "radLabel33";
            this.radLabel33.Text = "radLabel33";
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Size = new System.Drawing.Size(200, 100);
            this.panel2.Name = "panel2";
            // 
            // panel5
            // 
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Size = new System.Drawing.Size(200, 100);
            this.panel5.Name = "panel5";
            // 
            // panel6
            // 
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Size = new System.Drawing.Size(200, 100);
            this.panel6.Name = "panel6";
            // 
            // panel7
            // 
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Size = new System.Drawing.Size(200, 100);
            this.panel7.Name = "panel7";
            // 
            // ofd
            // 
            // 
            // sfd
            // 
            // 
            // radioButton8
            // 
            this.radioButton8.Location = new System.Drawing.Point(10, 10);
            this.radioButton8.Size = new System.Drawing.Size(170, 26);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Text = "8";
            this.radioButton8.CheckedChanged += new System.EventHandler(this.radioButton8_CheckedChanged);
            // 
            // radioButton6
            // 
            this.radioButton6.Location = new System.Drawing.Point(190, 10);
            this.radioButton6.Size = new System.Drawing.Size(170, 26);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Text = "6";
            this.radioButton6.CheckedChanged += new System.EventHandler(this.radioButton6_CheckedChanged);
            // 
            // radioButton5
            // 
            this.radioButton5.Location = new System.Drawing.Point(370, 10);
            this.radioButton5.Size = new System.Drawing.Size(170, 26);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Text = "5";
            this.radioButton5.CheckedChanged += new System.EventHandler(this.radioButton5_CheckedChanged);
            // 
            // radioButton4
            // 
            this.radioButton4.Location = new System.Drawing.Point(550, 10);
            this.radioButton4.Size = new System.Drawing.Size(170, 26);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Text = "กองทัพภาค 4";
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
            // 
            // radioButton3
            // 
            this.radioButton3.Location = new System.Drawing.Point(10, 42);
            this.radioButton3.Size = new System.Drawing.Size(170, 26);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Text = "กองทัพภาค 3";
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.Location = new System.Drawing.Point(190, 42);
            this.radioButton2.Size = new System.Drawing.Size(170, 26);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Text = "กองทัพภาค 2";
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged_1);
            // 
            // radioButton1
            // 
            this.radioButton1.Location = new System.Drawing.Point(370, 42);
            this.radioButton1.Size = new System.Drawing.Size(170, 26);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Text = "กองทัพภาค 1";
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged_1);
            // 
            // radioButton7
            // 
            this.radioButton7.Location = new System.Drawing.Point(550, 42);
            this.radioButton7.Size = new System.Drawing.Size(170, 26);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Text = "7";
            this.radioButton7.CheckedChanged += new System.EventHandler(this.radioButton7_CheckedChanged);
            // 
            // FrmStartSelection
            // 
            this.ClientSize = new System.Drawing.Size(780, 720);
            this.Controls.Add(this.radToggleButton7);
            this.Controls.Add(this.radToggleButton11);
            this.Controls.Add(this.radToggleButton8);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.radPageView1);
            this.Name = "FrmStartSelection";
            this.Text = "ตั้งต้นการตรวจเลือก";
            this.Load += new System.EventHandler(this.FrmStartSelection_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
