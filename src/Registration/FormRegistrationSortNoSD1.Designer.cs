namespace Sysaza.Client.WinApp.Registration
{
    partial class FormRegistrationSortNoSD1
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

        private void InitializeComponent()
        {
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
            Telerik.WinControls.Data.GroupDescriptor groupDescriptor1 = new Telerik.WinControls.Data.GroupDescriptor();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor1 = new Telerik.WinControls.Data.SortDescriptor();
            this.radGridView1 = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // radGridView1
            // 
            this.radGridView1.AutoSizeRows = true;
            this.radGridView1.BackColor = System.Drawing.SystemColors.Control;
            this.radGridView1.Cursor = System.Windows.Forms.Cursors.Default;
            this.radGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radGridView1.Font = new System.Drawing.Font("CordiaUPC", 15.75F);
            this.radGridView1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radGridView1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radGridView1.Location = new System.Drawing.Point(0, 0);
            // 
            // radGridView1
            // 
            this.radGridView1.MasterTemplate.AllowAddNewRow = false;
            gridViewTextBoxColumn1.FieldName = "No";
            gridViewTextBoxColumn1.HeaderText = "ลำดับที่";
            gridViewTextBoxColumn1.Name = "No";
            gridViewTextBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn1.Width = 57;
            gridViewTextBoxColumn2.FieldName = "IdNo";
            gridViewTextBoxColumn2.HeaderText = "เลขประจำตัวประชาชน";
            gridViewTextBoxColumn2.Name = "IdNo";
            gridViewTextBoxColumn2.Width = 169;
            gridViewTextBoxColumn3.FieldName = "FirstName";
            gridViewTextBoxColumn3.HeaderText = "ชื่อ";
            gridViewTextBoxColumn3.Name = "FirstName";
            gridViewTextBoxColumn3.Width = 127;
            gridViewTextBoxColumn4.FieldName = "LastName";
            gridViewTextBoxColumn4.HeaderText = "ชื่อสกุล";
            gridViewTextBoxColumn4.Name = "LastName";
            gridViewTextBoxColumn4.Width = 136;
            gridViewTextBoxColumn5.FieldName = "YearOfBirth";
            gridViewTextBoxColumn5.HeaderText = "เกิด พ.ศ.";
            gridViewTextBoxColumn5.Name = "YearOfBirth";
            gridViewTextBoxColumn5.Width = 92;
            gridViewTextBoxColumn6.FieldName = "Age";
            gridViewTextBoxColumn6.HeaderText = "อายุ";
            gridViewTextBoxColumn6.Name = "Age";
            gridViewTextBoxColumn7.FieldName = "Flaw";
            gridViewTextBoxColumn7.HeaderText = "ตำหนิสำคัญ";
            gridViewTextBoxColumn7.Name = "column1";
            gridViewTextBoxColumn7.Width = 104;
            gridViewTextBoxColumn8.FieldName = "Occupation";
            gridViewTextBoxColumn8.HeaderText = "อาชีพ";
            gridViewTextBoxColumn8.Name = "Occupation";
            gridViewTextBoxColumn8.Width = 73;
            gridViewTextBoxColumn9.FieldName = "homeNo_first_str";
            gridViewTextBoxColumn9.HeaderText = "บ้านเลขที่  ถนน";
            gridViewTextBoxColumn9.Name = "homeNo_first_str";
            gridViewTextBoxColumn9.Width = 240;
            gridViewTextBoxColumn10.FieldName = "Moo";
            gridViewTextBoxColumn10.HeaderText = "หมู่ที่";
            gridViewTextBoxColumn10.Name = "Moo";
            gridViewTextBoxColumn10.Width = 78;
            gridViewTextBoxColumn11.FieldName = "Subdistrict";
            gridViewTextBoxColumn11.HeaderText = "ตำบล";
            gridViewTextBoxColumn11.Name = "Subdistrict";
            gridViewTextBoxColumn11.Width = 34;
            gridViewTextBoxColumn12.FieldName = "FatherName";
            gridViewTextBoxColumn12.HeaderText = "บิดาชื่อ";
            gridViewTextBoxColumn12.Name = "column3";
            gridViewTextBoxColumn12.Width = 163;
            gridViewTextBoxColumn13.FieldName = "MotherName";
            gridViewTextBoxColumn13.HeaderText = "มารดาชื่อ";
            gridViewTextBoxColumn13.Name = "MotherName";
            gridViewTextBoxColumn13.Width = 138;
            this.radGridView1.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8,
            gridViewTextBoxColumn9,
            gridViewTextBoxColumn10,
            gridViewTextBoxColumn11,
            gridViewTextBoxColumn12,
            gridViewTextBoxColumn13});
            this.radGridView1.MasterTemplate.EnableSorting = false;
            sortDescriptor1.PropertyName = "Subdistrict";
            groupDescriptor1.GroupNames.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor1});
            this.radGridView1.MasterTemplate.GroupDescriptors.AddRange(new Telerik.WinControls.Data.GroupDescriptor[] {
            groupDescriptor1});
            this.radGridView1.Name = "radGridView1";
            this.radGridView1.ReadOnly = true;
            this.radGridView1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.radGridView1.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.Auto;
            this.radGridView1.Size = new System.Drawing.Size(1020, 485);
            this.radGridView1.TabIndex = 1;
            this.radGridView1.Text = "radGridView1";
            // 
            // FormRegistrationSortNoSD1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1020, 485);
            this.Controls.Add(this.radGridView1);
            this.Name = "FormRegistrationSortNoSD1";
            this.Text = "จัดเรียงสด.1";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private Telerik.WinControls.UI.RadGridView radGridView1;
    }
}
