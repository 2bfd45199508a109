namespace Sysaza.Client.WinApp.Registration
{
    partial class FormRegistrationList
    {
        private Telerik.WinControls.UI.RadGridView GridMain;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.GridMain = new Telerik.WinControls.UI.RadGridView();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            this.SuspendLayout();
            // 
            // GridMain
            // 
            this.Controls.Add(this.GridMain);
            this.GridMain.Name = "GridMain";
            this.GridMain.Location = new System.Drawing.Point(10, 0);
            this.GridMain.Size = new System.Drawing.Size(800, 500);
            gridViewColumn1.FieldName = "IDENTIFICATIONNUMBER";
            gridViewColumn1.HeaderText = "เลขประจำตัวประชาชน";
            gridViewColumn1.Name = "IDENTIFICATIONNUMBER";
            gridViewColumn1.Width = 130;
            gridViewColumn2.FieldName = "FIRSTNAME";
            gridViewColumn2.HeaderText = "ชื่อ";
            gridViewColumn2.Name = "FIRSTNAME";
            gridViewColumn2.Width = 150;
            gridViewColumn3.FieldName = "LASTNAME";
            gridViewColumn3.HeaderText = "นามสกุล";
            gridViewColumn3.Name = "LASTNAME";
            gridViewColumn3.Width = 150;
            gridViewColumn4.FieldName = "BIRTHDATE";
            gridViewColumn4.HeaderText = "วันเกิด";
            gridViewColumn4.Name = "BIRTHDATE";
            gridViewColumn4.Width = 120;
            gridViewColumn5.FieldName = "WRITTENDATE";
            gridViewColumn5.HeaderText = "วันที่แสดงตน";
            gridViewColumn5.Name = "WRITTENDATE";
            gridViewColumn5.Width = 120;
            this.GridMain.MasterTemplate.AutoGenerateColumns = false;
            this.GridMain.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewColumn1,
            gridViewColumn2,
            gridViewColumn3,
            gridViewColumn4,
            gridViewColumn5});
            this.GridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridMain.ReadOnly = true;
            this.GridMain.MasterTemplate.AllowAddNewRow = false;
            this.Load += new System.EventHandler(this.FormRegistrationList_Load);
            // 
            // FormRegistrationList
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Name = "FormRegistrationList";
            this.Text = "รายการผู้แสดงตน";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
