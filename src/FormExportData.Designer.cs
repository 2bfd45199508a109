namespace Sysaza.Client.WinApp
{
    partial class FormExportData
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormExportData));
            this.button1 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.sfd1 = new System.Windows.Forms.SaveFileDialog();
            this.radStatusStrip1 = new Telerik.WinControls.UI.RadStatusStrip();
            this.radLabelElement1 = new Telerik.WinControls.UI.RadLabelElement();
            this.radProgressBarElement4 = new Telerik.WinControls.UI.RadProgressBarElement();
            this.bwExp = new System.ComponentModel.BackgroundWorker();
            this.radProgressBarElement1 = new Telerik.WinControls.UI.RadProgressBarElement();
            this.cachedrptSD121 = new Sysaza.Client.WinApp.Movement.Report.CachedrptSD12();
            this.radProgressBarElement2 = new Telerik.WinControls.UI.RadProgressBarElement();
            this.radProgressBarElement3 = new Telerik.WinControls.UI.RadProgressBarElement();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Image = global::Sysaza.Client.WinApp.Properties.Resources.box_upload_48;
            this.button1.Location = new System.Drawing.Point(157, 82);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(109, 79);
            this.button1.TabIndex = 2;
            this.button1.Text = "ส่งข้อมูลออก";
            this.button1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 188);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0, 13);
            this.label3.TabIndex = 3;
            // 
            // radStatusStrip1
            // 
            this.radStatusStrip1.AutoSize = true;
            this.radStatusStrip1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radLabelElement1,
            this.radProgressBarElement4});
            this.radStatusStrip1.LayoutStyle = Telerik.WinControls.UI.RadStatusBarLayoutStyle.Stack;
            this.radStatusStrip1.Location = new System.Drawing.Point(0, 184);
            this.radStatusStrip1.Name = "radStatusStrip1";
            this.radStatusStrip1.Size = new System.Drawing.Size(433, 26);
            this.radStatusStrip1.SizingGrip = false;
            this.radStatusStrip1.TabIndex = 4;
            this.radStatusStrip1.Text = "radStatusStrip1";
            this.radStatusStrip1.ThemeName = "Windows7";
            // 
            // radLabelElement1
            // 
            this.radLabelElement1.Margin = new System.Windows.Forms.Padding(1);
            this.radLabelElement1.Name = "radLabelElement1";
            this.radStatusStrip1.SetSpring(this.radLabelElement1, true);
            this.radLabelElement1.Text = "<html>นำเข้าข้อมูล</html>";
            this.radLabelElement1.TextWrap = true;
            // 
            // radProgressBarElement4
            // 
            this.radProgressBarElement4.Margin = new System.Windows.Forms.Padding(1);
            this.radProgressBarElement4.Name = "radProgressBarElement4";
            this.radStatusStrip1.SetSpring(this.radProgressBarElement4, false);
            this.radProgressBarElement4.Text = "";
            // 
            // bwExp
            // 
            this.bwExp.WorkerReportsProgress = true;
            this.bwExp.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwExp_DoWork);
            this.bwExp.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bwExp_ProgressChanged);
            this.bwExp.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwExp_RunWorkerCompleted);
            // 
            // radProgressBarElement1
            // 
            this.radProgressBarElement1.Margin = new System.Windows.Forms.Padding(1);
            this.radProgressBarElement1.Name = "radProgressBarElement1";
            this.radProgressBarElement1.Text = "";
            // 
            // radProgressBarElement2
            // 
            this.radProgressBarElement2.Margin = new System.Windows.Forms.Padding(1);
            this.radProgressBarElement2.Name = "radProgressBarElement2";
            this.radProgressBarElement2.Text = "";
            // 
            // radProgressBarElement3
            // 
            this.radProgressBarElement3.Margin = new System.Windows.Forms.Padding(1);
            this.radProgressBarElement3.Name = "radProgressBarElement3";
            this.radProgressBarElement3.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(226, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "ถึง";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(22, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "วันที่";
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker2.Location = new System.Drawing.Point(262, 25);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(147, 21);
            this.dateTimePicker2.TabIndex = 5;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker1.Location = new System.Drawing.Point(62, 25);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(147, 21);
            this.dateTimePicker1.TabIndex = 6;
            // 
            // FormExportData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(433, 210);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dateTimePicker2);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.radStatusStrip1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.button1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormExportData";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "นำข้อมูลออก";
            this.ThemeName = "ControlDefault";
            this.Load += new System.EventHandler(this.FormExportData_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.SaveFileDialog sfd1;
        private Telerik.WinControls.UI.RadStatusStrip radStatusStrip1;
        private Telerik.WinControls.UI.RadLabelElement radLabelElement1;
        private System.ComponentModel.BackgroundWorker bwExp;
        private Telerik.WinControls.UI.RadProgressBarElement radProgressBarElement1;
        private Sysaza.Client.WinApp.Movement.Report.CachedrptSD12 cachedrptSD121;
        private Telerik.WinControls.UI.RadProgressBarElement radProgressBarElement4;
        private Telerik.WinControls.UI.RadProgressBarElement radProgressBarElement2;
        private Telerik.WinControls.UI.RadProgressBarElement radProgressBarElement3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
    }
}
