namespace Sysaza.Client.WinApp.Selection
{
    partial class FrmMenuPrintSD16
    {
        #region Windows Form Designer generated code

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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMenuPrintSD16));
            this.label3 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.cboAcc = new Telerik.WinControls.UI.RadComboBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.radButton3 = new Telerik.WinControls.UI.RadButton();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.radButton4 = new Telerik.WinControls.UI.RadButton();
            this.cboAmphur2 = new Telerik.WinControls.UI.RadComboBox();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.cboProvince2 = new Telerik.WinControls.UI.RadComboBox();
            this.cboTambon2 = new Telerik.WinControls.UI.RadComboBox();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.dateTimePicker6 = new System.Windows.Forms.DateTimePicker();
            this.label76 = new System.Windows.Forms.Label();
            this.radComboBox8 = new Telerik.WinControls.UI.RadComboBox();
            this.label58 = new System.Windows.Forms.Label();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboAcc)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radButton3)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radButton4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAmphur2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProvince2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTambon2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radComboBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label3.Location = new System.Drawing.Point(303, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(148, 25);
            this.label3.TabIndex = 316;
            this.label3.Text = "จัดพิมพ์สด.16";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.PowderBlue;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.radComboBox8);
            this.panel4.Controls.Add(this.label58);
            this.panel4.Controls.Add(this.label8);
            this.panel4.Controls.Add(this.cboAcc);
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Controls.Add(this.panel6);
            this.panel4.Controls.Add(this.cboAmphur2);
            this.panel4.Controls.Add(this.radLabel2);
            this.panel4.Controls.Add(this.cboProvince2);
            this.panel4.Controls.Add(this.cboTambon2);
            this.panel4.Controls.Add(this.radLabel4);
            this.panel4.Controls.Add(this.radLabel5);
            this.panel4.Controls.Add(this.dateTimePicker6);
            this.panel4.Controls.Add(this.label76);
            this.panel4.Location = new System.Drawing.Point(24, 93);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(732, 281);
            this.panel4.TabIndex = 318;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label8.Location = new System.Drawing.Point(199, 60);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(94, 18);
            this.label8.TabIndex = 325;
            this.label8.Text = "ประเภทบัญชี";
            // 
            // cboAcc
            // 
            this.cboAcc.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAcc.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cboAcc.Location = new System.Drawing.Point(302, 60);
            this.cboAcc.Name = "cboAcc";
            this.cboAcc.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.cboAcc.Size = new System.Drawing.Size(262, 24);
            this.cboAcc.TabIndex = 326;
            this.cboAcc.TabStop = false;
            this.cboAcc.ThemeName = "Windows7";
            this.cboAcc.SelectedIndexChanged += new System.EventHandler(this.cboAcc_SelectedIndexChanged);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.label6);
            this.panel5.Controls.Add(this.radButton3);
            this.panel5.Location = new System.Drawing.Point(431, 135);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(142, 115);
            this.panel5.TabIndex = 324;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label6.Location = new System.Drawing.Point(20, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 19);
            this.label6.TabIndex = 319;
            this.label6.Text = "ไม่มีรับหมาย";
            // 
            // radButton3
            // 
            this.radButton3.Image = ((System.Drawing.Image)(resources.GetObject("radButton3.Image")));
            this.radButton3.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButton3.Location = new System.Drawing.Point(15, 31);
            this.radButton3.Name = "radButton3";
            this.radButton3.Size = new System.Drawing.Size(117, 73);
            this.radButton3.TabIndex = 316;
            this.radButton3.Text = "สด.16";
            this.radButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.radButton3.Click += new System.EventHandler(this.radButton3_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.radButton3.GetChildAt(0))).Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            ((Telerik.WinControls.UI.RadButtonElement)(this.radButton3.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            ((Telerik.WinControls.UI.RadButtonElement)(this.radButton3.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.UI.RadButtonElement)(this.radButton3.GetChildAt(0))).Text = "สด.16";
            ((Telerik.WinControls.Primitives.TextPrimitive)(this.radButton3.GetChildAt(0).GetChildAt(1).GetChildAt(1))).TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.Primitives.TextPrimitive)(this.radButton3.GetChildAt(0).GetChildAt(1).GetChildAt(1))).Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.label7);
            this.panel6.Controls.Add(this.radButton4);
            this.panel6.Location = new System.Drawing.Point(154, 135);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(142, 115);
            this.panel6.TabIndex = 323;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label7.Location = new System.Drawing.Point(29, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(81, 19);
            this.label7.TabIndex = 319;
            this.label7.Text = "มีรับหมาย";
            // 
            // radButton4
            // 
            this.radButton4.Image = ((System.Drawing.Image)(resources.GetObject("radButton4.Image")));
            this.radButton4.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButton4.Location = new System.Drawing.Point(12, 35);
            this.radButton4.Name = "radButton4";
            this.radButton4.Size = new System.Drawing.Size(117, 69);
            this.radButton4.TabIndex = 316;
            this.radButton4.Text = "สด.16";
            this.radButton4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.radButton4.Click += new System.EventHandler(this.radButton4_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.radButton4.GetChildAt(0))).Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            ((Telerik.WinControls.UI.RadButtonElement)(this.radButton4.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            ((Telerik.WinControls.UI.RadButtonElement)(this.radButton4.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.UI.RadButtonElement)(this.radButton4.GetChildAt(0))).Text = "สด.16";
            ((Telerik.WinControls.Primitives.TextPrimitive)(this.radButton4.GetChildAt(0).GetChildAt(1).GetChildAt(1))).TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.Primitives.TextPrimitive)(this.radButton4.GetChildAt(0).GetChildAt(1).GetChildAt(1))).Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // cboAmphur2
            // 
            this.cboAmphur2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAmphur2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cboAmphur2.Location = new System.Drawing.Point(315, 102);
            this.cboAmphur2.Name = "cboAmphur2";
            this.cboAmphur2.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.cboAmphur2.Size = new System.Drawing.Size(143, 24);
            this.cboAmphur2.TabIndex = 320;
            this.cboAmphur2.TabStop = false;
            this.cboAmphur2.ThemeName = "Windows7";
            this.cboAmphur2.SelectedIndexChanged += new System.EventHandler(this.radComboBox2_SelectedIndexChanged);
            // 
            // radLabel2
            // 
            this.radLabel2.AutoSize = false;
            this.radLabel2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.radLabel2.Location = new System.Drawing.Point(15, 100);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(66, 25);
            this.radLabel2.TabIndex = 318;
            this.radLabel2.Text = "จังหวัด:";
            this.radLabel2.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel2.ThemeName = "Windows7";
            // 
            // cboProvince2
            // 
            this.cboProvince2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboProvince2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cboProvince2.Location = new System.Drawing.Point(83, 102);
            this.cboProvince2.Name = "cboProvince2";
            this.cboProvince2.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.cboProvince2.Size = new System.Drawing.Size(143, 24);
            this.cboProvince2.TabIndex = 319;
            this.cboProvince2.TabStop = false;
            this.cboProvince2.ThemeName = "Windows7";
            this.cboProvince2.SelectedIndexChanged += new System.EventHandler(this.radComboBox3_SelectedIndexChanged);
            // 
            // cboTambon2
            // 
            this.cboTambon2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cboTambon2.Location = new System.Drawing.Point(553, 100);
            this.cboTambon2.Name = "cboTambon2";
            this.cboTambon2.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.cboTambon2.Size = new System.Drawing.Size(143, 24);
            this.cboTambon2.TabIndex = 317;
            this.cboTambon2.TabStop = false;
            this.cboTambon2.ThemeName = "Windows7";
            this.cboTambon2.SelectedIndexChanged += new System.EventHandler(this.cboTambon2_SelectedIndexChanged);
            // 
            // radLabel4
            // 
            this.radLabel4.AutoSize = false;
            this.radLabel4.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.radLabel4.Location = new System.Drawing.Point(489, 99);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(58, 25);
            this.radLabel4.TabIndex = 316;
            this.radLabel4.Text = "ตำบล:";
            this.radLabel4.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel4.ThemeName = "Windows7";
            // 
            // radLabel5
            // 
            this.radLabel5.AutoSize = false;
            this.radLabel5.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.radLabel5.Location = new System.Drawing.Point(254, 101);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Size = new System.Drawing.Size(58, 25);
            this.radLabel5.TabIndex = 315;
            this.radLabel5.Text = "อำเภอ:";
            this.radLabel5.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel5.ThemeName = "Windows7";
            // 
            // dateTimePicker6
            // 
            this.dateTimePicker6.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.dateTimePicker6.Location = new System.Drawing.Point(202, 13);
            this.dateTimePicker6.Name = "dateTimePicker6";
            this.dateTimePicker6.Size = new System.Drawing.Size(213, 26);
            this.dateTimePicker6.TabIndex = 314;
            this.dateTimePicker6.Value = new System.DateTime(2012, 4, 1, 0, 0, 0, 0);
            this.dateTimePicker6.ValueChanged += new System.EventHandler(this.dateTimePicker6_ValueChanged);
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label76.Location = new System.Drawing.Point(78, 18);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(115, 19);
            this.label76.TabIndex = 313;
            this.label76.Text = "วันที่ตรวจเลือก";
            // 
            // radComboBox8
            // 
            this.radComboBox8.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.radComboBox8.Font = new System.Drawing.Font("CordiaUPC", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.radComboBox8.Location = new System.Drawing.Point(554, 12);
            this.radComboBox8.Name = "radComboBox8";
            this.radComboBox8.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.radComboBox8.Size = new System.Drawing.Size(126, 32);
            this.radComboBox8.TabIndex = 361;
            this.radComboBox8.TabStop = false;
            this.radComboBox8.ThemeName = "Windows7";
            this.radComboBox8.SelectedIndexChanged += new System.EventHandler(this.radComboBox8_SelectedIndexChanged);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label58.Location = new System.Drawing.Point(421, 18);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(131, 18);
            this.label58.TabIndex = 362;
            this.label58.Text = "ชื่อคณะตรวจเลือก";
            // 
            // FrmMenuPrintSD16
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 475);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.label3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMenuPrintSD16";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "พิมพ์สด.16";
            this.ThemeName = "ControlDefault";
            this.Load += new System.EventHandler(this.FrmMenuPrintSD16_Load);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboAcc)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radButton3)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radButton4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAmphur2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProvince2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTambon2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radComboBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel4;
        private Telerik.WinControls.UI.RadComboBox cboAmphur2;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadComboBox cboProvince2;
        private Telerik.WinControls.UI.RadComboBox cboTambon2;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private System.Windows.Forms.DateTimePicker dateTimePicker6;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label6;
        private Telerik.WinControls.UI.RadButton radButton3;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label7;
        private Telerik.WinControls.UI.RadButton radButton4;
        private System.Windows.Forms.Label label8;
        private Telerik.WinControls.UI.RadComboBox cboAcc;
        public Telerik.WinControls.UI.RadComboBox radComboBox8;
        private System.Windows.Forms.Label label58;
    }
}
