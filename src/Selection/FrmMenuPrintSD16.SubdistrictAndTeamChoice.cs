/*
 * Reacts to combo selections: picking a team looks up its ID for the current year and rebinds the
 * province list to that team.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using Sysaza.Client.WinApp.General;
using Sysaza.Client.WinApp.Registration;
using Sysaza.Client.WinApp.Registration.ReportEntity;


namespace Sysaza.Client.WinApp.Selection
{
    public partial class FrmMenuPrintSD16 : Telerik.WinControls.UI.RadForm
    {



        private void cboTambon2_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void radComboBox8_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only team names of one to seven characters start the lookup, so empty or longer text
            // leaves the province list unchanged.
            if(radComboBox8.Text.Length <= 7 && radComboBox8.Text.Length != 0)
            {
                idTeam = connection.SELECTION_TEAMs.Where(ss => ss.NAMETEAMSELECTION == radComboBox8.Text && ss.SELECTIONYEAR.Value == DateTime.Parse(datee)).Select(ss => ss.IDTEAMSELECTION).FirstOrDefault().ToString();
                // The province list is rebound with the same year string that was used to match
                // the team.
                mCommon.bindTeamCitySD16(cboProvince2, datee, idTeam);
            }
        }
    }
}
