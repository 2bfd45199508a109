namespace Sysaza.Client.WinApp.Registration
{
    partial class FormSD2List
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.Themes.Windows7Theme windows7Theme1;
        private Telerik.WinControls.UI.RadGridView GridMain;
        private System.Windows.Forms.BindingSource registrationBindingSource;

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
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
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
            Telerik.WinControls.Data.SortDescriptor sortDescriptor10 = new Telerik.WinControls.Data.SortDescriptor();
            this.windows7Theme1 = new Telerik.WinControls.Themes.Windows7Theme();
            this.GridMain = new Telerik.WinControls.UI.RadGridView();
            this.registrationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.GridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridMain.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.registrationBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // GridMain
            // 
            this.GridMain.BackColor = System.Drawing.Color.White;
            this.GridMain.Cursor = System.Windows.Forms.Cursors.Default;
            this.GridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridMain.EnterKeyMode = Telerik.WinControls.UI.RadGridViewEnterKeyMode.EnterMovesToNextControl;
            this.GridMain.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.GridMain.ForeColor = System.Drawing.SystemColors.ControlText;
            this.GridMain.GroupExpandAnimationType = Telerik.WinControls.UI.GridExpandAnimationType.WholeGroup;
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
            gridViewTextBoxColumn1.Width = 145;
            gridViewTextBoxColumn2.FieldName = "fullname";
            gridViewTextBoxColumn2.HeaderText = "ชื่อ - นามสกุล";
            gridViewTextBoxColumn2.Name = "fullname";
            gridViewTextBoxColumn2.Width = 191;
            gridViewTextBoxColumn3.FieldName = "EDUCATION";
            gridViewTextBoxColumn3.HeaderText = "ความรู้พื้นฐาน";
            gridViewTextBoxColumn3.Name = "education";
            gridViewTextBoxColumn3.Width = 200;
            gridViewTextBoxColumn4.FieldName = "SKILL";
            gridViewTextBoxColumn4.HeaderText = "ความสามารถพิเศษ";
            gridViewTextBoxColumn4.IsAutoGenerated = true;
            gridViewTextBoxColumn4.Name = "SKILL";
            gridViewTextBoxColumn4.Width = 200;
            gridViewTextBoxColumn5.FieldName = "FLAW";
            gridViewTextBoxColumn5.HeaderText = "ตำหนิ";
            gridViewTextBoxColumn5.Name = "flaw";
            gridViewTextBoxColumn5.Width = 115;
            gridViewTextBoxColumn6.FieldName = "OCCUPATION";
            gridViewTextBoxColumn6.HeaderText = "อาชีพ";
            gridViewTextBoxColumn6.Name = "OCCUPATION";
            gridViewTextBoxColumn6.Width = 121;
            gridViewTextBoxColumn7.FieldName = "FATHERNATIONALITY";
            gridViewTextBoxColumn7.HeaderText = "สัญชาติบิดา";
            gridViewTextBoxColumn7.Name = "FATHERNATIONALITY";
            gridViewTextBoxColumn7.Width = 147;
            gridViewTextBoxColumn9.FieldName = "PHONENUMBER";
            gridViewTextBoxColumn9.HeaderText = "หมายเลขโทรศัพท์บ้าน";
            gridViewTextBoxColumn9.IsAutoGenerated = true;
            gridViewTextBoxColumn9.Name = "PHONENUMBER";
            gridViewTextBoxColumn9.Width = 155;
            gridViewTextBoxColumn10.FieldName = "RUNNINGNO";
            gridViewTextBoxColumn10.HeaderText = "เลขที่ สด.1";
            gridViewTextBoxColumn10.IsAutoGenerated = true;
            gridViewTextBoxColumn10.Name = "RUNNINGNO";
            gridViewTextBoxColumn10.Width = 104;
            gridViewTextBoxColumn12.FieldName = "RELIGIOUS";
            gridViewTextBoxColumn12.HeaderText = "ศาสนา";
            gridViewTextBoxColumn12.IsAutoGenerated = true;
            gridViewTextBoxColumn12.Name = "RELIGIOUS";
            gridViewTextBoxColumn12.Width = 124;
            gridViewTextBoxColumn13.FieldName = "CENSUSSUBDISTRICT";
            gridViewTextBoxColumn13.HeaderText = "ตำบล";
            gridViewTextBoxColumn13.Name = "CENSUSSUBDISTRICT";
            gridViewTextBoxColumn13.Width = 80;
            gridViewTextBoxColumn14.FieldName = "CENSUSDISTRICT";
            gridViewTextBoxColumn14.HeaderText = "อำเภอ";
            gridViewTextBoxColumn14.Name = "CENSUSDISTRICT";
            gridViewTextBoxColumn14.Width = 80;
            gridViewTextBoxColumn15.FieldName = "CENSUSCITY";
            gridViewTextBoxColumn15.HeaderText = "จังหวัด";
            gridViewTextBoxColumn15.IsVisible = false;
            gridViewTextBoxColumn15.Name = "CENSUSCITY";
            gridViewTextBoxColumn15.Width = 80;
            gridViewTextBoxColumn16.FieldName = "trok";
            gridViewTextBoxColumn16.HeaderText = "ตรอก";
            gridViewTextBoxColumn16.Name = "trok";
            gridViewTextBoxColumn17.FieldName = "soi";
            gridViewTextBoxColumn17.HeaderText = "ซอย";
            gridViewTextBoxColumn17.Name = "soi";
            gridViewTextBoxColumn18.FieldName = "moo";
            gridViewTextBoxColumn18.HeaderText = "หมู่";
            gridViewTextBoxColumn18.Name = "moo";
            gridViewTextBoxColumn19.FieldName = "road";
            gridViewTextBoxColumn19.HeaderText = "ถนน";
            gridViewTextBoxColumn19.Name = "road";
            gridViewTextBoxColumn19.Width = 104;
            this.GridMain.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn9,
            gridViewTextBoxColumn10,
            gridViewTextBoxColumn12,
            gridViewTextBoxColumn13,
            gridViewTextBoxColumn14,
            gridViewTextBoxColumn15,
            gridViewTextBoxColumn16,
            gridViewTextBoxColumn17,
            gridViewTextBoxColumn18,
            gridViewTextBoxColumn19});
            sortDescriptor1.PropertyName = "column3";
            groupDescriptor1.GroupNames.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor1});
            sortDescriptor2.PropertyName = "column2";
            groupDescriptor2.GroupNames.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor2});
            sortDescriptor3.PropertyName = "column1";
            groupDescriptor3.GroupNames.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor3});
            sortDescriptor4.PropertyName = "CENSUSDISTRICT";
            groupDescriptor4.GroupNames.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor4});
            sortDescriptor5.PropertyName = "CENSUSSUBDISTRICT";
            groupDescriptor5.GroupNames.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor5});
            sortDescriptor6.PropertyName = "road";
            groupDescriptor6.GroupNames.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor6});
            sortDescriptor7.PropertyName = "trok";
            groupDescriptor7.GroupNames.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor7});
            sortDescriptor8.PropertyName = "soi";
            groupDescriptor8.GroupNames.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor8});
            sortDescriptor9.PropertyName = "moo";
            groupDescriptor9.GroupNames.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor9});
            this.GridMain.MasterTemplate.GroupDescriptors.AddRange(new Telerik.WinControls.Data.GroupDescriptor[] {
            groupDescriptor1,
            groupDescriptor2,
            groupDescriptor3,
            groupDescriptor4,
            groupDescriptor5,
            groupDescriptor6,
            groupDescriptor7,
            groupDescriptor8,
            groupDescriptor9});
            sortDescriptor10.PropertyName = "road";
            this.GridMain.MasterTemplate.SortDescriptors.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor10});
            this.GridMain.Name = "GridMain";
            this.GridMain.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.GridMain.Size = new System.Drawing.Size(988, 610);
            this.GridMain.TabIndex = 0;
            this.GridMain.ThemeName = "ControlDefault";
            this.GridMain.GroupSummaryEvaluate += new Telerik.WinControls.UI.GroupSummaryEvaluateEventHandler(this.GridMain_GroupSummaryEvaluate);
            this.GridMain.Click += new System.EventHandler(this.GridMain_Click);
            // 
            // FormSD2List
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(988, 610);
            this.Controls.Add(this.GridMain);
            this.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FormSD2List";
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "รายการลงบัญชีทหารกองเกิน";
            this.ThemeName = "Windows7";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FormSD1List_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridMain.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.registrationBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
