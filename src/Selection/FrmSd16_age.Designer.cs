namespace Sysaza.Client.WinApp.Selection
{
    partial class FrmSd16_age
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.radLabel12 = new Telerik.WinControls.UI.RadLabel();
            this.radComboBox1 = new Telerik.WinControls.UI.RadComboBox();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.radComboBox2 = new Telerik.WinControls.UI.RadComboBox();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.cboProvince = new Telerik.WinControls.UI.RadComboBox();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.cboAmphur = new Telerik.WinControls.UI.RadComboBox();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.cboTamboon = new Telerik.WinControls.UI.RadComboBox();
            this.radLabel27 = new Telerik.WinControls.UI.RadLabel();
            this.cboYearBirth = new Telerik.WinControls.UI.RadComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPersonFilter = new System.Windows.Forms.TextBox();
            this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
            this.countSd27 = new Telerik.WinControls.UI.RadLabel();
            this.btnPrev = new Telerik.WinControls.UI.RadButton();
            this.btnNext = new Telerik.WinControls.UI.RadButton();
            this.button1 = new System.Windows.Forms.Button();
            this.radLabel9 = new Telerik.WinControls.UI.RadLabel();
            this.countSd16 = new Telerik.WinControls.UI.RadLabel();
            this.radB_Prev = new Telerik.WinControls.UI.RadButton();
            this.radB_Next = new Telerik.WinControls.UI.RadButton();
            this.button2 = new System.Windows.Forms.Button();
            this.btnOrderUp = new System.Windows.Forms.Button();
            this.btnOrderDown = new System.Windows.Forms.Button();
            this.radGridView1 = new Telerik.WinControls.UI.RadGridView();
            this.radGridView2 = new Telerik.WinControls.UI.RadGridView();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.radLabel11 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel10 = new Telerik.WinControls.UI.RadLabel();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.radLabel14 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel15 = new Telerik.WinControls.UI.RadLabel();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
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
            // radLabel5
            // 
            this.radLabel5.Location = new System.Drawing.Point(730, 10);
            this.radLabel5.Size = new System.Drawing.Size(170, 26);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Text = "ประเภทบัญชี";
            // 
            // radComboBox2
            // 
            this.radComboBox2.Location = new System.Drawing.Point(910, 10);
            this.radComboBox2.Size = new System.Drawing.Size(170, 26);
            this.radComboBox2.Name = "radComboBox2";
            this.radComboBox2.SelectedIndexChanged += new System.EventHandler(this.radComboBox2_SelectedIndexChanged);
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(10, 42);
            this.radLabel1.Size = new System.Drawing.Size(170, 26);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Text = "จังหวัด";
            // 
            // cboProvince
            // 
            this.cboProvince.Location = new System.Drawing.Point(190, 42);
            this.cboProvince.Size = new System.Drawing.Size(170, 26);
            this.cboProvince.Name = "cboProvince";
            this.cboProvince.SelectedIndexChanged += new System.EventHandler(this.cboProvince_SelectedIndexChanged);
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(370, 42);
            this.radLabel2.Size = new System.Drawing.Size(170, 26);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Text = "อำเภอ";
            // 
            // cboAmphur
            // 
            this.cboAmphur.Location = new System.Drawing.Point(550, 42);
            this.cboAmphur.Size = new System.Drawing.Size(170, 26);
            this.cboAmphur.Name = "cboAmphur";
            this.cboAmphur.SelectedIndexChanged += new System.EventHandler(this.cboAmphur_SelectedIndexChanged);
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(730, 42);
            this.radLabel3.Size = new System.Drawing.Size(170, 26);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Text = "ตำบล";
            // 
            // cboTamboon
            // 
            this.cboTamboon.Location = new System.Drawing.Point(910, 42);
            this.cboTamboon.Size = new System.Drawing.Size(170, 26);
            this.cboTamboon.Name = "cboTamboon";
            this.cboTamboon.SelectedIndexChanged += new System.EventHandler(this.cboTamboon_SelectedIndexChanged);
            // 
            // radLabel27
            // 
            this.radLabel27.Location = new System.Drawing.Point(10, 74);
            this.radLabel27.Size = new System.Drawing.Size(170, 26);
            this.radLabel27.Name = "radLabel27";
            this.radLabel27.Text = "ปีเกิด";
            // 
            // cboYearBirth
            // 
            this.cboYearBirth.Location = new System.Drawing.Point(190, 74);
            this.cboYearBirth.Size = new System.Drawing.Size(170, 26);
            this.cboYearBirth.Name = "cboYearBirth";
            this.cboYearBirth.SelectedIndexChanged += new System.EventHandler(this.cboYearBirth_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(370, 74);
            this.label1.Size = new System.Drawing.Size(170, 26);
            this.label1.Name = "label1";
            this.label1.Text = "ค้นหาชื่อ";
            // 
            // txtPersonFilter
            // 
            this.txtPersonFilter.Location = new System.Drawing.Point(550, 74);
            this.txtPersonFilter.Size = new System.Drawing.Size(170, 26);
            this.txtPersonFilter.Name = "txtPersonFilter";
            this.txtPersonFilter.TextChanged += new System.EventHandler(this.txtPersonFilter_TextChanged);
            // 
            // radLabel8
            // 
            this.radLabel8.Location = new System.Drawing.Point(730, 74);
            this.radLabel8.Size = new System.Drawing.Size(170, 26);
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.Text = "จำนวน";
            // 
            // countSd27
            // 
            this.countSd27.Location = new System.Drawing.Point(910, 74);
            this.countSd27.Size = new System.Drawing.Size(170, 26);
            this.countSd27.Name = "countSd27";
            this.countSd27.Text = "0";
            // 
            // btnPrev
            // 
            this.btnPrev.Location = new System.Drawing.Point(10, 106);
            this.btnPrev.Size = new System.Drawing.Size(170, 26);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Text = "<";
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(190, 106);
            this.btnNext.Size = new System.Drawing.Size(170, 26);
            this.btnNext.Name = "btnNext";
            this.btnNext.Text = ">";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(370, 106);
            this.button1.Size = new System.Drawing.Size(170, 26);
            this.button1.Name = "button1";
            this.button1.Text = "ยกไป สด.16 >>";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // radLabel9
            // 
            this.radLabel9.Location = new System.Drawing.Point(550, 106);
            this.radLabel9.Size = new System.Drawing.Size(170, 26);
            this.radLabel9.Name = "radLabel9";
            this.radLabel9.Text = "สด.16 จำนวน";
            // 
            // countSd16
            // 
            this.countSd16.Location = new System.Drawing.Point(730, 106);
            this.countSd16.Size = new System.Drawing.Size(170, 26);
            this.countSd16.Name = "countSd16";
            this.countSd16.Text = "0";
            // 
            // radB_Prev
            // 
            this.radB_Prev.Location = new System.Drawing.Point(910, 106);
            this.radB_Prev.Size = new System.Drawing.Size(170, 26);
            this.radB_Prev.Name = "radB_Prev";
            this.radB_Prev.Text = "<";
            this.radB_Prev.Click += new System.EventHandler(this.radB_Prev_Click);
            // 
            // radB_Next
            // 
            this.radB_Next.Location = new System.Drawing.Point(10, 138);
            this.radB_Next.Size = new System.Drawing.Size(170, 26);
            this.radB_Next.Name = "radB_Next";
            this.radB_Next.Text = ">";
            this.radB_Next.Click += new System.EventHandler(this.radB_Next_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(190, 138);
            this.button2.Size = new System.Drawing.Size(170, 26);
            this.button2.Name = "button2";
            this.button2.Text = "<< ลบออก";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnOrderUp
            // 
            this.btnOrderUp.Location = new System.Drawing.Point(370, 138);
            this.btnOrderUp.Size = new System.Drawing.Size(170, 26);
            this.btnOrderUp.Name = "btnOrderUp";
            this.btnOrderUp.Text = "เลื่อนขึ้น";
            this.btnOrderUp.Click += new System.EventHandler(this.btnOrderUp_Click);
            // 
            // btnOrderDown
            // 
            this.btnOrderDown.Location = new System.Drawing.Point(550, 138);
            this.btnOrderDown.Size = new System.Drawing.Size(170, 26);
            this.btnOrderDown.Name = "btnOrderDown";
            this.btnOrderDown.Text = "เลื่อนลง";
            this.btnOrderDown.Click += new System.EventHandler(this.btnOrderDown_Click);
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
            // 
            // radGridView2
            // 
            this.radGridView2.Location = new System.Drawing.Point(10, 330);
            this.radGridView2.Size = new System.Drawing.Size(1070, 160);
            this.radGridView2.Name = "radGridView2";
            this.radGridView2.MasterTemplate.AutoGenerateColumns = false;
            this.radGridView2.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewCheckBoxColumn { Name = "Check", HeaderText = "เลือก" });
            this.radGridView2.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "ID", HeaderText = "ลำดับ สด.16" });
            this.radGridView2.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "NOsd43", HeaderText = "เลข สด.43" });
            this.radGridView2.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "IdCardNo", HeaderText = "เลขประจำตัวประชาชน" });
            this.radGridView2.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "FirstName", HeaderText = "ชื่อ - สกุล" });
            this.radGridView2.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "Age", HeaderText = "ลำดับ" });
            this.radGridView2.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.radGridView2_CellClick);
            this.radGridView2.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.radGridView2_CellDoubleClick);
            // 
            // panel5
            // 
            this.panel5.Location = new System.Drawing.Point(10, 522);
            this.panel5.Size = new System.Drawing.Size(760, 40);
            this.panel5.Name = "panel5";
            this.panel5.Controls.Add(this.radioButton2);
            this.panel5.Controls.Add(this.radioButton1);
            // 
            // panel7
            // 
            this.panel7.Location = new System.Drawing.Point(10, 572);
            this.panel7.Size = new System.Drawing.Size(760, 40);
            this.panel7.Name = "panel7";
            this.panel7.Controls.Add(this.radioButton3);
            this.panel7.Controls.Add(this.radioButton4);
            // 
            // panel3
            // 
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Size = new System.Drawing.Size(200, 100);
            this.panel3.Name = "panel3";
            // 
            // radLabel11
            // 
            this.radLabel11.Location = new System.Drawing.Point(10, 490);
            this.radLabel11.Size = new System.Drawing.Size(170, 26);
            this.radLabel11.Name = "radLabel11";
            this.radLabel11.Text = "";
            // 
            // radLabel10
            // 
            this.radLabel10.Location = new System.Drawing.Point(190, 490);
            this.radLabel10.Size = new System.Drawing.Size(170, 26);
            this.radLabel10.Name = "radLabel10";
            this.radLabel10.Text = "";
            // 
            // radioButton2
            // 
            this.radioButton2.Location = new System.Drawing.Point(10, 10);
            this.radioButton2.Size = new System.Drawing.Size(170, 26);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Text = "ทีละหน้า";
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.Location = new System.Drawing.Point(190, 10);
            this.radioButton1.Size = new System.Drawing.Size(170, 26);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Text = "ทั้งหมด";
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Size = new System.Drawing.Size(200, 100);
            this.panel1.Name = "panel1";
            // 
            // panel4
            // 
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Size = new System.Drawing.Size(200, 100);
            this.panel4.Name = "panel4";
            // 
            // radLabel14
            // 
            this.radLabel14.Location = new System.Drawing.Point(370, 490);
            this.radLabel14.Size = new System.Drawing.Size(170, 26);
            this.radLabel14.Name = "radLabel14";
            this.radLabel14.Text = "";
            // 
            // radLabel15
            // 
            this.radLabel15.Location = new System.Drawing.Point(550, 490);
            this.radLabel15.Size = new System.Drawing.Size(170, 26);
            this.radLabel15.Name = "radLabel15";
            this.radLabel15.Text = "";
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
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Size = new System.Drawing.Size(200, 100);
            this.panel2.Name = "panel2";
            // 
            // FrmSd16_age
            // 
            this.ClientSize = new System.Drawing.Size(1000, 720);
            this.Controls.Add(this.radLabel4);
            this.Controls.Add(this.dateTimePicker2);
            this.Controls.Add(this.radLabel12);
            this.Controls.Add(this.radComboBox1);
            this.Controls.Add(this.radLabel5);
            this.Controls.Add(this.radComboBox2);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.cboProvince);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.cboAmphur);
            this.Controls.Add(this.radLabel3);
            this.Controls.Add(this.cboTamboon);
            this.Controls.Add(this.radLabel27);
            this.Controls.Add(this.cboYearBirth);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtPersonFilter);
            this.Controls.Add(this.radLabel8);
            this.Controls.Add(this.countSd27);
            this.Controls.Add(this.btnPrev);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.radLabel9);
            this.Controls.Add(this.countSd16);
            this.Controls.Add(this.radB_Prev);
            this.Controls.Add(this.radB_Next);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.btnOrderUp);
            this.Controls.Add(this.btnOrderDown);
            this.Controls.Add(this.radGridView1);
            this.Controls.Add(this.radGridView2);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.radLabel11);
            this.Controls.Add(this.radLabel10);
            this.Controls.Add(this.radLabel14);
            this.Controls.Add(this.radLabel15);
            this.Name = "FrmSd16_age";
            this.Text = "ยกรายชื่อตามปีเกิดเข้า สด.16";
            this.Load += new System.EventHandler(this.FrmSd16_age_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
