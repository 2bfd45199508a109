namespace Sysaza.Client.WinApp.AfterSelection
{
    partial class FrmMenuSD23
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMenuSD23));
            this.cboProvince = new Telerik.WinControls.UI.RadComboBox();
            this.radLabel16 = new Telerik.WinControls.UI.RadLabel();
            this.txtYear = new System.Windows.Forms.TextBox();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.cboProvince)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            this.SuspendLayout();
            // 
            // cboProvince
            // 
            this.cboProvince.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboProvince.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboProvince.Location = new System.Drawing.Point(150, 54);
            this.cboProvince.Name = "cboProvince";
            this.cboProvince.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.cboProvince.Size = new System.Drawing.Size(124, 24);
            this.cboProvince.TabIndex = 330;
            this.cboProvince.TabStop = false;
            this.cboProvince.ThemeName = "Windows7";
            this.cboProvince.SelectedIndexChanged += new System.EventHandler(this.cboProvince_SelectedIndexChanged);
            // 
            // radLabel16
            // 
            this.radLabel16.AutoSize = false;
            this.radLabel16.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel16.Location = new System.Drawing.Point(89, 53);
            this.radLabel16.Name = "radLabel16";
            this.radLabel16.Size = new System.Drawing.Size(55, 25);
            this.radLabel16.TabIndex = 331;
            this.radLabel16.Text = "จังหวัด";
            this.radLabel16.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel16.ThemeName = "Windows7";
            // 
            // txtYear
            // 
            this.txtYear.Location = new System.Drawing.Point(178, 130);
            this.txtYear.MaxLength = 4;
            this.txtYear.Name = "txtYear";
            this.txtYear.Size = new System.Drawing.Size(67, 20);
            this.txtYear.TabIndex = 334;
            this.txtYear.TextChanged += new System.EventHandler(this.txtYear_TextChanged);
            // 
            // radLabel2
            // 
            this.radLabel2.AutoSize = false;
            this.radLabel2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel2.Location = new System.Drawing.Point(117, 130);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(55, 25);
            this.radLabel2.TabIndex = 335;
            this.radLabel2.Text = "ปี";
            this.radLabel2.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel2.ThemeName = "Windows7";
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.button1.Image = global::Sysaza.Client.WinApp.Properties.Resources.print_icon;
            this.button1.Location = new System.Drawing.Point(150, 209);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(95, 66);
            this.button1.TabIndex = 336;
            this.button1.Text = "สด.23";
            this.button1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // FrmMenuSD23
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(421, 339);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.txtYear);
            this.Controls.Add(this.cboProvince);
            this.Controls.Add(this.radLabel16);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMenuSD23";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "สด.23";
            this.Load += new System.EventHandler(this.FrmMenuTP4_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cboProvince)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private Telerik.WinControls.UI.RadComboBox cboProvince;
        private Telerik.WinControls.UI.RadLabel radLabel16;
        private System.Windows.Forms.TextBox txtYear;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private System.Windows.Forms.Button button1;
    }
}
