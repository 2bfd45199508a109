namespace Sysaza.Client.WinApp.Exceptional.WorkingForms
{
    partial class FormException27_4
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn13 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn14 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn15 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn16 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn17 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn18 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn19 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn20 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn21 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn22 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn23 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn24 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn25 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn26 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn27 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            this.windows7Theme1 = new Telerik.WinControls.Themes.Windows7Theme();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.radPageView1 = new Telerik.WinControls.UI.RadPageView();
            this.radPageViewPage1 = new Telerik.WinControls.UI.RadPageViewPage();
            this.cboSalutation = new Telerik.WinControls.UI.RadComboBox();
            this.btnAdd = new Telerik.WinControls.UI.RadButton();
            this.txtLastname = new Telerik.WinControls.UI.RadTextBox();
            this.txtName = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel11 = new Telerik.WinControls.UI.RadLabel();
            this.btnSearch = new Telerik.WinControls.UI.RadButton();
            this.radLabel10 = new Telerik.WinControls.UI.RadLabel();
            this.txtIDCardNo = new Telerik.WinControls.UI.RadTextBox();
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.dtpBook = new System.Windows.Forms.DateTimePicker();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.txtTitle = new Telerik.WinControls.UI.RadTextBox();
            this.txtBookNumber = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.radPageViewPage2 = new Telerik.WinControls.UI.RadPageViewPage();
            this.radGridView2 = new Telerik.WinControls.UI.RadGridView();
            this.radGroupBox2 = new Telerik.WinControls.UI.RadGroupBox();
            this.stxtLastname = new Telerik.WinControls.UI.RadTextBox();
            this.stxtName = new Telerik.WinControls.UI.RadTextBox();
            this.scboSalutation = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.stxtIDCardNo = new Telerik.WinControls.UI.RadTextBox();
            this.sbtnSearch = new Telerik.WinControls.UI.RadButton();
            this.sdtpBOOK = new System.Windows.Forms.DateTimePicker();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.stxtTitle = new Telerik.WinControls.UI.RadTextBox();
            this.stxtBookNumber = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
            this.sbtnDelete = new Telerik.WinControls.UI.RadButton();
            this.radPageViewPage3 = new Telerik.WinControls.UI.RadPageViewPage();
            this.searchProvince = new Telerik.WinControls.UI.RadComboBox();
            this.searchAmphur = new Telerik.WinControls.UI.RadComboBox();
            this.searchTambon = new Telerik.WinControls.UI.RadComboBox();
            this.radGridView3 = new Telerik.WinControls.UI.RadGridView();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnSearchData = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.searchDtp2 = new System.Windows.Forms.DateTimePicker();
            this.searchDtp1 = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.radPanel1 = new Telerik.WinControls.UI.RadPanel();
            this.radGridView1 = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.radPageView1)).BeginInit();
            this.radPageView1.SuspendLayout();
            this.radPageViewPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSalutation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDCardNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).BeginInit();
            this.radGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBookNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            this.radPageViewPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox2)).BeginInit();
            this.radGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stxtLastname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stxtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scboSalutation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stxtIDCardNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sbtnSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stxtTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stxtBookNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sbtnDelete)).BeginInit();
            this.radPageViewPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchProvince)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchAmphur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchTambon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).BeginInit();
            this.radPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radPageView1
            // 
            this.radPageView1.Controls.Add(this.radPageViewPage1);
            this.radPageView1.Controls.Add(this.radPageViewPage2);
            this.radPageView1.Controls.Add(this.radPageViewPage3);
            this.radPageView1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.radPageView1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.radPageView1.Location = new System.Drawing.Point(0, 85);
            this.radPageView1.Name = "radPageView1";
            this.radPageView1.SelectedPage = this.radPageViewPage1;
            this.radPageView1.Size = new System.Drawing.Size(992, 509);
            this.radPageView1.TabIndex = 91;
            this.radPageView1.ThemeName = "Windows7";
            // 
            // radPageView1.GetChildAt(0)
            // 
            ((Telerik.WinControls.UI.RadPageViewElement)((Telerik.WinControls.UI.RadPageViewStripElement)(this.radPageView1.GetChildAt(0)))).ItemDragMode = Telerik.WinControls.UI.PageViewItemDragMode.None;
            // 
            // radPageViewPage1
            // 
            this.radPageViewPage1.Controls.Add(this.radPanel1);
            this.radPageViewPage1.Controls.Add(this.cboSalutation);
            this.radPageViewPage1.Controls.Add(this.btnAdd);
            this.radPageViewPage1.Controls.Add(this.txtLastname);
            this.radPageViewPage1.Controls.Add(this.txtName);
            this.radPageViewPage1.Controls.Add(this.radLabel11);
            this.radPageViewPage1.Controls.Add(this.btnSearch);
            this.radPageViewPage1.Controls.Add(this.radLabel10);
            this.radPageViewPage1.Controls.Add(this.txtIDCardNo);
            this.radPageViewPage1.Controls.Add(this.radGroupBox1);
            this.radPageViewPage1.Location = new System.Drawing.Point(11, 43);
            this.radPageViewPage1.Name = "radPageViewPage1";
            this.radPageViewPage1.Size = new System.Drawing.Size(970, 455);
            this.radPageViewPage1.Text = "เพิ่มข้อมูล";
            // 
            // cboSalutation
            // 
            this.cboSalutation.Font = new System.Drawing.Font("Tahoma", 10F);
            this.cboSalutation.Location = new System.Drawing.Point(342, 172);
            this.cboSalutation.Name = "cboSalutation";
            // 
            // cboSalutation.RootElement
            // 
            this.cboSalutation.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.cboSalutation.Size = new System.Drawing.Size(88, 24);
            this.cboSalutation.TabIndex = 7;
            this.cboSalutation.TabStop = false;
            this.cboSalutation.ThemeName = "Windows7";
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnAdd.Location = new System.Drawing.Point(726, 140);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(81, 56);
            this.btnAdd.TabIndex = 109;
            this.btnAdd.Text = "เพิ่ม";
            this.btnAdd.ThemeName = "Windows7";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // txtLastname
            // 
            this.txtLastname.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtLastname.Location = new System.Drawing.Point(564, 171);
            this.txtLastname.MaxLength = 50;
            this.txtLastname.Name = "txtLastname";
            this.txtLastname.Size = new System.Drawing.Size(156, 25);
            this.txtLastname.TabIndex = 113;
            this.txtLastname.TabStop = false;
            // 
            // txtName
            // 
            this.txtName.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtName.Location = new System.Drawing.Point(436, 171);
            this.txtName.MaxLength = 50;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(122, 25);
            this.txtName.TabIndex = 112;
            this.txtName.TabStop = false;
            // 
            // radLabel11
            // 
            this.radLabel11.AutoSize = false;
            this.radLabel11.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radLabel11.Location = new System.Drawing.Point(192, 171);
            this.radLabel11.Name = "radLabel11";
            this.radLabel11.Size = new System.Drawing.Size(142, 25);
            this.radLabel11.TabIndex = 110;
            this.radLabel11.Text = "ชื่อ - นามสกุล :";
            this.radLabel11.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel11.ThemeName = "Windows7";
            // 
            // btnSearch
            // 
            this.btnSearch.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnSearch.Location = new System.Drawing.Point(534, 140);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(81, 25);
            this.btnSearch.TabIndex = 108;
            this.btnSearch.Text = "ค้นหา";
            this.btnSearch.ThemeName = "Windows7";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // radLabel10
            // 
            this.radLabel10.AutoSize = false;
            this.radLabel10.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radLabel10.Location = new System.Drawing.Point(151, 140);
            this.radLabel10.Name = "radLabel10";
            this.radLabel10.Size = new System.Drawing.Size(183, 25);
            this.radLabel10.TabIndex = 107;
            this.radLabel10.Text = "เลขประจำตัวประชาชน :";
            this.radLabel10.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel10.ThemeName = "Windows7";
            // 
            // txtIDCardNo
            // 
            this.txtIDCardNo.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtIDCardNo.Location = new System.Drawing.Point(342, 140);
            this.txtIDCardNo.MaxLength = 13;
            this.txtIDCardNo.Name = "txtIDCardNo";
            this.txtIDCardNo.Size = new System.Drawing.Size(183, 25);
            this.txtIDCardNo.TabIndex = 106;
            this.txtIDCardNo.TabStop = false;
            this.txtIDCardNo.TextChanged += new System.EventHandler(this.txtIDCardNo_TextChanged);
            // 
            // radGroupBox1
            // 
            this.radGroupBox1.Controls.Add(this.dtpBook);
            this.radGroupBox1.Controls.Add(this.radLabel4);
            this.radGroupBox1.Controls.Add(this.txtTitle);
            this.radGroupBox1.Controls.Add(this.txtBookNumber);
            this.radGroupBox1.Controls.Add(this.radLabel3);
            this.radGroupBox1.Controls.Add(this.radLabel2);
            this.radGroupBox1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.radGroupBox1.FooterImageIndex = -1;
            this.radGroupBox1.FooterImageKey = "";
            this.radGroupBox1.HeaderImageIndex = -1;
            this.radGroupBox1.HeaderImageKey = "";
            this.radGroupBox1.HeaderMargin = new System.Windows.Forms.Padding(0);
            this.radGroupBox1.HeaderText = "หลักฐานการจำหน่าย";
            this.radGroupBox1.Location = new System.Drawing.Point(167, 3);
            this.radGroupBox1.Name = "radGroupBox1";
            // 
            // 
            // 
            this.radGroupBox1.RootElement.Padding = new System.Windows.Forms.Padding(10, 20, 10, 10);
            this.radGroupBox1.Padding = new System.Windows.Forms.Padding(10, 20, 10, 10);
            this.radGroupBox1.Size = new System.Drawing.Size(640, 131);
            this.radGroupBox1.TabIndex = 104;
            this.radGroupBox1.Text = "หลักฐานการจำหน่าย";
            this.radGroupBox1.ThemeName = "Windows7";
            // 
            // dtpBook
            // 
            this.dtpBook.Location = new System.Drawing.Point(149, 65);
            this.dtpBook.Name = "dtpBook";
            this.dtpBook.Size = new System.Drawing.Size(183, 20);
            this.dtpBook.TabIndex = 88;
            // 
            // radLabel4
            // 
            this.radLabel4.AutoSize = false;
            this.radLabel4.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radLabel4.Location = new System.Drawing.Point(12, 60);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(126, 25);
            this.radLabel4.TabIndex = 87;
            this.radLabel4.Text = "ลงวันที่ :";
            this.radLabel4.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel4.ThemeName = "Windows7";
            // 
            // txtTitle
            // 
            this.txtTitle.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtTitle.Location = new System.Drawing.Point(149, 93);
            this.txtTitle.MaxLength = 500;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(397, 25);
            this.txtTitle.TabIndex = 83;
            this.txtTitle.TabStop = false;
            // 
            // txtBookNumber
            // 
            this.txtBookNumber.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtBookNumber.Location = new System.Drawing.Point(150, 34);
            this.txtBookNumber.MaxLength = 100;
            this.txtBookNumber.Name = "txtBookNumber";
            this.txtBookNumber.Size = new System.Drawing.Size(183, 25);
            this.txtBookNumber.TabIndex = 81;
            this.txtBookNumber.TabStop = false;
            // 
            // radLabel3
            // 
            this.radLabel3.AutoSize = false;
            this.radLabel3.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radLabel3.Location = new System.Drawing.Point(12, 93);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(126, 25);
            this.radLabel3.TabIndex = 84;
            this.radLabel3.Text = "เรื่อง :";
            this.radLabel3.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel3.ThemeName = "Windows7";
            // 
            // radLabel2
            // 
            this.radLabel2.AutoSize = false;
            this.radLabel2.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radLabel2.Location = new System.Drawing.Point(13, 34);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(126, 25);
            this.radLabel2.TabIndex = 82;
            this.radLabel2.Text = "ที่หนังสือ :";
            this.radLabel2.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel2.ThemeName = "Windows7";
            // 
            // radPageViewPage2
            // 
            this.radPageViewPage2.Controls.Add(this.radGridView2);
            this.radPageViewPage2.Controls.Add(this.radGroupBox2);
            this.radPageViewPage2.Controls.Add(this.sbtnDelete);
            this.radPageViewPage2.Location = new System.Drawing.Point(11, 43);
            this.radPageViewPage2.Name = "radPageViewPage2";
            this.radPageViewPage2.Size = new System.Drawing.Size(970, 455);
            this.radPageViewPage2.Text = "แก้ไขข้อมูล";
            // 
            // radGridView2
            // 
            this.radGridView2.AutoScroll = true;
            this.radGridView2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(254)))), ((int)(((byte)(255)))));
            this.radGridView2.Cursor = System.Windows.Forms.Cursors.Default;
            this.radGridView2.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.radGridView2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radGridView2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radGridView2.Location = new System.Drawing.Point(6, 202);
            // 
            // 
            // 
            this.radGridView2.MasterTemplate.AllowAddNewRow = false;
            this.radGridView2.MasterTemplate.AllowColumnChooser = false;
            this.radGridView2.MasterTemplate.AllowColumnReorder = false;
            this.radGridView2.MasterTemplate.AllowColumnResize = false;
            this.radGridView2.MasterTemplate.AllowDragToGroup = false;
            this.radGridView2.MasterTemplate.AllowRowResize = false;
            gridViewCheckBoxColumn1.AllowGroup = false;
            gridViewCheckBoxColumn1.AllowResize = false;
            gridViewCheckBoxColumn1.AllowSort = false;
            gridViewCheckBoxColumn1.HeaderText = "เลือก";
            gridViewCheckBoxColumn1.MinWidth = 20;
            gridViewCheckBoxColumn1.Name = "เลือก";
            gridViewCheckBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewCheckBoxColumn1.VisibleInColumnChooser = false;
            gridViewCheckBoxColumn1.Width = 40;
            gridViewTextBoxColumn1.AllowGroup = false;
            gridViewTextBoxColumn1.AllowResize = false;
            gridViewTextBoxColumn1.AllowSort = false;
            gridViewTextBoxColumn1.FieldName = "IDNO";
            gridViewTextBoxColumn1.HeaderText = "ลำดับ";
            gridViewTextBoxColumn1.Name = "ลำดับ";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn1.VisibleInColumnChooser = false;
            gridViewTextBoxColumn1.Width = 40;
            gridViewTextBoxColumn2.AllowGroup = false;
            gridViewTextBoxColumn2.AllowResize = false;
            gridViewTextBoxColumn2.AllowSort = false;
            gridViewTextBoxColumn2.FieldName = "NOSD1";
            gridViewTextBoxColumn2.HeaderText = "เลขที่ สด.1";
            gridViewTextBoxColumn2.Name = "เลขที่ สด.1";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn2.VisibleInColumnChooser = false;
            gridViewTextBoxColumn2.Width = 100;
            gridViewTextBoxColumn3.AllowGroup = false;
            gridViewTextBoxColumn3.AllowResize = false;
            gridViewTextBoxColumn3.AllowSort = false;
            gridViewTextBoxColumn3.FieldName = "NAME";
            gridViewTextBoxColumn3.HeaderText = "ชื่อ";
            gridViewTextBoxColumn3.Name = "ชื่อ";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.VisibleInColumnChooser = false;
            gridViewTextBoxColumn3.Width = 150;
            gridViewTextBoxColumn4.AllowGroup = false;
            gridViewTextBoxColumn4.AllowResize = false;
            gridViewTextBoxColumn4.AllowSort = false;
            gridViewTextBoxColumn4.FieldName = "LASTNAME";
            gridViewTextBoxColumn4.HeaderText = "นามสกุล";
            gridViewTextBoxColumn4.Name = "นามสกุล";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.VisibleInColumnChooser = false;
            gridViewTextBoxColumn4.Width = 150;
            gridViewTextBoxColumn5.AllowGroup = false;
            gridViewTextBoxColumn5.AllowResize = false;
            gridViewTextBoxColumn5.AllowSort = false;
            gridViewTextBoxColumn5.FieldName = "IDCARD";
            gridViewTextBoxColumn5.HeaderText = "เลขประจำตัวประชาชน";
            gridViewTextBoxColumn5.Name = "เลขประจำตัวประชาชน";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn5.VisibleInColumnChooser = false;
            gridViewTextBoxColumn5.Width = 150;
            gridViewTextBoxColumn6.AllowGroup = false;
            gridViewTextBoxColumn6.AllowResize = false;
            gridViewTextBoxColumn6.AllowSort = false;
            gridViewTextBoxColumn6.FieldName = "BIRTHYEAR";
            gridViewTextBoxColumn6.HeaderText = "เกิด พ.ศ.";
            gridViewTextBoxColumn6.Name = "เกิด พ.ศ.";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn6.VisibleInColumnChooser = false;
            gridViewTextBoxColumn6.Width = 80;
            gridViewTextBoxColumn7.AllowGroup = false;
            gridViewTextBoxColumn7.AllowResize = false;
            gridViewTextBoxColumn7.AllowSort = false;
            gridViewTextBoxColumn7.FieldName = "TAMBON";
            gridViewTextBoxColumn7.HeaderText = "ตำบล";
            gridViewTextBoxColumn7.Name = "ตำบล";
            gridViewTextBoxColumn7.ReadOnly = true;
            gridViewTextBoxColumn7.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn7.VisibleInColumnChooser = false;
            gridViewTextBoxColumn7.Width = 100;
            gridViewTextBoxColumn8.AllowGroup = false;
            gridViewTextBoxColumn8.AllowResize = false;
            gridViewTextBoxColumn8.AllowSort = false;
            gridViewTextBoxColumn8.FieldName = "AMPHUR";
            gridViewTextBoxColumn8.HeaderText = "อำเภอ";
            gridViewTextBoxColumn8.Name = "อำเภอ";
            gridViewTextBoxColumn8.ReadOnly = true;
            gridViewTextBoxColumn8.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn8.VisibleInColumnChooser = false;
            gridViewTextBoxColumn8.Width = 100;
            gridViewTextBoxColumn9.AllowGroup = false;
            gridViewTextBoxColumn9.AllowResize = false;
            gridViewTextBoxColumn9.AllowSort = false;
            gridViewTextBoxColumn9.FieldName = "PROVINCE";
            gridViewTextBoxColumn9.HeaderText = "จังหวัด";
            gridViewTextBoxColumn9.Name = "จังหวัด";
            gridViewTextBoxColumn9.ReadOnly = true;
            gridViewTextBoxColumn9.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn9.VisibleInColumnChooser = false;
            gridViewTextBoxColumn9.Width = 100;
            this.radGridView2.MasterTemplate.Columns.Add(gridViewCheckBoxColumn1);
            this.radGridView2.MasterTemplate.Columns.Add(gridViewTextBoxColumn1);
            this.radGridView2.MasterTemplate.Columns.Add(gridViewTextBoxColumn2);
            this.radGridView2.MasterTemplate.Columns.Add(gridViewTextBoxColumn3);
            this.radGridView2.MasterTemplate.Columns.Add(gridViewTextBoxColumn4);
            this.radGridView2.MasterTemplate.Columns.Add(gridViewTextBoxColumn5);
            this.radGridView2.MasterTemplate.Columns.Add(gridViewTextBoxColumn6);
            this.radGridView2.MasterTemplate.Columns.Add(gridViewTextBoxColumn7);
            this.radGridView2.MasterTemplate.Columns.Add(gridViewTextBoxColumn8);
            this.radGridView2.MasterTemplate.Columns.Add(gridViewTextBoxColumn9);
            this.radGridView2.MasterTemplate.EnableGrouping = false;
            this.radGridView2.MasterTemplate.EnableSorting = false;
            this.radGridView2.MasterTemplate.ShowRowHeaderColumn = false;
            this.radGridView2.Name = "radGridView2";
            this.radGridView2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.radGridView2.Size = new System.Drawing.Size(961, 209);
            this.radGridView2.TabIndex = 116;
            this.radGridView2.Text = "radGridView2";
            // 
            // radGroupBox2
            // 
            this.radGroupBox2.Controls.Add(this.stxtLastname);
            this.radGroupBox2.Controls.Add(this.stxtName);
            this.radGroupBox2.Controls.Add(this.scboSalutation);
            this.radGroupBox2.Controls.Add(this.radLabel1);
            this.radGroupBox2.Controls.Add(this.radLabel5);
            this.radGroupBox2.Controls.Add(this.stxtIDCardNo);
            this.radGroupBox2.Controls.Add(this.sbtnSearch);
            this.radGroupBox2.Controls.Add(this.sdtpBOOK);
            this.radGroupBox2.Controls.Add(this.radLabel6);
            this.radGroupBox2.Controls.Add(this.stxtTitle);
            this.radGroupBox2.Controls.Add(this.stxtBookNumber);
            this.radGroupBox2.Controls.Add(this.radLabel7);
            this.radGroupBox2.Controls.Add(this.radLabel8);
            this.radGroupBox2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.radGroupBox2.FooterImageIndex = -1;
            this.radGroupBox2.FooterImageKey = "";
            this.radGroupBox2.HeaderImageIndex = -1;
            this.radGroupBox2.HeaderImageKey = "";
            this.radGroupBox2.HeaderMargin = new System.Windows.Forms.Padding(0);
            this.radGroupBox2.HeaderText = "เงื่อนไขการค้นหา";
            this.radGroupBox2.Location = new System.Drawing.Point(153, 3);
            this.radGroupBox2.Name = "radGroupBox2";
            // 
            // 
            // 
            this.radGroupBox2.RootElement.Padding = new System.Windows.Forms.Padding(10, 20, 10, 10);
            this.radGroupBox2.Padding = new System.Windows.Forms.Padding(10, 20, 10, 10);
            this.radGroupBox2.Size = new System.Drawing.Size(664, 193);
            this.radGroupBox2.TabIndex = 115;
            this.radGroupBox2.Text = "เงื่อนไขการค้นหา";
            this.radGroupBox2.ThemeName = "Windows7";
            // 
            // stxtLastname
            // 
            this.stxtLastname.Font = new System.Drawing.Font("Tahoma", 12F);
            this.stxtLastname.Location = new System.Drawing.Point(411, 156);
            this.stxtLastname.MaxLength = 50;
            this.stxtLastname.Name = "stxtLastname";
            this.stxtLastname.Size = new System.Drawing.Size(130, 25);
            this.stxtLastname.TabIndex = 130;
            this.stxtLastname.TabStop = false;
            // 
            // stxtName
            // 
            this.stxtName.Font = new System.Drawing.Font("Tahoma", 12F);
            this.stxtName.Location = new System.Drawing.Point(290, 156);
            this.stxtName.MaxLength = 50;
            this.stxtName.Name = "stxtName";
            this.stxtName.Size = new System.Drawing.Size(115, 25);
            this.stxtName.TabIndex = 129;
            this.stxtName.TabStop = false;
            // 
            // scboSalutation
            // 
            this.scboSalutation.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.scboSalutation.Location = new System.Drawing.Point(195, 156);
            this.scboSalutation.MaxLength = 20;
            this.scboSalutation.Name = "scboSalutation";
            this.scboSalutation.Size = new System.Drawing.Size(89, 25);
            this.scboSalutation.TabIndex = 128;
            this.scboSalutation.ThemeName = "Windows7";
            // 
            // radLabel1
            // 
            this.radLabel1.AutoSize = false;
            this.radLabel1.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radLabel1.Location = new System.Drawing.Point(46, 156);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(142, 25);
            this.radLabel1.TabIndex = 127;
            this.radLabel1.Text = "ชื่อ - นามสกุล :";
            this.radLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel1.ThemeName = "Windows7";
            // 
            // radLabel5
            // 
            this.radLabel5.AutoSize = false;
            this.radLabel5.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radLabel5.Location = new System.Drawing.Point(5, 125);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Size = new System.Drawing.Size(183, 25);
            this.radLabel5.TabIndex = 126;
            this.radLabel5.Text = "เลขประจำตัวประชาชน :";
            this.radLabel5.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel5.ThemeName = "Windows7";
            // 
            // stxtIDCardNo
            // 
            this.stxtIDCardNo.Font = new System.Drawing.Font("Tahoma", 12F);
            this.stxtIDCardNo.Location = new System.Drawing.Point(196, 125);
            this.stxtIDCardNo.MaxLength = 13;
            this.stxtIDCardNo.Name = "stxtIDCardNo";
            this.stxtIDCardNo.Size = new System.Drawing.Size(183, 25);
            this.stxtIDCardNo.TabIndex = 125;
            this.stxtIDCardNo.TabStop = false;
            this.stxtIDCardNo.TextChanged += new System.EventHandler(this.stxtIDCardNo_TextChanged);
            // 
            // sbtnSearch
            // 
            this.sbtnSearch.Font = new System.Drawing.Font("Tahoma", 12F);
            this.sbtnSearch.Location = new System.Drawing.Point(570, 124);
            this.sbtnSearch.Name = "sbtnSearch";
            this.sbtnSearch.Size = new System.Drawing.Size(81, 56);
            this.sbtnSearch.TabIndex = 120;
            this.sbtnSearch.Text = "ค้นหา";
            this.sbtnSearch.ThemeName = "Windows7";
            this.sbtnSearch.Click += new System.EventHandler(this.sbtnSearch_Click);
            // 
            // sdtpBOOK
            // 
            this.sdtpBOOK.Location = new System.Drawing.Point(196, 68);
            this.sdtpBOOK.Name = "sdtpBOOK";
            this.sdtpBOOK.Size = new System.Drawing.Size(183, 20);
            this.sdtpBOOK.TabIndex = 88;
            // 
            // radLabel6
            // 
            this.radLabel6.AutoSize = false;
            this.radLabel6.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radLabel6.Location = new System.Drawing.Point(59, 67);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Size = new System.Drawing.Size(126, 25);
            this.radLabel6.TabIndex = 87;
            this.radLabel6.Text = "ลงวันที่ :";
            this.radLabel6.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel6.ThemeName = "Windows7";
            // 
            // stxtTitle
            // 
            this.stxtTitle.Font = new System.Drawing.Font("Tahoma", 12F);
            this.stxtTitle.Location = new System.Drawing.Point(195, 94);
            this.stxtTitle.MaxLength = 500;
            this.stxtTitle.Name = "stxtTitle";
            this.stxtTitle.Size = new System.Drawing.Size(345, 25);
            this.stxtTitle.TabIndex = 83;
            this.stxtTitle.TabStop = false;
            // 
            // stxtBookNumber
            // 
            this.stxtBookNumber.Font = new System.Drawing.Font("Tahoma", 12F);
            this.stxtBookNumber.Location = new System.Drawing.Point(196, 35);
            this.stxtBookNumber.MaxLength = 50;
            this.stxtBookNumber.Name = "stxtBookNumber";
            this.stxtBookNumber.Size = new System.Drawing.Size(183, 25);
            this.stxtBookNumber.TabIndex = 81;
            this.stxtBookNumber.TabStop = false;
            // 
            // radLabel7
            // 
            this.radLabel7.AutoSize = false;
            this.radLabel7.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radLabel7.Location = new System.Drawing.Point(58, 94);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.Size = new System.Drawing.Size(126, 25);
            this.radLabel7.TabIndex = 84;
            this.radLabel7.Text = "เรื่อง :";
            this.radLabel7.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel7.ThemeName = "Windows7";
            // 
            // radLabel8
            // 
            this.radLabel8.AutoSize = false;
            this.radLabel8.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radLabel8.Location = new System.Drawing.Point(59, 35);
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.Size = new System.Drawing.Size(126, 25);
            this.radLabel8.TabIndex = 82;
            this.radLabel8.Text = "ที่หนังสือ :";
            this.radLabel8.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel8.ThemeName = "Windows7";
            // 
            // sbtnDelete
            // 
            this.sbtnDelete.Font = new System.Drawing.Font("Tahoma", 12F);
            this.sbtnDelete.Location = new System.Drawing.Point(416, 417);
            this.sbtnDelete.Name = "sbtnDelete";
            this.sbtnDelete.Size = new System.Drawing.Size(102, 35);
            this.sbtnDelete.TabIndex = 114;
            this.sbtnDelete.Text = "ลบข้อมูล";
            this.sbtnDelete.ThemeName = "Windows7";
            this.sbtnDelete.Click += new System.EventHandler(this.sbtnDelete_Click);
            // 
            // radPageViewPage3
            // 
            this.radPageViewPage3.Controls.Add(this.searchProvince);
            this.radPageViewPage3.Controls.Add(this.searchAmphur);
            this.radPageViewPage3.Controls.Add(this.searchTambon);
            this.radPageViewPage3.Controls.Add(this.radGridView3);
            this.radPageViewPage3.Controls.Add(this.label5);
            this.radPageViewPage3.Controls.Add(this.label4);
            this.radPageViewPage3.Controls.Add(this.label3);
            this.radPageViewPage3.Controls.Add(this.btnSearchData);
            this.radPageViewPage3.Controls.Add(this.label6);
            this.radPageViewPage3.Controls.Add(this.searchDtp2);
            this.radPageViewPage3.Controls.Add(this.searchDtp1);
            this.radPageViewPage3.Controls.Add(this.label7);
            this.radPageViewPage3.Location = new System.Drawing.Point(11, 43);
            this.radPageViewPage3.Name = "radPageViewPage3";
            this.radPageViewPage3.Size = new System.Drawing.Size(970, 455);
            this.radPageViewPage3.Text = "เรียกดูข้อมูล";
            // 
            // searchProvince
            // 
            this.searchProvince.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.searchProvince.Font = new System.Drawing.Font("Tahoma", 10F);
            this.searchProvince.Location = new System.Drawing.Point(618, 61);
            this.searchProvince.Name = "searchProvince";
            // 
            // searchProvince.RootElement
            // 
            this.searchProvince.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.searchProvince.Size = new System.Drawing.Size(149, 24);
            this.searchProvince.TabIndex = 8;
            this.searchProvince.TabStop = false;
            this.searchProvince.ThemeName = "Windows7";
            this.searchProvince.SelectedIndexChanged += new System.EventHandler(this.searchProvince_SelectedIndexChanged);
            // 
            // searchAmphur
            // 
            this.searchAmphur.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.searchAmphur.Font = new System.Drawing.Font("Tahoma", 10F);
            this.searchAmphur.Location = new System.Drawing.Point(428, 61);
            this.searchAmphur.Name = "searchAmphur";
            // 
            // searchAmphur.RootElement
            // 
            this.searchAmphur.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.searchAmphur.Size = new System.Drawing.Size(129, 24);
            this.searchAmphur.TabIndex = 132;
            this.searchAmphur.TabStop = false;
            this.searchAmphur.ThemeName = "Windows7";
            this.searchAmphur.SelectedIndexChanged += new System.EventHandler(this.searchAmphur_SelectedIndexChanged);
            // 
            // searchTambon
            // 
            this.searchTambon.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.searchTambon.Font = new System.Drawing.Font("Tahoma", 10F);
            this.searchTambon.Location = new System.Drawing.Point(244, 61);
            this.searchTambon.Name = "searchTambon";
            // 
            // searchTambon.RootElement
            // 
            this.searchTambon.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.searchTambon.Size = new System.Drawing.Size(125, 24);
            this.searchTambon.TabIndex = 131;
            this.searchTambon.TabStop = false;
            this.searchTambon.ThemeName = "Windows7";
            // 
            // radGridView3
            // 
            this.radGridView3.AutoScroll = true;
            this.radGridView3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(254)))), ((int)(((byte)(255)))));
            this.radGridView3.Cursor = System.Windows.Forms.Cursors.Default;
            this.radGridView3.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.radGridView3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radGridView3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radGridView3.Location = new System.Drawing.Point(3, 165);
            // 
            // 
            // 
            this.radGridView3.MasterTemplate.AllowAddNewRow = false;
            this.radGridView3.MasterTemplate.AllowColumnChooser = false;
            this.radGridView3.MasterTemplate.AllowColumnReorder = false;
            this.radGridView3.MasterTemplate.AllowColumnResize = false;
            this.radGridView3.MasterTemplate.AllowDragToGroup = false;
            this.radGridView3.MasterTemplate.AllowRowResize = false;
            gridViewTextBoxColumn10.FieldName = "IDNO";
            gridViewTextBoxColumn10.HeaderText = "ลำดับ";
            gridViewTextBoxColumn10.Name = "ลำดับ";
            gridViewTextBoxColumn10.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn10.Width = 40;
            gridViewTextBoxColumn11.FieldName = "NOSD1";
            gridViewTextBoxColumn11.HeaderText = "เลขที่ สด.1";
            gridViewTextBoxColumn11.Name = "เลขที่ สด.1";
            gridViewTextBoxColumn11.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn11.Width = 100;
            gridViewTextBoxColumn12.FieldName = "NAME";
            gridViewTextBoxColumn12.HeaderText = "ชื่อ";
            gridViewTextBoxColumn12.Name = "ชื่อ";
            gridViewTextBoxColumn12.Width = 150;
            gridViewTextBoxColumn13.FieldName = "LASTNAME";
            gridViewTextBoxColumn13.HeaderText = "นามสกุล";
            gridViewTextBoxColumn13.Name = "นามสกุล";
            gridViewTextBoxColumn13.Width = 150;
            gridViewTextBoxColumn14.FieldName = "IDCARD";
            gridViewTextBoxColumn14.HeaderText = "เลขประจำตัวประชาชน";
            gridViewTextBoxColumn14.Name = "เลขประจำตัวประชาชน";
            gridViewTextBoxColumn14.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn14.Width = 150;
            gridViewTextBoxColumn15.FieldName = "BIRTHYEAR";
            gridViewTextBoxColumn15.HeaderText = "เกิด พ.ศ.";
            gridViewTextBoxColumn15.Name = "เกิด พ.ศ.";
            gridViewTextBoxColumn15.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn15.Width = 80;
            gridViewTextBoxColumn16.FieldName = "TAMBON";
            gridViewTextBoxColumn16.HeaderText = "ตำบล";
            gridViewTextBoxColumn16.Name = "ตำบล";
            gridViewTextBoxColumn16.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn16.Width = 100;
            gridViewTextBoxColumn17.FieldName = "AMPHUR";
            gridViewTextBoxColumn17.HeaderText = "อำเภอ";
            gridViewTextBoxColumn17.Name = "อำเภอ";
            gridViewTextBoxColumn17.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn17.Width = 100;
            gridViewTextBoxColumn18.FieldName = "PROVINCE";
            gridViewTextBoxColumn18.HeaderText = "จังหวัด";
            gridViewTextBoxColumn18.Name = "จังหวัด";
            gridViewTextBoxColumn18.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn18.Width = 100;
            this.radGridView3.MasterTemplate.Columns.Add(gridViewTextBoxColumn10);
            this.radGridView3.MasterTemplate.Columns.Add(gridViewTextBoxColumn11);
            this.radGridView3.MasterTemplate.Columns.Add(gridViewTextBoxColumn12);
            this.radGridView3.MasterTemplate.Columns.Add(gridViewTextBoxColumn13);
            this.radGridView3.MasterTemplate.Columns.Add(gridViewTextBoxColumn14);
            this.radGridView3.MasterTemplate.Columns.Add(gridViewTextBoxColumn15);
            this.radGridView3.MasterTemplate.Columns.Add(gridViewTextBoxColumn16);
            this.radGridView3.MasterTemplate.Columns.Add(gridViewTextBoxColumn17);
            this.radGridView3.MasterTemplate.Columns.Add(gridViewTextBoxColumn18);
            this.radGridView3.MasterTemplate.EnableGrouping = false;
            this.radGridView3.MasterTemplate.EnableSorting = false;
            this.radGridView3.MasterTemplate.ShowRowHeaderColumn = false;
            this.radGridView3.Name = "radGridView3";
            this.radGridView3.ReadOnly = true;
            this.radGridView3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.radGridView3.Size = new System.Drawing.Size(964, 287);
            this.radGridView3.TabIndex = 130;
            this.radGridView3.Text = "radGridView3";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label5.Location = new System.Drawing.Point(563, 62);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 20);
            this.label5.TabIndex = 128;
            this.label5.Text = "จังหวัด";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label4.Location = new System.Drawing.Point(375, 62);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 20);
            this.label4.TabIndex = 126;
            this.label4.Text = "อำเภอ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label3.Location = new System.Drawing.Point(196, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 20);
            this.label3.TabIndex = 124;
            this.label3.Text = "ตำบล";
            // 
            // btnSearchData
            // 
            this.btnSearchData.Location = new System.Drawing.Point(409, 99);
            this.btnSearchData.Name = "btnSearchData";
            this.btnSearchData.Size = new System.Drawing.Size(136, 53);
            this.btnSearchData.TabIndex = 123;
            this.btnSearchData.Text = "ค้นหา";
            this.btnSearchData.UseVisualStyleBackColor = true;
            this.btnSearchData.Click += new System.EventHandler(this.btnSearchData_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label6.Location = new System.Drawing.Point(551, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(25, 20);
            this.label6.TabIndex = 122;
            this.label6.Text = "ถึง";
            // 
            // searchDtp2
            // 
            this.searchDtp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.searchDtp2.Location = new System.Drawing.Point(582, 18);
            this.searchDtp2.Name = "searchDtp2";
            this.searchDtp2.Size = new System.Drawing.Size(164, 26);
            this.searchDtp2.TabIndex = 121;
            // 
            // searchDtp1
            // 
            this.searchDtp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.searchDtp1.Location = new System.Drawing.Point(364, 18);
            this.searchDtp1.Name = "searchDtp1";
            this.searchDtp1.Size = new System.Drawing.Size(170, 26);
            this.searchDtp1.TabIndex = 120;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label7.Location = new System.Drawing.Point(217, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(141, 20);
            this.label7.TabIndex = 119;
            this.label7.Text = "ห้วงการจำหน่าย ตั้งแต่";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 20.25F);
            this.label1.Location = new System.Drawing.Point(395, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(159, 33);
            this.label1.TabIndex = 93;
            this.label1.Text = "มาตรา 27(4)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(288, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(370, 19);
            this.label2.TabIndex = 93;
            this.label2.Text = "บุคคลซึ่งปฎิบัติงานร่วมกับหน่วยทหารในราชการสงคราม";
            // 
            // radPanel1
            // 
            this.radPanel1.Controls.Add(this.radGridView1);
            this.radPanel1.Location = new System.Drawing.Point(1, 203);
            this.radPanel1.Name = "radPanel1";
            this.radPanel1.Size = new System.Drawing.Size(969, 252);
            this.radPanel1.TabIndex = 116;
            this.radPanel1.Text = "radPanel1";
            // 
            // radGridView1
            // 
            this.radGridView1.AutoScroll = true;
            this.radGridView1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(254)))), ((int)(((byte)(255)))));
            this.radGridView1.Cursor = System.Windows.Forms.Cursors.Default;
            this.radGridView1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.radGridView1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radGridView1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radGridView1.Location = new System.Drawing.Point(3, 3);
            // 
            // 
            // 
            this.radGridView1.MasterTemplate.AllowAddNewRow = false;
            this.radGridView1.MasterTemplate.AllowColumnChooser = false;
            this.radGridView1.MasterTemplate.AllowColumnReorder = false;
            this.radGridView1.MasterTemplate.AllowColumnResize = false;
            this.radGridView1.MasterTemplate.AllowDragToGroup = false;
            this.radGridView1.MasterTemplate.AllowRowResize = false;
            gridViewTextBoxColumn19.FieldName = "IDNO";
            gridViewTextBoxColumn19.HeaderText = "ลำดับ";
            gridViewTextBoxColumn19.Name = "ลำดับ";
            gridViewTextBoxColumn19.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn19.Width = 40;
            gridViewTextBoxColumn20.FieldName = "NOSD1";
            gridViewTextBoxColumn20.HeaderText = "เลขที่ สด.1";
            gridViewTextBoxColumn20.Name = "เลขที่ สด.1";
            gridViewTextBoxColumn20.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn20.Width = 100;
            gridViewTextBoxColumn21.FieldName = "NAME";
            gridViewTextBoxColumn21.HeaderText = "ชื่อ";
            gridViewTextBoxColumn21.Name = "ชื่อ";
            gridViewTextBoxColumn21.Width = 150;
            gridViewTextBoxColumn22.FieldName = "LASTNAME";
            gridViewTextBoxColumn22.HeaderText = "นามสกุล";
            gridViewTextBoxColumn22.Name = "นามสกุล";
            gridViewTextBoxColumn22.Width = 150;
            gridViewTextBoxColumn23.FieldName = "IDCARD";
            gridViewTextBoxColumn23.HeaderText = "เลขประจำตัวประชาชน";
            gridViewTextBoxColumn23.Name = "เลขประจำตัวประชาชน";
            gridViewTextBoxColumn23.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn23.Width = 150;
            gridViewTextBoxColumn24.FieldName = "BIRTHYEAR";
            gridViewTextBoxColumn24.HeaderText = "เกิด พ.ศ.";
            gridViewTextBoxColumn24.Name = "เกิด พ.ศ.";
            gridViewTextBoxColumn24.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn24.Width = 80;
            gridViewTextBoxColumn25.FieldName = "TAMBON";
            gridViewTextBoxColumn25.HeaderText = "ตำบล";
            gridViewTextBoxColumn25.Name = "ตำบล";
            gridViewTextBoxColumn25.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn25.Width = 100;
            gridViewTextBoxColumn26.FieldName = "AMPHUR";
            gridViewTextBoxColumn26.HeaderText = "อำเภอ";
            gridViewTextBoxColumn26.Name = "อำเภอ";
            gridViewTextBoxColumn26.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn26.Width = 100;
            gridViewTextBoxColumn27.FieldName = "PROVINCE";
            gridViewTextBoxColumn27.HeaderText = "จังหวัด";
            gridViewTextBoxColumn27.Name = "จังหวัด";
            gridViewTextBoxColumn27.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn27.Width = 100;
            this.radGridView1.MasterTemplate.Columns.Add(gridViewTextBoxColumn19);
            this.radGridView1.MasterTemplate.Columns.Add(gridViewTextBoxColumn20);
            this.radGridView1.MasterTemplate.Columns.Add(gridViewTextBoxColumn21);
            this.radGridView1.MasterTemplate.Columns.Add(gridViewTextBoxColumn22);
            this.radGridView1.MasterTemplate.Columns.Add(gridViewTextBoxColumn23);
            this.radGridView1.MasterTemplate.Columns.Add(gridViewTextBoxColumn24);
            this.radGridView1.MasterTemplate.Columns.Add(gridViewTextBoxColumn25);
            this.radGridView1.MasterTemplate.Columns.Add(gridViewTextBoxColumn26);
            this.radGridView1.MasterTemplate.Columns.Add(gridViewTextBoxColumn27);
            this.radGridView1.MasterTemplate.EnableGrouping = false;
            this.radGridView1.MasterTemplate.EnableSorting = false;
            this.radGridView1.MasterTemplate.ShowRowHeaderColumn = false;
            this.radGridView1.Name = "radGridView1";
            this.radGridView1.ReadOnly = true;
            this.radGridView1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.radGridView1.Size = new System.Drawing.Size(964, 246);
            this.radGridView1.TabIndex = 114;
            this.radGridView1.Text = "radGridView1";
            // 
            // FormException27_4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(992, 594);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.radPageView1);
            this.Font = new System.Drawing.Font("Tahoma", 12F);
            this.Name = "FormException27_4";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ผ่อนผันตามมาตรา 27(4)";
            this.ThemeName = "Windows7";
            this.Load += new System.EventHandler(this.FormException_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radPageView1)).EndInit();
            this.radPageView1.ResumeLayout(false);
            this.radPageViewPage1.ResumeLayout(false);
            this.radPageViewPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSalutation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDCardNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).EndInit();
            this.radGroupBox1.ResumeLayout(false);
            this.radGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBookNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            this.radPageViewPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox2)).EndInit();
            this.radGroupBox2.ResumeLayout(false);
            this.radGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stxtLastname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stxtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scboSalutation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stxtIDCardNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sbtnSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stxtTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stxtBookNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sbtnDelete)).EndInit();
            this.radPageViewPage3.ResumeLayout(false);
            this.radPageViewPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchProvince)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchAmphur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchTambon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).EndInit();
            this.radPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telerik.WinControls.Themes.Windows7Theme windows7Theme1;
        private System.Windows.Forms.ToolTip toolTip1;
        private Telerik.WinControls.UI.RadPageView radPageView1;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage1;
        private Telerik.WinControls.UI.RadButton btnAdd;
        private Telerik.WinControls.UI.RadTextBox txtLastname;
        private Telerik.WinControls.UI.RadTextBox txtName;
        private Telerik.WinControls.UI.RadLabel radLabel11;
        private Telerik.WinControls.UI.RadButton btnSearch;
        private Telerik.WinControls.UI.RadLabel radLabel10;
        private Telerik.WinControls.UI.RadTextBox txtIDCardNo;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox1;
        private System.Windows.Forms.DateTimePicker dtpBook;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadTextBox txtTitle;
        private Telerik.WinControls.UI.RadTextBox txtBookNumber;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage2;
        private Telerik.WinControls.UI.RadButton sbtnSearch;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox2;
        private System.Windows.Forms.DateTimePicker sdtpBOOK;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private Telerik.WinControls.UI.RadTextBox stxtTitle;
        private Telerik.WinControls.UI.RadTextBox stxtBookNumber;
        private Telerik.WinControls.UI.RadLabel radLabel7;
        private Telerik.WinControls.UI.RadLabel radLabel8;
        private Telerik.WinControls.UI.RadButton sbtnDelete;
        private Telerik.WinControls.UI.RadTextBox stxtLastname;
        private Telerik.WinControls.UI.RadTextBox stxtName;
        private Telerik.WinControls.UI.RadDropDownList scboSalutation;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadTextBox stxtIDCardNo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private Telerik.WinControls.UI.RadGridView radGridView2;
        private Telerik.WinControls.UI.RadComboBox cboSalutation;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnSearchData;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker searchDtp2;
        private System.Windows.Forms.DateTimePicker searchDtp1;
        private System.Windows.Forms.Label label7;
        private Telerik.WinControls.UI.RadGridView radGridView3;
        private Telerik.WinControls.UI.RadComboBox searchProvince;
        private Telerik.WinControls.UI.RadComboBox searchAmphur;
        private Telerik.WinControls.UI.RadComboBox searchTambon;
        private Telerik.WinControls.UI.RadPanel radPanel1;
        private Telerik.WinControls.UI.RadGridView radGridView1;
    }
}
