namespace Sysaza.Client.WinApp.Registration
{
    partial class FormSearch
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton3;
        private Telerik.WinControls.UI.RadLabel radLabel34;
        private Telerik.WinControls.UI.RadTextBox txtIdCardNo;
        private Telerik.WinControls.UI.RadTextBox txtName;
        private Telerik.WinControls.UI.RadTextBox txtLastName;
        private Telerik.WinControls.UI.RadComboBox cboProvince;
        private Telerik.WinControls.UI.RadComboBox radComboBox1;
        private Telerik.WinControls.UI.RadComboBox radComboBox2;
        private Telerik.WinControls.UI.RadTextBox radTextBox1;
        private Telerik.WinControls.UI.RadTextBox radTextBox2;
        private Telerik.WinControls.UI.RadButton btnSearch;
        private Telerik.WinControls.UI.RadButton btnClear;
        private Telerik.WinControls.UI.RadGroupBox grpResult;
        private Telerik.WinControls.UI.RadButton radButton1;
        private Telerik.WinControls.UI.RadButton radButton2;
        private Telerik.WinControls.UI.RadButton radButton3;
        private Telerik.WinControls.UI.RadGridView dtgSearchResult;
        private FormRegistrationWork frmwork;
        private string idcard;
        private string SubDis;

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
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radLabel34 = new Telerik.WinControls.UI.RadLabel();
            this.txtIdCardNo = new Telerik.WinControls.UI.RadTextBox();
            Telerik.WinControls.UI.RadLabel radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.txtName = new Telerik.WinControls.UI.RadTextBox();
            Telerik.WinControls.UI.RadLabel radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.txtLastName = new Telerik.WinControls.UI.RadTextBox();
            Telerik.WinControls.UI.RadLabel radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.cboProvince = new Telerik.WinControls.UI.RadComboBox();
            Telerik.WinControls.UI.RadLabel radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.radComboBox1 = new Telerik.WinControls.UI.RadComboBox();
            Telerik.WinControls.UI.RadLabel radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.radComboBox2 = new Telerik.WinControls.UI.RadComboBox();
            Telerik.WinControls.UI.RadLabel radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.radTextBox1 = new Telerik.WinControls.UI.RadTextBox();
            Telerik.WinControls.UI.RadLabel radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.radTextBox2 = new Telerik.WinControls.UI.RadTextBox();
            this.btnSearch = new Telerik.WinControls.UI.RadButton();
            this.btnClear = new Telerik.WinControls.UI.RadButton();
            this.grpResult = new Telerik.WinControls.UI.RadGroupBox();
            this.radButton1 = new Telerik.WinControls.UI.RadButton();
            this.radButton2 = new Telerik.WinControls.UI.RadButton();
            this.radButton3 = new Telerik.WinControls.UI.RadButton();
            this.dtgSearchResult = new Telerik.WinControls.UI.RadGridView();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            this.SuspendLayout();
            // 
            // radioButton1
            // 
            this.Controls.Add(this.radioButton1);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Location = new System.Drawing.Point(10, 10);
            this.radioButton1.Size = new System.Drawing.Size(120, 24);
            this.radioButton1.Text = "ผู้แสดงตน";
            // 
            // radioButton2
            // 
            this.Controls.Add(this.radioButton2);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Location = new System.Drawing.Point(136, 10);
            this.radioButton2.Size = new System.Drawing.Size(120, 24);
            this.radioButton2.Text = "ผู้ลงบัญชี";
            // 
            // radioButton3
            // 
            this.Controls.Add(this.radioButton3);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Location = new System.Drawing.Point(262, 10);
            this.radioButton3.Size = new System.Drawing.Size(200, 24);
            this.radioButton3.Text = "ผู้แสดงตนแต่ไม่ลงบัญชี";
            // 
            // radLabel34
            // 
            this.Controls.Add(this.radLabel34);
            this.radLabel34.Name = "radLabel34";
            this.radLabel34.Location = new System.Drawing.Point(10, 40);
            this.radLabel34.Size = new System.Drawing.Size(120, 24);
            this.radLabel34.Text = "เลขประจำตัวประชาชน";
            // 
            // txtIdCardNo
            // 
            this.Controls.Add(this.txtIdCardNo);
            this.txtIdCardNo.Name = "txtIdCardNo";
            this.txtIdCardNo.Location = new System.Drawing.Point(136, 40);
            this.txtIdCardNo.Size = new System.Drawing.Size(160, 24);
            // 
            // radLabel1
            // 
            this.Controls.Add(radLabel1);
            radLabel1.Name = "radLabel1";
            radLabel1.Location = new System.Drawing.Point(302, 40);
            radLabel1.Size = new System.Drawing.Size(40, 24);
            radLabel1.Text = "ชื่อ";
            // 
            // txtName
            // 
            this.Controls.Add(this.txtName);
            this.txtName.Name = "txtName";
            this.txtName.Location = new System.Drawing.Point(348, 40);
            this.txtName.Size = new System.Drawing.Size(160, 24);
            // 
            // radLabel2
            // 
            this.Controls.Add(radLabel2);
            radLabel2.Name = "radLabel2";
            radLabel2.Location = new System.Drawing.Point(514, 40);
            radLabel2.Size = new System.Drawing.Size(60, 24);
            radLabel2.Text = "นามสกุล";
            // 
            // txtLastName
            // 
            this.Controls.Add(this.txtLastName);
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.Location = new System.Drawing.Point(580, 40);
            this.txtLastName.Size = new System.Drawing.Size(160, 24);
            // 
            // radLabel3
            // 
            this.Controls.Add(radLabel3);
            radLabel3.Name = "radLabel3";
            radLabel3.Location = new System.Drawing.Point(10, 70);
            radLabel3.Size = new System.Drawing.Size(120, 24);
            radLabel3.Text = "จังหวัด";
            // 
            // cboProvince
            // 
            this.Controls.Add(this.cboProvince);
            this.cboProvince.Name = "cboProvince";
            this.cboProvince.Location = new System.Drawing.Point(136, 70);
            this.cboProvince.Size = new System.Drawing.Size(160, 24);
            // 
            // radLabel4
            // 
            this.Controls.Add(radLabel4);
            radLabel4.Name = "radLabel4";
            radLabel4.Location = new System.Drawing.Point(302, 70);
            radLabel4.Size = new System.Drawing.Size(70, 24);
            radLabel4.Text = "อำเภอ/เขต";
            // 
            // radComboBox1
            // 
            this.Controls.Add(this.radComboBox1);
            this.radComboBox1.Name = "radComboBox1";
            this.radComboBox1.Location = new System.Drawing.Point(378, 70);
            this.radComboBox1.Size = new System.Drawing.Size(160, 24);
            // 
            // radLabel5
            // 
            this.Controls.Add(radLabel5);
            radLabel5.Name = "radLabel5";
            radLabel5.Location = new System.Drawing.Point(544, 70);
            radLabel5.Size = new System.Drawing.Size(70, 24);
            radLabel5.Text = "ตำบล/แขวง";
            // 
            // radComboBox2
            // 
            this.Controls.Add(this.radComboBox2);
            this.radComboBox2.Name = "radComboBox2";
            this.radComboBox2.Location = new System.Drawing.Point(620, 70);
            this.radComboBox2.Size = new System.Drawing.Size(160, 24);
            // 
            // radLabel6
            // 
            this.Controls.Add(radLabel6);
            radLabel6.Name = "radLabel6";
            radLabel6.Location = new System.Drawing.Point(10, 100);
            radLabel6.Size = new System.Drawing.Size(120, 24);
            radLabel6.Text = "เลขที่ สด.1";
            // 
            // radTextBox1
            // 
            this.Controls.Add(this.radTextBox1);
            this.radTextBox1.Name = "radTextBox1";
            this.radTextBox1.Location = new System.Drawing.Point(136, 100);
            this.radTextBox1.Size = new System.Drawing.Size(100, 24);
            // 
            // radLabel7
            // 
            this.Controls.Add(radLabel7);
            radLabel7.Name = "radLabel7";
            radLabel7.Location = new System.Drawing.Point(242, 100);
            radLabel7.Size = new System.Drawing.Size(70, 24);
            radLabel7.Text = "เลขที่ สด.9";
            // 
            // radTextBox2
            // 
            this.Controls.Add(this.radTextBox2);
            this.radTextBox2.Name = "radTextBox2";
            this.radTextBox2.Location = new System.Drawing.Point(318, 100);
            this.radTextBox2.Size = new System.Drawing.Size(100, 24);
            // 
            // btnSearch
            // 
            this.Controls.Add(this.btnSearch);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Location = new System.Drawing.Point(424, 100);
            this.btnSearch.Size = new System.Drawing.Size(100, 24);
            this.btnSearch.Text = "ค้นหา";
            // 
            // btnClear
            // 
            this.Controls.Add(this.btnClear);
            this.btnClear.Name = "btnClear";
            this.btnClear.Location = new System.Drawing.Point(530, 100);
            this.btnClear.Size = new System.Drawing.Size(100, 24);
            this.btnClear.Text = "ปิด";
            // 
            // grpResult
            // 
            this.Controls.Add(this.grpResult);
            this.grpResult.Name = "grpResult";
            this.grpResult.Location = new System.Drawing.Point(10, 130);
            this.grpResult.Size = new System.Drawing.Size(980, 440);
            this.grpResult.Text = "จำนวน 0 คน";
            // 
            // radButton1
            // 
            this.Controls.Add(this.radButton1);
            this.radButton1.Name = "radButton1";
            this.radButton1.Location = new System.Drawing.Point(10, 576);
            this.radButton1.Size = new System.Drawing.Size(100, 24);
            this.radButton1.Text = "ก่อนหน้า";
            // 
            // radButton2
            // 
            this.Controls.Add(this.radButton2);
            this.radButton2.Name = "radButton2";
            this.radButton2.Location = new System.Drawing.Point(116, 576);
            this.radButton2.Size = new System.Drawing.Size(100, 24);
            this.radButton2.Text = "ถัดไป";
            // 
            // radButton3
            // 
            this.Controls.Add(this.radButton3);
            this.radButton3.Name = "radButton3";
            this.radButton3.Location = new System.Drawing.Point(782, 576);
            this.radButton3.Size = new System.Drawing.Size(100, 24);
            this.radButton3.Text = "ลบข้อมูล";
            // 
            // dtgSearchResult
            // 
            this.grpResult.Controls.Add(this.dtgSearchResult);
            this.dtgSearchResult.Name = "dtgSearchResult";
            this.dtgSearchResult.Location = new System.Drawing.Point(10, 20);
            this.dtgSearchResult.Size = new System.Drawing.Size(960, 410);
            gridViewColumn1.FieldName = "idcard";
            gridViewColumn1.HeaderText = "เลขประจำตัวประชาชน";
            gridViewColumn1.Name = "idcard";
            gridViewColumn1.Width = 130;
            gridViewColumn2.FieldName = "name";
            gridViewColumn2.HeaderText = "ชื่อ";
            gridViewColumn2.Name = "name";
            gridViewColumn2.Width = 110;
            gridViewColumn3.FieldName = "lastname";
            gridViewColumn3.HeaderText = "นามสกุล";
            gridViewColumn3.Name = "lastname";
            gridViewColumn3.Width = 110;
            gridViewColumn4.FieldName = "pro";
            gridViewColumn4.HeaderText = "จังหวัด";
            gridViewColumn4.Name = "pro";
            gridViewColumn4.Width = 90;
            gridViewColumn5.FieldName = "dis";
            gridViewColumn5.HeaderText = "อำเภอ/เขต";
            gridViewColumn5.Name = "dis";
            gridViewColumn5.Width = 90;
            gridViewColumn6.FieldName = "sub";
            gridViewColumn6.HeaderText = "ตำบล/แขวง";
            gridViewColumn6.Name = "sub";
            gridViewColumn6.Width = 90;
            gridViewColumn7.FieldName = "Sd1int";
            gridViewColumn7.HeaderText = "เลขที่ สด.1";
            gridViewColumn7.Name = "Sd1int";
            gridViewColumn7.Width = 70;
            gridViewColumn8.FieldName = "Sd9int";
            gridViewColumn8.HeaderText = "เลขที่ สด.9";
            gridViewColumn8.Name = "Sd9int";
            gridViewColumn8.Width = 70;
            gridViewColumn9.FieldName = "regis1";
            gridViewColumn9.HeaderText = "วันที่แสดงตน";
            gridViewColumn9.Name = "regis1";
            gridViewColumn9.Width = 100;
            gridViewColumn10.FieldName = "regis2";
            gridViewColumn10.HeaderText = "วันที่ลงบัญชี";
            gridViewColumn10.Name = "regis2";
            gridViewColumn10.Width = 100;
            gridViewColumn11.FieldName = "runningno";
            gridViewColumn11.HeaderText = "ลำดับ";
            gridViewColumn11.Name = "runningno";
            gridViewColumn11.Width = 50;
            this.dtgSearchResult.MasterTemplate.AutoGenerateColumns = false;
            this.dtgSearchResult.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewColumn1,
            gridViewColumn2,
            gridViewColumn3,
            gridViewColumn4,
            gridViewColumn5,
            gridViewColumn6,
            gridViewColumn7,
            gridViewColumn8,
            gridViewColumn9,
            gridViewColumn10,
            gridViewColumn11});
            this.dtgSearchResult.ReadOnly = true;
            this.dtgSearchResult.MasterTemplate.AllowAddNewRow = false;
            this.Load += new System.EventHandler(this.FormSearch_Load);
            this.radLabel34.Click += new System.EventHandler(this.radLabel34_Click);
            this.txtIdCardNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtIdCardNo_KeyPress);
            this.txtIdCardNo.TextChanged += new System.EventHandler(this.txtIdCardNo_TextChanged);
            this.cboProvince.SelectedIndexChanged += new System.EventHandler(this.cboProvince_SelectedIndexChanged);
            this.radComboBox1.SelectedIndexChanged += new System.EventHandler(this.radComboBox1_SelectedIndexChanged);
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.dtgSearchResult.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dtgSearchResult_CellClick);
            this.dtgSearchResult.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dtgSearchResult_CellDoubleClick);
            this.dtgSearchResult.Paint += new System.Windows.Forms.PaintEventHandler(this.dtgSearchResult_Paint);
            this.dtgSearchResult.CellPaint += new Telerik.WinControls.UI.GridViewCellPaintEventHandler(this.dtgSearchResult_CellPaint);
            this.dtgSearchResult.DataBindingComplete += new Telerik.WinControls.UI.GridViewBindingCompleteEventHandler(this.dtgSearchResult_DataBindingComplete);
            this.radButton1.Click += new System.EventHandler(this.radButton1_Click);
            this.radButton2.Click += new System.EventHandler(this.radButton2_Click);
            this.radButton3.Click += new System.EventHandler(this.radButton3_Click);
            // 
            // FormSearch
            // 
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Name = "FormSearch";
            this.Text = "ค้นหาข้อมูล";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
