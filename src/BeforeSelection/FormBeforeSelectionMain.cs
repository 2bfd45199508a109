/*
 * Shows a fixed dialog of four large buttons, each of which opens another form. The constructor
 * builds the controls and then calls checkpermission. That method disables all four buttons, reads
 * permission rows for the signed-in user from the database through the connection field, and
 * re-enables a button for each matching menu id. Which permission rows are read depends on
 * Common.Profiles.Unit: unit "7" matches by the user's position, unit "2" by the user name, and
 * any other unit by the unit id.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Sysaza.Client.WinApp.General;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using System.Linq;
namespace Sysaza.Client.WinApp.BeforeSelection
{
    public partial class FormBeforeSelectionMain : RadForm

    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.Themes.Windows7Theme windows7Theme1;
        private Telerik.WinControls.UI.RadButton ButtonPrint;
        private Telerik.WinControls.UI.RadButton ButtonException;
        private Telerik.WinControls.UI.RadButton ButtonSetTarget;
        private Telerik.WinControls.UI.RadButton radButton10;

        public int getR14_1, getR14_2, getR14_3, getR14_4, getR14_5, getR14_6, getR14_7, getR14_8, getR14_9 = 0;
        public int getR27_1, getR27_2, getR27_3, getR27_4 = 0;
        public int exAll, gexAll, cAmountaa = 0;
        public string amm, abb = "";
        /// <summary>
        /// Data context queried by checkpermission for the PERSONALs, USERPERMISSIONs and
        /// SUB_USERPERMISSIONs sets.
        /// </summary>
        private MyConnection connection = new MyConnection();
        private MyConnection clientApp = new MyConnection();
        public FormBeforeSelectionMain()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it sets Enabled on buttons that
            // InitializeComponent creates; called earlier, those fields would still be null and
            // the assignments would throw.
            checkpermission();

        }

        /// <summary>
        /// Disposes the designer component container when called from Dispose(), then lets the base
        /// form release the window and its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the four 12pt Tahoma buttons side by side and wires each Click handler.
        /// BeginInit/EndInit and SuspendLayout/ResumeLayout hold back layout until every property
        /// is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.windows7Theme1 = new Telerik.WinControls.Themes.Windows7Theme();
            this.ButtonPrint = new Telerik.WinControls.UI.RadButton();
            this.ButtonException = new Telerik.WinControls.UI.RadButton();
            this.ButtonSetTarget = new Telerik.WinControls.UI.RadButton();
            this.radButton10 = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonException)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonSetTarget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ButtonPrint
            // 
            this.ButtonPrint.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonPrint.Image = global::Sysaza.Client.WinApp.Properties.Resources.Movement;
            this.ButtonPrint.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.ButtonPrint.Location = new System.Drawing.Point(381, 14);
            this.ButtonPrint.Name = "ButtonPrint";
            this.ButtonPrint.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ButtonPrint.RootElement.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ButtonPrint.Size = new System.Drawing.Size(178, 162);
            this.ButtonPrint.TabIndex = 12;
            this.ButtonPrint.Text = "งานจัดทำ สด.16";
            this.ButtonPrint.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.ButtonPrint.TextWrap = true;
            this.ButtonPrint.ThemeName = "Windows7";
            this.ButtonPrint.Click += new System.EventHandler(this.ButtonPrint_Click);
            // 
            // ButtonException
            // 
            this.ButtonException.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonException.Image = global::Sysaza.Client.WinApp.Properties.Resources.Exception;
            this.ButtonException.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.ButtonException.Location = new System.Drawing.Point(195, 14);
            this.ButtonException.Name = "ButtonException";
            this.ButtonException.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ButtonException.RootElement.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ButtonException.Size = new System.Drawing.Size(180, 162);
            this.ButtonException.TabIndex = 14;
            this.ButtonException.Text = "งานจำหน่าย";
            this.ButtonException.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.ButtonException.ThemeName = "Windows7";
            this.ButtonException.Click += new System.EventHandler(this.ButtonException_Click);
            // 
            // ButtonSetTarget
            // 
            this.ButtonSetTarget.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonSetTarget.Image = global::Sysaza.Client.WinApp.Properties.Resources.Military;
            this.ButtonSetTarget.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.ButtonSetTarget.Location = new System.Drawing.Point(12, 14);
            this.ButtonSetTarget.Name = "ButtonSetTarget";
            this.ButtonSetTarget.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ButtonSetTarget.RootElement.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ButtonSetTarget.Size = new System.Drawing.Size(178, 162);
            this.ButtonSetTarget.TabIndex = 16;
            this.ButtonSetTarget.Text = "งานกำหนดความต้องการทหารกองประจำการ";
            this.ButtonSetTarget.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.ButtonSetTarget.TextWrap = true;
            this.ButtonSetTarget.ThemeName = "Windows7";
            this.ButtonSetTarget.Click += new System.EventHandler(this.ButtonSetTarget_Click);
            // 
            // radButton10
            // 
            this.radButton10.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radButton10.Image = global::Sysaza.Client.WinApp.Properties.Resources.Movement;
            this.radButton10.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.radButton10.Location = new System.Drawing.Point(565, 14);
            this.radButton10.Name = "radButton10";
            this.radButton10.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.radButton10.RootElement.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.radButton10.Size = new System.Drawing.Size(185, 162);
            this.radButton10.TabIndex = 13;
            this.radButton10.Text = "งานจัดทำ สด.43";
            this.radButton10.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.radButton10.TextWrap = true;
            this.radButton10.ThemeName = "Windows7";
            this.radButton10.Click += new System.EventHandler(this.radButton10_Click);
            // 
            // FormBeforeSelectionMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(758, 197);
            this.Controls.Add(this.radButton10);
            this.Controls.Add(this.ButtonException);
            this.Controls.Add(this.ButtonSetTarget);
            this.Controls.Add(this.ButtonPrint);
            this.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormBeforeSelectionMain";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ระบบงานก่อนการตรวจเลือก";
            this.ThemeName = "Windows7";
            ((System.ComponentModel.ISupportInitialize)(this.ButtonPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonException)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonSetTarget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        public void checkpermission()
        {
            // Everything starts disabled, so a user with no matching permission rows ends up with
            // no usable button.
            ButtonSetTarget.Enabled = false;
            radButton10.Enabled = false;
            ButtonException.Enabled = false;
            ButtonPrint.Enabled = false;
            // POSITION_ID of the first PERSONAL whose IDNUMBER equals the user name, or the type's
            // default if there is none; only the unit "7" branch uses it.
            var getPosition = connection.PERSONALs.Where(pp => pp.IDNUMBER == Common.Profiles.UserName).Select(pp => pp.POSITION_ID).FirstOrDefault();
            if (Common.Profiles.Unit.ToString() == "7")
            {
                // Unit "7" permissions are looked up per position, so all users holding the same
                // POSITION_ID get the same buttons.
                List<USERPERMISSION> USERPERMISSIONList = connection.USERPERMISSIONs.Where(user => user.POSITION_ID == getPosition.ToString()).ToList();
                if (USERPERMISSIONList.Count == 0)
                {
                    ButtonSetTarget.Enabled = false;
                    radButton10.Enabled = false;
                    ButtonException.Enabled = false;
                    ButtonPrint.Enabled = false;
                }
                if (USERPERMISSIONList.Count > 0)
                {
                    // Each row can enable at most one button, and nothing here disables a button
                    // again, so row order and duplicate rows don't change the result. For example,
                    // rows with MENUID "0501" and "0504" enable ButtonSetTarget and ButtonPrint
                    // and leave the other two disabled; any other id, such as "0502", enables
                    // nothing.
                    foreach (var item in USERPERMISSIONList)
                    {
                        if (item.MENUID == "0501")
                        {
                            ButtonSetTarget.Enabled = true;

                        }
                        if (item.MENUID == "0503")
                        {
                            ButtonException.Enabled = true;
                        }
                        if (item.MENUID == "0504")
                        {
                            ButtonPrint.Enabled = true;
                        }
                        if (item.MENUID == "0505")
                        {
                            radButton10.Enabled = true;
                        }
                    }
                }

            }

            else if (Common.Profiles.Unit == "2")
            {
                // Unit "2" reads the per-user SUB_USERPERMISSION table, matching IDENTIFICATION
                // against the user name instead of a position.
                List<SUB_USERPERMISSION> USERPERMISSIONList = connection.SUB_USERPERMISSIONs.Where(user => user.IDENTIFICATION == Common.Profiles.UserName).ToList();
                if (USERPERMISSIONList.Count == 0)
                {
                    ButtonSetTarget.Enabled = false;
                    radButton10.Enabled = false;
                    ButtonException.Enabled = false;
                    ButtonPrint.Enabled = false;
                }
                if (USERPERMISSIONList.Count > 0)
                {
                    foreach (var item in USERPERMISSIONList)
                    {
                        if (item.MENUID == "0501")
                        {
                            ButtonSetTarget.Enabled = true;

                        }
                        if (item.MENUID == "0503")
                        {
                            ButtonException.Enabled = true;
                        }
                        if (item.MENUID == "0504")
                        {
                            ButtonPrint.Enabled = true;
                        }
                        if (item.MENUID == "0505")
                        {
                            radButton10.Enabled = true;
                        }
                    }
                }

            }
            else
            {

                // For every other unit, all USERPERMISSION rows whose UNITID equals the user's
                // unit apply, so every user of that unit sees the same buttons.
                List<USERPERMISSION> USERPERMISSIONList = connection.USERPERMISSIONs.Where(user => user.UNITID == Common.Profiles.Unit).ToList();
                if (USERPERMISSIONList.Count == 0)
                {
                    ButtonSetTarget.Enabled = false;
                    radButton10.Enabled = false;
                    ButtonException.Enabled = false;
                    ButtonPrint.Enabled = false;
                }
                if (USERPERMISSIONList.Count > 0)
                {
                    foreach (var item in USERPERMISSIONList)
                    {
                        if (item.MENUID == "0501")
                        {
                            ButtonSetTarget.Enabled = true;

                        }
                        if (item.MENUID == "0503")
                        {
                            ButtonException.Enabled = true;
                        }
                        if (item.MENUID == "0504")
                        {
                            ButtonPrint.Enabled = true;
                        }
                        if (item.MENUID == "0505")
                        {
                            radButton10.Enabled = true;
                        }
                    }
                }

            }
            
            // END ระบบสิทธิ์ 
        }
        /// <summary>
        /// Called when [button exception click].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ButtonException_Click(object sender, EventArgs e)
        {
            // Modal, so this dialog waits until FormExceptionMain closes.
            var frm = new FormExceptionMain();
            frm.ShowDialog();
        }
        /// <summary>
        /// Opens the work space.
        /// </summary>
        /// <param name="module">The module.</param>
        private void OpenWorkspace(string module)
        {
            // Sets this form as Owner and passes the module name through AutorunModule before
            // showing FormBeforeSelectionWork modally.
            var frm = new FormBeforeSelectionWork { Owner = this, AutorunModule = module };
            frm.ShowDialog();
        }


        private void ButtonPrint_Click(object sender, EventArgs e)
        {
            // Opens the SD16 menu form modally.
            var frm = new FrmMenu_SD16();
            frm.ShowDialog();
        }
        /// <summary>
        /// Called when [button set target click].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ButtonSetTarget_Click(object sender, EventArgs e)
        {

            // Opens FrmMenu_wanted modally.
            var frm = new FrmMenu_wanted();
            frm.ShowDialog();
        }


        private void btnRecall_Click(object sender, EventArgs e)
        {
            // Opens FormRecallMain modally, with this form as its owner.
            var frm = new FormRecallMain() { Owner = this };
            frm.ShowDialog();
        }

        private void radButton4_Click(object sender, EventArgs e)
        {
            var _show = new FrmEndException();
            // Show is non-modal, so the call returns at once and this dialog stays usable while
            // FrmEndException is open, unlike the other handlers.
            _show.Show();
        }

        private void radButton1_Click(object sender, EventArgs e)
        {
            // Opens FrmSD14 modally.
            var _show = new FrmSD14();
            _show.ShowDialog();
        }
    }
}
