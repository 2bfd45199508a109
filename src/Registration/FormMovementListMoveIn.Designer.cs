namespace Sysaza.Client.WinApp.Registration
{
    partial class FormMovementListMoveIn
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.Themes.Windows7Theme windows7Theme1;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox1;
        private Telerik.WinControls.UI.RadGridView grdListMoveIn;
        private Telerik.WinControls.UI.RadButton radButton1;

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
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor1 = new Telerik.WinControls.Data.SortDescriptor();
            this.windows7Theme1 = new Telerik.WinControls.Themes.Windows7Theme();
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.grdListMoveIn = new Telerik.WinControls.UI.RadGridView();
            this.radButton1 = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).BeginInit();
            this.radGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdListMoveIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radGroupBox1
            // 
            this.radGroupBox1.Controls.Add(this.grdListMoveIn);
            this.radGroupBox1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.radGroupBox1.FooterImageIndex = -1;
            this.radGroupBox1.FooterImageKey = "";
            this.radGroupBox1.HeaderImageIndex = -1;
            this.radGroupBox1.HeaderImageKey = "";
            this.radGroupBox1.HeaderMargin = new System.Windows.Forms.Padding(0);
            this.radGroupBox1.HeaderText = "รายการขอย้ายเข้า";
            this.radGroupBox1.Location = new System.Drawing.Point(12, 12);
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.Padding = new System.Windows.Forms.Padding(10, 20, 10, 10);
            // 
            // 
            // 
            this.radGroupBox1.RootElement.Padding = new System.Windows.Forms.Padding(10, 20, 10, 10);
            this.radGroupBox1.Size = new System.Drawing.Size(871, 667);
            this.radGroupBox1.TabIndex = 7;
            this.radGroupBox1.Text = "รายการขอย้ายเข้า";
            // 
            // grdListMoveIn
            // 
            this.grdListMoveIn.AutoScroll = true;
            this.grdListMoveIn.BackColor = System.Drawing.Color.White;
            this.grdListMoveIn.Cursor = System.Windows.Forms.Cursors.Default;
            this.grdListMoveIn.Font = new System.Drawing.Font("Tahoma", 12F);
            this.grdListMoveIn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grdListMoveIn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.grdListMoveIn.Location = new System.Drawing.Point(13, 32);
            this.grdListMoveIn.MasterTemplate.AllowAddNewRow = false;
            this.grdListMoveIn.MasterTemplate.AllowColumnChooser = false;
            this.grdListMoveIn.MasterTemplate.AllowColumnReorder = false;
            this.grdListMoveIn.MasterTemplate.AllowColumnResize = false;
            this.grdListMoveIn.MasterTemplate.AllowDeleteRow = false;
            this.grdListMoveIn.MasterTemplate.AllowDragToGroup = false;
            this.grdListMoveIn.MasterTemplate.AllowEditRow = false;
            this.grdListMoveIn.MasterTemplate.AutoGenerateColumns = false;
            gridViewTextBoxColumn1.FieldName = "IDNO";
            gridViewTextBoxColumn1.HeaderText = "เลขประจำตัวประชาชน";
            gridViewTextBoxColumn1.Name = "column1";
            gridViewTextBoxColumn1.Width = 150;
            gridViewTextBoxColumn2.FieldName = "NAME";
            gridViewTextBoxColumn2.HeaderText = "ชื่อ - นามสกุล";
            gridViewTextBoxColumn2.Name = "column2";
            gridViewTextBoxColumn2.Width = 170;
            gridViewTextBoxColumn3.FieldName = "MOVEFROM";
            gridViewTextBoxColumn3.HeaderText = "ย้ายจาก";
            gridViewTextBoxColumn3.Multiline = true;
            gridViewTextBoxColumn3.Name = "column3";
            gridViewTextBoxColumn3.Width = 400;
            gridViewTextBoxColumn3.WrapText = true;
            gridViewTextBoxColumn4.FieldName = "STATUS";
            gridViewTextBoxColumn4.HeaderText = "สถานะ";
            gridViewTextBoxColumn4.Name = "column4";
            gridViewTextBoxColumn4.Width = 100;
            this.grdListMoveIn.MasterTemplate.Columns.Add(gridViewTextBoxColumn1);
            this.grdListMoveIn.MasterTemplate.Columns.Add(gridViewTextBoxColumn2);
            this.grdListMoveIn.MasterTemplate.Columns.Add(gridViewTextBoxColumn3);
            this.grdListMoveIn.MasterTemplate.Columns.Add(gridViewTextBoxColumn4);
            this.grdListMoveIn.MasterTemplate.EnableGrouping = false;
            sortDescriptor1.PropertyName = "column2";
            this.grdListMoveIn.MasterTemplate.SortDescriptors.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor1});
            this.grdListMoveIn.Name = "grdListMoveIn";
            this.grdListMoveIn.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.grdListMoveIn.Size = new System.Drawing.Size(845, 622);
            this.grdListMoveIn.TabIndex = 2;
            this.grdListMoveIn.Text = "radGridView1";
            this.grdListMoveIn.ThemeName = "Windows7";
            // 
            // radButton1
            // 
            this.radButton1.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.radButton1.Image = global::Sysaza.Client.WinApp.Properties.Resources.ManAdd_48;
            this.radButton1.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButton1.Location = new System.Drawing.Point(889, 23);
            this.radButton1.Name = "radButton1";
            // 
            // 
            // 
            this.radButton1.RootElement.ToolTipText = "เพิ่มข้อมูลผู้ย้ายเข้า";
            this.radButton1.Size = new System.Drawing.Size(102, 83);
            this.radButton1.TabIndex = 8;
            this.radButton1.Text = "ขอย้ายเข้า";
            this.radButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            ((Telerik.WinControls.UI.RadButtonElement)(this.radButton1.GetChildAt(0))).Text = "ขอย้ายเข้า";
            ((Telerik.WinControls.VisualElement)(this.radButton1.GetChildAt(0))).Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            ((Telerik.WinControls.UI.RadButtonItem)(this.radButton1.GetChildAt(0))).Image = global::Sysaza.Client.WinApp.Properties.Resources.ManAdd_48;
            ((Telerik.WinControls.UI.RadButtonItem)(this.radButton1.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            ((Telerik.WinControls.UI.RadButtonItem)(this.radButton1.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButton1.Click += new System.EventHandler(this.radButton1_Click);
            // 
            // FormMovementListMoveIn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1003, 691);
            this.Controls.Add(this.radButton1);
            this.Controls.Add(this.radGroupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FormMovementListMoveIn";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "รายการร้องขอย้ายเข้า";
            this.ThemeName = "Windows7";
            this.Load += new System.EventHandler(this.FormMovementListMoveIn_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).EndInit();
            this.radGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdListMoveIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
