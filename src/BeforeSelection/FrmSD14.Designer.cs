namespace Sysaza.Client.WinApp.BeforeSelection
{
    partial class FrmSD14
    {
        private System.ComponentModel.IContainer components = null;
        private MyConnection clientApp = new MyConnection();
        public int getR14_1, getR14_2, getR14_3, getR14_4, getR14_5, getR14_6, getR14_7, getR14_8, getR14_9 = 0;
        public int getR27_1, getR27_2, getR27_3, getR27_4 = 0;
        public int exAll, gexAll = 0;
        public string amm, abb = "";

        public FrmSD14()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.cboProvince = new Telerik.WinControls.UI.RadComboBox();
            this.cboYear = new Telerik.WinControls.UI.RadComboBox();
            this.cboJTB = new Telerik.WinControls.UI.RadComboBox();
            this.dateTimePicker3 = new Telerik.WinControls.UI.RadDateTimePicker();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(12, 15);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(100, 20);
            this.radLabel1.Text = "ปี :";
            // 
            // cboYear
            // 
            this.cboYear.Location = new System.Drawing.Point(150, 12);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(200, 20);
            this.cboYear.TabIndex = 0;
            this.cboYear.SelectedIndexChanged += new System.EventHandler(this.cboYear_SelectedIndexChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(12, 45);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(340, 24);
            this.radioButton1.TabIndex = 1;
            this.radioButton1.Text = "ทั้งจังหวัด";
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(30, 78);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(100, 20);
            this.radLabel2.Text = "จังหวัด :";
            // 
            // cboProvince
            // 
            this.cboProvince.Location = new System.Drawing.Point(150, 75);
            this.cboProvince.Name = "cboProvince";
            this.cboProvince.Size = new System.Drawing.Size(200, 20);
            this.cboProvince.TabIndex = 2;
            // 
            // radioButton2
            // 
            this.radioButton2.Location = new System.Drawing.Point(12, 108);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(340, 24);
            this.radioButton2.TabIndex = 3;
            this.radioButton2.Text = "ตัดยอด ณ วันที่";
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(30, 141);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(100, 20);
            this.radLabel3.Text = "จังหวัด :";
            // 
            // cboJTB
            // 
            this.cboJTB.Location = new System.Drawing.Point(150, 138);
            this.cboJTB.Name = "cboJTB";
            this.cboJTB.Size = new System.Drawing.Size(200, 20);
            this.cboJTB.TabIndex = 4;
            // 
            // radLabel4
            // 
            this.radLabel4.Location = new System.Drawing.Point(30, 171);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(100, 20);
            this.radLabel4.Text = "วันที่ :";
            // 
            // dateTimePicker3
            // 
            this.dateTimePicker3.Location = new System.Drawing.Point(150, 168);
            this.dateTimePicker3.Name = "dateTimePicker3";
            this.dateTimePicker3.Size = new System.Drawing.Size(200, 20);
            this.dateTimePicker3.TabIndex = 5;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(12, 200);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(340, 10);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(250, 215);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 30);
            this.button1.TabIndex = 6;
            this.button1.Text = "พิมพ์";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // FrmSD14
            // 
            this.ClientSize = new System.Drawing.Size(370, 260);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.cboYear);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.cboProvince);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.radLabel3);
            this.Controls.Add(this.cboJTB);
            this.Controls.Add(this.radLabel4);
            this.Controls.Add(this.dateTimePicker3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.button1);
            this.Font = new System.Drawing.Font("Tahoma", 10F);
            this.Name = "FrmSD14";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "บัญชีเทียบจำนวนคนที่จะเรียกได้ (สด.14)";
            this.Load += new System.EventHandler(this.FrmSD14_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadComboBox cboProvince;
        private Telerik.WinControls.UI.RadComboBox cboYear;
        private Telerik.WinControls.UI.RadComboBox cboJTB;
        private Telerik.WinControls.UI.RadDateTimePicker dateTimePicker3;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button1;
    }
}
