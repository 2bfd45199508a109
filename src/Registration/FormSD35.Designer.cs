namespace Sysaza.Client.WinApp.Registration
{
    partial class FormSD35
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private Telerik.WinControls.UI.RadDateTimePicker dateTimePicker1;
        private Telerik.WinControls.UI.RadPageView radPageView1;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage1;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage2;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage3;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage4;
        private Telerik.WinControls.UI.RadComboBox cboTambon;
        private Telerik.WinControls.UI.RadComboBox cboYear;
        private Telerik.WinControls.UI.RadComboBox cboYearSelection1;
        private Telerik.WinControls.UI.RadDateTimePicker dtCreateSd35;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Button button13;
        private Telerik.WinControls.UI.RadGridView radGridView1;
        private System.Windows.Forms.Label label25;
        private Telerik.WinControls.UI.RadDateTimePicker dateTimePicker4;
        private Telerik.WinControls.UI.RadComboBox cboTypeAcc;
        private Telerik.WinControls.UI.RadComboBox cboProvince;
        private Telerik.WinControls.UI.RadComboBox cboAmphur;
        private Telerik.WinControls.UI.RadComboBox cboTamboon;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button8;
        private Telerik.WinControls.UI.RadGridView radGridView3;
        private Telerik.WinControls.UI.RadComboBox radComboBox3;
        private Telerik.WinControls.UI.RadComboBox radComboBox4;
        private Telerik.WinControls.UI.RadComboBox radComboBox1;
        private Telerik.WinControls.UI.RadComboBox radComboBox2;
        private Telerik.WinControls.UI.RadComboBox radComboBox5;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button7;
        private Telerik.WinControls.UI.RadGridView radGridView2;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.MaskedTextBox maskedTextBox1;
        private System.Windows.Forms.Button button4;
        private Telerik.WinControls.UI.RadLabel lblSD35;
        private Telerik.WinControls.UI.RadLabel lblName;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label34;
        private Telerik.WinControls.UI.RadLabel lblTime;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button5;
        private System.Data.DataTable dtTable;
        private System.Data.DataTable dtTable2;
        private string date;
        private int rc;
        private int err_code;
        private int year_selection;
        private string id_CardNumber;
        private string sselect;
        private string province;
        private string Amphor;
        private string sidx_;
        private string mNO_;
        private int count;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Telerik.WinControls.UI.RadLabel radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.label5 = new System.Windows.Forms.Label();
            Telerik.WinControls.UI.RadLabel radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.label6 = new System.Windows.Forms.Label();
            Telerik.WinControls.UI.RadLabel radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.dateTimePicker1 = new Telerik.WinControls.UI.RadDateTimePicker();
            this.radPageView1 = new Telerik.WinControls.UI.RadPageView();
            this.radPageViewPage1 = new Telerik.WinControls.UI.RadPageViewPage();
            this.radPageViewPage2 = new Telerik.WinControls.UI.RadPageViewPage();
            this.radPageViewPage3 = new Telerik.WinControls.UI.RadPageViewPage();
            this.radPageViewPage4 = new Telerik.WinControls.UI.RadPageViewPage();
            Telerik.WinControls.UI.RadLabel radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.cboTambon = new Telerik.WinControls.UI.RadComboBox();
            Telerik.WinControls.UI.RadLabel radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.cboYear = new Telerik.WinControls.UI.RadComboBox();
            Telerik.WinControls.UI.RadLabel radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.cboYearSelection1 = new Telerik.WinControls.UI.RadComboBox();
            Telerik.WinControls.UI.RadLabel radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.dtCreateSd35 = new Telerik.WinControls.UI.RadDateTimePicker();
            this.button2 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.radGridView1 = new Telerik.WinControls.UI.RadGridView();
            this.label25 = new System.Windows.Forms.Label();
            Telerik.WinControls.UI.RadLabel radLabel8 = new Telerik.WinControls.UI.RadLabel();
            this.dateTimePicker4 = new Telerik.WinControls.UI.RadDateTimePicker();
            Telerik.WinControls.UI.RadLabel radLabel9 = new Telerik.WinControls.UI.RadLabel();
            this.cboTypeAcc = new Telerik.WinControls.UI.RadComboBox();
            Telerik.WinControls.UI.RadLabel radLabel10 = new Telerik.WinControls.UI.RadLabel();
            this.cboProvince = new Telerik.WinControls.UI.RadComboBox();
            Telerik.WinControls.UI.RadLabel radLabel11 = new Telerik.WinControls.UI.RadLabel();
            this.cboAmphur = new Telerik.WinControls.UI.RadComboBox();
            Telerik.WinControls.UI.RadLabel radLabel12 = new Telerik.WinControls.UI.RadLabel();
            this.cboTamboon = new Telerik.WinControls.UI.RadComboBox();
            this.button10 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.radGridView3 = new Telerik.WinControls.UI.RadGridView();
            Telerik.WinControls.UI.RadLabel radLabel13 = new Telerik.WinControls.UI.RadLabel();
            this.radComboBox3 = new Telerik.WinControls.UI.RadComboBox();
            Telerik.WinControls.UI.RadLabel radLabel14 = new Telerik.WinControls.UI.RadLabel();
            this.radComboBox4 = new Telerik.WinControls.UI.RadComboBox();
            Telerik.WinControls.UI.RadLabel radLabel15 = new Telerik.WinControls.UI.RadLabel();
            this.radComboBox1 = new Telerik.WinControls.UI.RadComboBox();
            Telerik.WinControls.UI.RadLabel radLabel16 = new Telerik.WinControls.UI.RadLabel();
            this.radComboBox2 = new Telerik.WinControls.UI.RadComboBox();
            Telerik.WinControls.UI.RadLabel radLabel17 = new Telerik.WinControls.UI.RadLabel();
            this.radComboBox5 = new Telerik.WinControls.UI.RadComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.radGridView2 = new Telerik.WinControls.UI.RadGridView();
            this.label37 = new System.Windows.Forms.Label();
            Telerik.WinControls.UI.RadLabel radLabel18 = new Telerik.WinControls.UI.RadLabel();
            this.maskedTextBox1 = new System.Windows.Forms.MaskedTextBox();
            this.button4 = new System.Windows.Forms.Button();
            Telerik.WinControls.UI.RadLabel radLabel19 = new Telerik.WinControls.UI.RadLabel();
            this.lblSD35 = new Telerik.WinControls.UI.RadLabel();
            Telerik.WinControls.UI.RadLabel radLabel20 = new Telerik.WinControls.UI.RadLabel();
            this.lblName = new Telerik.WinControls.UI.RadLabel();
            Telerik.WinControls.UI.RadLabel radLabel21 = new Telerik.WinControls.UI.RadLabel();
            this.label36 = new System.Windows.Forms.Label();
            Telerik.WinControls.UI.RadLabel radLabel22 = new Telerik.WinControls.UI.RadLabel();
            this.label12 = new System.Windows.Forms.Label();
            Telerik.WinControls.UI.RadLabel radLabel23 = new Telerik.WinControls.UI.RadLabel();
            this.label30 = new System.Windows.Forms.Label();
            Telerik.WinControls.UI.RadLabel radLabel24 = new Telerik.WinControls.UI.RadLabel();
            this.label34 = new System.Windows.Forms.Label();
            Telerik.WinControls.UI.RadLabel radLabel25 = new Telerik.WinControls.UI.RadLabel();
            this.lblTime = new Telerik.WinControls.UI.RadLabel();
            Telerik.WinControls.UI.RadLabel radLabel26 = new Telerik.WinControls.UI.RadLabel();
            this.label11 = new System.Windows.Forms.Label();
            Telerik.WinControls.UI.RadLabel radLabel27 = new Telerik.WinControls.UI.RadLabel();
            this.label15 = new System.Windows.Forms.Label();
            Telerik.WinControls.UI.RadLabel radLabel28 = new Telerik.WinControls.UI.RadLabel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button5 = new System.Windows.Forms.Button();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewColumn9 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewColumn12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewColumn13 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewColumn14 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewColumn15 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewColumn16 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewColumn17 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewColumn18 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewColumn19 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewColumn20 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewColumn21 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewColumn22 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            this.SuspendLayout();
            // 
            // radLabel1
            // 
            this.Controls.Add(radLabel1);
            radLabel1.Name = "radLabel1";
            radLabel1.Location = new System.Drawing.Point(10, 10);
            radLabel1.Size = new System.Drawing.Size(60, 24);
            radLabel1.Text = "อำเภอ";
            // 
            // label5
            // 
            this.Controls.Add(this.label5);
            this.label5.Name = "label5";
            this.label5.Location = new System.Drawing.Point(76, 10);
            this.label5.Size = new System.Drawing.Size(150, 24);
            this.label5.Text = "";
            // 
            // radLabel2
            // 
            this.Controls.Add(radLabel2);
            radLabel2.Name = "radLabel2";
            radLabel2.Location = new System.Drawing.Point(232, 10);
            radLabel2.Size = new System.Drawing.Size(60, 24);
            radLabel2.Text = "จังหวัด";
            // 
            // label6
            // 
            this.Controls.Add(this.label6);
            this.label6.Name = "label6";
            this.label6.Location = new System.Drawing.Point(298, 10);
            this.label6.Size = new System.Drawing.Size(150, 24);
            this.label6.Text = "";
            // 
            // radLabel3
            // 
            this.Controls.Add(radLabel3);
            radLabel3.Name = "radLabel3";
            radLabel3.Location = new System.Drawing.Point(454, 10);
            radLabel3.Size = new System.Drawing.Size(60, 24);
            radLabel3.Text = "วันที่";
            // 
            // dateTimePicker1
            // 
            this.Controls.Add(this.dateTimePicker1);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Location = new System.Drawing.Point(520, 10);
            this.dateTimePicker1.Size = new System.Drawing.Size(160, 24);
            // 
            // radPageView1
            // 
            this.Controls.Add(this.radPageView1);
            this.radPageView1.Name = "radPageView1";
            this.radPageView1.Location = new System.Drawing.Point(10, 40);
            this.radPageView1.Size = new System.Drawing.Size(980, 620);
            // 
            // radPageViewPage1
            // 
            this.radPageView1.Controls.Add(this.radPageViewPage1);
            this.radPageViewPage1.Name = "radPageViewPage1";
            this.radPageViewPage1.Text = "ออกหมายเรียก";
            // 
            // radPageViewPage2
            // 
            this.radPageView1.Controls.Add(this.radPageViewPage2);
            this.radPageViewPage2.Name = "radPageViewPage2";
            this.radPageViewPage2.Text = "หมายเรียกตาม สด.16";
            // 
            // radPageViewPage3
            // 
            this.radPageView1.Controls.Add(this.radPageViewPage3);
            this.radPageViewPage3.Name = "radPageViewPage3";
            this.radPageViewPage3.Text = "รายการหมายเรียก";
            // 
            // radPageViewPage4
            // 
            this.radPageView1.Controls.Add(this.radPageViewPage4);
            this.radPageViewPage4.Name = "radPageViewPage4";
            this.radPageViewPage4.Text = "รับหมายเรียก";
            // 
            // radLabel4
            // 
            this.radPageViewPage1.Controls.Add(radLabel4);
            radLabel4.Name = "radLabel4";
            radLabel4.Location = new System.Drawing.Point(10, 10);
            radLabel4.Size = new System.Drawing.Size(70, 24);
            radLabel4.Text = "ตำบล/แขวง";
            // 
            // cboTambon
            // 
            this.radPageViewPage1.Controls.Add(this.cboTambon);
            this.cboTambon.Name = "cboTambon";
            this.cboTambon.Location = new System.Drawing.Point(86, 10);
            this.cboTambon.Size = new System.Drawing.Size(160, 24);
            // 
            // radLabel5
            // 
            this.radPageViewPage1.Controls.Add(radLabel5);
            radLabel5.Name = "radLabel5";
            radLabel5.Location = new System.Drawing.Point(252, 10);
            radLabel5.Size = new System.Drawing.Size(60, 24);
            radLabel5.Text = "ปีเกิด";
            // 
            // cboYear
            // 
            this.radPageViewPage1.Controls.Add(this.cboYear);
            this.cboYear.Name = "cboYear";
            this.cboYear.Location = new System.Drawing.Point(318, 10);
            this.cboYear.Size = new System.Drawing.Size(100, 24);
            // 
            // radLabel6
            // 
            this.radPageViewPage1.Controls.Add(radLabel6);
            radLabel6.Name = "radLabel6";
            radLabel6.Location = new System.Drawing.Point(424, 10);
            radLabel6.Size = new System.Drawing.Size(90, 24);
            radLabel6.Text = "ปีที่ตรวจเลือก";
            // 
            // cboYearSelection1
            // 
            this.radPageViewPage1.Controls.Add(this.cboYearSelection1);
            this.cboYearSelection1.Name = "cboYearSelection1";
            this.cboYearSelection1.Location = new System.Drawing.Point(520, 10);
            this.cboYearSelection1.Size = new System.Drawing.Size(100, 24);
            // 
            // radLabel7
            // 
            this.radPageViewPage1.Controls.Add(radLabel7);
            radLabel7.Name = "radLabel7";
            radLabel7.Location = new System.Drawing.Point(626, 10);
            radLabel7.Size = new System.Drawing.Size(80, 24);
            radLabel7.Text = "วันที่ออกหมาย";
            // 
            // dtCreateSd35
            // 
            this.radPageViewPage1.Controls.Add(this.dtCreateSd35);
            this.dtCreateSd35.Name = "dtCreateSd35";
            this.dtCreateSd35.Location = new System.Drawing.Point(712, 10);
            this.dtCreateSd35.Size = new System.Drawing.Size(150, 24);
            // 
            // button2
            // 
            this.radPageViewPage1.Controls.Add(this.button2);
            this.button2.Name = "button2";
            this.button2.Location = new System.Drawing.Point(10, 40);
            this.button2.Size = new System.Drawing.Size(100, 24);
            this.button2.Text = "เลือกทั้งหมด";
            // 
            // button6
            // 
            this.radPageViewPage1.Controls.Add(this.button6);
            this.button6.Name = "button6";
            this.button6.Location = new System.Drawing.Point(116, 40);
            this.button6.Size = new System.Drawing.Size(100, 24);
            this.button6.Text = "ไม่เลือก";
            // 
            // button11
            // 
            this.radPageViewPage1.Controls.Add(this.button11);
            this.button11.Name = "button11";
            this.button11.Location = new System.Drawing.Point(222, 40);
            this.button11.Size = new System.Drawing.Size(120, 24);
            this.button11.Text = "ออกเลขหมายเรียก";
            // 
            // button3
            // 
            this.radPageViewPage1.Controls.Add(this.button3);
            this.button3.Name = "button3";
            this.button3.Location = new System.Drawing.Point(348, 40);
            this.button3.Size = new System.Drawing.Size(120, 24);
            this.button3.Text = "พิมพ์หมายเรียก";
            // 
            // button12
            // 
            this.radPageViewPage1.Controls.Add(this.button12);
            this.button12.Name = "button12";
            this.button12.Location = new System.Drawing.Point(474, 40);
            this.button12.Size = new System.Drawing.Size(140, 24);
            this.button12.Text = "ลบหมายเรียกที่เลือก";
            // 
            // button13
            // 
            this.radPageViewPage1.Controls.Add(this.button13);
            this.button13.Name = "button13";
            this.button13.Location = new System.Drawing.Point(620, 40);
            this.button13.Size = new System.Drawing.Size(140, 24);
            this.button13.Text = "ลบหมายเรียกทั้งหมด";
            // 
            // radGridView1
            // 
            this.radPageViewPage1.Controls.Add(this.radGridView1);
            this.radGridView1.Name = "radGridView1";
            this.radGridView1.Location = new System.Drawing.Point(10, 70);
            this.radGridView1.Size = new System.Drawing.Size(950, 460);
            // 
            // label25
            // 
            this.radPageViewPage1.Controls.Add(this.label25);
            this.label25.Name = "label25";
            this.label25.Location = new System.Drawing.Point(10, 536);
            this.label25.Size = new System.Drawing.Size(300, 24);
            this.label25.Text = "";
            // 
            // radLabel8
            // 
            this.radPageViewPage2.Controls.Add(radLabel8);
            radLabel8.Name = "radLabel8";
            radLabel8.Location = new System.Drawing.Point(10, 10);
            radLabel8.Size = new System.Drawing.Size(80, 24);
            radLabel8.Text = "วันตรวจเลือก";
            // 
            // dateTimePicker4
            // 
            this.radPageViewPage2.Controls.Add(this.dateTimePicker4);
            this.dateTimePicker4.Name = "dateTimePicker4";
            this.dateTimePicker4.Location = new System.Drawing.Point(96, 10);
            this.dateTimePicker4.Size = new System.Drawing.Size(150, 24);
            // 
            // radLabel9
            // 
            this.radPageViewPage2.Controls.Add(radLabel9);
            radLabel9.Name = "radLabel9";
            radLabel9.Location = new System.Drawing.Point(252, 10);
            radLabel9.Size = new System.Drawing.Size(70, 24);
            radLabel9.Text = "ประเภท";
            // 
            // cboTypeAcc
            // 
            this.radPageViewPage2.Controls.Add(this.cboTypeAcc);
            this.cboTypeAcc.Name = "cboTypeAcc";
            this.cboTypeAcc.Location = new System.Drawing.Point(328, 10);
            this.cboTypeAcc.Size = new System.Drawing.Size(200, 24);
            // 
            // radLabel10
            // 
            this.radPageViewPage2.Controls.Add(radLabel10);
            radLabel10.Name = "radLabel10";
            radLabel10.Location = new System.Drawing.Point(10, 40);
            radLabel10.Size = new System.Drawing.Size(80, 24);
            radLabel10.Text = "จังหวัด";
            // 
            // cboProvince
            // 
            this.radPageViewPage2.Controls.Add(this.cboProvince);
            this.cboProvince.Name = "cboProvince";
            this.cboProvince.Location = new System.Drawing.Point(96, 40);
            this.cboProvince.Size = new System.Drawing.Size(150, 24);
            // 
            // radLabel11
            // 
            this.radPageViewPage2.Controls.Add(radLabel11);
            radLabel11.Name = "radLabel11";
            radLabel11.Location = new System.Drawing.Point(252, 40);
            radLabel11.Size = new System.Drawing.Size(70, 24);
            radLabel11.Text = "อำเภอ/เขต";
            // 
            // cboAmphur
            // 
            this.radPageViewPage2.Controls.Add(this.cboAmphur);
            this.cboAmphur.Name = "cboAmphur";
            this.cboAmphur.Location = new System.Drawing.Point(328, 40);
            this.cboAmphur.Size = new System.Drawing.Size(150, 24);
            // 
            // radLabel12
            // 
            this.radPageViewPage2.Controls.Add(radLabel12);
            radLabel12.Name = "radLabel12";
            radLabel12.Location = new System.Drawing.Point(484, 40);
            radLabel12.Size = new System.Drawing.Size(70, 24);
            radLabel12.Text = "ตำบล/แขวง";
            // 
            // cboTamboon
            // 
            this.radPageViewPage2.Controls.Add(this.cboTamboon);
            this.cboTamboon.Name = "cboTamboon";
            this.cboTamboon.Location = new System.Drawing.Point(560, 40);
            this.cboTamboon.Size = new System.Drawing.Size(150, 24);
            // 
            // button10
            // 
            this.radPageViewPage2.Controls.Add(this.button10);
            this.button10.Name = "button10";
            this.button10.Location = new System.Drawing.Point(10, 70);
            this.button10.Size = new System.Drawing.Size(100, 24);
            this.button10.Text = "เลือกทั้งหมด";
            // 
            // button9
            // 
            this.radPageViewPage2.Controls.Add(this.button9);
            this.button9.Name = "button9";
            this.button9.Location = new System.Drawing.Point(116, 70);
            this.button9.Size = new System.Drawing.Size(100, 24);
            this.button9.Text = "ไม่เลือก";
            // 
            // button8
            // 
            this.radPageViewPage2.Controls.Add(this.button8);
            this.button8.Name = "button8";
            this.button8.Location = new System.Drawing.Point(222, 70);
            this.button8.Size = new System.Drawing.Size(140, 24);
            this.button8.Text = "พิมพ์หมายเรียก";
            // 
            // radGridView3
            // 
            this.radPageViewPage2.Controls.Add(this.radGridView3);
            this.radGridView3.Name = "radGridView3";
            this.radGridView3.Location = new System.Drawing.Point(10, 100);
            this.radGridView3.Size = new System.Drawing.Size(950, 440);
            // 
            // radLabel13
            // 
            this.radPageViewPage3.Controls.Add(radLabel13);
            radLabel13.Name = "radLabel13";
            radLabel13.Location = new System.Drawing.Point(10, 10);
            radLabel13.Size = new System.Drawing.Size(80, 24);
            radLabel13.Text = "จังหวัด";
            // 
            // radComboBox3
            // 
            this.radPageViewPage3.Controls.Add(this.radComboBox3);
            this.radComboBox3.Name = "radComboBox3";
            this.radComboBox3.Location = new System.Drawing.Point(96, 10);
            this.radComboBox3.Size = new System.Drawing.Size(150, 24);
            // 
            // radLabel14
            // 
            this.radPageViewPage3.Controls.Add(radLabel14);
            radLabel14.Name = "radLabel14";
            radLabel14.Location = new System.Drawing.Point(252, 10);
            radLabel14.Size = new System.Drawing.Size(70, 24);
            radLabel14.Text = "อำเภอ/เขต";
            // 
            // radComboBox4
            // 
            this.radPageViewPage3.Controls.Add(this.radComboBox4);
            this.radComboBox4.Name = "radComboBox4";
            this.radComboBox4.Location = new System.Drawing.Point(328, 10);
            this.radComboBox4.Size = new System.Drawing.Size(150, 24);
            // 
            // radLabel15
            // 
            this.radPageViewPage3.Controls.Add(radLabel15);
            radLabel15.Name = "radLabel15";
            radLabel15.Location = new System.Drawing.Point(484, 10);
            radLabel15.Size = new System.Drawing.Size(70, 24);
            radLabel15.Text = "ตำบล/แขวง";
            // 
            // radComboBox1
            // 
            this.radPageViewPage3.Controls.Add(this.radComboBox1);
            this.radComboBox1.Name = "radComboBox1";
            this.radComboBox1.Location = new System.Drawing.Point(560, 10);
            this.radComboBox1.Size = new System.Drawing.Size(150, 24);
            // 
            // radLabel16
            // 
            this.radPageViewPage3.Controls.Add(radLabel16);
            radLabel16.Name = "radLabel16";
            radLabel16.Location = new System.Drawing.Point(10, 40);
            radLabel16.Size = new System.Drawing.Size(80, 24);
            radLabel16.Text = "ปีเกิด";
            // 
            // radComboBox2
            // 
            this.radPageViewPage3.Controls.Add(this.radComboBox2);
            this.radComboBox2.Name = "radComboBox2";
            this.radComboBox2.Location = new System.Drawing.Point(96, 40);
            this.radComboBox2.Size = new System.Drawing.Size(100, 24);
            // 
            // radLabel17
            // 
            this.radPageViewPage3.Controls.Add(radLabel17);
            radLabel17.Name = "radLabel17";
            radLabel17.Location = new System.Drawing.Point(202, 40);
            radLabel17.Size = new System.Drawing.Size(90, 24);
            radLabel17.Text = "ปีที่ตรวจเลือก";
            // 
            // radComboBox5
            // 
            this.radPageViewPage3.Controls.Add(this.radComboBox5);
            this.radComboBox5.Name = "radComboBox5";
            this.radComboBox5.Location = new System.Drawing.Point(298, 40);
            this.radComboBox5.Size = new System.Drawing.Size(100, 24);
            // 
            // button1
            // 
            this.radPageViewPage3.Controls.Add(this.button1);
            this.button1.Name = "button1";
            this.button1.Location = new System.Drawing.Point(404, 40);
            this.button1.Size = new System.Drawing.Size(100, 24);
            this.button1.Text = "ค้นหา";
            // 
            // button7
            // 
            this.radPageViewPage3.Controls.Add(this.button7);
            this.button7.Name = "button7";
            this.button7.Location = new System.Drawing.Point(510, 40);
            this.button7.Size = new System.Drawing.Size(100, 24);
            this.button7.Text = "แสดงทั้งหมด";
            // 
            // radGridView2
            // 
            this.radPageViewPage3.Controls.Add(this.radGridView2);
            this.radGridView2.Name = "radGridView2";
            this.radGridView2.Location = new System.Drawing.Point(10, 70);
            this.radGridView2.Size = new System.Drawing.Size(950, 440);
            // 
            // label37
            // 
            this.radPageViewPage3.Controls.Add(this.label37);
            this.label37.Name = "label37";
            this.label37.Location = new System.Drawing.Point(10, 516);
            this.label37.Size = new System.Drawing.Size(300, 24);
            this.label37.Text = "";
            // 
            // radLabel18
            // 
            this.radPageViewPage4.Controls.Add(radLabel18);
            radLabel18.Name = "radLabel18";
            radLabel18.Location = new System.Drawing.Point(10, 10);
            radLabel18.Size = new System.Drawing.Size(130, 24);
            radLabel18.Text = "เลขประจำตัวประชาชน";
            // 
            // maskedTextBox1
            // 
            this.radPageViewPage4.Controls.Add(this.maskedTextBox1);
            this.maskedTextBox1.Name = "maskedTextBox1";
            this.maskedTextBox1.Location = new System.Drawing.Point(146, 10);
            this.maskedTextBox1.Size = new System.Drawing.Size(160, 24);
            // 
            // button4
            // 
            this.radPageViewPage4.Controls.Add(this.button4);
            this.button4.Name = "button4";
            this.button4.Location = new System.Drawing.Point(312, 10);
            this.button4.Size = new System.Drawing.Size(120, 24);
            this.button4.Text = "อ่านบัตร";
            // 
            // radLabel19
            // 
            this.radPageViewPage4.Controls.Add(radLabel19);
            radLabel19.Name = "radLabel19";
            radLabel19.Location = new System.Drawing.Point(10, 40);
            radLabel19.Size = new System.Drawing.Size(130, 24);
            radLabel19.Text = "เลขที่หมายเรียก";
            // 
            // lblSD35
            // 
            this.radPageViewPage4.Controls.Add(this.lblSD35);
            this.lblSD35.Name = "lblSD35";
            this.lblSD35.Location = new System.Drawing.Point(146, 40);
            this.lblSD35.Size = new System.Drawing.Size(200, 24);
            this.lblSD35.Text = "";
            // 
            // radLabel20
            // 
            this.radPageViewPage4.Controls.Add(radLabel20);
            radLabel20.Name = "radLabel20";
            radLabel20.Location = new System.Drawing.Point(352, 40);
            radLabel20.Size = new System.Drawing.Size(60, 24);
            radLabel20.Text = "ชื่อ";
            // 
            // lblName
            // 
            this.radPageViewPage4.Controls.Add(this.lblName);
            this.lblName.Name = "lblName";
            this.lblName.Location = new System.Drawing.Point(418, 40);
            this.lblName.Size = new System.Drawing.Size(300, 24);
            this.lblName.Text = "";
            // 
            // radLabel21
            // 
            this.radPageViewPage4.Controls.Add(radLabel21);
            radLabel21.Name = "radLabel21";
            radLabel21.Location = new System.Drawing.Point(10, 70);
            radLabel21.Size = new System.Drawing.Size(130, 24);
            radLabel21.Text = "สถานะ";
            // 
            // label36
            // 
            this.radPageViewPage4.Controls.Add(this.label36);
            this.label36.Name = "label36";
            this.label36.Location = new System.Drawing.Point(146, 70);
            this.label36.Size = new System.Drawing.Size(200, 24);
            this.label36.Text = "";
            // 
            // radLabel22
            // 
            this.radPageViewPage4.Controls.Add(radLabel22);
            radLabel22.Name = "radLabel22";
            radLabel22.Location = new System.Drawing.Point(10, 100);
            radLabel22.Size = new System.Drawing.Size(130, 24);
            radLabel22.Text = "วันตรวจเลือก";
            // 
            // label12
            // 
            this.radPageViewPage4.Controls.Add(this.label12);
            this.label12.Name = "label12";
            this.label12.Location = new System.Drawing.Point(146, 100);
            this.label12.Size = new System.Drawing.Size(200, 24);
            this.label12.Text = "";
            // 
            // radLabel23
            // 
            this.radPageViewPage4.Controls.Add(radLabel23);
            radLabel23.Name = "radLabel23";
            radLabel23.Location = new System.Drawing.Point(352, 100);
            radLabel23.Size = new System.Drawing.Size(60, 24);
            radLabel23.Text = "จังหวัด";
            // 
            // label30
            // 
            this.radPageViewPage4.Controls.Add(this.label30);
            this.label30.Name = "label30";
            this.label30.Location = new System.Drawing.Point(418, 100);
            this.label30.Size = new System.Drawing.Size(200, 24);
            this.label30.Text = "";
            // 
            // radLabel24
            // 
            this.radPageViewPage4.Controls.Add(radLabel24);
            radLabel24.Name = "radLabel24";
            radLabel24.Location = new System.Drawing.Point(10, 130);
            radLabel24.Size = new System.Drawing.Size(130, 24);
            radLabel24.Text = "สถานที่ตรวจเลือก";
            // 
            // label34
            // 
            this.radPageViewPage4.Controls.Add(this.label34);
            this.label34.Name = "label34";
            this.label34.Location = new System.Drawing.Point(146, 130);
            this.label34.Size = new System.Drawing.Size(500, 24);
            this.label34.Text = "";
            // 
            // radLabel25
            // 
            this.radPageViewPage4.Controls.Add(radLabel25);
            radLabel25.Name = "radLabel25";
            radLabel25.Location = new System.Drawing.Point(10, 160);
            radLabel25.Size = new System.Drawing.Size(130, 24);
            radLabel25.Text = "เวลาเริ่ม";
            // 
            // lblTime
            // 
            this.radPageViewPage4.Controls.Add(this.lblTime);
            this.lblTime.Name = "lblTime";
            this.lblTime.Location = new System.Drawing.Point(146, 160);
            this.lblTime.Size = new System.Drawing.Size(100, 24);
            this.lblTime.Text = "";
            // 
            // radLabel26
            // 
            this.radPageViewPage4.Controls.Add(radLabel26);
            radLabel26.Name = "radLabel26";
            radLabel26.Location = new System.Drawing.Point(252, 160);
            radLabel26.Size = new System.Drawing.Size(60, 24);
            radLabel26.Text = "เวลาสิ้นสุด";
            // 
            // label11
            // 
            this.radPageViewPage4.Controls.Add(this.label11);
            this.label11.Name = "label11";
            this.label11.Location = new System.Drawing.Point(318, 160);
            this.label11.Size = new System.Drawing.Size(100, 24);
            this.label11.Text = "";
            // 
            // radLabel27
            // 
            this.radPageViewPage4.Controls.Add(radLabel27);
            radLabel27.Name = "radLabel27";
            radLabel27.Location = new System.Drawing.Point(424, 160);
            radLabel27.Size = new System.Drawing.Size(60, 24);
            radLabel27.Text = "นาที";
            // 
            // label15
            // 
            this.radPageViewPage4.Controls.Add(this.label15);
            this.label15.Name = "label15";
            this.label15.Location = new System.Drawing.Point(490, 160);
            this.label15.Size = new System.Drawing.Size(60, 24);
            this.label15.Text = "";
            // 
            // radLabel28
            // 
            this.radPageViewPage4.Controls.Add(radLabel28);
            radLabel28.Name = "radLabel28";
            radLabel28.Location = new System.Drawing.Point(10, 190);
            radLabel28.Size = new System.Drawing.Size(130, 24);
            radLabel28.Text = "เลขคดี";
            // 
            // textBox1
            // 
            this.radPageViewPage4.Controls.Add(this.textBox1);
            this.textBox1.Name = "textBox1";
            this.textBox1.Location = new System.Drawing.Point(146, 190);
            this.textBox1.Size = new System.Drawing.Size(200, 24);
            // 
            // button5
            // 
            this.radPageViewPage4.Controls.Add(this.button5);
            this.button5.Name = "button5";
            this.button5.Location = new System.Drawing.Point(146, 220);
            this.button5.Size = new System.Drawing.Size(160, 24);
            this.button5.Text = "รับหมายเรียก";
            gridViewColumn1.HeaderText = "";
            gridViewColumn1.Name = "chk";
            gridViewColumn1.Width = 40;
            gridViewColumn2.FieldName = "IDNO";
            gridViewColumn2.HeaderText = "ลำดับ";
            gridViewColumn2.Name = "IDNO";
            gridViewColumn2.Width = 50;
            gridViewColumn3.FieldName = "IDEN";
            gridViewColumn3.HeaderText = "เลขประจำตัวประชาชน";
            gridViewColumn3.Name = "IDEN";
            gridViewColumn3.Width = 130;
            gridViewColumn4.FieldName = "SD1NO";
            gridViewColumn4.HeaderText = "เลขที่ สด.1";
            gridViewColumn4.Name = "SD1NO";
            gridViewColumn4.Width = 80;
            gridViewColumn5.FieldName = "NAME";
            gridViewColumn5.HeaderText = "ชื่อ";
            gridViewColumn5.Name = "NAME";
            gridViewColumn5.Width = 150;
            gridViewColumn6.FieldName = "LASTNAME";
            gridViewColumn6.HeaderText = "นามสกุล";
            gridViewColumn6.Name = "LASTNAME";
            gridViewColumn6.Width = 150;
            gridViewColumn7.FieldName = "STATUSPRINT";
            gridViewColumn7.HeaderText = "สถานะ";
            gridViewColumn7.Name = "STATUSPRINT";
            gridViewColumn7.Width = 100;
            gridViewColumn8.FieldName = "SD35NO";
            gridViewColumn8.HeaderText = "เลขที่หมายเรียก";
            gridViewColumn8.Name = "SD35NO";
            gridViewColumn8.Width = 100;
            gridViewColumn9.HeaderText = "";
            gridViewColumn9.Name = "chk3";
            gridViewColumn9.Width = 40;
            gridViewColumn10.FieldName = "No";
            gridViewColumn10.HeaderText = "ลำดับ";
            gridViewColumn10.Name = "No";
            gridViewColumn10.Width = 50;
            gridViewColumn11.FieldName = "IDENTIFICATIONNUMBER";
            gridViewColumn11.HeaderText = "เลขประจำตัวประชาชน";
            gridViewColumn11.Name = "IDENTIFICATIONNUMBER";
            gridViewColumn11.Width = 130;
            gridViewColumn12.FieldName = "Firstname";
            gridViewColumn12.HeaderText = "ชื่อ - นามสกุล";
            gridViewColumn12.Name = "Firstname";
            gridViewColumn12.Width = 250;
            gridViewColumn13.FieldName = "NoSD1";
            gridViewColumn13.HeaderText = "เลขที่ สด.1";
            gridViewColumn13.Name = "NoSD1";
            gridViewColumn13.Width = 80;
            gridViewColumn14.FieldName = "BirthYear";
            gridViewColumn14.HeaderText = "เลขที่หมายเรียก";
            gridViewColumn14.Name = "BirthYear";
            gridViewColumn14.Width = 100;
            gridViewColumn15.FieldName = "BirthDate";
            gridViewColumn15.HeaderText = "วันที่";
            gridViewColumn15.Name = "BirthDate";
            gridViewColumn15.Width = 100;
            gridViewColumn16.FieldName = "IDNO";
            gridViewColumn16.HeaderText = "ลำดับ";
            gridViewColumn16.Name = "IDNO";
            gridViewColumn16.Width = 50;
            gridViewColumn17.FieldName = "IDEN";
            gridViewColumn17.HeaderText = "เลขประจำตัวประชาชน";
            gridViewColumn17.Name = "IDEN";
            gridViewColumn17.Width = 130;
            gridViewColumn18.FieldName = "SD1NO";
            gridViewColumn18.HeaderText = "เลขที่ สด.1";
            gridViewColumn18.Name = "SD1NO";
            gridViewColumn18.Width = 80;
            gridViewColumn19.FieldName = "NAME";
            gridViewColumn19.HeaderText = "ชื่อ";
            gridViewColumn19.Name = "NAME";
            gridViewColumn19.Width = 150;
            gridViewColumn20.FieldName = "LASTNAME";
            gridViewColumn20.HeaderText = "นามสกุล";
            gridViewColumn20.Name = "LASTNAME";
            gridViewColumn20.Width = 150;
            gridViewColumn21.FieldName = "SD35NO";
            gridViewColumn21.HeaderText = "เลขที่หมายเรียก";
            gridViewColumn21.Name = "SD35NO";
            gridViewColumn21.Width = 100;
            gridViewColumn22.FieldName = "RECEIVEDATE";
            gridViewColumn22.HeaderText = "วันที่รับหมาย";
            gridViewColumn22.Name = "RECEIVEDATE";
            gridViewColumn22.Width = 150;
            this.radGridView1.MasterTemplate.AutoGenerateColumns = false;
            this.radGridView1.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewColumn1,
            gridViewColumn2,
            gridViewColumn3,
            gridViewColumn4,
            gridViewColumn5,
            gridViewColumn6,
            gridViewColumn7,
            gridViewColumn8});
            this.radGridView3.MasterTemplate.AutoGenerateColumns = false;
            this.radGridView3.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewColumn9,
            gridViewColumn10,
            gridViewColumn11,
            gridViewColumn12,
            gridViewColumn13,
            gridViewColumn14,
            gridViewColumn15});
            this.radGridView2.MasterTemplate.AutoGenerateColumns = false;
            this.radGridView2.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewColumn16,
            gridViewColumn17,
            gridViewColumn18,
            gridViewColumn19,
            gridViewColumn20,
            gridViewColumn21,
            gridViewColumn22});
            this.radGridView1.MasterTemplate.AllowAddNewRow = false;
            this.radGridView2.MasterTemplate.AllowAddNewRow = false;
            this.radGridView3.MasterTemplate.AllowAddNewRow = false;
            this.radGridView2.ReadOnly = true;
            this.Load += new System.EventHandler(this.FormSD35_Load);
            this.cboTambon.SelectedIndexChanged += new System.EventHandler(this.cboTambon_SelectedIndexChanged);
            this.cboYear.SelectedIndexChanged += new System.EventHandler(this.cboYear_SelectedIndexChanged);
            this.cboYearSelection1.SelectedIndexChanged += new System.EventHandler(this.cboYearSelection1_SelectedIndexChanged);
            this.button2.Click += new System.EventHandler(this.button2_Click);
            this.button6.Click += new System.EventHandler(this.button6_Click);
            this.button11.Click += new System.EventHandler(this.button11_Click);
            this.button3.Click += new System.EventHandler(this.button3_Click);
            this.button12.Click += new System.EventHandler(this.button12_Click);
            this.button13.Click += new System.EventHandler(this.button13_Click);
            this.radGridView1.RowFormatting += new Telerik.WinControls.UI.RowFormattingEventHandler(this.radGridView1_RowFormatting);
            this.dateTimePicker4.ValueChanged += new System.EventHandler(this.dateTimePicker4_ValueChanged);
            this.cboTypeAcc.SelectedIndexChanged += new System.EventHandler(this.cboTypeAcc_SelectedIndexChanged);
            this.cboProvince.SelectedIndexChanged += new System.EventHandler(this.cboProvince_SelectedIndexChanged);
            this.cboAmphur.SelectedIndexChanged += new System.EventHandler(this.cboAmphur_SelectedIndexChanged);
            this.cboTamboon.SelectedIndexChanged += new System.EventHandler(this.cboTamboon_SelectedIndexChanged);
            this.button10.Click += new System.EventHandler(this.button10_Click);
            this.button9.Click += new System.EventHandler(this.button9_Click);
            this.button8.Click += new System.EventHandler(this.button8_Click);
            this.radComboBox3.SelectedIndexChanged += new System.EventHandler(this.radComboBox3_SelectedIndexChanged);
            this.radComboBox4.SelectedIndexChanged += new System.EventHandler(this.radComboBox4_SelectedIndexChanged);
            this.radComboBox1.SelectedIndexChanged += new System.EventHandler(this.radComboBox1_SelectedIndexChanged);
            this.radComboBox2.SelectedIndexChanged += new System.EventHandler(this.radComboBox2_SelectedIndexChanged);
            this.radComboBox5.SelectedIndexChanged += new System.EventHandler(this.radComboBox5_SelectedIndexChanged);
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button7.Click += new System.EventHandler(this.button7_Click);
            this.radGridView2.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.radGridView2_CellDoubleClick);
            this.maskedTextBox1.TextChanged += new System.EventHandler(this.maskedTextBox1_TextChanged);
            this.maskedTextBox1.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(this.maskedTextBox1_MaskInputRejected);
            this.button4.Click += new System.EventHandler(this.button4_Click);
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // FormSD35
            // 
            this.ClientSize = new System.Drawing.Size(1000, 680);
            this.Name = "FormSD35";
            this.Text = "หมายเรียกเข้ารับการตรวจเลือกทหารกองเกิน (สด.35)";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
