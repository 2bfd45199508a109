namespace Sysaza.Client.WinApp.Selection
{
    partial class FrmWorkLabel
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dateTimePicker6;
        private System.Windows.Forms.Label label2;
        private Telerik.WinControls.UI.RadComboBox cboProvince;
        private System.Windows.Forms.Label label3;
        private Telerik.WinControls.UI.RadComboBox cboAmphur;
        private System.Windows.Forms.Label label4;
        private Telerik.WinControls.UI.RadComboBox radComboBox1;
        private System.Windows.Forms.Label label5;
        private Telerik.WinControls.UI.RadTextBox txtSD43;
        private System.Windows.Forms.Button searchBt;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Button ButtonLogin;
        private System.Windows.Forms.Label label7;
        private Telerik.WinControls.UI.RadTextBox txtId;
        private System.Windows.Forms.Label label9;
        private Telerik.WinControls.UI.RadTextBox txtName;
        private Telerik.WinControls.UI.RadTextBox txtLastname;
        private System.Windows.Forms.Label label10;
        private Telerik.WinControls.UI.RadTextBox txtType;
        private System.Windows.Forms.Label label11;
        private Telerik.WinControls.UI.RadTextBox txtNoLabel;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lb_TB1;
        private System.Windows.Forms.Label lb_TB2;
        private System.Windows.Forms.Label lb_TB;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lb_TR1;
        private System.Windows.Forms.Label lb_TR2;
        private System.Windows.Forms.Label lb_TR3;
        private System.Windows.Forms.Label lb_TR4;
        private System.Windows.Forms.Label lb_TR;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lb_TO1;
        private System.Windows.Forms.Label lb_TO2;
        private System.Windows.Forms.Label lb_TO;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label Total_Red;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label workAll;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label22;
        private Telerik.WinControls.UI.RadGridView radGridView1;
        private System.Windows.Forms.ListBox listBox1;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.dateTimePicker6 = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.cboProvince = new Telerik.WinControls.UI.RadComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cboAmphur = new Telerik.WinControls.UI.RadComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.radComboBox1 = new Telerik.WinControls.UI.RadComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtSD43 = new Telerik.WinControls.UI.RadTextBox();
            this.searchBt = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.ButtonLogin = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.txtId = new Telerik.WinControls.UI.RadTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtName = new Telerik.WinControls.UI.RadTextBox();
            this.txtLastname = new Telerik.WinControls.UI.RadTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtType = new Telerik.WinControls.UI.RadTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtNoLabel = new Telerik.WinControls.UI.RadTextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.lb_TB1 = new System.Windows.Forms.Label();
            this.lb_TB2 = new System.Windows.Forms.Label();
            this.lb_TB = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lb_TR1 = new System.Windows.Forms.Label();
            this.lb_TR2 = new System.Windows.Forms.Label();
            this.lb_TR3 = new System.Windows.Forms.Label();
            this.lb_TR4 = new System.Windows.Forms.Label();
            this.lb_TR = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lb_TO1 = new System.Windows.Forms.Label();
            this.lb_TO2 = new System.Windows.Forms.Label();
            this.lb_TO = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.Total_Red = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.workAll = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.radGridView1 = new Telerik.WinControls.UI.RadGridView();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Size = new System.Drawing.Size(170, 26);
            this.label1.Name = "label1";
            this.label1.Text = "วันที่ตรวจเลือก";
            // 
            // dateTimePicker6
            // 
            this.dateTimePicker6.Location = new System.Drawing.Point(190, 10);
            this.dateTimePicker6.Size = new System.Drawing.Size(170, 26);
            this.dateTimePicker6.Name = "dateTimePicker6";
            this.dateTimePicker6.ValueChanged += new System.EventHandler(this.dateTimePicker6_ValueChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(370, 10);
            this.label2.Size = new System.Drawing.Size(170, 26);
            this.label2.Name = "label2";
            this.label2.Text = "จังหวัด";
            // 
            // cboProvince
            // 
            this.cboProvince.Location = new System.Drawing.Point(550, 10);
            this.cboProvince.Size = new System.Drawing.Size(170, 26);
            this.cboProvince.Name = "cboProvince";
            this.cboProvince.SelectedIndexChanged += new System.EventHandler(this.cboProvince_SelectedIndexChanged_1);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(730, 10);
            this.label3.Size = new System.Drawing.Size(170, 26);
            this.label3.Name = "label3";
            this.label3.Text = "อำเภอ";
            // 
            // cboAmphur
            // 
            this.cboAmphur.Location = new System.Drawing.Point(910, 10);
            this.cboAmphur.Size = new System.Drawing.Size(170, 26);
            this.cboAmphur.Name = "cboAmphur";
            this.cboAmphur.SelectedIndexChanged += new System.EventHandler(this.cboAmphur_SelectedIndexChanged_1);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(10, 42);
            this.label4.Size = new System.Drawing.Size(170, 26);
            this.label4.Name = "label4";
            this.label4.Text = "ชุดตรวจเลือก";
            // 
            // radComboBox1
            // 
            this.radComboBox1.Location = new System.Drawing.Point(190, 42);
            this.radComboBox1.Size = new System.Drawing.Size(170, 26);
            this.radComboBox1.Name = "radComboBox1";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(370, 42);
            this.label5.Size = new System.Drawing.Size(170, 26);
            this.label5.Name = "label5";
            this.label5.Text = "เลขที่ สด.43";
            // 
            // txtSD43
            // 
            this.txtSD43.Location = new System.Drawing.Point(550, 42);
            this.txtSD43.Size = new System.Drawing.Size(170, 26);
            this.txtSD43.Name = "txtSD43";
            // 
            // searchBt
            // 
            this.searchBt.Location = new System.Drawing.Point(730, 42);
            this.searchBt.Size = new System.Drawing.Size(170, 26);
            this.searchBt.Name = "searchBt";
            this.searchBt.Text = "ค้นหา";
            this.searchBt.Click += new System.EventHandler(this.searchBt_Click);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(910, 42);
            this.label6.Size = new System.Drawing.Size(170, 26);
            this.label6.Name = "label6";
            this.label6.Text = "ชื่อ - สกุล";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(10, 74);
            this.textBox1.Size = new System.Drawing.Size(170, 26);
            this.textBox1.Name = "textBox1";
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(190, 74);
            this.textBox2.Size = new System.Drawing.Size(170, 26);
            this.textBox2.Name = "textBox2";
            this.textBox2.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            // 
            // ButtonLogin
            // 
            this.ButtonLogin.Location = new System.Drawing.Point(370, 74);
            this.ButtonLogin.Size = new System.Drawing.Size(170, 26);
            this.ButtonLogin.Name = "ButtonLogin";
            this.ButtonLogin.Text = "ค้นหาชื่อ";
            this.ButtonLogin.Click += new System.EventHandler(this.ButtonLogin_Click);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(550, 74);
            this.label7.Size = new System.Drawing.Size(170, 26);
            this.label7.Name = "label7";
            this.label7.Text = "เลขประจำตัวประชาชน";
            // 
            // txtId
            // 
            this.txtId.Location = new System.Drawing.Point(730, 74);
            this.txtId.Size = new System.Drawing.Size(170, 26);
            this.txtId.Name = "txtId";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(910, 74);
            this.label9.Size = new System.Drawing.Size(170, 26);
            this.label9.Name = "label9";
            this.label9.Text = "ชื่อ - สกุล";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(10, 106);
            this.txtName.Size = new System.Drawing.Size(170, 26);
            this.txtName.Name = "txtName";
            // 
            // txtLastname
            // 
            this.txtLastname.Location = new System.Drawing.Point(190, 106);
            this.txtLastname.Size = new System.Drawing.Size(170, 26);
            this.txtLastname.Name = "txtLastname";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(370, 106);
            this.label10.Size = new System.Drawing.Size(170, 26);
            this.label10.Name = "label10";
            this.label10.Text = "ประเภท";
            // 
            // txtType
            // 
            this.txtType.Location = new System.Drawing.Point(550, 106);
            this.txtType.Size = new System.Drawing.Size(170, 26);
            this.txtType.Name = "txtType";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(730, 106);
            this.label11.Size = new System.Drawing.Size(170, 26);
            this.label11.Name = "label11";
            this.label11.Text = "เลขที่ใบ";
            // 
            // txtNoLabel
            // 
            this.txtNoLabel.Location = new System.Drawing.Point(910, 106);
            this.txtNoLabel.Size = new System.Drawing.Size(170, 26);
            this.txtNoLabel.Name = "txtNoLabel";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(10, 138);
            this.button1.Size = new System.Drawing.Size(170, 26);
            this.button1.Name = "button1";
            this.button1.Text = "ใบแดง 1-1";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(190, 138);
            this.button2.Size = new System.Drawing.Size(170, 26);
            this.button2.Name = "button2";
            this.button2.Text = "ใบแดง 1-2";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(370, 138);
            this.button3.Size = new System.Drawing.Size(170, 26);
            this.button3.Name = "button3";
            this.button3.Text = "ใบแดง 2-3";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(550, 138);
            this.button4.Size = new System.Drawing.Size(170, 26);
            this.button4.Name = "button4";
            this.button4.Text = "ใบแดง 2-4";
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(730, 138);
            this.button5.Size = new System.Drawing.Size(170, 26);
            this.button5.Name = "button5";
            this.button5.Text = "ใบแดง 2-5";
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(910, 138);
            this.button6.Size = new System.Drawing.Size(170, 26);
            this.button6.Name = "button6";
            this.button6.Text = "ใบแดง 2-6";
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(10, 170);
            this.button7.Size = new System.Drawing.Size(170, 26);
            this.button7.Name = "button7";
            this.button7.Text = "ใบแดง 3-7";
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(190, 170);
            this.button8.Size = new System.Drawing.Size(170, 26);
            this.button8.Name = "button8";
            this.button8.Text = "ใบแดง 3-8";
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(370, 170);
            this.button12.Size = new System.Drawing.Size(170, 26);
            this.button12.Name = "button12";
            this.button12.Text = "ใบดำ";
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(550, 170);
            this.button9.Size = new System.Drawing.Size(170, 26);
            this.button9.Name = "button9";
            this.button9.Text = "แก้ไขเลขใบ";
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(730, 170);
            this.button10.Size = new System.Drawing.Size(170, 26);
            this.button10.Name = "button10";
            this.button10.Text = "ร้องขอ";
            this.button10.Click += new System.EventHandler(this.button10_Click_1);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(910, 170);
            this.label12.Size = new System.Drawing.Size(170, 26);
            this.label12.Name = "label12";
            this.label12.Text = "เหลือ เหล่า 1";
            // 
            // lb_TB1
            // 
            this.lb_TB1.Location = new System.Drawing.Point(10, 202);
            this.lb_TB1.Size = new System.Drawing.Size(170, 26);
            this.lb_TB1.Name = "lb_TB1";
            this.lb_TB1.Text = "0";
            // 
            // lb_TB2
            // 
            this.lb_TB2.Location = new System.Drawing.Point(190, 202);
            this.lb_TB2.Size = new System.Drawing.Size(170, 26);
            this.lb_TB2.Name = "lb_TB2";
            this.lb_TB2.Text = "0";
            // 
            // lb_TB
            // 
            this.lb_TB.Location = new System.Drawing.Point(370, 202);
            this.lb_TB.Size = new System.Drawing.Size(170, 26);
            this.lb_TB.Name = "lb_TB";
            this.lb_TB.Text = "0";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(550, 202);
            this.label13.Size = new System.Drawing.Size(170, 26);
            this.label13.Name = "label13";
            this.label13.Text = "เหลือ เหล่า 2";
            // 
            // lb_TR1
            // 
            this.lb_TR1.Location = new System.Drawing.Point(730, 202);
            this.lb_TR1.Size = new System.Drawing.Size(170, 26);
            this.lb_TR1.Name = "lb_TR1";
            this.lb_TR1.Text = "0";
            // 
            // lb_TR2
            // 
            this.lb_TR2.Location = new System.Drawing.Point(910, 202);
            this.lb_TR2.Size = new System.Drawing.Size(170, 26);
            this.lb_TR2.Name = "lb_TR2";
            this.lb_TR2.Text = "0";
            // 
            // lb_TR3
            // 
            this.lb_TR3.Location = new System.Drawing.Point(10, 234);
            this.lb_TR3.Size = new System.Drawing.Size(170, 26);
            this.lb_TR3.Name = "lb_TR3";
            this.lb_TR3.Text = "0";
            // 
            // lb_TR4
            // 
            this.lb_TR4.Location = new System.Drawing.Point(190, 234);
            this.lb_TR4.Size = new System.Drawing.Size(170, 26);
            this.lb_TR4.Name = "lb_TR4";
            this.lb_TR4.Text = "0";
            // 
            // lb_TR
            // 
            this.lb_TR.Location = new System.Drawing.Point(370, 234);
            this.lb_TR.Size = new System.Drawing.Size(170, 26);
            this.lb_TR.Name = "lb_TR";
            this.lb_TR.Text = "0";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(550, 234);
            this.label14.Size = new System.Drawing.Size(170, 26);
            this.label14.Name = "label14";
            this.label14.Text = "เหลือ เหล่า 3";
            // 
            // lb_TO1
            // 
            this.lb_TO1.Location = new System.Drawing.Point(730, 234);
            this.lb_TO1.Size = new System.Drawing.Size(170, 26);
            this.lb_TO1.Name = "lb_TO1";
            this.lb_TO1.Text = "0";
            // 
            // lb_TO2
            // 
            this.lb_TO2.Location = new System.Drawing.Point(910, 234);
            this.lb_TO2.Size = new System.Drawing.Size(170, 26);
            this.lb_TO2.Name = "lb_TO2";
            this.lb_TO2.Text = "0";
            // 
            // lb_TO
            // 
            this.lb_TO.Location = new System.Drawing.Point(10, 266);
            this.lb_TO.Size = new System.Drawing.Size(170, 26);
            this.lb_TO.Name = "lb_TO";
            this.lb_TO.Text = "0";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(190, 266);
            this.label15.Size = new System.Drawing.Size(170, 26);
            this.label15.Name = "label15";
            this.label15.Text = "ใบแดงเหลือรวม";
            // 
            // Total_Red
            // 
            this.Total_Red.Location = new System.Drawing.Point(370, 266);
            this.Total_Red.Size = new System.Drawing.Size(170, 26);
            this.Total_Red.Name = "Total_Red";
            this.Total_Red.Text = "0";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(550, 266);
            this.label16.Size = new System.Drawing.Size(170, 26);
            this.label16.Name = "label16";
            this.label16.Text = "ใบดำเหลือ";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(730, 266);
            this.label8.Size = new System.Drawing.Size(170, 26);
            this.label8.Name = "label8";
            this.label8.Text = "0";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(910, 266);
            this.label17.Size = new System.Drawing.Size(170, 26);
            this.label17.Name = "label17";
            this.label17.Text = "จับแล้ว";
            // 
            // workAll
            // 
            this.workAll.Location = new System.Drawing.Point(10, 298);
            this.workAll.Size = new System.Drawing.Size(170, 26);
            this.workAll.Name = "workAll";
            this.workAll.Text = "0";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(190, 298);
            this.label18.Size = new System.Drawing.Size(170, 26);
            this.label18.Name = "label18";
            this.label18.Text = "จับแล้ว (วันนี้)";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(370, 298);
            this.label19.Size = new System.Drawing.Size(170, 26);
            this.label19.Name = "label19";
            this.label19.Text = "0";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(550, 298);
            this.label20.Size = new System.Drawing.Size(170, 26);
            this.label20.Name = "label20";
            this.label20.Text = "ยังไม่จับ";
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(730, 298);
            this.label22.Size = new System.Drawing.Size(170, 26);
            this.label22.Name = "label22";
            this.label22.Text = "0";
            // 
            // radGridView1
            // 
            this.radGridView1.Location = new System.Drawing.Point(10, 330);
            this.radGridView1.Size = new System.Drawing.Size(1070, 160);
            this.radGridView1.Name = "radGridView1";
            this.radGridView1.MasterTemplate.AutoGenerateColumns = false;
            this.radGridView1.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "No", HeaderText = "ลำดับ สด.16" });
            this.radGridView1.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "BirthYear", HeaderText = "เลขที่ สด.43" });
            this.radGridView1.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "IDENTIFICATIONNUMBER", HeaderText = "เลขประจำตัวประชาชน" });
            this.radGridView1.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "Firstname", HeaderText = "ชื่อ - สกุล" });
            this.radGridView1.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "CENSUSSUBDISTRICT", HeaderText = "ตำบล" });
            this.radGridView1.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "Amphor", HeaderText = "ผลการจับสลาก" });
            this.radGridView1.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "CENSUSCITY", HeaderText = "ประเภท" });
            this.radGridView1.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "reMark", HeaderText = "ลำดับจับ" });
            this.radGridView1.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.radGridView1_CellClick);
            this.radGridView1.RowFormatting += new Telerik.WinControls.UI.RowFormattingEventHandler(this.radGridView1_RowFormatting);
            // 
            // listBox1
            // 
            this.listBox1.Location = new System.Drawing.Point(10, 490);
            this.listBox1.Size = new System.Drawing.Size(1070, 160);
            this.listBox1.Name = "listBox1";
            // 
            // FrmWorkLabel
            // 
            this.ClientSize = new System.Drawing.Size(1100, 720);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dateTimePicker6);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboProvince);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cboAmphur);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.radComboBox1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtSD43);
            this.Controls.Add(this.searchBt);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.ButtonLogin);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtId);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.txtLastname);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtType);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtNoLabel);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.button12);
            this.Controls.Add(this.button9);
            this.Controls.Add(this.button10);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.lb_TB1);
            this.Controls.Add(this.lb_TB2);
            this.Controls.Add(this.lb_TB);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.lb_TR1);
            this.Controls.Add(this.lb_TR2);
            this.Controls.Add(this.lb_TR3);
            this.Controls.Add(this.lb_TR4);
            this.Controls.Add(this.lb_TR);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.lb_TO1);
            this.Controls.Add(this.lb_TO2);
            this.Controls.Add(this.lb_TO);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.Total_Red);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.workAll);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.radGridView1);
            this.Controls.Add(this.listBox1);
            this.Name = "FrmWorkLabel";
            this.Text = "จับใบดำใบแดง";
            this.Load += new System.EventHandler(this.FrmWorkLabel_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
