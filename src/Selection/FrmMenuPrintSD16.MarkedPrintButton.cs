/*
 * Validates the account type, province and Amphor selections, showing an error dialog and stopping
 * at the first missing one, then has reportSD16 mark by tambon or by Amphor.
 */
#region

using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telerik.WinControls.UI;

#endregion

namespace Sysaza.Client.WinApp.Selection
{
    public partial class FrmMenuPrintSD16 : RadForm
    {
        private void radButton4_Click(object sender, EventArgs e)
        {
            // The null test must come first, so that ToString is never called on null; a value of
            // "0" also counts as no choice.
            if (cboAcc.SelectedValue == null || cboAcc.SelectedValue.ToString() == "0")
            {
                General.Dialogs.Error("กรุณาเลือกประเภทบัญชี", "แจ้งเตือน");
                return;
            }
            if (province == "")
            {
                General.Dialogs.Error("กรุณาเลือกจังหวัด", "แจ้งเตือน");
                return;
            }
            if (Amphor == "") //อำเภอ
            {
                General.Dialogs.Error("กรุณาเลือกอำเภอ", "แจ้งเตือน");
                return;
            }
            if (cboAcc.SelectedValue.ToString() == "3" || cboAcc.SelectedValue.ToString() == "4")
            {
                // Account types "3" and "4" mark per tambon. With no tambon chosen, testPrintMark
                // runs instead.
                if (cboTambon2.SelectedValue == null)
                {
                    testPrintMark();
                    return;
                }
                reportSD16.MarkprindSD16ByTambon(cboAcc.SelectedValue.ToString(), cboTambon2.SelectedValue.ToString(),
                    datee, Amphor);
            }
            else
            {
                // Other account types mark the whole Amphor. Here datee is passed last, unlike in
                // the tambon call.
                reportSD16.MarkprindSD16ByAmphor(cboAcc.SelectedValue.ToString(), Amphor, datee);
            }
        }
    }
}
