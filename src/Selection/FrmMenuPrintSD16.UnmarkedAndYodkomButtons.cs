/*
 * Handles two button clicks on the SD16 print form: one picks an unmarked SD16 print by account
 * value and tambon selection, the other calls printYodkom.
 */
using System;
using Telerik.WinControls.UI;

namespace Sysaza.Client.WinApp.Selection
{
    /// <summary>
    /// FrmMenuPrint
    /// </summary>
    public partial class FrmMenuPrintSD16 : RadForm
    {
        private void radButton3_Click(object sender, EventArgs e)
        {
            // Only account values "3" and "4" print by tambon; any other value prints by Amphor.
            if (cboAcc.SelectedValue.ToString() == "3" || cboAcc.SelectedValue.ToString() == "4")
            {
                // With no tambon selected, testPrintNoMark runs instead.
                if (cboTambon2.SelectedValue == null)
                {
                    testPrintNoMark();
                }
                else
                {
                    reportSD16.NoMarkprindSD16ByTambon(cboAcc.SelectedValue.ToString(), cboTambon2.SelectedValue.ToString(), datee,Amphor);
                }
            }
            else
            {
                reportSD16.NoMarkprindSD16ByAmphor(cboAcc.SelectedValue.ToString(), Amphor,datee);
            }

        }

        private void button1_Click(object sender, EventArgs e)
        {
            printYodkom();
        }
    }
}
