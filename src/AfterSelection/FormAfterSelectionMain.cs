/*
 * Builds a menu of nine buttons and enables only the ones the logged-in user may use, then opens a
 * different screen for each enabled button. The constructor creates the controls and then calls
 * checkpermission, which reads permission rows through the connection field. Which permission rows
 * are read depends on Common.Profiles.Unit: unit 7 is filtered by the user's position, unit 2 by
 * the user's own login, and any other unit by the unit alone. Each row's MENUID is matched against
 * a fixed code-to-button table. Most click handlers open the target form modally with ShowDialog;
 * the SD17 handler uses Show.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.AfterSelection
{
    public partial class FormAfterSelectionMain : RadForm
    {
        /// <summary>
        /// Data context created with each form instance; in this form it is used only by
        /// checkpermission to query PERSONALs, USERPERMISSIONs and SUB_USERPERMISSIONs.
        /// </summary>
        MyConnection connection = new MyConnection();
        public FormAfterSelectionMain()
        {
            // Must run first: the buttons that checkpermission switches on and off are created
            // here, and they are null until this call returns.
            InitializeComponent();
            checkpermission();
        }
        /// <summary>
        /// Decides which buttons are enabled from database rows, in three steps. It disables all
        /// buttons, picks a permission query by unit, then enables one button for each matching
        /// MENUID. The codes 0701 to 0709 map to radButton6, radButton7, radButton1, radButton5,
        /// ButtonSD17, radButton3, radButton2, radButton4 and ButtonSD43Lose, in that order.
        /// </summary>
        public void checkpermission()
        {
            // Starting from all-disabled means a button ends up enabled only if some row
            // explicitly grants its menu code.
            this.radButton6.Enabled = false;
            this.radButton7.Enabled = false;
            this.radButton1.Enabled = false;
            this.radButton5.Enabled = false;
            this.ButtonSD17.Enabled = false;
            this.radButton3.Enabled = false;
            this.radButton2.Enabled = false;
            this.radButton4.Enabled = false;
            this.ButtonSD43Lose.Enabled = false;


            // Looks up the position of the PERSONAL row whose IDNUMBER equals the login name;
            // FirstOrDefault yields the type's default when no row matches. The result is used
            // only in the unit 7 branch.
            var getPosition = (from pp in connection.PERSONALs
                               where pp.IDNUMBER == Common.Profiles.UserName
                               select pp.POSITION_ID).FirstOrDefault();

                // Unit 7 grants menus by position, so users who share a POSITION_ID see the same
                // buttons.
                if (Common.Profiles.Unit.ToString() == "7")
                {

                    // POSITION_ID is compared as a string, so the looked-up position is converted
                    // with ToString before the comparison.
                    var Permission = connection.USERPERMISSIONs.Where(user => user.POSITION_ID == getPosition.ToString()).ToList();

                    #region Permission

                    // With no rows, every button keeps the disabled state set at the top of the
                    // method.
                    if (Permission.Count == 0)
                    {
                        this.radButton6.Enabled = false;
                        this.radButton7.Enabled = false;
                        this.radButton1.Enabled = false;
                        this.radButton5.Enabled = false;
                        this.ButtonSD17.Enabled = false;
                        this.radButton3.Enabled = false;
                        this.radButton2.Enabled = false;
                        this.radButton4.Enabled = false;
                        this.ButtonSD43Lose.Enabled = false;
                    }
                    if (Permission.Count > 0)
                    {

                        // The loop only ever sets Enabled to true, so the result is the union of
                        // all rows. For example, rows 0702, 0709 and a repeated 0702 enable
                        // radButton7 and ButtonSD43Lose. Repeats have no extra effect, and codes
                        // outside 0701–0709 are ignored.
                        foreach (var user in Permission.ToList())
                        {
                            if (user.MENUID == "0701")
                            {
                                this.radButton6.Enabled = true;
                            }
                            if (user.MENUID == "0702")
                            {
                                this.radButton7.Enabled = true;
                            }
                            if (user.MENUID == "0703")
                            {
                                this.radButton1.Enabled = true;
                            }
                            if (user.MENUID == "0704")
                            {
                                this.radButton5.Enabled = true;
                            }
                            if (user.MENUID == "0705")
                            {
                                this.ButtonSD17.Enabled = true;
                            }
                            if (user.MENUID == "0706")
                            {
                                this.radButton3.Enabled = true;
                            }
                            if (user.MENUID == "0707")
                            {
                                this.radButton2.Enabled = true;
                            }
                            if (user.MENUID == "0708")
                            {
                                this.radButton4.Enabled = true;
                            }
                            if (user.MENUID == "0709")
                            {
                                this.ButtonSD43Lose.Enabled = true;
                            }

                        }

                    }
                    #endregion
                }


                else if (Common.Profiles.Unit == "2")
                {

                    // Unit 2 grants menus per person: SUB_USERPERMISSIONs rows are matched on
                    // IDENTIFICATION equal to the login name, and the looked-up position plays no
                    // part.
                    var Permission = connection.SUB_USERPERMISSIONs.Where(user => user.IDENTIFICATION == Common.Profiles.UserName).ToList();

                    #region Permission

                    if (Permission.Count == 0)
                    {
                        this.radButton6.Enabled = false;
                        this.radButton7.Enabled = false;
                        this.radButton1.Enabled = false;
                        this.radButton5.Enabled = false;
                        this.ButtonSD17.Enabled = false;
                        this.radButton3.Enabled = false;
                        this.radButton2.Enabled = false;
                        this.radButton4.Enabled = false;
                        this.ButtonSD43Lose.Enabled = false;
                    }
                    if (Permission.Count > 0)
                    {

                        // Same code-to-button table as the unit 7 branch; a row can only turn a
                        // button on.
                        foreach (var user in Permission.ToList())
                        {
                            if (user.MENUID == "0701")
                            {
                                this.radButton6.Enabled = true;
                            }
                            if (user.MENUID == "0702")
                            {
                                this.radButton7.Enabled = true;
                            }
                            if (user.MENUID == "0703")
                            {
                                this.radButton1.Enabled = true;
                            }
                            if (user.MENUID == "0704")
                            {
                                this.radButton5.Enabled = true;
                            }
                            if (user.MENUID == "0705")
                            {
                                this.ButtonSD17.Enabled = true;
                            }
                            if (user.MENUID == "0706")
                            {
                                this.radButton3.Enabled = true;
                            }
                            if (user.MENUID == "0707")
                            {
                                this.radButton2.Enabled = true;
                            }
                            if (user.MENUID == "0708")
                            {
                                this.radButton4.Enabled = true;
                            }
                            if (user.MENUID == "0709")
                            {
                                this.ButtonSD43Lose.Enabled = true;
                            }

                        }

                    }
                    #endregion
                }
                else
                {

                    // Every other unit takes all USERPERMISSIONs rows for that UNITID, regardless
                    // of position or user. Every user of the same unit therefore gets the same set
                    // of buttons.
                    var Permission = connection.USERPERMISSIONs.Where(user => user.UNITID == Common.Profiles.Unit).ToList();

                    #region Permission

                    if (Permission.Count == 0)
                    {
                        this.radButton6.Enabled = false;
                        this.radButton7.Enabled = false;
                        this.radButton1.Enabled = false;
                        this.radButton5.Enabled = false;
                        this.ButtonSD17.Enabled = false;
                        this.radButton3.Enabled = false;
                        this.radButton2.Enabled = false;
                        this.radButton4.Enabled = false;
                        this.ButtonSD43Lose.Enabled = false;
                    }
                    if (Permission.Count > 0)
                    {

                        // Same code-to-button table as the other branches, applied to the
                        // unit-wide rows.
                        foreach (var user in Permission.ToList())
                        {
                            if (user.MENUID == "0701")
                            {
                                this.radButton6.Enabled = true;
                            }
                            if (user.MENUID == "0702")
                            {
                                this.radButton7.Enabled = true;
                            }
                            if (user.MENUID == "0703")
                            {
                                this.radButton1.Enabled = true;
                            }
                            if (user.MENUID == "0704")
                            {
                                this.radButton5.Enabled = true;
                            }
                            if (user.MENUID == "0705")
                            {
                                this.ButtonSD17.Enabled = true;
                            }
                            if (user.MENUID == "0706")
                            {
                                this.radButton3.Enabled = true;
                            }
                            if (user.MENUID == "0707")
                            {
                                this.radButton2.Enabled = true;
                            }
                            if (user.MENUID == "0708")
                            {
                                this.radButton4.Enabled = true;
                            }
                            if (user.MENUID == "0709")
                            {
                                this.ButtonSD43Lose.Enabled = true;
                            }

                        }

                    }
                    #endregion
                }
           
        }

        #region Event
        private void ButtonM25_Click(object sender, EventArgs e)
        {
            this.OpenWorkspace("M25");
        }

        private void ButtonSD17_Click(object sender, EventArgs e)
        {
            // Shown with Show rather than ShowDialog, so this menu stays usable while the SD17
            // print menu is open, and several copies can be opened.
            Sysaza.Client.WinApp.BeforeSelection.FrmMenuPrintSD17 frm = new BeforeSelection.FrmMenuPrintSD17();
            frm.Show();
        }

        /// <summary>
        /// Opens the work form modally with this menu as owner. AutorunModule is assigned before
        /// ShowDialog, so it is already set when the work window appears, and control returns here
        /// only after that window closes.
        /// </summary>
        private void OpenWorkspace(string module)
        {
            FormAfterSelectionWork frm = new FormAfterSelectionWork();
            frm.Owner = this;
            frm.AutorunModule = module;
            frm.ShowDialog();

        }

        private void ButtonM27_Click(object sender, EventArgs e)
        {
            this.OpenWorkspace("M27");
        }

        private void ButtonM34_Click(object sender, EventArgs e)
        {
            this.OpenWorkspace("M34");


        }

        /// <summary>
        /// Opens the result-selection menu modally; this menu waits until that window closes.
        /// </summary>
        private void ButtonSD43Lose_Click(object sender, EventArgs e)
        {
            FrmMenuResultSelection Frm = new FrmMenuResultSelection();
            Frm.ShowDialog();
        }
        #endregion

        /// <summary>
        /// radButton3 reuses the FrmAccPerson screen from the BeforeSelection namespace and opens
        /// it modally.
        /// </summary>
        private void radButton3_Click(object sender, EventArgs e)
        {
            Sysaza.Client.WinApp.BeforeSelection.FrmAccPerson Frm = new BeforeSelection.FrmAccPerson();
            Frm.ShowDialog();
        }

        /// <summary>
        /// Bound to radButton4; opens FrmMenuPrint_panuang9 modally.
        /// </summary>
        private void radButton4_Click(object sender, EventArgs e)
        {
            FrmMenuPrint_panuang9 Frm = new FrmMenuPrint_panuang9();
            Frm.ShowDialog();
        }

        /// <summary>
        /// Bound to radButton5; opens FrmMenuPrint_panuang13 modally.
        /// </summary>
        private void radButton5_Click(object sender, EventArgs e)
        {
            FrmMenuPrint_panuang13 Frm = new FrmMenuPrint_panuang13();
            Frm.ShowDialog();
        }

        /// <summary>
        /// Bound to radButton6, the button for menu code 0701; opens the BeforeSelection
        /// print-management menu modally.
        /// </summary>
        private void radButton6_Click(object sender, EventArgs e)
        {
            Sysaza.Client.WinApp.BeforeSelection.FrmMenuPrintManage Frm = new BeforeSelection.FrmMenuPrintManage();
            Frm.ShowDialog();
        }

        private void radButton1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This handler, not radButton1_Click, is the one attached to radButton1's Click in
        /// InitializeComponent. It opens the check-result menu modally.
        /// </summary>
        private void radButton1_Click_1(object sender, EventArgs e)
        {
            FrmMenuCheckResult Frm = new FrmMenuCheckResult();
            Frm.ShowDialog();
        }

        /// <summary>
        /// Bound to radButton7 (menu code 0702); the SD18 print menu opens modally, unlike SD17,
        /// which uses Show.
        /// </summary>
        private void radButton7_Click(object sender, EventArgs e)
        {
            Sysaza.Client.WinApp.BeforeSelection.FrmMenuPrintSD18 frm = new BeforeSelection.FrmMenuPrintSD18();
            frm.ShowDialog();
        }

        /// <summary>
        /// Bound to radButton2 (menu code 0707); opens the Selection setup form modally, passing 2
        /// to its constructor.
        /// </summary>
        private void radButton2_Click(object sender, EventArgs e)
        {
            Sysaza.Client.WinApp.Selection.FrmSetup Frm = new Selection.FrmSetup(2);
            Frm.ShowDialog();
        }

        /// <summary>
        /// Forces a full garbage collection each time this menu is loaded; nothing else runs on
        /// load.
        /// </summary>
        private void FormAfterSelectionMain_Load(object sender, EventArgs e)
        {
            GC.Collect();     
        }
    }
}
