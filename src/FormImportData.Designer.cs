namespace Sysaza.Client.WinApp
{
    partial class FormImportData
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
            this.button1 = new System.Windows.Forms.Button();
            this.ofd = new System.Windows.Forms.OpenFileDialog();
            this.label1 = new System.Windows.Forms.Label();
            this.radWaitingBar1 = new Telerik.WinControls.UI.RadWaitingBar();
            ((System.ComponentModel.ISupportInitialize)(this.radWaitingBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(180, 123);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(131, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "เลือกไฟล์Export";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // ofd
            // 
            this.ofd.FileName = "openFileDialog1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(126, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(224, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "เลือกเบธ.1, สด.1, ค่าชี้แจง, ทะเบียนตาย, ทะเบียนแจ้ง";
            // 
            // radWaitingBar1
            // 
            this.radWaitingBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radWaitingBar1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radWaitingBar1.Location = new System.Drawing.Point(0, 0);
            this.radWaitingBar1.Name = "radWaitingBar1";
            this.radWaitingBar1.Size = new System.Drawing.Size(478, 266);
            this.radWaitingBar1.TabIndex = 2;
            ((Telerik.WinControls.Primitives.FillPrimitive)(this.radWaitingBar1.GetChildAt(0).GetChildAt(0))).BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(213)))), ((int)(((byte)(205))))); ((Telerik.WinControls.Primitives.FillPrimitive)(this.radWaitingBar1.GetChildAt(0).GetChildAt(0))).BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(247))))); ((Telerik.WinControls.Primitives.FillPrimitive)(this.radWaitingBar1.GetChildAt(0).GetChildAt(0))).BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(230))))); ((Telerik.WinControls.Primitives.FillPrimitive)(this.radWaitingBar1.GetChildAt(0).GetChildAt(0))).BorderLeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(134)))), ((int)(((byte)(134)))), ((int)(((byte)(125))))); ((Telerik.WinControls.Primitives.FillPrimitive)(this.radWaitingBar1.GetChildAt(0).GetChildAt(0))).BorderRightColor = System.Drawing.Color.FromArgb(((int)(((byte)(134)))), ((int)(((byte)(134)))), ((int)(((byte)(125))))); ((Telerik.WinControls.Primitives.FillPrimitive)(this.radWaitingBar1.GetChildAt(1).GetChildAt(1))).Font = new System.Drawing.Font("Segoe UI", 12F); ((Telerik.WinControls.Primitives.TextPrimitive)(this.radWaitingBar1.GetChildAt(1).GetChildAt(2).GetChildAt(1))).Font = new System.Drawing.Font("Segoe UI", 15.75F); ((Telerik.WinControls.Primitives.TextPrimitive)(this.radWaitingBar1.GetChildAt(1).GetChildAt(2).GetChildAt(1))).BackColor = System.Drawing.Color.Transparent; ((Telerik.WinControls.Primitives.FillPrimitive)(this.radWaitingBar1.GetChildAt(1).GetChildAt(2).GetChildAt(0))).BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(190)))), ((int)(((byte)(190))))); ((Telerik.WinControls.Primitives.FillPrimitive)(this.radWaitingBar1.GetChildAt(1).GetChildAt(2).GetChildAt(0))).BorderTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169))))); ((Telerik.WinControls.Primitives.FillPrimitive)(this.radWaitingBar1.GetChildAt(1).GetChildAt(2).GetChildAt(0))).BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169))))); ((Telerik.WinControls.Primitives.FillPrimitive)(this.radWaitingBar1.GetChildAt(1).GetChildAt(2).GetChildAt(0))).BorderRightColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169))))); ((Telerik.WinControls.Primitives.FillPrimitive)(this.radWaitingBar1.GetChildAt(1).GetChildAt(3).GetChildAt(1))).BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(233)))), ((int)(((byte)(238))))); ((Telerik.WinControls.Primitives.FillPrimitive)(this.radWaitingBar1.GetChildAt(1).GetChildAt(3).GetChildAt(1))).BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(170)))), ((int)(((byte)(193))))); ((Telerik.WinControls.Primitives.FillPrimitive)(this.radWaitingBar1.GetChildAt(1).GetChildAt(3).GetChildAt(1))).BorderTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(182)))), ((int)(((byte)(206)))));
            this.radWaitingBar1.TabIndex = 2;
            // 
            // FormImportData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(478, 266);
            this.Controls.Add(this.radWaitingBar1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button1);
            this.Name = "FormImportData";
            this.Text = "FormImportData";
            this.Load += new System.EventHandler(this.FormImportData_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radWaitingBar1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.OpenFileDialog ofd;
        private System.Windows.Forms.Label label1;
        private Telerik.WinControls.UI.RadWaitingBar radWaitingBar1;
    }
}
