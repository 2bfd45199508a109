namespace Sysaza.Client.WinApp.Registration
{
    partial class FormSD27List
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
            Telerik.WinControls.Data.GroupDescriptor groupDescriptor1 = new Telerik.WinControls.Data.GroupDescriptor();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor1 = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.Data.GroupDescriptor groupDescriptor2 = new Telerik.WinControls.Data.GroupDescriptor();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor2 = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.Data.GroupDescriptor groupDescriptor3 = new Telerik.WinControls.Data.GroupDescriptor();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor3 = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.Data.GroupDescriptor groupDescriptor4 = new Telerik.WinControls.Data.GroupDescriptor();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor4 = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.Data.GroupDescriptor groupDescriptor5 = new Telerik.WinControls.Data.GroupDescriptor();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor5 = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.Data.GroupDescriptor groupDescriptor6 = new Telerik.WinControls.Data.GroupDescriptor();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor6 = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.Data.GroupDescriptor groupDescriptor7 = new Telerik.WinControls.Data.GroupDescriptor();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor7 = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.Data.GroupDescriptor groupDescriptor8 = new Telerik.WinControls.Data.GroupDescriptor();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor8 = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.Data.GroupDescriptor groupDescriptor9 = new Telerik.WinControls.Data.GroupDescriptor();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor9 = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.Data.GroupDescriptor groupDescriptor10 = new Telerik.WinControls.Data.GroupDescriptor();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor10 = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor11 = new Telerik.WinControls.Data.SortDescriptor();
            this.windows7Theme1 = new Telerik.WinControls.Themes.Windows7Theme();
            this.GridMain = new Telerik.WinControls.UI.RadGridView();
            this.registrationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.GridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.registrationBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // GridMain
            // 
            this.GridMain.BackColor = System.Drawing.Color.White;
            this.GridMain.Cursor = System.Windows.Forms.Cursors.Default;
            this.GridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridMain.EnterKeyMode = Telerik.WinControls.UI.RadGridViewEnterKeyMode.EnterMovesToNextRow;
            this.GridMain.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.GridMain.ForeColor = System.Drawing.SystemColors.ControlText;
            this.GridMain.GroupExpandAnimationType = Telerik.WinControls.UI.GridExpandAnimationType.Fade;
            this.GridMain.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.GridMain.Location = new System.Drawing.Point(0, 0);
            // 
            // GridMain
            // 
            this.GridMain.MasterTemplate.AllowAddNewRow = false;
            this.GridMain.MasterTemplate.AutoGenerateColumns = false;
            gridViewTextBoxColumn1.FieldName = "REGISTRATIONID";
            gridViewTextBoxColumn1.HeaderText = "เลขประจำตัวประชาชน";
            gridViewTextBoxColumn1.IsAutoGenerated = true;
            gridViewTextBoxColumn1.Name = "REGISTRATIONID";
            gridViewTextBoxColumn1.Width = 207;
            gridViewTextBoxColumn2.FieldName = "fullname";
            gridViewTextBoxColumn2.HeaderText = "ชื่อ - นามสกุล";
            gridViewTextBoxColumn2.Name = "fullname";
            gridViewTextBoxColumn2.Width = 210;
            gridViewTextBoxColumn3.FieldName = "EDUCATION";
            gridViewTextBoxColumn3.HeaderText = "ความรู้พื้นฐาน";
            gridViewTextBoxColumn3.Name = "education";
            gridViewTextBoxColumn3.Width = 179;
            gridViewTextBoxColumn4.FieldName = "SKILL";
            gridViewTextBoxColumn4.HeaderText = "ความสามารถพิเศษ";
            gridViewTextBoxColumn4.IsAutoGenerated = true;
            gridViewTextBoxColumn4.Name = "SKILL";
            gridViewTextBoxColumn4.Width = 200;
            gridViewTextBoxColumn5.FieldName = "FLAW";
            gridViewTextBoxColumn5.HeaderText = "ตำหนิ";
            gridViewTextBoxColumn5.Name = "flaw";
            gridViewTextBoxColumn5.Width = 94;
            gridViewTextBoxColumn6.FieldName = "OCCUPATION";
            gridViewTextBoxColumn6.HeaderText = "อาชีพ";
            gridViewTextBoxColumn6.Name = "OCCUPATION";
            gridViewTextBoxColumn6.Width = 96;
            gridViewTextBoxColumn7.FieldName = "FATHERNATIONALITY";
            gridViewTextBoxColumn7.HeaderText = "สัญชาติบิดา";
            gridViewTextBoxColumn7.Name = "FATHERNATIONALITY";
            gridViewTextBoxColumn7.Width = 141;
            gridViewTextBoxColumn8.FieldName = "PHONENUMBER";
            gridViewTextBoxColumn8.HeaderText = "หมายเลขโทรศัพท์บ้าน";
            gridViewTextBoxColumn8.IsAutoGenerated = true;
            gridViewTextBoxColumn8.Name = "PHONENUMBER";
            gridViewTextBoxColumn8.Width = 160;
            gridViewTextBoxColumn9.FieldName = "RUNNINGNO";
            gridViewTextBoxColumn9.HeaderText = "เลขที่ สด.1";
            gridViewTextBoxColumn9.IsAutoGenerated = true;
            gridViewTextBoxColumn9.Name = "RUNNINGNO";
            gridViewTextBoxColumn9.Width = 137;
            gridViewTextBoxColumn10.FieldName = "RELIGIOUS";
            gridViewTextBoxColumn10.HeaderText = "ศาสนา";
            gridViewTextBoxColumn10.IsAutoGenerated = true;
            gridViewTextBoxColumn10.Name = "RELIGIOUS";
            gridViewTextBoxColumn10.Width = 171;
            gridViewTextBoxColumn11.FieldName = "CENSUSSUBDISTRICT";
            gridViewTextBoxColumn11.HeaderText = "ตำบล";
            gridViewTextBoxColumn11.Name = "CENSUSSUBDISTRICT";
            gridViewTextBoxColumn11.Width = 80;
            gridViewTextBoxColumn12.FieldName = "CENSUSDISTRICT";
            gridViewTextBoxColumn12.HeaderText = "อำเภอ";
            gridViewTextBoxColumn12.Name = "CENSUSDISTRICT";
            gridViewTextBoxColumn12.Width = 80;
            gridViewTextBoxColumn13.FieldName = "CENSUSCITY";
            gridViewTextBoxColumn13.HeaderText = "จังหวัด";
            gridViewTextBoxColumn13.Name = "CENSUSCITY";
            gridViewTextBoxColumn13.Width = 80;
            gridViewTextBoxColumn14.FieldName = "moo";
            gridViewTextBoxColumn14.HeaderText = "หมู่";
            gridViewTextBoxColumn14.Name = "moo";
            gridViewTextBoxColumn15.FieldName = "trok";
            gridViewTextBoxColumn15.HeaderText = "ตรอก";
            gridViewTextBoxColumn15.Name = "trok";
            gridViewTextBoxColumn16.FieldName = "soi";
            gridViewTextBoxColumn16.HeaderText = "ซอย";
            gridViewTextBoxColumn16.Name = "soi";
            gridViewTextBoxColumn17.FieldName = "road";
            gridViewTextBoxColumn17.HeaderText = "ถนน";
            gridViewTextBoxColumn17.Name = "road";
            gridViewTextBoxColumn17.Width = 150;
            this.GridMain.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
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
            sortDescriptor1.PropertyName = "column3";
            groupDescriptor1.GroupNames.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor1});
            sortDescriptor2.PropertyName = "column2";
            groupDescriptor2.GroupNames.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor2});
            sortDescriptor3.PropertyName = "column1";
            groupDescriptor3.GroupNames.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor3});
            sortDescriptor4.PropertyName = "CENSUSCITY";
            groupDescriptor4.GroupNames.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor4});
            sortDescriptor5.PropertyName = "CENSUSDISTRICT";
            groupDescriptor5.GroupNames.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor5});
            sortDescriptor6.PropertyName = "CENSUSSUBDISTRICT";
            groupDescriptor6.GroupNames.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor6});
            sortDescriptor7.PropertyName = "road";
            groupDescriptor7.GroupNames.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor7});
            sortDescriptor8.PropertyName = "soi";
            groupDescriptor8.GroupNames.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor8});
            sortDescriptor9.PropertyName = "trok";
            groupDescriptor9.GroupNames.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor9});
            sortDescriptor10.PropertyName = "moo";
            groupDescriptor10.GroupNames.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor10});
            this.GridMain.MasterTemplate.GroupDescriptors.AddRange(new Telerik.WinControls.Data.GroupDescriptor[] {
            groupDescriptor1,
            groupDescriptor2,
            groupDescriptor3,
            groupDescriptor4,
            groupDescriptor5,
            groupDescriptor6,
            groupDescriptor7,
            groupDescriptor8,
            groupDescriptor9,
            groupDescriptor10});
            sortDescriptor11.Direction = System.ComponentModel.ListSortDirection.Descending;
            sortDescriptor11.PropertyName = "RELIGIOUS";
            this.GridMain.MasterTemplate.SortDescriptors.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor11});
            this.GridMain.Name = "GridMain";
            this.GridMain.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.GridMain.Size = new System.Drawing.Size(988, 610);
            this.GridMain.TabIndex = 0;
            this.GridMain.ThemeName = "ControlDefault";
            this.GridMain.CellPaint += new Telerik.WinControls.UI.GridViewCellPaintEventHandler(this.GridMain_CellPaint);
            this.GridMain.GroupExpanded += new Telerik.WinControls.UI.GroupExpandedEventHandler(this.GridMain_GroupExpanded);
            this.GridMain.GroupSummaryEvaluate += new Telerik.WinControls.UI.GroupSummaryEvaluateEventHandler(this.GridMain_GroupSummaryEvaluate);
            this.GridMain.DataBindingComplete += new Telerik.WinControls.UI.GridViewBindingCompleteEventHandler(this.GridMain_DataBindingComplete);
            this.GridMain.Click += new System.EventHandler(this.GridMain_Click);
            // 
            // FormSD27List
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(988, 610);
            this.Controls.Add(this.GridMain);
            this.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FormSD27List";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "รายการลงบัญชีทหารกองเกิน";
            this.ThemeName = "Windows7";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FormSD1List_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.registrationBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.Themes.Windows7Theme windows7Theme1;
        private Telerik.WinControls.UI.RadGridView GridMain;
        private System.Windows.Forms.BindingSource registrationBindingSource;
    }
}
