/*
 * Main registration menu with four buttons. The constructor builds the controls and then calls
 * checkpermission. That method first disables every button. It then enables each one whose menu
 * code appears in the permission rows for the current profile. Which permission rows are read
 * depends on Common.Profiles.Unit. Each button's handler opens another form; only the
 * announcement-print button opens its form modelessly.
 */
using System;
using System.Windows.Forms;
using Sysaza.Client.WinApp.General;
using System.Linq;
using System.Collections.Generic;

namespace Sysaza.Client.WinApp.Registration {
    public class FormRegistrationMain : Telerik.WinControls.UI.RadForm {
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.ButtonRegistration = new Telerik.WinControls.UI.RadButton();
            this.ButtonPrint = new Telerik.WinControls.UI.RadButton();
            this.windows7Theme1 = new Telerik.WinControls.Themes.Windows7Theme();
            this.ButtonAnnoucement = new Telerik.WinControls.UI.RadButton();
            this.radButton1 = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonRegistration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonAnnoucement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ButtonRegistration
            // 
            this.ButtonRegistration.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonRegistration.Image = global::Sysaza.Client.WinApp.Properties.Resources.Registration;
            this.ButtonRegistration.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.ButtonRegistration.Location = new System.Drawing.Point(192, 12);
            this.ButtonRegistration.Name = "ButtonRegistration";
            this.ButtonRegistration.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ButtonRegistration.RootElement.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ButtonRegistration.Size = new System.Drawing.Size(182, 180);
            this.ButtonRegistration.TabIndex = 7;
            this.ButtonRegistration.Text = "งานลงบัญชีทหารกองเกิน";
            this.ButtonRegistration.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.ButtonRegistration.TextWrap = true;
            this.ButtonRegistration.ThemeName = "Windows7";
            this.ButtonRegistration.Click += new System.EventHandler(this.ButtonRegistration_Click);
            // 
            // ButtonPrint
            // 
            this.ButtonPrint.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonPrint.Image = global::Sysaza.Client.WinApp.Properties.Resources.AfterSelection;
            this.ButtonPrint.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.ButtonPrint.Location = new System.Drawing.Point(380, 12);
            this.ButtonPrint.Name = "ButtonPrint";
            this.ButtonPrint.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ButtonPrint.RootElement.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ButtonPrint.Size = new System.Drawing.Size(199, 180);
            this.ButtonPrint.TabIndex = 8;
            this.ButtonPrint.Text = "งานจัดทำบัญชีทหารกองเกิน";
            this.ButtonPrint.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.ButtonPrint.TextWrap = true;
            this.ButtonPrint.ThemeName = "Windows7";
            this.ButtonPrint.Click += new System.EventHandler(this.ButtonPrint_Click);
            // 
            // ButtonAnnoucement
            // 
            this.ButtonAnnoucement.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonAnnoucement.Image = global::Sysaza.Client.WinApp.Properties.Resources.BeforeSelection;
            this.ButtonAnnoucement.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.ButtonAnnoucement.Location = new System.Drawing.Point(12, 12);
            this.ButtonAnnoucement.Name = "ButtonAnnoucement";
            this.ButtonAnnoucement.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ButtonAnnoucement.RootElement.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ButtonAnnoucement.Size = new System.Drawing.Size(174, 180);
            this.ButtonAnnoucement.TabIndex = 12;
            this.ButtonAnnoucement.Text = "งานจัดทำประกาศฯ";
            this.ButtonAnnoucement.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.ButtonAnnoucement.ThemeName = "Windows7";
            this.ButtonAnnoucement.Click += new System.EventHandler(this.ButtonAnnoucement_Click);
            // 
            // radButton1
            // 
            this.radButton1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radButton1.Image = global::Sysaza.Client.WinApp.Properties.Resources.HealthCheck_128;
            this.radButton1.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.radButton1.Location = new System.Drawing.Point(585, 12);
            this.radButton1.Name = "radButton1";
            this.radButton1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.radButton1.RootElement.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.radButton1.Size = new System.Drawing.Size(199, 180);
            this.radButton1.TabIndex = 13;
            this.radButton1.Text = "รายงานข้อมูลชายไทย";
            this.radButton1.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.radButton1.TextWrap = true;
            this.radButton1.ThemeName = "Windows7";
            this.radButton1.Click += new System.EventHandler(this.radButton1_Click);
            // 
            // FormRegistrationMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 208);
            this.Controls.Add(this.radButton1);
            this.Controls.Add(this.ButtonAnnoucement);
            this.Controls.Add(this.ButtonPrint);
            this.Controls.Add(this.ButtonRegistration);
            this.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRegistrationMain";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ระบบงานลงบัญชีทหารกองเกิน";
            this.ThemeName = "Windows7";
            this.Load += new System.EventHandler(this.FormRegistrationMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonRegistration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonAnnoucement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components;
        private MyConnection connection = new MyConnection();
        private Telerik.WinControls.UI.RadButton ButtonRegistration;
        private Telerik.WinControls.UI.RadButton ButtonPrint;
        private Telerik.WinControls.Themes.Windows7Theme windows7Theme1;
        private Telerik.WinControls.UI.RadButton ButtonAnnoucement;
        private Telerik.WinControls.UI.RadButton radButton1;
        public FormRegistrationMain() {
            InitializeComponent();
            
            checkpermission();
        }
        /// <summary>
        /// Disabling all four buttons first means a button stays off unless some fetched row grants
        /// it. An empty result therefore leaves the whole menu disabled.
        /// </summary>
        public void checkpermission() {
            ButtonRegistration.Enabled = false;
            ButtonAnnoucement.Enabled = false;
            ButtonPrint.Enabled = false;
            radButton1.Enabled = false;
            // This finds the position of the PERSONAL record whose IDNUMBER equals the logged-in
            // user name. Only the unit "7" branch reads it.
            var getPosition = connection.PERSONALs.Where(pp=>pp.IDNUMBER == Common.Profiles.UserName).Select(pp=>pp.POSITION_ID).FirstOrDefault();
            // Unit is compared through ToString, so the test matches the text "7" whatever type
            // Unit has.
            if (Common.Profiles.Unit.ToString() == "7")
            {
                // For unit "7", permissions come from USERPERMISSION rows whose POSITION_ID
                // matches the user's position.
                List<USERPERMISSION> _perresult_client = connection.USERPERMISSIONs.Where(user => user.POSITION_ID == getPosition.ToString()).ToList();

                if (_perresult_client.Count == 0)
                {
                    ButtonRegistration.Enabled = false;
                    ButtonAnnoucement.Enabled = false;
                    ButtonPrint.Enabled = false;
                }
                if (_perresult_client.Count > 0)
                {
                    // Each row can only enable a button, never disable one. Duplicate or unknown
                    // MENUID values have no effect. For example, rows "0101" and "0103" enable the
                    // announcement and print buttons, and the other two stay disabled.
                    foreach (USERPERMISSION _row in _perresult_client)
                    {
                        if (_row.MENUID == "0102")
                        {
                            ButtonRegistration.Enabled = true;
                        }
                        if (_row.MENUID == "0101")
                        {
                            ButtonAnnoucement.Enabled = true;
                        }
                        if (_row.MENUID == "0103")
                        {
                            ButtonPrint.Enabled = true;
                        }
                        if (_row.MENUID == "0104")
                        {
                            radButton1.Enabled = true;
                        }
                    }
                }
            }
            else if(Common.Profiles.Unit.ToString() == "2")
            {
                // For unit "2", permissions come from SUB_USERPERMISSION rows keyed by the user
                // name itself rather than by position.
                List<SUB_USERPERMISSION> _perresult_client = connection.SUB_USERPERMISSIONs.Where(user => user.IDENTIFICATION == Common.Profiles.UserName).ToList();

                if (_perresult_client.Count == 0)
                {
                    ButtonRegistration.Enabled = false;
                    ButtonAnnoucement.Enabled = false;
                    ButtonPrint.Enabled = false;
                }
                if (_perresult_client.Count > 0)
                {
                    foreach (SUB_USERPERMISSION _row in _perresult_client)
                    {
                        if (_row.MENUID == "0102")
                        {
                            ButtonRegistration.Enabled = true;
                        }
                        if (_row.MENUID == "0101")
                        {
                            ButtonAnnoucement.Enabled = true;
                        }
                        if (_row.MENUID == "0103")
                        {
                            ButtonPrint.Enabled = true;
                        }
                        if (_row.MENUID == "0104")
                        {
                            radButton1.Enabled = true;
                        }
                    }
                }
            }
            else
            {
                // Any other unit reads USERPERMISSION rows by UNITID. Every user of that unit
                // therefore gets the same buttons.
                List<USERPERMISSION> _perresult_client = connection.USERPERMISSIONs.Where(user => user.UNITID == Common.Profiles.Unit).ToList();

                if (_perresult_client.Count == 0)
                {
                    ButtonRegistration.Enabled = false;
                    ButtonAnnoucement.Enabled = false;
                    ButtonPrint.Enabled = false;
                }
                if (_perresult_client.Count > 0)
                {
                    foreach (USERPERMISSION _row in _perresult_client)
                    {
                        if (_row.MENUID == "0102")
                        {
                            ButtonRegistration.Enabled = true;
                        }
                        if (_row.MENUID == "0101")
                        {
                            ButtonAnnoucement.Enabled = true;
                        }
                        if (_row.MENUID == "0103")
                        {
                            ButtonPrint.Enabled = true;
                        }
                        if (_row.MENUID == "0104")
                        {
                            radButton1.Enabled = true;
                        }
                    }
                }
            }
        }
        private void ButtonRegistration_Click(object sender, EventArgs e)
        {
            this.OpenWorkspace("Registration");
        }
        /// <summary>
        /// Show does not block, so this menu stays usable and each click opens a new print window.
        /// </summary>
        private void ButtonPrint_Click(object sender, EventArgs e)
        {
            FormRegistrationPrintMain f = new FormRegistrationPrintMain();
            f.Show();
        }
        private void ButtonControl_Click(object sender, EventArgs e)
        {
            FormRegistrationPrintMain f = new FormRegistrationPrintMain();
            f.ShowDialog();
        }
        private void ButtonAnnoucement_Click(object sender, EventArgs e)
        {
            FrmMenu_Annoucement f = new FrmMenu_Annoucement();
            f.ShowDialog();
        }
        /// <summary>
        /// Owner ties the workspace to this form. AutorunModule is set before ShowDialog, which
        /// blocks this menu until the workspace closes.
        /// </summary>
        private void OpenWorkspace(string module) {
            
            FormRegistrationWork workspace = new FormRegistrationWork();
            workspace.Owner = this;
            workspace.AutorunModule = module;
            workspace.ShowDialog();
        }

        private void FormRegistrationMain_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This opens the report form that menu code "0104" unlocks.
        /// </summary>
        private void radButton1_Click(object sender, EventArgs e)
        {
            FrmRptRegist f = new FrmRptRegist();
            f.ShowDialog();
        }
    }
}
