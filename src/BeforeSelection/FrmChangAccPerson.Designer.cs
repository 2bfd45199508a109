namespace Sysaza.Client.WinApp.BeforeSelection
{
    partial class FrmChangAccPerson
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
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.cboAmphur = new Telerik.WinControls.UI.RadComboBox();
            this.cboTamboon = new Telerik.WinControls.UI.RadComboBox();
            this.btnNext = new Telerik.WinControls.UI.RadButton();
            this.btnPrev = new Telerik.WinControls.UI.RadButton();
            this.radComboBox1 = new Telerik.WinControls.UI.RadComboBox();
            this.radGridView1 = new Telerik.WinControls.UI.RadGridView();
            this.radComboBox2 = new Telerik.WinControls.UI.RadComboBox();
            this.cboProvince = new Telerik.WinControls.UI.RadComboBox();
            this.countLeft = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this.cboAmphur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTamboon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProvince)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.countLeft)).BeginInit();
            this.SuspendLayout();
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.dateTimePicker2.Location = new System.Drawing.Point(88, 88);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(171, 26);
            this.dateTimePicker2.TabIndex = 46;
            this.dateTimePicker2.Value = new System.DateTime(2557, 6, 6, 0, 0, 0, 0);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.dateTimePicker1.Location = new System.Drawing.Point(88, 56);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(171, 26);
            this.dateTimePicker1.TabIndex = 45;
            this.dateTimePicker1.Value = new System.DateTime(2557, 6, 6, 0, 0, 0, 0);
            // 
            // cboAmphur
            // 
            this.cboAmphur.BackColor = System.Drawing.Color.Transparent;
            this.cboAmphur.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cboAmphur.Location = new System.Drawing.Point(397, 48);
            this.cboAmphur.Name = "cboAmphur";
            this.cboAmphur.Size = new System.Drawing.Size(232, 19);
            this.cboAmphur.TabIndex = 6;
            this.cboAmphur.SelectedIndexChanged += new System.EventHandler(this.cboAmphur_SelectedIndexChanged);
            // 
            // cboTamboon
            // 
            this.cboTamboon.BackColor = System.Drawing.Color.Transparent;
            this.cboTamboon.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cboTamboon.Location = new System.Drawing.Point(397, 89);
            this.cboTamboon.Name = "cboTamboon";
            this.cboTamboon.Size = new System.Drawing.Size(231, 20);
            this.cboTamboon.TabIndex = 5;
            // 
            // btnNext
            // 
            this.btnNext.Image = global::Sysaza.Client.WinApp.Properties.Resources.iGear;
            this.btnNext.Location = new System.Drawing.Point(1029, 192);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(30, 30);
            this.btnNext.TabIndex = 47;
            // 
            // btnPrev
            // 
            this.btnPrev.Image = global::Sysaza.Client.WinApp.Properties.Resources.iGear;
            this.btnPrev.Location = new System.Drawing.Point(1029, 146);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(30, 30);
            this.btnPrev.TabIndex = 48;
            // 
            // radComboBox1
            // 
            this.radComboBox1.BackColor = System.Drawing.Color.Transparent;
            this.radComboBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.radComboBox1.Location = new System.Drawing.Point(687, 54);
            this.radComboBox1.Name = "radComboBox1";
            this.radComboBox1.Size = new System.Drawing.Size(232, 19);
            this.radComboBox1.TabIndex = 53;
            this.radComboBox1.SelectedIndexChanged += new System.EventHandler(this.radComboBox1_SelectedIndexChanged);
            // 
            // radGridView1
            // 
            this.radGridView1.BackColor = System.Drawing.Color.White;
            this.radGridView1.Location = new System.Drawing.Point(13, 150);
            // 
            // radGridView1
            // 
            this.radGridView1.MasterGridViewTemplate.AllowAddNewRow = false;
            this.radGridView1.MasterGridViewTemplate.AllowDeleteRow = false;
            this.radGridView1.MasterGridViewTemplate.AllowEditRow = false;
            this.radGridView1.MasterGridViewTemplate.AllowRowResize = false;
            gridViewTextBoxColumn1.FieldAlias = "No";
            gridViewTextBoxColumn1.HeaderText = "ลำดับที่";
            gridViewTextBoxColumn1.Name = "No";
            gridViewTextBoxColumn1.UniqueName = "No";
            gridViewTextBoxColumn1.Width = 80;
            gridViewTextBoxColumn2.FieldAlias = "IDENTIFICATIONNUMBER";
            gridViewTextBoxColumn2.HeaderText = "เลขประจำตัวประชาชน";
            gridViewTextBoxColumn2.Name = "IDENTIFICATIONNUMBER";
            gridViewTextBoxColumn2.UniqueName = "IDENTIFICATIONNUMBER";
            gridViewTextBoxColumn2.Width = 191;
            gridViewTextBoxColumn3.FieldAlias = "Firstname";
            gridViewTextBoxColumn3.HeaderText = "ชื่อ/นามสกุล";
            gridViewTextBoxColumn3.Name = "Firstname";
            gridViewTextBoxColumn3.UniqueName = "Firstname";
            gridViewTextBoxColumn3.Width = 190;
            gridViewTextBoxColumn4.FieldAlias = "Type";
            gridViewTextBoxColumn4.HeaderText = "ประเภท";
            gridViewTextBoxColumn4.Name = "Type";
            gridViewTextBoxColumn4.UniqueName = "Type";
            gridViewTextBoxColumn4.Width = 110;
            gridViewTextBoxColumn5.FieldAlias = "Age";
            gridViewTextBoxColumn5.HeaderText = "อายุ";
            gridViewTextBoxColumn5.Name = "Age";
            gridViewTextBoxColumn5.UniqueName = "Age";
            gridViewTextBoxColumn5.Width = 75;
            this.radGridView1.MasterGridViewTemplate.Columns.Add(gridViewTextBoxColumn1);
            this.radGridView1.MasterGridViewTemplate.Columns.Add(gridViewTextBoxColumn2);
            this.radGridView1.MasterGridViewTemplate.Columns.Add(gridViewTextBoxColumn3);
            this.radGridView1.MasterGridViewTemplate.Columns.Add(gridViewTextBoxColumn4);
            this.radGridView1.MasterGridViewTemplate.Columns.Add(gridViewTextBoxColumn5);
            this.radGridView1.Name = "radGridView1";
            this.radGridView1.ReadOnly = true;
            this.radGridView1.Size = new System.Drawing.Size(1010, 276);
            this.radGridView1.TabIndex = 49;
            // 
            // radComboBox2
            // 
            this.radComboBox2.BackColor = System.Drawing.Color.Transparent;
            this.radComboBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.radComboBox2.Location = new System.Drawing.Point(686, 89);
            this.radComboBox2.Name = "radComboBox2";
            this.radComboBox2.Size = new System.Drawing.Size(232, 19);
            this.radComboBox2.TabIndex = 54;
            this.radComboBox2.SelectedIndexChanged += new System.EventHandler(this.radComboBox2_SelectedIndexChanged);
            // 
            // cboProvince
            // 
            this.cboProvince.BackColor = System.Drawing.Color.Transparent;
            this.cboProvince.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cboProvince.Location = new System.Drawing.Point(88, 26);
            this.cboProvince.Name = "cboProvince";
            this.cboProvince.Size = new System.Drawing.Size(232, 19);
            this.cboProvince.TabIndex = 55;
            // 
            // countLeft
            // 
            this.countLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.countLeft.Location = new System.Drawing.Point(12, 443);
            this.countLeft.Name = "countLeft";
            this.countLeft.Size = new System.Drawing.Size(133, 19);
            this.countLeft.TabIndex = 12;
            this.countLeft.TabStop = false;
            this.countLeft.Text = "จำนวน 83,162 คน";
            // 
            // FrmChangAccPerson
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(1070, 539);
            this.Controls.Add(this.countLeft);
            this.Controls.Add(this.cboProvince);
            this.Controls.Add(this.radComboBox2);
            this.Controls.Add(this.radComboBox1);
            this.Controls.Add(this.radGridView1);
            this.Controls.Add(this.btnPrev);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.cboTamboon);
            this.Controls.Add(this.cboAmphur);
            this.Controls.Add(this.dateTimePicker2);
            this.Controls.Add(this.dateTimePicker1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Name = "FrmChangAccPerson";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmChangSelectPerson";
            this.Load += new System.EventHandler(this.FrmChangAccPerson_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cboAmphur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTamboon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProvince)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countLeft)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadComboBox cboAmphur;
        private Telerik.WinControls.UI.RadComboBox cboTamboon;
        private Telerik.WinControls.UI.RadButton btnNext;
        private Telerik.WinControls.UI.RadButton btnPrev;
        private Telerik.WinControls.UI.RadGridView radGridView1;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private Telerik.WinControls.UI.RadComboBox radComboBox1;
        private Telerik.WinControls.UI.RadComboBox radComboBox2;
        private Telerik.WinControls.UI.RadComboBox cboProvince;
        private Telerik.WinControls.UI.RadLabel countLeft;

    }
}
