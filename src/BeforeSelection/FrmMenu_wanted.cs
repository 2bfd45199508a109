/*
 * Shows a menu of four buttons, turns on each one only when the current user's permission rows
 * include its menu ID, and opens a sub-form from each button. The constructor first builds the
 * controls and then calls checkpermission, which queries through the form's own MyConnection
 * instance. The profile's Unit picks the permission source: unit "7" uses USERPERMISSION rows for
 * the user's POSITION_ID from PERSONAL, unit "2" uses SUB_USERPERMISSION rows for the user name,
 * and any other unit uses USERPERMISSION rows with that UNITID. Three buttons open modal dialogs
 * and the fourth opens a modeless form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Sysaza.Client.WinApp.BeforeSelection
{
    public partial class FrmMenu_wanted : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Data context that the permission queries in checkpermission read from; it is created
        /// along with the form.
        /// </summary>
        MyConnection connection = new MyConnection();

        public FrmMenu_wanted()
        {
            InitializeComponent();
            // Has to run after InitializeComponent, because it sets Enabled on the buttons that
            // call creates.
            checkpermission();
        }


        /// <summary>
        /// Starts with all four buttons disabled and only ever turns buttons on, so the order of
        /// the rows, duplicate rows and unknown menu IDs make no difference. For example, rows with
        /// MENUID "050101" and "050103" enable ButtonSetTarget and radButton5 and leave the other
        /// two disabled.
        /// </summary>
        public void checkpermission()
        {
            //ยังไม่มีสิทธิ์
            ButtonSetTarget.Enabled = false;
            radButton1.Enabled = false;
            radButton5.Enabled = false;
            radButton3.Enabled = false;


            //ตาม POSITION_ID
            var getPosition = (from pp in connection.PERSONALs where pp.IDNUMBER == General.Common.Profiles.UserName select pp.POSITION_ID).FirstOrDefault();
            // The position is looked up before branching, but only the unit "7" branch reads
            // getPosition.
            if (General.Common.Profiles.Unit.ToString() == "7")
            {
                // In unit "7", permission comes from the user's position and not from the unit, so
                // users who share a position see the same buttons.
                List<USERPERMISSION> getPermission = (from user in connection.USERPERMISSIONs where user.POSITION_ID == getPosition.ToString() select user).ToList();
                // With no rows the buttons keep the disabled state set at the top of the method.
                if (getPermission.Count == 0)
                {
                    ButtonSetTarget.Enabled = false;
                    radButton1.Enabled = false;
                    radButton5.Enabled = false;
                    radButton3.Enabled = false;

                }

                if (getPermission.Count > 0)
                {
                    foreach (var item in getPermission)
                    {
                        // Each menu ID maps to one button: 050101 to ButtonSetTarget, 050102 to
                        // radButton1, 050103 to radButton5 and 050104 to radButton3. The other two
                        // branches use the same mapping.
                        if (item.MENUID == "050101")
                        {
                            ButtonSetTarget.Enabled = true;
                        }

                        if (item.MENUID == "050102")
                        {
                            radButton1.Enabled = true;
                        }

                        if (item.MENUID == "050103")
                        {
                            radButton5.Enabled = true;
                        }

                        if (item.MENUID == "050104")
                        {
                            radButton3.Enabled = true;
                        }
                    }

                }
            }
            else if (General.Common.Profiles.Unit == "2")
            {
                //ตามตาราง SUB_USERPERMISSIONs
                List<SUB_USERPERMISSION> getPermission = (from user in connection.SUB_USERPERMISSIONs where user.IDENTIFICATION == General.Common.Profiles.UserName select user).ToList();

                // In unit "2", rows are matched per person through IDENTIFICATION against the
                // login user name, so two users in this unit can see different buttons.
                if (getPermission.Count == 0)
                {
                    ButtonSetTarget.Enabled = false;
                    radButton1.Enabled = false;
                    radButton5.Enabled = false;
                    radButton3.Enabled = false;

                }

                if (getPermission.Count > 0)
                {
                    foreach (var item in getPermission)
                    {
                        if (item.MENUID == "050101")
                        {
                            ButtonSetTarget.Enabled = true;
                        }

                        if (item.MENUID == "050102")
                        {
                            radButton1.Enabled = true;
                        }

                        if (item.MENUID == "050103")
                        {
                            radButton5.Enabled = true;
                        }

                        if (item.MENUID == "050104")
                        {
                            radButton3.Enabled = true;
                        }
                    }

                }
            }
            else
            {
                //ตาม UNIT
                List<USERPERMISSION> getPermission = (from user in connection.USERPERMISSIONs where user.UNITID == General.Common.Profiles.Unit select user).ToList();
                // Rows here are matched on UNITID equal to the profile's Unit, so every user of
                // that unit gets the same set of buttons.
                if (getPermission.Count == 0)
                {
                    ButtonSetTarget.Enabled = false;
                    radButton1.Enabled = false;
                    radButton5.Enabled = false;
                    radButton3.Enabled = false;

                }

                if (getPermission.Count > 0)
                {
                    foreach (var item in getPermission)
                    {
                        if (item.MENUID == "050101")
                        {
                            ButtonSetTarget.Enabled = true;
                        }

                        if (item.MENUID == "050102")
                        {
                            radButton1.Enabled = true;
                        }

                        if (item.MENUID == "050103")
                        {
                            radButton5.Enabled = true;
                        }

                        if (item.MENUID == "050104")
                        {
                            radButton3.Enabled = true;
                        }
                    }

                }
            }
        }



        /// <summary>
        /// ShowDialog blocks this handler until FrmDefindPrivate is closed, and the menu cannot be
        /// used meanwhile.
        /// </summary>
        private void ButtonSetTarget_Click(object sender, EventArgs e)
        {
            FrmDefindPrivate frm = new FrmDefindPrivate();
            frm.ShowDialog();
        }

        private void radButton1_Click(object sender, EventArgs e)
        {
            FrmSD14 frm = new FrmSD14();
            frm.ShowDialog();
        }

        private void radButton5_Click(object sender, EventArgs e)
        {
            FrmAVG frm = new FrmAVG();
            frm.ShowDialog();
        }

        /// <summary>
        /// Unlike the other handlers this one uses Show, so it returns at once and the menu stays
        /// usable; each click opens another FrmMenu_SD15 instance.
        /// </summary>
        private void radButton3_Click(object sender, EventArgs e)
        {
            FrmMenu_SD15 frmMenu_SD15 = new FrmMenu_SD15();
            frmMenu_SD15.Show();
        }
    }
}
