using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Sysaza.Client.WinApp
{
    /// <summary>
    /// Main window after login (FormLogin). Mode "start" is the first run of the bootstrap
    /// account: only the setup screen (startup) is open until startup calls setEnable("enable").
    /// Mode "user": the screens the signed-in user's permission rows allow. Each module adds its
    /// own buttons in its piece FormDashboard.Modules.*.cs (a piece left out of the build leaves
    /// its buttons out).
    /// </summary>
    public partial class FormDashboard : RadForm
    {
        private string mode;
        private List<RadButton> menuButtons = new List<RadButton>();
        private MyConnection connection = new MyConnection();

        public FormDashboard(string mode)
        {
            InitializeComponent();
            this.mode = mode;
            lblUser.Text = General.Common.GETNAMERank(General.Common.Profiles.Rank) + " " + General.Common.Profiles.Name + " " + General.Common.Profiles.LastName;
            lblOffice.Text = General.Common.Profiles.Position + "  " + General.Common.Profiles.DistrictName + " " + General.Common.Profiles.ProvinceName;

            // The setup screen is open in both modes; it needs this window for setEnable.
            RadButton setup = AddModule(null, "ตั้งต้น", Properties.Resources.Configuration_Settings_icon, () => new startup(mode, this));
            menuButtons.Remove(setup);

            AddRegistration();
            AddMovement();
            AddBeforeSelection();
            AddAfterSelection();
            AddSelection();
            AddException();
            AddPersonalBoard();
            AddRoot();

            foreach (RadButton b in menuButtons)
            {
                b.Enabled = false;
            }
            if (mode == "user")
            {
                setEnable("enable");
            }
        }

        partial void AddRegistration();
        partial void AddMovement();
        partial void AddBeforeSelection();
        partial void AddAfterSelection();
        partial void AddSelection();
        partial void AddException();
        partial void AddPersonalBoard();
        partial void AddRoot();

        /// <summary>
        /// Called by startup with "enable" once the first staff member and account exist, and at
        /// start in "user" mode: a button with a menu id is enabled when the user's permission
        /// rows hold that id (the rule of the module main forms); one without is enabled.
        /// </summary>
        public void setEnable(string strEnable)
        {
            if (strEnable != "enable")
            {
                return;
            }
            List<string> menus = GetMenuIds();
            foreach (RadButton b in menuButtons)
            {
                b.Enabled = b.Tag == null || menus.Contains((string)b.Tag);
            }
        }

        private List<string> GetMenuIds()
        {
            string userName = General.Common.Profiles.UserName;
            string unit = General.Common.Profiles.Unit;
            if (unit == "7")
            {
                string getPosition = connection.PERSONALs.Where(pp => pp.IDNUMBER == userName).Select(pp => pp.POSITION_ID).FirstOrDefault().ToString();
                return connection.USERPERMISSIONs.Where(user => user.POSITION_ID == getPosition).Select(user => user.MENUID).ToList();
            }
            else if (unit == "2")
            {
                return connection.SUB_USERPERMISSIONs.Where(user => user.IDENTIFICATION == userName).Select(user => user.MENUID).ToList();
            }
            return connection.USERPERMISSIONs.Where(user => user.UNITID == unit).Select(user => user.MENUID).ToList();
        }

        /// <summary>A module's main screen: a large button that starts a new row.</summary>
        private RadButton AddModule(string menuId, string text, Image image, Func<Form> create)
        {
            if (flowMenu.Controls.Count > 0)
            {
                flowMenu.SetFlowBreak(flowMenu.Controls[flowMenu.Controls.Count - 1], true);
            }
            RadButton b = AddScreen(menuId, text, create);
            b.Image = image;
            b.TextImageRelation = TextImageRelation.ImageAboveText;
            b.Size = new Size(170, 110);
            return b;
        }

        /// <summary>Any other screen that no other screen opens: a small button.</summary>
        private RadButton AddScreen(string menuId, string text, Func<Form> create)
        {
            RadButton b = new RadButton();
            b.Text = text;
            b.Tag = menuId;
            b.Size = new Size(170, 60);
            b.Margin = new Padding(6);
            b.Click += (sender, e) => create().Show(this);
            flowMenu.Controls.Add(b);
            menuButtons.Add(b);
            return b;
        }

        /// <summary>
        /// FormLogin hides itself while this window is open; closing it brings the login back
        /// (what FormLogin_FormClosing is for).
        /// </summary>
        private void FormDashboard_FormClosed(object sender, FormClosedEventArgs e)
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f is FormLogin)
                {
                    f.Show();
                    break;
                }
            }
        }
    }
}
