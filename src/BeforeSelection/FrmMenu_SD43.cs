/*
 * Shows a two-button menu whose buttons are enabled from permission rows for the current user. The
 * constructor builds the controls, then checkpermission picks the permission rows by position when
 * the unit is "7", by the user's identification when it is "2", and by unit otherwise. Each click
 * opens a modal form.
 */
using System;
using System.Windows.Forms;
using Sysaza.Client.WinApp.General;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Linq;

namespace Sysaza.Client.WinApp.BeforeSelection
{
    public partial class FrmMenu_SD43 : Telerik.WinControls.UI.RadForm
    {
        MyConnection connection = new MyConnection();
        public FrmMenu_SD43()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it sets Enabled on buttons created there.
            checkpermission();
        }
        #region "checkpermission"
        public void checkpermission()
        {
            // Both buttons start disabled, and later steps only ever set Enabled to true, so a
            // button with no matching row stays off.
            radButton10.Enabled = false; radButton9.Enabled = false;

            // Looks up the user's POSITION_ID, which is used only by the unit "7" branch.
            var getPosition = connection.PERSONALs.Where(pp => pp.IDNUMBER == Common.Profiles.UserName).Select(pp => pp.POSITION_ID).FirstOrDefault();

            if (Common.Profiles.Unit.ToString()=="7")
            {
                List<USERPERMISSION> result = connection.USERPERMISSIONs.Where(user => (user.POSITION_ID == getPosition.ToString())).ToList();
                if (result.Count == 0) { radButton10.Enabled = false; radButton9.Enabled = false; }
                if (result.Count > 0)
                {
                    foreach (USERPERMISSION um in result)
                    {
                        // Menu ID "050501" enables radButton10 and "050502" enables radButton9.
                        // Other IDs are ignored, and duplicate rows change nothing.
                        if (um.MENUID == "050501") { radButton10.Enabled = true; }
                        if (um.MENUID == "050502") { radButton9.Enabled = true; }
                    }
                }
            }
            else if (Common.Profiles.Unit == "2")
            {
                List<SUB_USERPERMISSION> result = connection.SUB_USERPERMISSIONs.Where(user => (user.IDENTIFICATION == Common.Profiles.UserName)).ToList();
                if (result.Count == 0) { radButton10.Enabled = false; radButton9.Enabled = false; }
                if (result.Count > 0)
                {
                    foreach (SUB_USERPERMISSION um in result)
                    {
                        if (um.MENUID == "050501") { radButton10.Enabled = true; }
                        if (um.MENUID == "050502") { radButton9.Enabled = true; }
                    }
                }
            }
            else
            {
                // Here rows are matched by unit alone, so every user of that unit gets the same
                // buttons.
                List<USERPERMISSION> result = connection.USERPERMISSIONs.Where(user => (user.UNITID == Common.Profiles.Unit)).ToList();
                if (result.Count == 0) { radButton10.Enabled = false; radButton9.Enabled = false; }
                if (result.Count > 0)
                {
                    foreach (USERPERMISSION um in result)
                    {
                        if (um.MENUID == "050501") { radButton10.Enabled = true; }
                        if (um.MENUID == "050502") { radButton9.Enabled = true; }
                    }
                }
            }
        }
        #endregion

        private void radButton10_Click(object sender, EventArgs e)
        {
            FrmExSD43 formuser = new FrmExSD43();
            formuser.ShowDialog();
            // Runs only after the dialog returns, so the menu closes once that form is dismissed.
            // radButton9's handler leaves the menu open.
            this.Close();
        }

        private void radButton9_Click(object sender, EventArgs e)
        {
            FrmSD43 Showform = new FrmSD43();
            Showform.ShowDialog();
        }
    }
}
