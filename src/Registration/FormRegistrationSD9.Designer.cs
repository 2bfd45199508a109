namespace Sysaza.Client.WinApp.Registration
{
    partial class FormRegistrationSD9
    {
        private Telerik.WinControls.UI.RadComboBox cboYear;
        private Telerik.WinControls.UI.RadGridView radGridView1;
        private Telerik.WinControls.UI.RadTextBox txtBook;
        private Telerik.WinControls.UI.RadTextBox txtNo;
        private Telerik.WinControls.UI.RadTextBox txtRemark;
        private Telerik.WinControls.UI.RadButton btnSave;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.RadLabel radLabel1 = new Telerik.WinControls.UI.RadLabel();
            Telerik.WinControls.UI.RadLabel radLabel2 = new Telerik.WinControls.UI.RadLabel();
            Telerik.WinControls.UI.RadLabel radLabel3 = new Telerik.WinControls.UI.RadLabel();
            Telerik.WinControls.UI.RadLabel radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.cboYear = new Telerik.WinControls.UI.RadComboBox();
            this.radGridView1 = new Telerik.WinControls.UI.RadGridView();
            this.txtBook = new Telerik.WinControls.UI.RadTextBox();
            this.txtNo = new Telerik.WinControls.UI.RadTextBox();
            this.txtRemark = new Telerik.WinControls.UI.RadTextBox();
            this.btnSave = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // radLabel1
            // 
            this.Controls.Add(radLabel1);
            radLabel1.Name = "radLabel1";
            radLabel1.Location = new System.Drawing.Point(10, 15);
            radLabel1.Size = new System.Drawing.Size(100, 24);
            radLabel1.Text = "ปี (พ.ศ.)";
            // 
            // cboYear
            // 
            this.Controls.Add(this.cboYear);
            this.cboYear.Name = "cboYear";
            this.cboYear.Location = new System.Drawing.Point(116, 15);
            this.cboYear.Size = new System.Drawing.Size(120, 24);
            this.cboYear.SelectedIndexChanged += new System.EventHandler(this.cboYear_SelectedIndexChanged);
            // 
            // radGridView1
            // 
            this.Controls.Add(this.radGridView1);
            this.radGridView1.Name = "radGridView1";
            this.radGridView1.Location = new System.Drawing.Point(10, 45);
            this.radGridView1.Size = new System.Drawing.Size(560, 220);
            this.radGridView1.ReadOnly = true;
            this.radGridView1.MasterTemplate.AllowAddNewRow = false;
            this.radGridView1.MasterTemplate.AutoGenerateColumns = false;
            gridViewTextBoxColumn1.FieldName = "CREATEDATE";
            gridViewTextBoxColumn1.FormatString = "{0:d}";
            gridViewTextBoxColumn1.HeaderText = "วันที่";
            gridViewTextBoxColumn1.Name = "CREATEDATE";
            gridViewTextBoxColumn1.Width = 100;
            gridViewTextBoxColumn2.FieldName = "BOOKSD9";
            gridViewTextBoxColumn2.HeaderText = "เล่มที่";
            gridViewTextBoxColumn2.Name = "BOOKSD9";
            gridViewTextBoxColumn2.Width = 80;
            gridViewTextBoxColumn3.FieldName = "NOSD9";
            gridViewTextBoxColumn3.HeaderText = "เลขที่";
            gridViewTextBoxColumn3.Name = "NOSD9";
            gridViewTextBoxColumn3.Width = 80;
            gridViewTextBoxColumn4.FieldName = "MARKSD9";
            gridViewTextBoxColumn4.HeaderText = "หมายเหตุ";
            gridViewTextBoxColumn4.Name = "MARKSD9";
            gridViewTextBoxColumn4.Width = 280;
            this.radGridView1.MasterTemplate.Columns.Add(gridViewTextBoxColumn1);
            this.radGridView1.MasterTemplate.Columns.Add(gridViewTextBoxColumn2);
            this.radGridView1.MasterTemplate.Columns.Add(gridViewTextBoxColumn3);
            this.radGridView1.MasterTemplate.Columns.Add(gridViewTextBoxColumn4);
            // 
            // radLabel2
            // 
            this.Controls.Add(radLabel2);
            radLabel2.Name = "radLabel2";
            radLabel2.Location = new System.Drawing.Point(10, 275);
            radLabel2.Size = new System.Drawing.Size(60, 24);
            radLabel2.Text = "เล่มที่";
            // 
            // txtBook
            // 
            this.Controls.Add(this.txtBook);
            this.txtBook.Name = "txtBook";
            this.txtBook.Location = new System.Drawing.Point(76, 275);
            this.txtBook.Size = new System.Drawing.Size(80, 24);
            // 
            // radLabel3
            // 
            this.Controls.Add(radLabel3);
            radLabel3.Name = "radLabel3";
            radLabel3.Location = new System.Drawing.Point(166, 275);
            radLabel3.Size = new System.Drawing.Size(60, 24);
            radLabel3.Text = "เลขที่";
            // 
            // txtNo
            // 
            this.Controls.Add(this.txtNo);
            this.txtNo.Name = "txtNo";
            this.txtNo.Location = new System.Drawing.Point(232, 275);
            this.txtNo.Size = new System.Drawing.Size(80, 24);
            // 
            // radLabel4
            // 
            this.Controls.Add(radLabel4);
            radLabel4.Name = "radLabel4";
            radLabel4.Location = new System.Drawing.Point(10, 305);
            radLabel4.Size = new System.Drawing.Size(60, 24);
            radLabel4.Text = "หมายเหตุ";
            // 
            // txtRemark
            // 
            this.Controls.Add(this.txtRemark);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Location = new System.Drawing.Point(76, 305);
            this.txtRemark.Size = new System.Drawing.Size(388, 24);
            // 
            // btnSave
            // 
            this.Controls.Add(this.btnSave);
            this.btnSave.Name = "btnSave";
            this.btnSave.Location = new System.Drawing.Point(470, 305);
            this.btnSave.Size = new System.Drawing.Size(100, 24);
            this.btnSave.Text = "บันทึก";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // FormRegistrationSD9
            // 
            this.ClientSize = new System.Drawing.Size(580, 340);
            this.Name = "FormRegistrationSD9";
            this.Text = "การจำหน่าย สด.9";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FormRegistrationSD9_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
