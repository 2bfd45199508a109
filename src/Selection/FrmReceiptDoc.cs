/*
 * Lays out the results form: lookup and entry fields, add, edit and delete buttons, two print
 * buttons, three team combos and a results grid whose columns bind by name to the report entity
 * fields. InitializeComponent wires each control's events to the handlers in the other part of the
 * class. The form holds one MyConnection for its whole life, and every query and save goes through
 * it.
 */
namespace Sysaza.Client.WinApp.Selection
{
    partial class FrmReceiptDoc
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Created with the form and shared by all handlers, so a row loaded by the lookup or a
        /// grid click is saved through the same object by the edit button.
        /// </summary>
        private MyConnection connection = new MyConnection();
        /// <summary>
        /// InitializeComponent builds the controls only; data is loaded later by the Load handler.
        /// </summary>
        public FrmReceiptDoc()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when Dispose is called with disposing true.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReceiptDoc));
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.radButton5 = new Telerik.WinControls.UI.RadButton();
            this.radButton6 = new Telerik.WinControls.UI.RadButton();
            this.button1 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.radButton7 = new Telerik.WinControls.UI.RadButton();
            this.label53 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radGridView1 = new Telerik.WinControls.UI.RadGridView();
            this.textBox1 = new Telerik.WinControls.UI.RadTextBox();
            this.textBox2 = new Telerik.WinControls.UI.RadTextBox();
            this.textBox3 = new Telerik.WinControls.UI.RadTextBox();
            this.textBox4 = new Telerik.WinControls.UI.RadTextBox();
            this.radTextBox4 = new Telerik.WinControls.UI.RadTextBox();
            this.radTextBox5 = new Telerik.WinControls.UI.RadTextBox();
            this.object_f7525159_2681_426b_bb9f_5225ec092ce7 = new Telerik.WinControls.RootRadElement();
            this.radComboBox4 = new Telerik.WinControls.UI.RadComboBox();
            this.radTextBox1 = new Telerik.WinControls.UI.RadTextBox();
            this.radComboBox8 = new Telerik.WinControls.UI.RadComboBox();
            this.radComboBox7 = new Telerik.WinControls.UI.RadComboBox();
            this.radComboBox9 = new Telerik.WinControls.UI.RadComboBox();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("TH SarabunPSK", 16F);
            this.label9.Location = new System.Drawing.Point(41, 179);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(150, 26);
            this.label9.TabIndex = 0;
            this.label9.Text = "วันที่จับสลากตรวจเลือก";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("TH SarabunPSK", 16F);
            this.label7.Location = new System.Drawing.Point(375, 156);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(189, 26);
            this.label7.TabIndex = 0;
            this.label7.Text = "ชื่อ                           สกุล";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("TH SarabunPSK", 16F);
            this.label6.Location = new System.Drawing.Point(41, 157);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(111, 26);
            this.label6.TabIndex = 0;
            this.label6.Text = "เลขประจำตัว 43";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("TH SarabunPSK", 16F);
            this.label5.Location = new System.Drawing.Point(41, 201);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(157, 26);
            this.label5.TabIndex = 0;
            this.label5.Text = "ผลการคัดเลือก/ตรวจเลือก";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(41, 245);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 26);
            this.label1.TabIndex = 0;
            this.label1.Text = "ระยะเวลาเข้าย.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("TH SarabunPSK", 16F);
            this.label2.Location = new System.Drawing.Point(41, 225);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(118, 26);
            this.label2.TabIndex = 0;
            this.label2.Text = "คุณวุฒิปลดระวาง";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("TH SarabunPSK", 16F);
            this.label3.Location = new System.Drawing.Point(41, 273);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 26);
            this.label3.TabIndex = 0;
            this.label3.Text = "ที่ตั้งบ้านเกิด";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("TH SarabunPSK", 16F);
            this.label4.Location = new System.Drawing.Point(41, 294);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(115, 26);
            this.label4.TabIndex = 0;
            this.label4.Text = "เลือกเกณฑ์คัดเลือก";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Enabled = false;
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(785, 154);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(200, 20);
            this.dateTimePicker1.TabIndex = 8;
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new System.Drawing.Point(199, 180);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(200, 20);
            this.dateTimePicker2.TabIndex = 16;
            this.dateTimePicker2.ValueChanged += new System.EventHandler(this.dateTimePicker2_ValueChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("TH SarabunPSK", 16F);
            this.label8.Location = new System.Drawing.Point(730, 156);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(55, 26);
            this.label8.TabIndex = 0;
            this.label8.Text = "วันเกิด";
            // 
            // radButton5
            // 
            this.radButton5.Location = new System.Drawing.Point(856, 350);
            this.radButton5.Name = "radButton5";
            this.radButton5.Size = new System.Drawing.Size(110, 24);
            this.radButton5.TabIndex = 36;
            this.radButton5.Text = "แก้ไข";
            this.radButton5.Click += new System.EventHandler(this.radButton5_Click);
            // 
            // radButton6
            // 
            this.radButton6.Location = new System.Drawing.Point(856, 381);
            this.radButton6.Name = "radButton6";
            this.radButton6.Size = new System.Drawing.Size(110, 24);
            this.radButton6.TabIndex = 37;
            this.radButton6.Text = "เพิ่ม";
            this.radButton6.Click += new System.EventHandler(this.radButton6_Click);
            // 
            // button1
            // 
            this.button1.BackgroundImage = global::Sysaza.Client.WinApp.Properties.Resources.refresh_48px;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.Location = new System.Drawing.Point(305, 99);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(41, 40);
            this.button1.TabIndex = 38;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.label58);
            this.panel1.Controls.Add(this.radButton7);
            this.panel1.Controls.Add(this.label53);
            this.panel1.Controls.Add(this.button3);
            this.panel1.Controls.Add(this.radButton6);
            this.panel1.Controls.Add(this.radButton5);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.dateTimePicker1);
            this.panel1.Controls.Add(this.dateTimePicker2);
            this.panel1.Controls.Add(this.radTextBox1);
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Controls.Add(this.textBox2);
            this.panel1.Controls.Add(this.textBox3);
            this.panel1.Controls.Add(this.textBox4);
            this.panel1.Controls.Add(this.radTextBox4);
            this.panel1.Controls.Add(this.radComboBox4);
            this.panel1.Controls.Add(this.radTextBox5);
            this.panel1.Controls.Add(this.radComboBox8);
            this.panel1.Controls.Add(this.radComboBox7);
            this.panel1.Controls.Add(this.radComboBox9);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(984, 420);
            this.panel1.TabIndex = 39;
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            this.button2.Image = global::Sysaza.Client.WinApp.Properties.Resources.print_Icon;
            this.button2.Location = new System.Drawing.Point(385, 230);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(76, 32);
            this.button2.TabIndex = 77;
            this.button2.Text = "รบ.1";
            this.button2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("TH SarabunPSK", 16F);
            this.label19.Location = new System.Drawing.Point(41, 133);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(112, 26);
            this.label19.TabIndex = 0;
            this.label19.Text = "เลือกใบจับสลาก";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("TH SarabunPSK", 16F);
            this.label58.Location = new System.Drawing.Point(41, 112);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(73, 26);
            this.label58.TabIndex = 0;
            this.label58.Text = "ตำบล/แขวง";
            // 
            // radButton7
            // 
            this.radButton7.Location = new System.Drawing.Point(856, 313);
            this.radButton7.Name = "radButton7";
            this.radButton7.Size = new System.Drawing.Size(110, 24);
            this.radButton7.TabIndex = 76;
            this.radButton7.Text = "ลบ";
            this.radButton7.Click += new System.EventHandler(this.radButton7_Click);
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("TH SarabunPSK", 16F);
            this.label53.Location = new System.Drawing.Point(41, 90);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(56, 26);
            this.label53.TabIndex = 0;
            this.label53.Text = "อำเภอ";
            // 
            // button3
            // 
            this.button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            this.button3.Image = global::Sysaza.Client.WinApp.Properties.Resources.print_Icon;
            this.button3.Location = new System.Drawing.Point(308, 230);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(73, 32);
            this.button3.TabIndex = 76;
            this.button3.Text = "รบ.4";
            this.button3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel2.Controls.Add(this.radGridView1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 420);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(984, 152);
            this.panel2.TabIndex = 40;
            // 
            // radGridView1
            // 
            this.radGridView1.AutoSizeMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.radGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radGridView1.Font = new System.Drawing.Font("TH SarabunPSK", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.radGridView1.Location = new System.Drawing.Point(0, 0);
            // 
            // 
            // 
            this.radGridView1.MasterTemplate.AllowAddNewRow = false;
            this.radGridView1.MasterTemplate.AllowColumnChooser = false;
            this.radGridView1.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.radGridView1.MasterTemplate.EnableFiltering = true;
            this.radGridView1.MasterTemplate.ShowFilteringRow = false;
            this.radGridView1.MasterTemplate.AutoGenerateColumns = false;
            // Column 0 is the tick the delete button reads (a ticked row's cell is not null).
            this.radGridView1.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewCheckBoxColumn { Name = "Tick", HeaderText = "เลือก" });
            foreach (string[] column in new[] { new[] { "IDENTIFICATIONNUMBER", "เลขประจำตัวประชาชน" }, new[] { "Firstname", "ชื่อ - สกุล" }, new[] { "BirthYear", "เลขที่ สด.43" }, new[] { "FatherName", "วุฒิ" }, new[] { "MotherName", "ระยะเวลา" }, new[] { "Address", "หน่วย" }, new[] { "BirthDate", "วันที่" }, new[] { "CENSUSCITY", "เหล่า" }, new[] { "Amphor", "รหัส" } })
                this.radGridView1.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = column[0], HeaderText = column[1], ReadOnly = true });
            this.radGridView1.Name = "radGridView1";
            this.radGridView1.ReadOnly = false;
            this.radGridView1.ShowRowHeaderColumn = false;
            this.radGridView1.Size = new System.Drawing.Size(984, 152);
            this.radGridView1.TabIndex = 78;
            this.radGridView1.Text = "radGridView1";
            this.radGridView1.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.radGridView1_CellClick);
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("TH SarabunPSK", 12F);
            this.textBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.textBox1.Location = new System.Drawing.Point(199, 157);
            this.textBox1.Name = "textBox1";
            this.textBox1.NullText = "เลข 43";
            this.textBox1.Size = new System.Drawing.Size(200, 20);
            this.textBox1.TabIndex = 39;
            this.textBox1.TabStop = false;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // textBox2
            // 
            this.textBox2.Font = new System.Drawing.Font("TH SarabunPSK", 12F);
            this.textBox2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.textBox2.Location = new System.Drawing.Point(492, 159);
            this.textBox2.Name = "textBox2";
            this.textBox2.NullText = "ชื่อ";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(200, 20);
            this.textBox2.TabIndex = 39;
            this.textBox2.TabStop = false;
            // 
            // textBox3
            // 
            this.textBox3.Font = new System.Drawing.Font("TH SarabunPSK", 12F);
            this.textBox3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.textBox3.Location = new System.Drawing.Point(689, 159);
            this.textBox3.Name = "textBox3";
            this.textBox3.NullText = "สกุล";
            this.textBox3.ReadOnly = true;
            this.textBox3.Size = new System.Drawing.Size(196, 20);
            this.textBox3.TabIndex = 39;
            this.textBox3.TabStop = false;
            // 
            // textBox4
            // 
            this.textBox4.Font = new System.Drawing.Font("TH SarabunPSK", 12F);
            this.textBox4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.textBox4.Location = new System.Drawing.Point(199, 203);
            this.textBox4.Name = "textBox4";
            this.textBox4.NullText = "ผลการคัดเลือก/ตรวจเลือก";
            this.textBox4.ReadOnly = true;
            this.textBox4.Size = new System.Drawing.Size(286, 20);
            this.textBox4.TabIndex = 39;
            // 
            // radTextBox4
            // 
            this.radTextBox4.Font = new System.Drawing.Font("TH SarabunPSK", 12F);
            this.radTextBox4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radTextBox4.Location = new System.Drawing.Point(199, 247);
            this.radTextBox4.Name = "radTextBox4";
            this.radTextBox4.NullText = "ระยะเวลาเข้าย.";
            this.radTextBox4.ReadOnly = true;
            this.radTextBox4.Size = new System.Drawing.Size(136, 20);
            this.radTextBox4.TabIndex = 39;
            // 
            // radTextBox5
            // 
            this.radTextBox5.Font = new System.Drawing.Font("TH SarabunPSK", 12F);
            this.radTextBox5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radTextBox5.Location = new System.Drawing.Point(199, 270);
            this.radTextBox5.Name = "radTextBox5";
            this.radTextBox5.NullText = "ที่ตั้งบ้านเกิด";
            this.radTextBox5.Size = new System.Drawing.Size(286, 20);
            this.radTextBox5.TabIndex = 39;
            // 
            // object_f7525159_2681_426b_bb9f_5225ec092ce7
            // 
            this.object_f7525159_2681_426b_bb9f_5225ec092ce7.Font = new System.Drawing.Font("TH SarabunPSK", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.object_f7525159_2681_426b_bb9f_5225ec092ce7.Name = "object_f7525159_2681_426b_bb9f_5225ec092ce7";
            // 
            // radComboBox4
            // 
            this.radComboBox4.AutoCompleteDisplayMember = null;
            this.radComboBox4.AutoCompleteValueMember = null;
            this.radComboBox4.AutoSizeDropDownToBestFit = true;
            this.radComboBox4.DisplayMember = null;
            this.radComboBox4.DropDownAnimationEnabled = true;
            this.radComboBox4.DropDownListElement.AutoCompleteDisplayMember = null;
            this.radComboBox4.Font = new System.Drawing.Font("TH SarabunPSK", 14.25F);
            this.radComboBox4.FormattingEnabled = true;
            this.radComboBox4.ItemHeight = 16;
            this.radComboBox4.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.object_f7525159_2681_426b_bb9f_5225ec092ce7});
            this.radComboBox4.Location = new System.Drawing.Point(199, 226);
            this.radComboBox4.Name = "radComboBox4";
            // 
            // 
            // 
            this.radComboBox4.RootElement.Font = new System.Drawing.Font("TH SarabunPSK", 14.25F);
            this.radComboBox4.Size = new System.Drawing.Size(182, 17);
            this.radComboBox4.TabIndex = 40;
            this.radComboBox4.SelectedIndexChanged += new System.EventHandler(this.radComboBox4_SelectedIndexChanged);
            // 
            // radTextBox1
            // 
            this.radTextBox1.Font = new System.Drawing.Font("TH SarabunPSK", 12F);
            this.radTextBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radTextBox1.Location = new System.Drawing.Point(199, 292);
            this.radTextBox1.Multiline = true;
            this.radTextBox1.Name = "radTextBox1";
            this.radTextBox1.NullText = "เกณฑ์คัดเลือก";
            this.radTextBox1.Size = new System.Drawing.Size(534, 100);
            this.radTextBox1.TabIndex = 79;
            this.radTextBox1.TabStop = false;
            // 
            // radComboBox8
            // 
            this.radComboBox8.Location = new System.Drawing.Point(199, 113);
            this.radComboBox8.Name = "radComboBox8";
            this.radComboBox8.Size = new System.Drawing.Size(200, 20);
            this.radComboBox8.TabIndex = 80;
            // 
            // radComboBox7
            // 
            this.radComboBox7.Location = new System.Drawing.Point(199, 91);
            this.radComboBox7.Name = "radComboBox7";
            this.radComboBox7.Size = new System.Drawing.Size(200, 20);
            this.radComboBox7.TabIndex = 81;
            // 
            // radComboBox9
            // 
            this.radComboBox9.Location = new System.Drawing.Point(199, 134);
            this.radComboBox9.Name = "radComboBox9";
            this.radComboBox9.Size = new System.Drawing.Size(200, 20);
            this.radComboBox9.TabIndex = 89;
            // 
            // FrmReceiptDoc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(984, 572);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("TH SarabunPSK", 14.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmReceiptDoc";
            this.Text = "ใบจัดสรรบรรจุทหารกองเกิน (รบ.3)";
            this.Load += new System.EventHandler(this.FrmReceiptDoc_Load_1);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.Label label8;
        private Telerik.WinControls.UI.RadButton radButton7;
        private Telerik.WinControls.UI.RadButton radButton5;
        private Telerik.WinControls.UI.RadButton radButton6;
        private System.Windows.Forms.Button button1;
        private Telerik.WinControls.UI.RadTextBox textBox1;
        private Telerik.WinControls.UI.RadTextBox textBox2;
        private Telerik.WinControls.UI.RadTextBox textBox3;
        private Telerik.WinControls.UI.RadTextBox textBox4;
        private Telerik.WinControls.UI.RadTextBox radTextBox4;
        private Telerik.WinControls.UI.RadTextBox radTextBox5;
        private System.Windows.Forms.Panel panel1;
        private Telerik.WinControls.UI.RadGridView radGridView1;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// The only item the designer adds to radComboBox4; GetKnowLedge fills the combo's items at
        /// load.
        /// </summary>
        private Telerik.WinControls.RootRadElement object_f7525159_2681_426b_bb9f_5225ec092ce7;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private Telerik.WinControls.UI.RadComboBox radComboBox4;
        private System.Windows.Forms.Label label19;
        private Telerik.WinControls.UI.RadTextBox radTextBox1;
        /// <summary>
        /// Public, unlike the other controls, so code holding the form can reach the team combo.
        /// </summary>
        public Telerik.WinControls.UI.RadComboBox radComboBox8;
        private System.Windows.Forms.Label label58;
        public Telerik.WinControls.UI.RadComboBox radComboBox7;
        private System.Windows.Forms.Label label53;
        public Telerik.WinControls.UI.RadComboBox radComboBox9;
        private System.Windows.Forms.Label label59;

    }
}
