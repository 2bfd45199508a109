/*
 * Shows a three-button menu whose buttons open the SD14, SD15 and SD16 screens. Each button's
 * enabled state is set once, at construction, by copying a named button's state on one of two
 * other menu forms. Those forms are created only to be read, then disposed right after.
 */
using System;
using Telerik.WinControls.UI;

namespace Sysaza.Client.WinApp.BeforeSelection
{
    /// <summary>
    /// The accounts menu of the workspace's "การจัดทำบัญชี" tab: SD14, SD15 and SD16.
    /// </summary>
    public class FormBeforeSelectionPrintMain : RadForm
    {
        private RadButton ButtonSD14;
        private RadButton ButtonSD15;
        private RadButton ButtonSD16;

        public FormBeforeSelectionPrintMain()
        {
            this.ButtonSD14 = new RadButton();
            this.ButtonSD15 = new RadButton();
            this.ButtonSD16 = new RadButton();
            this.SuspendLayout();
            this.ButtonSD14.Location = new System.Drawing.Point(12, 14);
            this.ButtonSD14.Size = new System.Drawing.Size(120, 80);
            this.ButtonSD14.Text = "สด.14";
            this.ButtonSD14.Click += new System.EventHandler(this.ButtonSD14_Click);
            this.ButtonSD15.Location = new System.Drawing.Point(140, 14);
            this.ButtonSD15.Size = new System.Drawing.Size(120, 80);
            this.ButtonSD15.Text = "สด.15";
            this.ButtonSD15.Click += new System.EventHandler(this.ButtonSD15_Click);
            this.ButtonSD16.Location = new System.Drawing.Point(268, 14);
            this.ButtonSD16.Size = new System.Drawing.Size(120, 80);
            this.ButtonSD16.Text = "สด.16";
            this.ButtonSD16.Click += new System.EventHandler(this.ButtonSD16_Click);
            this.ClientSize = new System.Drawing.Size(400, 108);
            this.Controls.Add(this.ButtonSD14);
            this.Controls.Add(this.ButtonSD15);
            this.Controls.Add(this.ButtonSD16);
            this.Font = new System.Drawing.Font("Tahoma", 12F);
            this.Name = "FormBeforeSelectionPrintMain";
            this.Text = "การจัดทำบัญชี";
            this.ResumeLayout(false);
            // The same rights as the menus that open these screens: 050102 (SD14) and 050104 (SD15)
            // from FrmMenu_wanted.checkpermission, 050404 (SD16) from FrmMenu_SD16.checkpermission.
            using (FrmMenu_wanted wanted = new FrmMenu_wanted())
            using (FrmMenu_SD16 sd16 = new FrmMenu_SD16())
            {
                // The string indexer of Controls searches only direct children by name and returns
                // null when none matches, so renaming that button, or moving it into a container
                // on the source form, makes this line throw.
                this.ButtonSD14.Enabled = wanted.Controls["radButton1"].Enabled;
                this.ButtonSD15.Enabled = wanted.Controls["radButton3"].Enabled;
                this.ButtonSD16.Enabled = sd16.Controls["ButtonPrint"].Enabled;
            }
        }

        private void ButtonSD14_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks the menu until the SD14 screen closes.
            new FrmSD14().ShowDialog();
        }

        private void ButtonSD15_Click(object sender, EventArgs e)
        {
            // Show, unlike the other two buttons, opens SD15 modelessly: the menu stays usable,
            // and each click opens another window.
            new FrmMenu_SD15().Show();
        }

        private void ButtonSD16_Click(object sender, EventArgs e)
        {
            // Modal, like SD14, so the handler returns only after the print screen closes.
            new FormSD16Print().ShowDialog();
        }
    }
}
