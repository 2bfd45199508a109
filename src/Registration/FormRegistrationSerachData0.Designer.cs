namespace Sysaza.Client.WinApp.Registration
{
    partial class FormRegistrationSerachData0
    {
        private Telerik.WinControls.UI.RadTextBox txtIdCardNo;
        private Telerik.WinControls.UI.RadTextBox txtName;
        private Telerik.WinControls.UI.RadTextBox txtLastName;
        private Telerik.WinControls.UI.RadButton btnSearch;
        private Telerik.WinControls.UI.RadGridView dtgData0;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Telerik.WinControls.UI.RadLabel radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.txtIdCardNo = new Telerik.WinControls.UI.RadTextBox();
            Telerik.WinControls.UI.RadLabel radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.txtName = new Telerik.WinControls.UI.RadTextBox();
            Telerik.WinControls.UI.RadLabel radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.txtLastName = new Telerik.WinControls.UI.RadTextBox();
            this.btnSearch = new Telerik.WinControls.UI.RadButton();
            this.dtgData0 = new Telerik.WinControls.UI.RadGridView();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            this.SuspendLayout();
            // 
            // radLabel1
            // 
            this.Controls.Add(radLabel1);
            radLabel1.Name = "radLabel1";
            radLabel1.Location = new System.Drawing.Point(10, 10);
            radLabel1.Size = new System.Drawing.Size(130, 24);
            radLabel1.Text = "เลขประจำตัวประชาชน";
            // 
            // txtIdCardNo
            // 
            this.Controls.Add(this.txtIdCardNo);
            this.txtIdCardNo.Name = "txtIdCardNo";
            this.txtIdCardNo.Location = new System.Drawing.Point(146, 10);
            this.txtIdCardNo.Size = new System.Drawing.Size(150, 24);
            // 
            // radLabel2
            // 
            this.Controls.Add(radLabel2);
            radLabel2.Name = "radLabel2";
            radLabel2.Location = new System.Drawing.Point(302, 10);
            radLabel2.Size = new System.Drawing.Size(40, 24);
            radLabel2.Text = "ชื่อ";
            // 
            // txtName
            // 
            this.Controls.Add(this.txtName);
            this.txtName.Name = "txtName";
            this.txtName.Location = new System.Drawing.Point(348, 10);
            this.txtName.Size = new System.Drawing.Size(130, 24);
            // 
            // radLabel3
            // 
            this.Controls.Add(radLabel3);
            radLabel3.Name = "radLabel3";
            radLabel3.Location = new System.Drawing.Point(484, 10);
            radLabel3.Size = new System.Drawing.Size(60, 24);
            radLabel3.Text = "นามสกุล";
            // 
            // txtLastName
            // 
            this.Controls.Add(this.txtLastName);
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.Location = new System.Drawing.Point(550, 10);
            this.txtLastName.Size = new System.Drawing.Size(130, 24);
            // 
            // btnSearch
            // 
            this.Controls.Add(this.btnSearch);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Location = new System.Drawing.Point(686, 10);
            this.btnSearch.Size = new System.Drawing.Size(80, 24);
            this.btnSearch.Text = "ค้นหา";
            // 
            // dtgData0
            // 
            this.Controls.Add(this.dtgData0);
            this.dtgData0.Name = "dtgData0";
            this.dtgData0.Location = new System.Drawing.Point(10, 40);
            this.dtgData0.Size = new System.Drawing.Size(780, 400);
            gridViewColumn1.FieldName = "PID";
            gridViewColumn1.HeaderText = "เลขประจำตัวประชาชน";
            gridViewColumn1.Name = "PID";
            gridViewColumn1.Width = 130;
            gridViewColumn2.FieldName = "TITLE";
            gridViewColumn2.HeaderText = "คำนำหน้า";
            gridViewColumn2.Name = "TITLE";
            gridViewColumn2.Width = 70;
            gridViewColumn3.FieldName = "FNAME";
            gridViewColumn3.HeaderText = "ชื่อ";
            gridViewColumn3.Name = "FNAME";
            gridViewColumn3.Width = 130;
            gridViewColumn4.FieldName = "LNAME";
            gridViewColumn4.HeaderText = "นามสกุล";
            gridViewColumn4.Name = "LNAME";
            gridViewColumn4.Width = 130;
            gridViewColumn5.FieldName = "DOB_D";
            gridViewColumn5.HeaderText = "วัน";
            gridViewColumn5.Name = "DOB_D";
            gridViewColumn5.Width = 40;
            gridViewColumn6.FieldName = "DOB_M";
            gridViewColumn6.HeaderText = "เดือน";
            gridViewColumn6.Name = "DOB_M";
            gridViewColumn6.Width = 40;
            gridViewColumn7.FieldName = "DOB_Y";
            gridViewColumn7.HeaderText = "ปีเกิด";
            gridViewColumn7.Name = "DOB_Y";
            gridViewColumn7.Width = 60;
            gridViewColumn8.FieldName = "FANAME";
            gridViewColumn8.HeaderText = "ชื่อบิดา";
            gridViewColumn8.Name = "FANAME";
            gridViewColumn8.Width = 120;
            this.dtgData0.MasterTemplate.AutoGenerateColumns = false;
            this.dtgData0.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewColumn1,
            gridViewColumn2,
            gridViewColumn3,
            gridViewColumn4,
            gridViewColumn5,
            gridViewColumn6,
            gridViewColumn7,
            gridViewColumn8});
            this.dtgData0.ReadOnly = true;
            this.dtgData0.MasterTemplate.AllowAddNewRow = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.dtgData0.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dtgData0_CellDoubleClick);
            // 
            // FormRegistrationSerachData0
            // 
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.Name = "FormRegistrationSerachData0";
            this.Text = "ข้อมูลทะเบียนราษฎร";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
