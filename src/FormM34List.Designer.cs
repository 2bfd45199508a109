namespace Sysaza.Client.WinApp
{
    partial class FormM34List
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// ล้างทรัพยากรต่างๆ ที่ถูกใช้งานทั้งหมด เมื่อการดร็อปอ็อบเจกต์ทำงาน
        /// </summary>
        /// <param name="disposing">true ถ้าทรัพยากรที่ถูกจัดการได้รับการดร็อป; false ถ้าอ็อบเจกต์ถูกการเรียกใช้งาน</param>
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
        /// เมธอดสำหรับสนับสนุน Designer - ไม่ต้องปรับแต่โค้ดจากในนี้
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            this.windows7Theme1 = new Telerik.WinControls.Themes.Windows7Theme();
            this.GridListM34 = new Telerik.WinControls.UI.RadGridView();
            this.ButtonSD17 = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.GridListM34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonSD17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // GridListM34
            // 
            this.GridListM34.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridListM34.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GridListM34.Location = new System.Drawing.Point(0, 78);
            // 
            // GridListM34
            // 
            this.GridListM34.MasterTemplate.AutoGenerateColumns = false;
            gridViewTextBoxColumn1.FieldName = "IdentificationNo";
            gridViewTextBoxColumn1.FormatString = "";
            gridViewTextBoxColumn1.HeaderText = "เลขประจำตัวประชาชน";
            gridViewTextBoxColumn1.Name = "column1";
            gridViewTextBoxColumn1.Width = 150;
            gridViewTextBoxColumn2.FieldName = "FirstName";
            gridViewTextBoxColumn2.FormatString = "";
            gridViewTextBoxColumn2.HeaderText = "ชื่อ";
            gridViewTextBoxColumn2.Name = "column2";
            gridViewTextBoxColumn2.Width = 150;
            gridViewTextBoxColumn3.FieldName = "LastName";
            gridViewTextBoxColumn3.HeaderText = "นามสกุล";
            gridViewTextBoxColumn3.Name = "column3";
            this.GridListM34.MasterTemplate.Columns.Add(gridViewTextBoxColumn1);
            this.GridListM34.MasterTemplate.Columns.Add(gridViewTextBoxColumn2);
            this.GridListM34.MasterTemplate.Columns.Add(gridViewTextBoxColumn3);
            this.GridListM34.Name = "GridListM34";
            this.GridListM34.Size = new System.Drawing.Size(823, 613);
            this.GridListM34.TabIndex = 0;
            this.GridListM34.Text = "radGridView1";
            this.GridListM34.ThemeName = "Windows7";
            this.GridListM34.DoubleClick += new System.EventHandler(this.GridListM34_DoubleClick);
            // 
            // ButtonSD17
            // 
            this.ButtonSD17.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonSD17.Image =  global::Sysaza.Client.WinApp.Properties.Resources.SD16_48;
            this.ButtonSD17.Location = new System.Drawing.Point(12, 12);
            this.ButtonSD17.Name = "ButtonSD17";
            // 
            // 
            // 
            this.ButtonSD17.RootElement.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ButtonSD17.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ButtonSD17.Size = new System.Drawing.Size(138, 60);
            this.ButtonSD17.TabIndex = 27;
            this.ButtonSD17.Text = "พิมพ์รายชื่อ";
            this.ButtonSD17.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonSD17.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ButtonSD17.ThemeName = "Windows7";
            // 
            // FormM34List
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(823, 691);
            this.Controls.Add(this.ButtonSD17);
            this.Controls.Add(this.GridListM34);
            this.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FormM34List";
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "รายชื่อผู้กระทำความผิดตามมาตรา 34";
            this.ThemeName = "Windows7";
            ((System.ComponentModel.ISupportInitialize)(this.GridListM34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonSD17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.Themes.Windows7Theme windows7Theme1;
        private Telerik.WinControls.UI.RadGridView GridListM34;
        private Telerik.WinControls.UI.RadButton ButtonSD17;
    }
}
