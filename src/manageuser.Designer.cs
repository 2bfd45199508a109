namespace Sysaza.Client.WinApp
{
    partial class manageuser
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
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            this.radToggleButton3 = new Telerik.WinControls.UI.RadToggleButton();
            this.txtNewpass = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel20 = new Telerik.WinControls.UI.RadLabel();
            this.txtUsername = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel18 = new Telerik.WinControls.UI.RadLabel();
            this.radToggleButton1 = new Telerik.WinControls.UI.RadToggleButton();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.txtNewpass2 = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.radToggleButton2 = new Telerik.WinControls.UI.RadToggleButton();
            this.txtpassCurrent = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.cboUser = new Telerik.WinControls.UI.RadComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radGridView1 = new Telerik.WinControls.UI.RadGridView();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.radComboBox1 = new Telerik.WinControls.UI.RadComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.radToggleButton3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewpass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsername)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radToggleButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewpass2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radToggleButton2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtpassCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUser)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radToggleButton3
            // 
            this.radToggleButton3.Image = global::Sysaza.Client.WinApp.Properties.Resources.Correct_24;
            this.radToggleButton3.Location = new System.Drawing.Point(12, 537);
            this.radToggleButton3.Name = "radToggleButton3";
            this.radToggleButton3.Size = new System.Drawing.Size(100, 37);
            this.radToggleButton3.TabIndex = 75;
            this.radToggleButton3.Text = "ลบข้อมูล";
            this.radToggleButton3.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radToggleButton3_ToggleStateChanged);
            // 
            // txtNewpass
            // 
            this.txtNewpass.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtNewpass.Location = new System.Drawing.Point(420, 114);
            this.txtNewpass.Name = "txtNewpass";
            this.txtNewpass.PasswordChar = '*';
            this.txtNewpass.Size = new System.Drawing.Size(169, 24);
            this.txtNewpass.TabIndex = 2;
            this.txtNewpass.TabStop = false;
            // 
            // radLabel20
            // 
            this.radLabel20.BackColor = System.Drawing.Color.White;
            this.radLabel20.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.radLabel20.Location = new System.Drawing.Point(281, 114);
            this.radLabel20.Name = "radLabel20";
            this.radLabel20.Size = new System.Drawing.Size(87, 22);
            this.radLabel20.TabIndex = 79;
            this.radLabel20.Text = "รหัสผ่านใหม่";
            // 
            // txtUsername
            // 
            this.txtUsername.Enabled = false;
            this.txtUsername.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtUsername.Location = new System.Drawing.Point(420, 54);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.ReadOnly = true;
            this.txtUsername.Size = new System.Drawing.Size(169, 24);
            this.txtUsername.TabIndex = 78;
            this.txtUsername.TabStop = false;
            // 
            // radLabel18
            // 
            this.radLabel18.BackColor = System.Drawing.Color.White;
            this.radLabel18.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.radLabel18.Location = new System.Drawing.Point(282, 54);
            this.radLabel18.Name = "radLabel18";
            this.radLabel18.Size = new System.Drawing.Size(60, 22);
            this.radLabel18.TabIndex = 77;
            this.radLabel18.Text = "รหัสผู้ใช้";
            // 
            // radToggleButton1
            // 
            this.radToggleButton1.Image = global::Sysaza.Client.WinApp.Properties.Resources.MoiValidate_48;
            this.radToggleButton1.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radToggleButton1.Location = new System.Drawing.Point(449, 213);
            this.radToggleButton1.Name = "radToggleButton1";
            this.radToggleButton1.Size = new System.Drawing.Size(100, 73);
            this.radToggleButton1.TabIndex = 76;
            this.radToggleButton1.Text = "บันทึกข้อมูล";
            this.radToggleButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.radToggleButton1.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radToggleButton1_ToggleStateChanged);
            // 
            // radLabel1
            // 
            this.radLabel1.BackColor = System.Drawing.Color.White;
            this.radLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.radLabel1.Location = new System.Drawing.Point(282, 22);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(33, 22);
            this.radLabel1.TabIndex = 79;
            this.radLabel1.Text = "ผู้ใช้";
            // 
            // txtNewpass2
            // 
            this.txtNewpass2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtNewpass2.Location = new System.Drawing.Point(420, 144);
            this.txtNewpass2.Name = "txtNewpass2";
            this.txtNewpass2.PasswordChar = '*';
            this.txtNewpass2.Size = new System.Drawing.Size(169, 24);
            this.txtNewpass2.TabIndex = 3;
            this.txtNewpass2.TabStop = false;
            // 
            // radLabel2
            // 
            this.radLabel2.BackColor = System.Drawing.Color.White;
            this.radLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.radLabel2.Location = new System.Drawing.Point(281, 144);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(129, 22);
            this.radLabel2.TabIndex = 81;
            this.radLabel2.Text = "รหัสผ่านใหม่อีกครั้ง";
            // 
            // radToggleButton2
            // 
            this.radToggleButton2.Image = global::Sysaza.Client.WinApp.Properties.Resources.Edit_48;
            this.radToggleButton2.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radToggleButton2.Location = new System.Drawing.Point(333, 213);
            this.radToggleButton2.Name = "radToggleButton2";
            this.radToggleButton2.Size = new System.Drawing.Size(100, 73);
            this.radToggleButton2.TabIndex = 77;
            this.radToggleButton2.Text = "เพิ่มข้อมูล";
            this.radToggleButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.radToggleButton2.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radToggleButton2_ToggleStateChanged);
            // 
            // txtpassCurrent
            // 
            this.txtpassCurrent.Enabled = false;
            this.txtpassCurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtpassCurrent.Location = new System.Drawing.Point(420, 84);
            this.txtpassCurrent.Name = "txtpassCurrent";
            this.txtpassCurrent.PasswordChar = '*';
            this.txtpassCurrent.Size = new System.Drawing.Size(169, 24);
            this.txtpassCurrent.TabIndex = 1;
            this.txtpassCurrent.TabStop = false;
            this.txtpassCurrent.Visible = false;
            // 
            // radLabel3
            // 
            this.radLabel3.BackColor = System.Drawing.Color.White;
            this.radLabel3.Enabled = false;
            this.radLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.radLabel3.Location = new System.Drawing.Point(281, 84);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(106, 22);
            this.radLabel3.TabIndex = 81;
            this.radLabel3.Text = "รหัสผ่านปัจจุบัน";
            this.radLabel3.Visible = false;
            // 
            // cboUser
            // 
            this.cboUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.cboUser.Location = new System.Drawing.Point(420, 22);
            this.cboUser.Name = "cboUser";
            this.cboUser.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.cboUser.Size = new System.Drawing.Size(245, 22);
            this.cboUser.TabIndex = 83;
            this.cboUser.TabStop = false;
            this.cboUser.ThemeName = "Windows7";
            this.cboUser.SelectedIndexChanged += new System.EventHandler(this.cboUser_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.radGridView1);
            this.panel1.Location = new System.Drawing.Point(12, 294);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(857, 237);
            this.panel1.TabIndex = 85;
            // 
            // radGridView1
            // 
            this.radGridView1.BackColor = System.Drawing.Color.White;
            this.radGridView1.Cursor = System.Windows.Forms.Cursors.Default;
            this.radGridView1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.radGridView1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radGridView1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radGridView1.Location = new System.Drawing.Point(3, 3);
            // 
            // radGridView1
            // 
            this.radGridView1.MasterTemplate.AllowAddNewRow = false;
            this.radGridView1.MasterTemplate.AllowColumnChooser = false;
            this.radGridView1.MasterTemplate.AllowColumnReorder = false;
            this.radGridView1.MasterTemplate.AllowColumnResize = false;
            this.radGridView1.MasterTemplate.AllowDragToGroup = false;
            this.radGridView1.MasterTemplate.AllowRowResize = false;
            gridViewCheckBoxColumn1.AllowGroup = false;
            gridViewCheckBoxColumn1.AllowResize = false;
            gridViewCheckBoxColumn1.AllowSort = false;
            gridViewCheckBoxColumn1.HeaderText = "เลือก";
            gridViewCheckBoxColumn1.MinWidth = 20;
            gridViewCheckBoxColumn1.Name = "เลือก";
            gridViewCheckBoxColumn1.Width = 40;
            gridViewTextBoxColumn1.AllowGroup = false;
            gridViewTextBoxColumn1.AllowResize = false;
            gridViewTextBoxColumn1.AllowSort = false;
            gridViewTextBoxColumn1.FieldName = "idno";
            gridViewTextBoxColumn1.HeaderText = "ลำดับ";
            gridViewTextBoxColumn1.Name = "ลำดับ";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn1.VisibleInColumnChooser = false;
            gridViewTextBoxColumn1.Width = 37;
            gridViewTextBoxColumn2.AllowGroup = false;
            gridViewTextBoxColumn2.AllowResize = false;
            gridViewTextBoxColumn2.AllowSort = false;
            gridViewTextBoxColumn2.FieldName = "RANK";
            gridViewTextBoxColumn2.HeaderText = "ยศ";
            gridViewTextBoxColumn2.Name = "ยศ";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn2.VisibleInColumnChooser = false;
            gridViewTextBoxColumn2.Width = 80;
            gridViewTextBoxColumn3.AllowGroup = false;
            gridViewTextBoxColumn3.AllowResize = false;
            gridViewTextBoxColumn3.AllowSort = false;
            gridViewTextBoxColumn3.FieldName = "NAME";
            gridViewTextBoxColumn3.HeaderText = "ชื่อ";
            gridViewTextBoxColumn3.Name = "ชื่อ";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.VisibleInColumnChooser = false;
            gridViewTextBoxColumn3.Width = 118;
            gridViewTextBoxColumn3.WrapText = true;
            gridViewTextBoxColumn4.AllowGroup = false;
            gridViewTextBoxColumn4.AllowResize = false;
            gridViewTextBoxColumn4.AllowSort = false;
            gridViewTextBoxColumn4.FieldName = "LASTNAME";
            gridViewTextBoxColumn4.HeaderText = "นามสกุล";
            gridViewTextBoxColumn4.Name = "นามสกุล";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.VisibleInColumnChooser = false;
            gridViewTextBoxColumn4.Width = 122;
            gridViewTextBoxColumn4.WrapText = true;
            gridViewTextBoxColumn5.AllowGroup = false;
            gridViewTextBoxColumn5.AllowResize = false;
            gridViewTextBoxColumn5.AllowSort = false;
            gridViewTextBoxColumn5.FieldName = "POSITION";
            gridViewTextBoxColumn5.HeaderText = "ตำแหน่ง";
            gridViewTextBoxColumn5.Name = "ตำแหน่ง";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.VisibleInColumnChooser = false;
            gridViewTextBoxColumn5.Width = 129;
            gridViewTextBoxColumn5.WrapText = true;
            gridViewTextBoxColumn6.AllowGroup = false;
            gridViewTextBoxColumn6.AllowResize = false;
            gridViewTextBoxColumn6.AllowSort = false;
            gridViewTextBoxColumn6.FieldName = "IDCARDNO";
            gridViewTextBoxColumn6.HeaderText = "เลขประจำตัวประชาชน";
            gridViewTextBoxColumn6.Name = "เลขประจำตัวประชาชน";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn6.VisibleInColumnChooser = false;
            gridViewTextBoxColumn6.Width = 120;
            gridViewTextBoxColumn7.FieldName = "UserGroup";
            gridViewTextBoxColumn7.HeaderText = "กลุ่มผู้ใช้งาน";
            gridViewTextBoxColumn7.Name = "UserGroup";
            gridViewTextBoxColumn7.VisibleInColumnChooser = false;
            gridViewTextBoxColumn7.Width = 118;
            gridViewTextBoxColumn7.WrapText = true;
            gridViewTextBoxColumn8.AllowGroup = false;
            gridViewTextBoxColumn8.AllowResize = false;
            gridViewTextBoxColumn8.AllowSort = false;
            gridViewTextBoxColumn8.FieldName = "USERNO";
            gridViewTextBoxColumn8.HeaderText = "เลขเครื่องหมาย";
            gridViewTextBoxColumn8.Name = "เลขเครื่องหมาย";
            gridViewTextBoxColumn8.ReadOnly = true;
            gridViewTextBoxColumn8.VisibleInColumnChooser = false;
            gridViewTextBoxColumn8.Width = 81;
            this.radGridView1.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewCheckBoxColumn1,
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8});
            this.radGridView1.MasterTemplate.EnableGrouping = false;
            this.radGridView1.MasterTemplate.EnableSorting = false;
            this.radGridView1.Name = "radGridView1";
            this.radGridView1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.radGridView1.Size = new System.Drawing.Size(851, 229);
            this.radGridView1.TabIndex = 85;
            this.radGridView1.Text = "radGridView1";
            this.radGridView1.ThemeName = "ControlDefault";
            this.radGridView1.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.radGridView1_CellDoubleClick);
            // 
            // radLabel4
            // 
            this.radLabel4.BackColor = System.Drawing.Color.White;
            this.radLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.radLabel4.Location = new System.Drawing.Point(281, 172);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(84, 22);
            this.radLabel4.TabIndex = 82;
            this.radLabel4.Text = "กลุ่มผู้ใช้งาน";
            // 
            // radComboBox1
            // 
            this.radComboBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.radComboBox1.Location = new System.Drawing.Point(420, 172);
            this.radComboBox1.Name = "radComboBox1";
            this.radComboBox1.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.radComboBox1.Size = new System.Drawing.Size(169, 22);
            this.radComboBox1.TabIndex = 84;
            this.radComboBox1.TabStop = false;
            this.radComboBox1.ThemeName = "Windows7";
            this.radComboBox1.SelectedIndexChanged += new System.EventHandler(this.radComboBox1_SelectedIndexChanged);
            // 
            // manageuser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(893, 578);
            this.Controls.Add(this.radComboBox1);
            this.Controls.Add(this.radLabel4);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.cboUser);
            this.Controls.Add(this.txtpassCurrent);
            this.Controls.Add(this.radLabel3);
            this.Controls.Add(this.radToggleButton2);
            this.Controls.Add(this.txtNewpass2);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.radToggleButton1);
            this.Controls.Add(this.txtNewpass);
            this.Controls.Add(this.radLabel20);
            this.Controls.Add(this.txtUsername);
            this.Controls.Add(this.radLabel18);
            this.Controls.Add(this.radToggleButton3);
            this.Name = "manageuser";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "จัดการผู้ใช้งาน";
            this.Load += new System.EventHandler(this.manageuser_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radToggleButton3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewpass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsername)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radToggleButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewpass2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radToggleButton2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtpassCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUser)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telerik.WinControls.UI.RadToggleButton radToggleButton3;
        private Telerik.WinControls.UI.RadTextBox txtNewpass;
        private Telerik.WinControls.UI.RadLabel radLabel20;
        private Telerik.WinControls.UI.RadTextBox txtUsername;
        private Telerik.WinControls.UI.RadLabel radLabel18;
        private Telerik.WinControls.UI.RadToggleButton radToggleButton1;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadTextBox txtNewpass2;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadToggleButton radToggleButton2;
        private Telerik.WinControls.UI.RadTextBox txtpassCurrent;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadComboBox cboUser;
        private System.Windows.Forms.Panel panel1;
        private Telerik.WinControls.UI.RadGridView radGridView1;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadComboBox radComboBox1;
    }
}
