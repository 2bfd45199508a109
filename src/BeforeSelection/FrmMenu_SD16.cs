/*
 * A four-button menu form where each button's click handler opens another form modally, and which
 * buttons are usable depends on permission rows for the current user. The constructor calls
 * checkpermission, which first disables every button. It then picks one permission source by the
 * profile's unit: position-based USERPERMISSIONs for unit "7", SUB_USERPERMISSIONs by user name
 * for unit "2", and unit-based USERPERMISSIONs for any other unit. Each matching MENUID turns one
 * button back on.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;
using System.Linq;

namespace Sysaza.Client.WinApp.BeforeSelection
{
    public partial class FrmMenu_SD16 : RadForm
    {
        /// <summary>
        /// Data context that checkpermission queries for the user's position and permission rows.
        /// </summary>
        private MyConnection connection = new MyConnection();

        public FrmMenu_SD16()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because checkpermission sets Enabled on buttons
            // that are created there.
            checkpermission();
        }

        public void checkpermission()
        {
            
            // Every button starts disabled, so a user with no matching MENUID rows ends with
            // nothing enabled; the branches below only ever switch buttons on.
            radButton12.Enabled = false;
            radButton6.Enabled = false;
            radButton1.Enabled = false;
            ButtonPrint.Enabled = false;
            // Position of the logged-in user, found by matching IDNUMBER to the profile's user
            // name; it is read only in the unit "7" branch.
            var getPosition = connection.PERSONALs.Where(pp => pp.IDNUMBER == Common.Profiles.UserName).Select(pp => pp.POSITION_ID).FirstOrDefault();


            // Unit "7" grants rights by position, unit "2" by the user's own identification, and
            // any other unit by unit id.
            if (Common.Profiles.Unit.ToString() == "7")
            {

                var permission = connection.USERPERMISSIONs.Where(user => user.POSITION_ID == getPosition.ToString()).ToList();

                if (permission.Count == 0)
                {
                    radButton12.Enabled = false;
                    radButton6.Enabled = false;
                    radButton1.Enabled = false;
                    ButtonPrint.Enabled = false;
                }


                if (permission.Count > 0)
                {
                    // Each row is checked against all four menu ids. A row matching none of them
                    // is ignored, and duplicates simply set true again. For example, rows "050401"
                    // and "050404" enable radButton12 and ButtonPrint and leave the other two
                    // disabled.
                    foreach (USERPERMISSION permiss in permission)
                    {

                        if (permiss.MENUID == "050401")
                            radButton12.Enabled = true;

                        if (permiss.MENUID == "050402")
                            radButton6.Enabled = true;

                        if (permiss.MENUID == "050403")
                            radButton1.Enabled = true;

                        if (permiss.MENUID == "050404")
                            ButtonPrint.Enabled = true;


                    }

                }
            }
            else if (Common.Profiles.Unit == "2")
            {

                // Rows are matched on IDENTIFICATION equal to the user name, so rights here are
                // per person rather than per position.
                var permission = connection.SUB_USERPERMISSIONs.Where(user => user.IDENTIFICATION == Common.Profiles.UserName).ToList();

                if (permission.Count == 0)
                {
                    radButton12.Enabled = false;
                    radButton6.Enabled = false;
                    radButton1.Enabled = false;
                    ButtonPrint.Enabled = false;
                }


                if (permission.Count > 0)
                {
                    foreach (SUB_USERPERMISSION permiss in permission)
                    {

                        if (permiss.MENUID == "050401")
                            radButton12.Enabled = true;

                        if (permiss.MENUID == "050402")
                            radButton6.Enabled = true;

                        if (permiss.MENUID == "050403")
                            radButton1.Enabled = true;

                        if (permiss.MENUID == "050404")
                            ButtonPrint.Enabled = true;


                    }

                }
            }

            else
            {

                // Every row for the unit counts regardless of position, so all users of that unit
                // get the same buttons.
                var permission = connection.USERPERMISSIONs.Where(user => user.UNITID == Common.Profiles.Unit).ToList();

                if (permission.Count == 0)
                {
                    radButton12.Enabled = false;
                    radButton6.Enabled = false;
                    radButton1.Enabled = false;
                    ButtonPrint.Enabled = false;
                }


                if (permission.Count > 0)
                {
                    foreach (USERPERMISSION permiss in permission)
                    {

                        if (permiss.MENUID == "050401")
                            radButton12.Enabled = true;

                        if (permiss.MENUID == "050402")
                            radButton6.Enabled = true;

                        if (permiss.MENUID == "050403")
                            radButton1.Enabled = true;

                        if (permiss.MENUID == "050404")
                            ButtonPrint.Enabled = true;


                    }

                }

            }

        }

        private void ButtonPrint_Click(object sender, EventArgs e)
        {
            FormSD16Print f = new FormSD16Print();
            // ShowDialog blocks until the child form closes, so this menu cannot be used while the
            // child form is open.
            f.ShowDialog();
        }

        private void radButton12_Click(object sender, EventArgs e)
        {
            FrmMenu_PanuangP f = new FrmMenu_PanuangP();
            f.ShowDialog();
        }

        private void radButton1_Click(object sender, EventArgs e)
        {
            // Opens the print menu from the Selection namespace.
            Selection.FrmMenuPrintSD16 f = new Selection.FrmMenuPrintSD16();
            f.ShowDialog();
        }

        private void radButton6_Click(object sender, EventArgs e)
        {
            Selection.FrmMenuPrintYodkom f = new Selection.FrmMenuPrintYodkom();
            f.ShowDialog();
        }

        private void radButton2_Click(object sender, EventArgs e)
        {
            Selection.FrmSD16 f = new Selection.FrmSD16();
            f.ShowDialog();
        }

        private void FrmMenu_SD16_Load(object sender, EventArgs e)
        {

        }





    }
}
