namespace Sysaza.Client.WinApp.BeforeSelection
{
    partial class FrmChangAccPerson
    {
        private string Identification, Identification2, sidx_, idTeam1, idTeam2, sd16;
        private int yYear;

        /// <summary>
        /// The target side (team, list, paging, count), the move buttons and the wiring that
        /// InitializeComponent leaves out.
        /// </summary>
        private void InitializeComponent2()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            this.radComboBox3 = new Telerik.WinControls.UI.RadComboBox();
            this.radComboBox5 = new Telerik.WinControls.UI.RadComboBox();
            this.radGridView2 = new Telerik.WinControls.UI.RadGridView();
            this.radButton3 = new Telerik.WinControls.UI.RadButton();
            this.radButton4 = new Telerik.WinControls.UI.RadButton();
            this.countRight = new Telerik.WinControls.UI.RadLabel();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.radButton2 = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // radComboBox3
            // 
            this.radComboBox3.Location = new System.Drawing.Point(268, 58);
            this.radComboBox3.Name = "radComboBox3";
            this.radComboBox3.Size = new System.Drawing.Size(120, 20);
            this.radComboBox3.TabIndex = 56;
            this.radComboBox3.SelectedIndexChanged += new System.EventHandler(this.radComboBox3_SelectedIndexChanged_1);
            // 
            // radComboBox5
            // 
            this.radComboBox5.Location = new System.Drawing.Point(268, 90);
            this.radComboBox5.Name = "radComboBox5";
            this.radComboBox5.Size = new System.Drawing.Size(120, 20);
            this.radComboBox5.TabIndex = 57;
            this.radComboBox5.SelectedIndexChanged += new System.EventHandler(this.radComboBox5_SelectedIndexChanged);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(600, 436);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(110, 28);
            this.button1.TabIndex = 58;
            this.button1.Text = "ย้าย";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(720, 436);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(110, 28);
            this.button2.TabIndex = 59;
            this.button2.Text = "ย้ายกลับ";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // radButton2
            // 
            this.radButton2.Location = new System.Drawing.Point(840, 436);
            this.radButton2.Name = "radButton2";
            this.radButton2.Size = new System.Drawing.Size(110, 28);
            this.radButton2.TabIndex = 60;
            this.radButton2.Text = "พิมพ์ สด.16";
            this.radButton2.Click += new System.EventHandler(this.radButton2_Click);
            // 
            // radGridView2
            // 
            this.radGridView2.Location = new System.Drawing.Point(13, 470);
            this.radGridView2.MasterTemplate.AutoGenerateColumns = false;
            gridViewTextBoxColumn1.FieldName = "No";
            gridViewTextBoxColumn1.HeaderText = "ลำดับที่";
            gridViewTextBoxColumn1.Name = "No";
            gridViewTextBoxColumn1.Width = 80;
            gridViewTextBoxColumn2.FieldName = "IDENTIFICATIONNUMBER";
            gridViewTextBoxColumn2.HeaderText = "เลขประจำตัวประชาชน";
            gridViewTextBoxColumn2.Name = "IDENTIFICATIONNUMBER";
            gridViewTextBoxColumn2.Width = 191;
            gridViewTextBoxColumn3.FieldName = "Firstname";
            gridViewTextBoxColumn3.HeaderText = "ชื่อ/นามสกุล";
            gridViewTextBoxColumn3.Name = "Firstname";
            gridViewTextBoxColumn3.Width = 190;
            gridViewTextBoxColumn4.FieldName = "Type";
            gridViewTextBoxColumn4.HeaderText = "ประเภท";
            gridViewTextBoxColumn4.Name = "Type";
            gridViewTextBoxColumn4.Width = 110;
            gridViewTextBoxColumn5.FieldName = "Age";
            gridViewTextBoxColumn5.HeaderText = "อายุ";
            gridViewTextBoxColumn5.Name = "Age";
            gridViewTextBoxColumn5.Width = 75;
            this.radGridView2.MasterTemplate.Columns.Add(gridViewTextBoxColumn1);
            this.radGridView2.MasterTemplate.Columns.Add(gridViewTextBoxColumn2);
            this.radGridView2.MasterTemplate.Columns.Add(gridViewTextBoxColumn3);
            this.radGridView2.MasterTemplate.Columns.Add(gridViewTextBoxColumn4);
            this.radGridView2.MasterTemplate.Columns.Add(gridViewTextBoxColumn5);
            this.radGridView2.Name = "radGridView2";
            this.radGridView2.ReadOnly = true;
            this.radGridView2.Size = new System.Drawing.Size(1010, 276);
            this.radGridView2.TabIndex = 61;
            this.radGridView2.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.radGridView2_CellClick);
            this.radGridView2.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.radGridView2_CellDoubleClick);
            // 
            // radButton4
            // 
            this.radButton4.Location = new System.Drawing.Point(1029, 466);
            this.radButton4.Name = "radButton4";
            this.radButton4.Size = new System.Drawing.Size(30, 30);
            this.radButton4.TabIndex = 62;
            this.radButton4.Text = "<";
            this.radButton4.Click += new System.EventHandler(this.radButton4_Click);
            // 
            // radButton3
            // 
            this.radButton3.Location = new System.Drawing.Point(1029, 512);
            this.radButton3.Name = "radButton3";
            this.radButton3.Size = new System.Drawing.Size(30, 30);
            this.radButton3.TabIndex = 63;
            this.radButton3.Text = ">";
            this.radButton3.Click += new System.EventHandler(this.radButton3_Click);
            // 
            // countRight
            // 
            this.countRight.Location = new System.Drawing.Point(12, 755);
            this.countRight.Name = "countRight";
            this.countRight.Size = new System.Drawing.Size(133, 19);
            this.countRight.TabIndex = 64;
            // 
            // wiring of the controls InitializeComponent creates
            // 
            this.cboProvince.SelectedIndexChanged += new System.EventHandler(this.cboProvince_SelectedIndexChanged);
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            this.dateTimePicker2.ValueChanged += new System.EventHandler(this.dateTimePicker2_ValueChanged);
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            this.radGridView1.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.radGridView1_CellClick);
            this.radGridView1.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.radGridView1_CellDoubleClick);
            // 
            // FrmChangAccPerson
            // 
            this.ClientSize = new System.Drawing.Size(1070, 790);
            this.Controls.Add(this.radComboBox3);
            this.Controls.Add(this.radComboBox5);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.radButton2);
            this.Controls.Add(this.radGridView2);
            this.Controls.Add(this.radButton4);
            this.Controls.Add(this.radButton3);
            this.Controls.Add(this.countRight);
            this.ResumeLayout(false);
        }

        private Telerik.WinControls.UI.RadComboBox radComboBox3;
        private Telerik.WinControls.UI.RadComboBox radComboBox5;
        private Telerik.WinControls.UI.RadGridView radGridView2;
        private Telerik.WinControls.UI.RadButton radButton3;
        private Telerik.WinControls.UI.RadButton radButton4;
        private Telerik.WinControls.UI.RadLabel countRight;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private Telerik.WinControls.UI.RadButton radButton2;
    }
}
