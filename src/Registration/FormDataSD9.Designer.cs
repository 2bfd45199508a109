namespace Sysaza.Client.WinApp.Registration
{
	partial class FormDataSD9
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

		#region wwwww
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
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn14 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn15 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn16 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn17 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDataSD9));
            this.radGridView1 = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // radGridView1
            // 
            this.radGridView1.AutoSizeRows = true;
            this.radGridView1.BackColor = System.Drawing.SystemColors.Control;
            this.radGridView1.Cursor = System.Windows.Forms.Cursors.Default;
            this.radGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radGridView1.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radGridView1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radGridView1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radGridView1.Location = new System.Drawing.Point(0, 0);
            // 
            // 
            // 
            this.radGridView1.MasterTemplate.AllowAddNewRow = false;
            gridViewTextBoxColumn1.AllowSort = false;
            gridViewTextBoxColumn1.FieldName = "No";
            gridViewTextBoxColumn1.HeaderText = "ลำดับที่";
            gridViewTextBoxColumn1.Name = "No";
            gridViewTextBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn1.Width = 57;
            gridViewTextBoxColumn2.AllowSort = false;
            gridViewTextBoxColumn2.FieldName = "IdNo";
            gridViewTextBoxColumn2.HeaderText = "เลขประจำตัวประชาชน";
            gridViewTextBoxColumn2.Name = "IdNo";
            gridViewTextBoxColumn2.Width = 169;
            gridViewTextBoxColumn3.AllowSort = false;
            gridViewTextBoxColumn3.FieldName = "FirstName";
            gridViewTextBoxColumn3.HeaderText = "ชื่อ";
            gridViewTextBoxColumn3.Name = "FirstName";
            gridViewTextBoxColumn3.Width = 127;
            gridViewTextBoxColumn4.AllowSort = false;
            gridViewTextBoxColumn4.FieldName = "LastName";
            gridViewTextBoxColumn4.HeaderText = "ชื่อสกุล";
            gridViewTextBoxColumn4.Name = "LastName";
            gridViewTextBoxColumn4.Width = 136;
            gridViewTextBoxColumn5.AllowSort = false;
            gridViewTextBoxColumn5.FieldName = "Matra";
            gridViewTextBoxColumn5.HeaderText = "มาตรา";
            gridViewTextBoxColumn5.Name = "Matra";
            gridViewTextBoxColumn5.Width = 63;
            gridViewTextBoxColumn6.FieldName = "PositionFullName";
            gridViewTextBoxColumn6.HeaderText = "สด.9 เล่มที่";
            gridViewTextBoxColumn6.Name = "column2";
            gridViewTextBoxColumn6.Width = 65;
            gridViewTextBoxColumn7.FieldName = "CurrentHomeNo";
            gridViewTextBoxColumn7.HeaderText = "สด.9 เลขที่";
            gridViewTextBoxColumn7.Name = "NoSD9";
            gridViewTextBoxColumn7.Width = 87;
            gridViewTextBoxColumn8.FieldName = "YearOfBirth";
            gridViewTextBoxColumn8.HeaderText = "วันที่ลงบัญชี ฯ";
            gridViewTextBoxColumn8.Name = "YearOfBirth";
            gridViewTextBoxColumn8.Width = 109;
            gridViewTextBoxColumn9.AllowSort = false;
            gridViewTextBoxColumn9.FieldName = "Age";
            gridViewTextBoxColumn9.HeaderText = "อายุ";
            gridViewTextBoxColumn9.Name = "Age";
            gridViewTextBoxColumn10.AllowSort = false;
            gridViewTextBoxColumn10.FieldName = "homeNo_first_str";
            gridViewTextBoxColumn10.HeaderText = "บ้านเลขที่  ถนน";
            gridViewTextBoxColumn10.Name = "homeNo_first_str";
            gridViewTextBoxColumn10.Width = 113;
            gridViewTextBoxColumn11.AllowSort = false;
            gridViewTextBoxColumn11.FieldName = "Moo";
            gridViewTextBoxColumn11.HeaderText = "หมู่ที่";
            gridViewTextBoxColumn11.Name = "Moo";
            gridViewTextBoxColumn11.Width = 78;
            gridViewTextBoxColumn12.AllowSort = false;
            gridViewTextBoxColumn12.FieldName = "SubdistrictNow";
            gridViewTextBoxColumn12.HeaderText = "ตำบล";
            gridViewTextBoxColumn12.Name = "Subdistrict";
            gridViewTextBoxColumn12.Width = 34;
            gridViewTextBoxColumn13.AllowSort = false;
            gridViewTextBoxColumn13.FieldName = "Flaw";
            gridViewTextBoxColumn13.HeaderText = "ตำหนิสำคัญ";
            gridViewTextBoxColumn13.Name = "column1";
            gridViewTextBoxColumn13.Width = 104;
            gridViewTextBoxColumn14.AllowSort = false;
            gridViewTextBoxColumn14.FieldName = "Occupation";
            gridViewTextBoxColumn14.HeaderText = "อาชีพ";
            gridViewTextBoxColumn14.Name = "Occupation";
            gridViewTextBoxColumn14.Width = 73;
            gridViewTextBoxColumn15.AllowSort = false;
            gridViewTextBoxColumn15.FieldName = "FatherName";
            gridViewTextBoxColumn15.HeaderText = "บิดาชื่อ";
            gridViewTextBoxColumn15.Name = "column3";
            gridViewTextBoxColumn15.Width = 163;
            gridViewTextBoxColumn16.AllowSort = false;
            gridViewTextBoxColumn16.FieldName = "MotherName";
            gridViewTextBoxColumn16.HeaderText = "มารดาชื่อ";
            gridViewTextBoxColumn16.Name = "MotherName";
            gridViewTextBoxColumn16.Width = 138;
            gridViewTextBoxColumn17.AllowSort = false;
            gridViewTextBoxColumn17.FieldName = "YyearBirth";
            gridViewTextBoxColumn17.HeaderText = "เกิดปี พ.ศ.";
            gridViewTextBoxColumn17.Name = "YyearBirth";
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
            gridViewTextBoxColumn13,
            gridViewTextBoxColumn14,
            gridViewTextBoxColumn15,
            gridViewTextBoxColumn16,
            gridViewTextBoxColumn17});
            this.radGridView1.MasterTemplate.EnableGrouping = false;
            this.radGridView1.Name = "radGridView1";
            this.radGridView1.ReadOnly = true;
            this.radGridView1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.radGridView1.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.radGridView1.ShowGroupPanel = false;
            this.radGridView1.Size = new System.Drawing.Size(922, 397);
            this.radGridView1.TabIndex = 2;
            this.radGridView1.Text = "radGridView1";
            this.radGridView1.Click += new System.EventHandler(this.radGridView1_Click);
            // 
            // FormDataSD9
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(922, 397);
            this.Controls.Add(this.radGridView1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormDataSD9";
            this.Text = "แฟ้ม สด.1";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FormDataSD1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private Telerik.WinControls.UI.RadGridView radGridView1;
	}
}
