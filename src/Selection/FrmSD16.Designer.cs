namespace Sysaza.Client.WinApp.Selection
{
    partial class FrmSD16
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.radLabel12 = new Telerik.WinControls.UI.RadLabel();
            this.radComboBox1 = new Telerik.WinControls.UI.RadComboBox();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.cboProvince = new Telerik.WinControls.UI.RadComboBox();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.cboAmphur = new Telerik.WinControls.UI.RadComboBox();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.cboTamboon = new Telerik.WinControls.UI.RadComboBox();
            this.button3 = new System.Windows.Forms.Button();
            this.radButton2 = new Telerik.WinControls.UI.RadButton();
            this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
            this.countSd27 = new Telerik.WinControls.UI.RadLabel();
            this.btnPrev = new Telerik.WinControls.UI.RadButton();
            this.btnNext = new Telerik.WinControls.UI.RadButton();
            this.button1 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.radLabel9 = new Telerik.WinControls.UI.RadLabel();
            this.countSd16 = new Telerik.WinControls.UI.RadLabel();
            this.radB_Prev = new Telerik.WinControls.UI.RadButton();
            this.radB_Next = new Telerik.WinControls.UI.RadButton();
            this.button4 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.radGridView1 = new Telerik.WinControls.UI.RadGridView();
            this.radGridView2 = new Telerik.WinControls.UI.RadGridView();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.radLabel27 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.panel6 = new System.Windows.Forms.Panel();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radLabel11 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel10 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel14 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel15 = new Telerik.WinControls.UI.RadLabel();
            this.SuspendLayout();
            // 
            // radLabel4
            // 
            this.radLabel4.Location = new System.Drawing.Point(10, 10);
            this.radLabel4.Size = new System.Drawing.Size(170, 26);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Text = "วันที่ตรวจเลือก";
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Location = new System.Drawing.Point(190, 10);
            this.dateTimePicker2.Size = new System.Drawing.Size(170, 26);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.ValueChanged += new System.EventHandler(this.dateTimePicker2_ValueChanged);
            // 
            // radLabel12
            // 
            this.radLabel12.Location = new System.Drawing.Point(370, 10);
            this.radLabel12.Size = new System.Drawing.Size(170, 26);
            this.radLabel12.Name = "radLabel12";
            this.radLabel12.Text = "ชุดตรวจเลือก";
            // 
            // radComboBox1
            // 
            this.radComboBox1.Location = new System.Drawing.Point(550, 10);
            this.radComboBox1.Size = new System.Drawing.Size(170, 26);
            this.radComboBox1.Name = "radComboBox1";
            this.radComboBox1.SelectedIndexChanged += new System.EventHandler(this.radComboBox1_SelectedIndexChanged);
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(730, 10);
            this.radLabel1.Size = new System.Drawing.Size(170, 26);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Text = "จังหวัด";
            // 
            // cboProvince
            // 
            this.cboProvince.Location = new System.Drawing.Point(910, 10);
            this.cboProvince.Size = new System.Drawing.Size(170, 26);
            this.cboProvince.Name = "cboProvince";
            this.cboProvince.SelectedIndexChanged += new System.EventHandler(this.cboProvince_SelectedIndexChanged);
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(10, 42);
            this.radLabel2.Size = new System.Drawing.Size(170, 26);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Text = "อำเภอ";
            // 
            // cboAmphur
            // 
            this.cboAmphur.Location = new System.Drawing.Point(190, 42);
            this.cboAmphur.Size = new System.Drawing.Size(170, 26);
            this.cboAmphur.Name = "cboAmphur";
            this.cboAmphur.SelectedIndexChanged += new System.EventHandler(this.cboAmphur_SelectedIndexChanged);
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(370, 42);
            this.radLabel3.Size = new System.Drawing.Size(170, 26);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Text = "ตำบล";
            // 
            // cboTamboon
            // 
            this.cboTamboon.Location = new System.Drawing.Point(550, 42);
            this.cboTamboon.Size = new System.Drawing.Size(170, 26);
            this.cboTamboon.Name = "cboTamboon";
            this.cboTamboon.SelectedIndexChanged += new System.EventHandler(this.cboTamboon_SelectedIndexChanged);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(730, 42);
            this.button3.Size = new System.Drawing.Size(170, 26);
            this.button3.Name = "button3";
            this.button3.Text = "จัดทำ สด.27";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // radButton2
            // 
            this.radButton2.Location = new System.Drawing.Point(910, 42);
            this.radButton2.Size = new System.Drawing.Size(170, 26);
            this.radButton2.Name = "radButton2";
            this.radButton2.Text = "พิมพ์ สด.16";
            this.radButton2.Click += new System.EventHandler(this.radButton2_Click);
            // 
            // radLabel8
            // 
            this.radLabel8.Location = new System.Drawing.Point(10, 74);
            this.radLabel8.Size = new System.Drawing.Size(170, 26);
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.Text = "สด.27 จำนวน";
            // 
            // countSd27
            // 
            this.countSd27.Location = new System.Drawing.Point(190, 74);
            this.countSd27.Size = new System.Drawing.Size(170, 26);
            this.countSd27.Name = "countSd27";
            this.countSd27.Text = "0";
            // 
            // btnPrev
            // 
            this.btnPrev.Location = new System.Drawing.Point(370, 74);
            this.btnPrev.Size = new System.Drawing.Size(170, 26);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Text = "<";
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(550, 74);
            this.btnNext.Size = new System.Drawing.Size(170, 26);
            this.btnNext.Name = "btnNext";
            this.btnNext.Text = ">";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(730, 74);
            this.button1.Size = new System.Drawing.Size(170, 26);
            this.button1.Name = "button1";
            this.button1.Text = "เลือกทั้งหมด";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(910, 74);
            this.button5.Size = new System.Drawing.Size(170, 26);
            this.button5.Name = "button5";
            this.button5.Text = "ยกไป สด.16 >>";
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // radLabel9
            // 
            this.radLabel9.Location = new System.Drawing.Point(10, 106);
            this.radLabel9.Size = new System.Drawing.Size(170, 26);
            this.radLabel9.Name = "radLabel9";
            this.radLabel9.Text = "สด.16 จำนวน";
            // 
            // countSd16
            // 
            this.countSd16.Location = new System.Drawing.Point(190, 106);
            this.countSd16.Size = new System.Drawing.Size(170, 26);
            this.countSd16.Name = "countSd16";
            this.countSd16.Text = "0";
            // 
            // radB_Prev
            // 
            this.radB_Prev.Location = new System.Drawing.Point(370, 106);
            this.radB_Prev.Size = new System.Drawing.Size(170, 26);
            this.radB_Prev.Name = "radB_Prev";
            this.radB_Prev.Text = "<";
            this.radB_Prev.Click += new System.EventHandler(this.radButton4_Click);
            // 
            // radB_Next
            // 
            this.radB_Next.Location = new System.Drawing.Point(550, 106);
            this.radB_Next.Size = new System.Drawing.Size(170, 26);
            this.radB_Next.Name = "radB_Next";
            this.radB_Next.Text = ">";
            this.radB_Next.Click += new System.EventHandler(this.radButton3_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(730, 106);
            this.button4.Size = new System.Drawing.Size(170, 26);
            this.button4.Name = "button4";
            this.button4.Text = "เลือกทั้งหมด";
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(910, 106);
            this.button2.Size = new System.Drawing.Size(170, 26);
            this.button2.Name = "button2";
            this.button2.Text = "<< ยกกลับ";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(10, 138);
            this.button6.Size = new System.Drawing.Size(170, 26);
            this.button6.Name = "button6";
            this.button6.Text = "ส่งออก Excel";
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // radGridView1
            // 
            this.radGridView1.Location = new System.Drawing.Point(10, 170);
            this.radGridView1.Size = new System.Drawing.Size(1070, 160);
            this.radGridView1.Name = "radGridView1";
            this.radGridView1.MasterTemplate.AutoGenerateColumns = false;
            this.radGridView1.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewCheckBoxColumn { Name = "Check", HeaderText = "เลือก" });
            this.radGridView1.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "ID", HeaderText = "ลำดับ สด.1" });
            this.radGridView1.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "IdCardNo", HeaderText = "เลขประจำตัวประชาชน" });
            this.radGridView1.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "FirstName", HeaderText = "ชื่อ - สกุล" });
            this.radGridView1.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "PersonType", HeaderText = "หมายเหตุ" });
            this.radGridView1.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.radGridView1_CellClick);
            this.radGridView1.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.radGridView1_CellFormatting);
            this.radGridView1.RowFormatting += new Telerik.WinControls.UI.RowFormattingEventHandler(this.radGridView1_RowFormatting);
            // 
            // radGridView2
            // 
            this.radGridView2.Location = new System.Drawing.Point(10, 330);
            this.radGridView2.Size = new System.Drawing.Size(1070, 160);
            this.radGridView2.Name = "radGridView2";
            this.radGridView2.MasterTemplate.AutoGenerateColumns = false;
            this.radGridView2.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewCheckBoxColumn { Name = "Check", HeaderText = "เลือก" });
            this.radGridView2.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "ID", HeaderText = "ลำดับ สด.16" });
            this.radGridView2.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "IdCardNo", HeaderText = "เลขประจำตัวประชาชน" });
            this.radGridView2.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "FirstName", HeaderText = "ชื่อ - สกุล" });
            this.radGridView2.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.radGridView2_CellClick);
            // 
            // panel5
            // 
            this.panel5.Location = new System.Drawing.Point(10, 554);
            this.panel5.Size = new System.Drawing.Size(760, 40);
            this.panel5.Name = "panel5";
            this.panel5.Controls.Add(this.radioButton2);
            this.panel5.Controls.Add(this.radioButton1);
            // 
            // panel7
            // 
            this.panel7.Location = new System.Drawing.Point(10, 604);
            this.panel7.Size = new System.Drawing.Size(760, 40);
            this.panel7.Name = "panel7";
            this.panel7.Controls.Add(this.radioButton3);
            this.panel7.Controls.Add(this.radioButton4);
            // 
            // radLabel27
            // 
            this.radLabel27.Location = new System.Drawing.Point(10, 490);
            this.radLabel27.Size = new System.Drawing.Size(170, 26);
            this.radLabel27.Name = "radLabel27";
            this.radLabel27.Text = "";
            // 
            // radLabel5
            // 
            this.radLabel5.Location = new System.Drawing.Point(190, 490);
            this.radLabel5.Size = new System.Drawing.Size(170, 26);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Text = "";
            // 
            // radLabel6
            // 
            this.radLabel6.Location = new System.Drawing.Point(370, 490);
            this.radLabel6.Size = new System.Drawing.Size(170, 26);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Text = "";
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Size = new System.Drawing.Size(200, 100);
            this.panel1.Name = "panel1";
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Size = new System.Drawing.Size(200, 100);
            this.panel2.Name = "panel2";
            // 
            // panel3
            // 
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Size = new System.Drawing.Size(200, 100);
            this.panel3.Name = "panel3";
            // 
            // panel4
            // 
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Size = new System.Drawing.Size(200, 100);
            this.panel4.Name = "panel4";
            // 
            // radLabel7
            // 
            this.radLabel7.Location = new System.Drawing.Point(550, 490);
            this.radLabel7.Size = new System.Drawing.Size(170, 26);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.Text = "";
            // 
            // radioButton2
            // 
            this.radioButton2.Location = new System.Drawing.Point(10, 10);
            this.radioButton2.Size = new System.Drawing.Size(170, 26);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Text = "สด.27 ทีละหน้า";
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.Location = new System.Drawing.Point(190, 10);
            this.radioButton1.Size = new System.Drawing.Size(170, 26);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Text = "สด.27 ทั้งหมด";
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // panel6
            // 
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Size = new System.Drawing.Size(200, 100);
            this.panel6.Name = "panel6";
            // 
            // radioButton3
            // 
            this.radioButton3.Location = new System.Drawing.Point(10, 10);
            this.radioButton3.Size = new System.Drawing.Size(170, 26);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Text = "สด.16 ทีละหน้า";
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // radioButton4
            // 
            this.radioButton4.Location = new System.Drawing.Point(190, 10);
            this.radioButton4.Size = new System.Drawing.Size(170, 26);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Text = "สด.16 ทั้งหมด";
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
            // 
            // radLabel11
            // 
            this.radLabel11.Location = new System.Drawing.Point(730, 490);
            this.radLabel11.Size = new System.Drawing.Size(170, 26);
            this.radLabel11.Name = "radLabel11";
            this.radLabel11.Text = "";
            // 
            // radLabel10
            // 
            this.radLabel10.Location = new System.Drawing.Point(910, 490);
            this.radLabel10.Size = new System.Drawing.Size(170, 26);
            this.radLabel10.Name = "radLabel10";
            this.radLabel10.Text = "";
            // 
            // radLabel14
            // 
            this.radLabel14.Location = new System.Drawing.Point(10, 522);
            this.radLabel14.Size = new System.Drawing.Size(170, 26);
            this.radLabel14.Name = "radLabel14";
            this.radLabel14.Text = "";
            // 
            // radLabel15
            // 
            this.radLabel15.Location = new System.Drawing.Point(190, 522);
            this.radLabel15.Size = new System.Drawing.Size(170, 26);
            this.radLabel15.Name = "radLabel15";
            this.radLabel15.Text = "";
            // 
            // FrmSD16
            // 
            this.ClientSize = new System.Drawing.Size(1000, 720);
            this.Controls.Add(this.radLabel4);
            this.Controls.Add(this.dateTimePicker2);
            this.Controls.Add(this.radLabel12);
            this.Controls.Add(this.radComboBox1);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.cboProvince);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.cboAmphur);
            this.Controls.Add(this.radLabel3);
            this.Controls.Add(this.cboTamboon);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.radButton2);
            this.Controls.Add(this.radLabel8);
            this.Controls.Add(this.countSd27);
            this.Controls.Add(this.btnPrev);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.radLabel9);
            this.Controls.Add(this.countSd16);
            this.Controls.Add(this.radB_Prev);
            this.Controls.Add(this.radB_Next);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.radGridView1);
            this.Controls.Add(this.radGridView2);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.radLabel27);
            this.Controls.Add(this.radLabel5);
            this.Controls.Add(this.radLabel6);
            this.Controls.Add(this.radLabel7);
            this.Controls.Add(this.radLabel11);
            this.Controls.Add(this.radLabel10);
            this.Controls.Add(this.radLabel14);
            this.Controls.Add(this.radLabel15);
            this.Name = "FrmSD16";
            this.Text = "จัดทำ สด.16";
            this.Load += new System.EventHandler(this.FrmSD16_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
