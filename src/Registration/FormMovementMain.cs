/*
 * Shows a small fixed dialog with two large buttons, each opening its own modal list form, and
 * decides from permission rows read through MyConnection which of them are usable. The constructor
 * runs InitializeComponent before checkpermission because the button fields are only created
 * there. checkpermission chooses a permission table and filter from the logged-in profile's unit
 * code, then turns a button on for each matching menu id. The click handlers only create and show
 * the list forms; nothing is passed to them or read back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.OpenAccess;

using g = Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.Registration
{
    public class FormMovementMain : RadForm
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.Themes.Windows7Theme windows7Theme1;
        private RadButton ButtonRegistration;
        private Telerik.WinControls.Themes.Windows7Theme windows7Theme2;
        private RadButton ButtonMoveInApprove;

        /// <summary>
        /// One data context kept for the form's lifetime; within this form only checkpermission
        /// queries it.
        /// </summary>
        private MyConnection connection = new MyConnection();

        public FormMovementMain()
        {
            InitializeComponent();

            checkpermission();

        }
        /// <summary>
        /// Starts with both buttons disabled and only ever sets Enabled to true, so menu id 0202
        /// enables ButtonRegistration, 0201 enables ButtonMoveInApprove, other ids are ignored and
        /// duplicate rows repeat the same assignment. For example, rows 0201 and 0202 leave both
        /// buttons on, while no matching rows leave both off.
        /// </summary>
        public void checkpermission()
        {
            ButtonRegistration.Enabled = false;
            ButtonMoveInApprove.Enabled = false;

            // Position of the current user, found by matching the profile user name against
            // IDNUMBER; only the unit 7 branch uses it.
            var getPosition = connection.PERSONALs.Where(pp => pp.IDNUMBER == g.Common.Profiles.UserName)
                                .Select(pp => pp.POSITION_ID)
                                .FirstOrDefault();



            // Unit 7 matches permissions by position, unit 2 by the user's own identification in a
            // separate table, and every other unit by unit id.
            if (g.Common.Profiles.Unit.ToString() == "7")
            {
                List<USERPERMISSION> list = connection.USERPERMISSIONs
                .Where(user => user.POSITION_ID == getPosition.ToString()).ToList();
                
                
                if (list.Count == 0)
                {
                    ButtonRegistration.Enabled = false;
                    ButtonMoveInApprove.Enabled = false;

                }
                if (list.Count > 0)
                {
                    foreach (USERPERMISSION userrrr in list)
                    {
                        if (userrrr.MENUID == "0202")
                        {
                            ButtonRegistration.Enabled = true;
                        }
                       
                        if (userrrr.MENUID == "0201")
                        {
                            ButtonMoveInApprove.Enabled = true;
                        }
                    }
                }
            }
            //กองพัน
            else if (g.Common.Profiles.Unit == "2")
            {
                List<SUB_USERPERMISSION> list = connection.SUB_USERPERMISSIONs
                .Where(user => user.IDENTIFICATION == g.Common.Profiles.UserName).ToList();
                
                if (list.Count == 0)
                {
                    ButtonRegistration.Enabled = false;
                    ButtonMoveInApprove.Enabled = false;

                }
                if (list.Count > 0)
                {
                    foreach (SUB_USERPERMISSION userrrr in list)
                    {
                        if (userrrr.MENUID == "0202")
                        {
                            ButtonRegistration.Enabled = true;
                        }
                        if (userrrr.MENUID == "0201")
                        {
                            ButtonMoveInApprove.Enabled = true;
                        }
                    }
                }
            }
            //หน่วยขึ้นตรง
            else
            {
                // Filters on the unit alone, so every user of the same unit gets the same buttons
                // whatever their person or position.
                List<USERPERMISSION> list = connection.USERPERMISSIONs
                .Where(user => user.UNITID == g.Common.Profiles.Unit).ToList();

                if (list.Count == 0)
                {
                    ButtonRegistration.Enabled = false;
                    ButtonMoveInApprove.Enabled = false;

                }
                if (list.Count > 0)
                {
                    foreach (USERPERMISSION userrrr in list)
                    {
                        if (userrrr.MENUID == "0202")
                        {
                            ButtonRegistration.Enabled = true;
                        }
                        if (userrrr.MENUID == "0201")
                        {
                            ButtonMoveInApprove.Enabled = true;
                        }
                    }
                }
            }
            
        }

        /// <summary>
        /// ShowDialog blocks until the opened form closes; permissions are not re-read afterwards.
        /// </summary>
        private void ButtonRegistration_Click(object sender, EventArgs e)
        {
            FormMovementListMoveOut frm = new FormMovementListMoveOut();
            frm.ShowDialog();
        }

        private void ButtonMoveInApprove_Click(object sender, EventArgs e)
        {
            FormMovementListMoveIn frm = new FormMovementListMoveIn();
            frm.ShowDialog();

        }

        private void FormMovementMain_Load(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both buttons are 174 by 161 and sit side by side, the move-in button on the left at x 55
        /// and the other at x 299, in a 523 by 185 fixed dialog without minimize or maximize boxes.
        /// </summary>
        private void InitializeComponent()
        {
            this.windows7Theme1 = new Telerik.WinControls.Themes.Windows7Theme();
            this.ButtonRegistration = new Telerik.WinControls.UI.RadButton();
            this.windows7Theme2 = new Telerik.WinControls.Themes.Windows7Theme();
            this.ButtonMoveInApprove = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonRegistration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonMoveInApprove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ButtonRegistration
            // 
            this.ButtonRegistration.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonRegistration.Image = global::Sysaza.Client.WinApp.Properties.Resources.Movement;
            this.ButtonRegistration.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.ButtonRegistration.Location = new System.Drawing.Point(299, 12);
            this.ButtonRegistration.Name = "ButtonRegistration";
            this.ButtonRegistration.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ButtonRegistration.RootElement.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ButtonRegistration.Size = new System.Drawing.Size(174, 161);
            this.ButtonRegistration.TabIndex = 9;
            this.ButtonRegistration.Text = "งานย้ายออก";
            this.ButtonRegistration.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.ButtonRegistration.ThemeName = "Windows7";
            this.ButtonRegistration.Click += new System.EventHandler(this.ButtonRegistration_Click);
            // 
            // ButtonMoveInApprove
            // 
            this.ButtonMoveInApprove.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonMoveInApprove.Image = global::Sysaza.Client.WinApp.Properties.Resources.Correct_128;
            this.ButtonMoveInApprove.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.ButtonMoveInApprove.Location = new System.Drawing.Point(55, 12);
            this.ButtonMoveInApprove.Name = "ButtonMoveInApprove";
            this.ButtonMoveInApprove.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ButtonMoveInApprove.RootElement.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ButtonMoveInApprove.Size = new System.Drawing.Size(174, 161);
            this.ButtonMoveInApprove.TabIndex = 10;
            this.ButtonMoveInApprove.Text = "งานย้ายเข้า";
            this.ButtonMoveInApprove.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.ButtonMoveInApprove.ThemeName = "Windows7";
            this.ButtonMoveInApprove.Click += new System.EventHandler(this.ButtonMoveInApprove_Click);
            // 
            // FormMovementMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(523, 185);
            this.Controls.Add(this.ButtonMoveInApprove);
            this.Controls.Add(this.ButtonRegistration);
            this.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMovementMain";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ระบบงานการย้ายภูมิลำเนาทหาร";
            this.ThemeName = "Windows7";
            this.Load += new System.EventHandler(this.FormMovementMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonRegistration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonMoveInApprove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
