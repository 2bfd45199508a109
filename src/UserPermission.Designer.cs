namespace Sysaza.Client.WinApp
{
    partial class UserPermission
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
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radButton1 = new Telerik.WinControls.UI.RadButton();
            this.cboUnit = new Telerik.WinControls.UI.RadComboBox();
            this.radPanel1 = new Telerik.WinControls.UI.RadPanel();
            this.radButton2 = new Telerik.WinControls.UI.RadButton();
            this.donutShape1 = new Telerik.WinControls.Tests.DonutShape();
            this.radPanel2 = new Telerik.WinControls.UI.RadPanel();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.radComboBox1 = new Telerik.WinControls.UI.RadComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).BeginInit();
            this.radPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radButton2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel2)).BeginInit();
            this.radPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radLabel1
            // 
            this.radLabel1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.radLabel1.Location = new System.Drawing.Point(9, 19);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(77, 21);
            this.radLabel1.TabIndex = 1;
            this.radLabel1.Text = "กลุ่มผู้ใช้งาน";
            // 
            // radButton1
            // 
            this.radButton1.Location = new System.Drawing.Point(284, 16);
            this.radButton1.Name = "radButton1";
            this.radButton1.Size = new System.Drawing.Size(97, 33);
            this.radButton1.TabIndex = 2;
            this.radButton1.Text = "บันทึก";
            this.radButton1.Click += new System.EventHandler(this.radButton1_Click);
            // 
            // cboUnit
            // 
            this.cboUnit.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboUnit.Location = new System.Drawing.Point(92, 16);
            this.cboUnit.Name = "cboUnit";
            this.cboUnit.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.cboUnit.Size = new System.Drawing.Size(186, 22);
            this.cboUnit.TabIndex = 3;
            this.cboUnit.TabStop = false;
            this.cboUnit.ThemeName = "Windows7";
            this.cboUnit.SelectedIndexChanged += new System.EventHandler(this.cboUnit_SelectedIndexChanged);
            // 
            // radPanel1
            // 
            this.radPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(134)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.radPanel1.Controls.Add(this.radComboBox1);
            this.radPanel1.Controls.Add(this.radButton2);
            this.radPanel1.Controls.Add(this.cboUnit);
            this.radPanel1.Controls.Add(this.radLabel1);
            this.radPanel1.Controls.Add(this.radButton1);
            this.radPanel1.Location = new System.Drawing.Point(3, 3);
            this.radPanel1.Name = "radPanel1";
            this.radPanel1.RootElement.Shape = this.donutShape1;
            this.radPanel1.Size = new System.Drawing.Size(521, 73);
            this.radPanel1.TabIndex = 4;
            // 
            // radButton2
            // 
            this.radButton2.Location = new System.Drawing.Point(401, 16);
            this.radButton2.Name = "radButton2";
            this.radButton2.Size = new System.Drawing.Size(97, 33);
            this.radButton2.TabIndex = 3;
            this.radButton2.Text = "เพิ่มกลุ่มผู้ใช้งาน";
            this.radButton2.Click += new System.EventHandler(this.radButton2_Click);
            // 
            // radPanel2
            // 
            this.radPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(202)))), ((int)(((byte)(79)))));
            this.radPanel2.Controls.Add(this.treeView1);
            this.radPanel2.Location = new System.Drawing.Point(2, 82);
            this.radPanel2.Name = "radPanel2";
            this.radPanel2.Size = new System.Drawing.Size(524, 465);
            this.radPanel2.TabIndex = 5;
            this.radPanel2.Text = "radPanel2";
            // 
            // treeView1
            // 
            this.treeView1.CheckBoxes = true;
            this.treeView1.FullRowSelect = true;
            this.treeView1.Location = new System.Drawing.Point(3, 3);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(518, 459);
            this.treeView1.TabIndex = 6;
            this.treeView1.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterCheck);
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            this.treeView1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
            // 
            // radComboBox1
            // 
            this.radComboBox1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radComboBox1.Location = new System.Drawing.Point(92, 44);
            this.radComboBox1.Name = "radComboBox1";
            this.radComboBox1.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.radComboBox1.Size = new System.Drawing.Size(186, 22);
            this.radComboBox1.TabIndex = 6;
            this.radComboBox1.TabStop = false;
            this.radComboBox1.ThemeName = "Windows7";
            this.radComboBox1.SelectedIndexChanged += new System.EventHandler(this.radComboBox1_SelectedIndexChanged);
            // 
            // UserPermission
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(528, 560);
            this.Controls.Add(this.radPanel2);
            this.Controls.Add(this.radPanel1);
            this.Name = "UserPermission";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "จัดการผู้ใช้งาน";
            this.ThemeName = "ControlDefault";
            this.Load += new System.EventHandler(this.UserPermission_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).EndInit();
            this.radPanel1.ResumeLayout(false);
            this.radPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radButton2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel2)).EndInit();
            this.radPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadButton radButton1;
        private Telerik.WinControls.UI.RadComboBox cboUnit;
        private Telerik.WinControls.UI.RadPanel radPanel1;
        private Telerik.WinControls.Tests.DonutShape donutShape1;
        private Telerik.WinControls.UI.RadPanel radPanel2;
        private System.Windows.Forms.TreeView treeView1;
        private Telerik.WinControls.UI.RadButton radButton2;
        private Telerik.WinControls.UI.RadComboBox radComboBox1;
    }
}
