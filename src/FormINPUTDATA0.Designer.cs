using System.ComponentModel;
using System.Windows.Forms;
using System.Timers;
using Sysaza.Client.WinApp.General;
using Telerik.WinControls.UI;

namespace Sysaza.Client.WinApp
{
    partial class FormINPUTDATA0
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.button1 = new Button();
            this.textBox1 = new TextBox();
            this.button2 = new Button();
            this.button3 = new Button();
            this.label1 = new Label();
            this.label2 = new Label();
            this.cboProvince = new RadComboBox();
            this.cboAmphur = new RadComboBox();
            this.panel1 = new Panel();
            this.label4 = new Label();
            this.panel2 = new Panel();
            this.label3 = new Label();
            this.statusStrip1 = new StatusStrip();
            this.statusLabelInputData0 = new ToolStripStatusLabel();
            this.progressBarInput = new ToolStripProgressBar();
            this.bwInputData0 = new BackgroundWorker();
            this.lblStatus = new Label();
            ((ISupportInitialize)(this.cboProvince)).BeginInit();
            ((ISupportInitialize)(this.cboAmphur)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.button1.Image = global::Sysaza.Client.WinApp.Properties.Resources.Misc_Upload_Database_icon2;
            this.button1.Location = new System.Drawing.Point(62, 76);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(120, 89);
            this.button1.TabIndex = 1;
            this.button1.Text = "นำเข้าข้อมูลทั้งปี";
            this.button1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.textBox1.Location = new System.Drawing.Point(12, 12);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(521, 27);
            this.textBox1.TabIndex = 2;
            this.textBox1.Text = "นำเข้าข้อมูล";
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.button2.Image = global::Sysaza.Client.WinApp.Properties.Resources.Misc_Upload_Database_icon2;
            this.button2.Location = new System.Drawing.Point(272, 276);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(135, 73);
            this.button2.TabIndex = 3;
            this.button2.Text = "นำเข้าหลายไฟล์";
            this.button2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.button3.Location = new System.Drawing.Point(63, 107);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(116, 89);
            this.button3.TabIndex = 3;
            this.button3.Text = "นำเข้าข้อมูล";
            this.button3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label1.Location = new System.Drawing.Point(11, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 19);
            this.label1.TabIndex = 4;
            this.label1.Text = "จังหวัด";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label2.Location = new System.Drawing.Point(11, 77);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 19);
            this.label2.TabIndex = 4;
            this.label2.Text = "อำเภอ";
            // 
            // cboProvince
            // 
            this.cboProvince.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboProvince.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cboProvince.Location = new System.Drawing.Point(63, 45);
            this.cboProvince.Name = "cboProvince";
            // 
            // 
            // 
            this.cboProvince.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.cboProvince.Size = new System.Drawing.Size(136, 26);
            this.cboProvince.TabIndex = 84;
            this.cboProvince.TabStop = false;
            this.cboProvince.ThemeName = "Windows7";
            this.cboProvince.SelectedIndexChanged += new System.EventHandler(this.cboProvince_SelectedIndexChanged);
            // 
            // cboAmphur
            // 
            this.cboAmphur.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboAmphur.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cboAmphur.Location = new System.Drawing.Point(63, 75);
            this.cboAmphur.Name = "cboAmphur";
            // 
            // 
            // 
            this.cboAmphur.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.cboAmphur.Size = new System.Drawing.Size(136, 26);
            this.cboAmphur.TabIndex = 84;
            this.cboAmphur.TabStop = false;
            this.cboAmphur.ThemeName = "Windows7";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Location = new System.Drawing.Point(12, 54);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(253, 221);
            this.panel1.TabIndex = 85;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(134, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "นำเข้าข้อมูล ตามปี พ.ศ.เกิด";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblStatus);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.cboAmphur);
            this.panel2.Controls.Add(this.button3);
            this.panel2.Controls.Add(this.cboProvince);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Location = new System.Drawing.Point(271, 54);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(262, 221);
            this.panel2.TabIndex = 86;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(146, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "นำเข้าข้อมูล ตามจังหวัด,อำเภอ";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.statusLabelInputData0,
            this.progressBarInput});
            this.statusStrip1.Location = new System.Drawing.Point(0, 276);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(541, 22);
            this.statusStrip1.TabIndex = 87;
            this.statusStrip1.Text = "inputStatusStrip1";
            // 
            // statusLabelInputData0
            // 
            this.statusLabelInputData0.Name = "statusLabelInputData0";
            this.statusLabelInputData0.Size = new System.Drawing.Size(424, 17);
            this.statusLabelInputData0.Spring = true;
            this.statusLabelInputData0.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // progressBarInput
            // 
            this.progressBarInput.MarqueeAnimationSpeed = 200;
            this.progressBarInput.Name = "progressBarInput";
            this.progressBarInput.Size = new System.Drawing.Size(100, 16);
            this.progressBarInput.Step = 1;
            this.progressBarInput.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            // 
            // bwInputData0
            // 
            this.bwInputData0.WorkerReportsProgress = true;
            this.bwInputData0.WorkerSupportsCancellation = true;
            this.bwInputData0.DoWork += new DoWorkEventHandler(this.bwInputData0_DoWork);
            this.bwInputData0.ProgressChanged += new ProgressChangedEventHandler(this.bwInputData0_ProgressChanged);
            this.bwInputData0.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bwInputData0_RunWorkerCompleted);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(12, 195);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(10, 13);
            this.lblStatus.TabIndex = 85;
            this.lblStatus.Text = " ";
            // 
            // FormINPUTDATA0
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(541, 298);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.textBox1);
            this.Name = "FormINPUTDATA0";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "นำเข้าข้อมูล Data0";
            this.ThemeName = "ControlDefault";
            this.Load += new System.EventHandler(this.FormINPUTDATA0_Load);
            ((ISupportInitialize)(this.cboProvince)).EndInit();
            ((ISupportInitialize)(this.cboAmphur)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button1;
        private TextBox textBox1;
        private Button button2;
        private Button button3;
        private Label label1;
        private Label label2;
        private RadComboBox cboProvince;
        private RadComboBox cboAmphur;
        private Panel panel1;
        private Panel panel2;
        private Label label4;
        private Label label3;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel statusLabelInputData0;
        private ToolStripProgressBar progressBarInput;
        private BackgroundWorker bwInputData0;
        private Label lblStatus;
    }
}
