namespace Sysaza.Client.WinApp.BeforeSelection
{
    partial class FrmSD43
    {
        private System.ComponentModel.IContainer components = null;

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
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.cboProvince = new Telerik.WinControls.UI.RadComboBox();
            this.cboAmphur = new Telerik.WinControls.UI.RadComboBox();
            this.cboTambon = new Telerik.WinControls.UI.RadComboBox();
            this.radComboBox2 = new Telerik.WinControls.UI.RadComboBox();
            this.dateTimePicker1 = new Telerik.WinControls.UI.RadDateTimePicker();
            this.radGridView2 = new Telerik.WinControls.UI.RadGridView();
            this.btnPrev = new Telerik.WinControls.UI.RadButton();
            this.btnNext = new Telerik.WinControls.UI.RadButton();
            this.button1 = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(12, 15);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(90, 20);
            this.radLabel1.Text = "จังหวัด :";
            // 
            // cboProvince
            // 
            this.cboProvince.Location = new System.Drawing.Point(110, 12);
            this.cboProvince.Name = "cboProvince";
            this.cboProvince.Size = new System.Drawing.Size(200, 20);
            this.cboProvince.TabIndex = 0;
            this.cboProvince.SelectedIndexChanged += new System.EventHandler(this.radComboBox1_SelectedIndexChanged);
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(12, 45);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(90, 20);
            this.radLabel2.Text = "อำเภอ :";
            // 
            // cboAmphur
            // 
            this.cboAmphur.Location = new System.Drawing.Point(110, 42);
            this.cboAmphur.Name = "cboAmphur";
            this.cboAmphur.Size = new System.Drawing.Size(200, 20);
            this.cboAmphur.TabIndex = 1;
            this.cboAmphur.SelectedIndexChanged += new System.EventHandler(this.radComboBox3_SelectedIndexChanged);
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(330, 15);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(110, 20);
            this.radLabel3.Text = "วันที่ตรวจเลือก :";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(450, 12);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(200, 20);
            this.dateTimePicker1.TabIndex = 2;
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // radLabel4
            // 
            this.radLabel4.Location = new System.Drawing.Point(330, 45);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(110, 20);
            this.radLabel4.Text = "ประเภทบัญชี :";
            // 
            // radComboBox2
            // 
            this.radComboBox2.Location = new System.Drawing.Point(450, 42);
            this.radComboBox2.Name = "radComboBox2";
            this.radComboBox2.Size = new System.Drawing.Size(200, 20);
            this.radComboBox2.TabIndex = 3;
            // 
            // radLabel5
            // 
            this.radLabel5.Location = new System.Drawing.Point(12, 75);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Size = new System.Drawing.Size(90, 20);
            this.radLabel5.Text = "ตำบล :";
            // 
            // cboTambon
            // 
            this.cboTambon.Location = new System.Drawing.Point(110, 72);
            this.cboTambon.Name = "cboTambon";
            this.cboTambon.Size = new System.Drawing.Size(200, 20);
            this.cboTambon.TabIndex = 4;
            this.cboTambon.SelectedIndexChanged += new System.EventHandler(this.radComboBox4_SelectedIndexChanged);
            // 
            // radGridView2
            // 
            this.radGridView2.Location = new System.Drawing.Point(12, 105);
            this.radGridView2.MasterTemplate.AutoGenerateColumns = false;
            gridViewTextBoxColumn1.FieldName = "No";
            gridViewTextBoxColumn1.HeaderText = "ลำดับที่";
            gridViewTextBoxColumn1.Name = "No";
            gridViewTextBoxColumn2.FieldName = "IDENTIFICATIONNUMBER";
            gridViewTextBoxColumn2.HeaderText = "เลขประจำตัวประชาชน";
            gridViewTextBoxColumn2.Name = "IDENTIFICATIONNUMBER";
            gridViewTextBoxColumn2.Width = 150;
            gridViewTextBoxColumn3.FieldName = "Firstname";
            gridViewTextBoxColumn3.HeaderText = "ชื่อ/นามสกุล";
            gridViewTextBoxColumn3.Name = "Firstname";
            gridViewTextBoxColumn3.Width = 180;
            gridViewTextBoxColumn4.FieldName = "Type";
            gridViewTextBoxColumn4.HeaderText = "ประเภทบัญชี";
            gridViewTextBoxColumn4.Name = "Type";
            gridViewTextBoxColumn4.Width = 150;
            gridViewTextBoxColumn5.FieldName = "Mark";
            gridViewTextBoxColumn5.HeaderText = "หมายเหตุ";
            gridViewTextBoxColumn5.Name = "Mark";
            gridViewTextBoxColumn5.Width = 150;
            gridViewTextBoxColumn6.FieldName = "CENSUSHOMENO";
            gridViewTextBoxColumn6.HeaderText = "เลขที่ สด.43";
            gridViewTextBoxColumn6.Name = "CENSUSHOMENO";
            gridViewTextBoxColumn7.FieldName = "Age";
            gridViewTextBoxColumn7.HeaderText = "ที่";
            gridViewTextBoxColumn7.Name = "Age";
            this.radGridView2.MasterTemplate.Columns.Add(gridViewTextBoxColumn1);
            this.radGridView2.MasterTemplate.Columns.Add(gridViewTextBoxColumn2);
            this.radGridView2.MasterTemplate.Columns.Add(gridViewTextBoxColumn3);
            this.radGridView2.MasterTemplate.Columns.Add(gridViewTextBoxColumn4);
            this.radGridView2.MasterTemplate.Columns.Add(gridViewTextBoxColumn5);
            this.radGridView2.MasterTemplate.Columns.Add(gridViewTextBoxColumn6);
            this.radGridView2.MasterTemplate.Columns.Add(gridViewTextBoxColumn7);
            this.radGridView2.Name = "radGridView2";
            this.radGridView2.ReadOnly = true;
            this.radGridView2.Size = new System.Drawing.Size(900, 250);
            this.radGridView2.TabIndex = 5;
            this.radGridView2.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.radGridView2_CellClick);
            // 
            // btnPrev
            // 
            this.btnPrev.Location = new System.Drawing.Point(12, 365);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(60, 30);
            this.btnPrev.TabIndex = 6;
            this.btnPrev.Text = "<";
            this.btnPrev.Click += new System.EventHandler(this.radButton4_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(80, 365);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(60, 30);
            this.btnNext.TabIndex = 7;
            this.btnNext.Text = ">";
            this.btnNext.Click += new System.EventHandler(this.radButton3_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(632, 365);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(140, 30);
            this.button1.TabIndex = 8;
            this.button1.Text = "จัดเรียงเลขที่ สด.43";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(782, 365);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(130, 30);
            this.button13.TabIndex = 9;
            this.button13.Text = "พิมพ์ผนวก น.";
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // FrmSD43
            // 
            this.ClientSize = new System.Drawing.Size(925, 410);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.cboProvince);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.cboAmphur);
            this.Controls.Add(this.radLabel3);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.radLabel4);
            this.Controls.Add(this.radComboBox2);
            this.Controls.Add(this.radLabel5);
            this.Controls.Add(this.cboTambon);
            this.Controls.Add(this.radGridView2);
            this.Controls.Add(this.btnPrev);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button13);
            this.Font = new System.Drawing.Font("Tahoma", 10F);
            this.Name = "FrmSD43";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "บันทึกเลขที่ สด.43";
            this.ResumeLayout(false);
        }

        #endregion

        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadComboBox cboProvince;
        private Telerik.WinControls.UI.RadComboBox cboAmphur;
        private Telerik.WinControls.UI.RadComboBox cboTambon;
        private Telerik.WinControls.UI.RadComboBox radComboBox2;
        private Telerik.WinControls.UI.RadDateTimePicker dateTimePicker1;
        private Telerik.WinControls.UI.RadGridView radGridView2;
        private Telerik.WinControls.UI.RadButton btnPrev;
        private Telerik.WinControls.UI.RadButton btnNext;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button13;
    }
}
