namespace Sysaza.Client.WinApp
{
    partial class FormDashboard
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panelUser;
        private Telerik.WinControls.UI.RadLabel lblUser;
        private Telerik.WinControls.UI.RadLabel lblOffice;
        private System.Windows.Forms.FlowLayoutPanel flowMenu;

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
            this.panelUser = new System.Windows.Forms.Panel();
            this.lblUser = new Telerik.WinControls.UI.RadLabel();
            this.lblOffice = new Telerik.WinControls.UI.RadLabel();
            this.flowMenu = new System.Windows.Forms.FlowLayoutPanel();
            this.panelUser.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelUser
            // 
            this.panelUser.Controls.Add(this.lblOffice);
            this.panelUser.Controls.Add(this.lblUser);
            this.panelUser.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelUser.Name = "panelUser";
            this.panelUser.Size = new System.Drawing.Size(1000, 60);
            // 
            // lblUser
            // 
            this.lblUser.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblUser.Location = new System.Drawing.Point(12, 6);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(900, 24);
            // 
            // lblOffice
            // 
            this.lblOffice.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblOffice.Location = new System.Drawing.Point(12, 32);
            this.lblOffice.Name = "lblOffice";
            this.lblOffice.Size = new System.Drawing.Size(900, 22);
            // 
            // flowMenu
            // 
            this.flowMenu.AutoScroll = true;
            this.flowMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowMenu.Font = new System.Drawing.Font("Tahoma", 10F);
            this.flowMenu.Name = "flowMenu";
            this.flowMenu.Padding = new System.Windows.Forms.Padding(6);
            // 
            // FormDashboard
            // 
            this.ClientSize = new System.Drawing.Size(1000, 680);
            this.Controls.Add(this.flowMenu);
            this.Controls.Add(this.panelUser);
            this.Font = new System.Drawing.Font("Tahoma", 10F);
            this.Name = "FormDashboard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ระบบสารสนเทศสนับสนุนกิจการกำลังสำรองและการสัสดี";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDashboard_FormClosed);
            this.panelUser.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
