namespace Sysaza.Client.WinApp.Registration
{
    partial class FormMovementListMoveOut
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox1;
        private Telerik.WinControls.UI.RadGridView grdListMoveOut;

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
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.grdListMoveOut = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.grdListMoveOut)).BeginInit();
            this.SuspendLayout();
            // 
            // radGroupBox1
            // 
            this.radGroupBox1.Controls.Add(this.grdListMoveOut);
            this.radGroupBox1.HeaderText = "รายการขอย้ายออก";
            this.radGroupBox1.Location = new System.Drawing.Point(12, 12);
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.Size = new System.Drawing.Size(871, 667);
            // 
            // grdListMoveOut
            // 
            this.grdListMoveOut.Location = new System.Drawing.Point(13, 32);
            this.grdListMoveOut.MasterTemplate.AllowAddNewRow = false;
            this.grdListMoveOut.MasterTemplate.AllowEditRow = false;
            this.grdListMoveOut.MasterTemplate.AutoGenerateColumns = false;
            gridViewTextBoxColumn1.FieldName = "IDNO";
            gridViewTextBoxColumn1.HeaderText = "เลขประจำตัวประชาชน";
            gridViewTextBoxColumn1.Name = "column1";
            gridViewTextBoxColumn1.Width = 150;
            gridViewTextBoxColumn2.FieldName = "NAME";
            gridViewTextBoxColumn2.HeaderText = "ชื่อ - นามสกุล";
            gridViewTextBoxColumn2.Name = "column2";
            gridViewTextBoxColumn2.Width = 170;
            gridViewTextBoxColumn3.FieldName = "MOVETO";
            gridViewTextBoxColumn3.HeaderText = "ย้ายไป";
            gridViewTextBoxColumn3.Name = "column3";
            gridViewTextBoxColumn3.Width = 400;
            gridViewTextBoxColumn3.WrapText = true;
            gridViewTextBoxColumn4.FieldName = "STATUS";
            gridViewTextBoxColumn4.HeaderText = "สถานะ";
            gridViewTextBoxColumn4.Name = "column4";
            gridViewTextBoxColumn4.Width = 100;
            this.grdListMoveOut.MasterTemplate.Columns.Add(gridViewTextBoxColumn1);
            this.grdListMoveOut.MasterTemplate.Columns.Add(gridViewTextBoxColumn2);
            this.grdListMoveOut.MasterTemplate.Columns.Add(gridViewTextBoxColumn3);
            this.grdListMoveOut.MasterTemplate.Columns.Add(gridViewTextBoxColumn4);
            this.grdListMoveOut.Name = "grdListMoveOut";
            this.grdListMoveOut.Size = new System.Drawing.Size(845, 622);
            this.grdListMoveOut.ThemeName = "Windows7";
            // 
            // FormMovementListMoveOut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(895, 691);
            this.Controls.Add(this.radGroupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FormMovementListMoveOut";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "รายการร้องขอย้ายออก";
            this.ThemeName = "Windows7";
            ((System.ComponentModel.ISupportInitialize)(this.grdListMoveOut)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
