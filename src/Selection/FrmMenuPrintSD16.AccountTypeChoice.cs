/*
 * Switches the second subdistrict combo box on or off whenever the account-type selection changes,
 * so the choice of account type decides whether that combo box can be used.
 */
using System;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.ServiceModel;

using Telerik.WinControls.UI;


using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;


namespace Sysaza.Client.WinApp.Selection
{
    public partial class FrmMenuPrintSD16 : Telerik.WinControls.UI.RadForm
    {
        private void cboAcc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected value is compared in its string form: "1", "2" or "5" disables
            // cboTambon2, while any other value, such as "3", enables it.
            if(cboAcc.SelectedValue.ToString().Equals("1")|| cboAcc.SelectedValue.ToString().Equals("2")|| cboAcc.SelectedValue.ToString().Equals("5"))
            {
                cboTambon2.Enabled=false;
            }
            else
            {
                cboTambon2.Enabled=true;
            }
        }
    }
}
