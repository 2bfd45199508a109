/*
 * Event handlers for a partial WinForms form: choosing a province reloads the district combo, two
 * team combos store a selected team id in fields, and double-clicking a grid row opens a modal
 * FrmNoSd43 dialog only when a matching SELECTION record exists in clientApp.
 */
using System;
using System.Data.Linq;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.Selection;

namespace Sysaza.Client.WinApp.BeforeSelection
{
    public partial class FrmChangAccPerson : Telerik.WinControls.UI.RadForm
    {

        private void cboProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
            

            // Runs only for index 1 and above, so the first entry and the no-selection value -1
            // load nothing.
            if(cboProvince.SelectedIndex > 0)
            {
                Sysaza.Client.WinApp.General.Common.GetAmpho(clientApp, cboAmphur, (long?)cboProvince.SelectedValue);
                // After reloading, preselects the district saved in Profiles.
                cboAmphur.SelectedValue = Sysaza.Client.WinApp.General.Common.Profiles.DistrictId;

            }




        }

        private void radComboBox3_SelectedIndexChanged_1(object sender, EventArgs e)
        {

            if(radComboBox3.SelectedIndex > 0)
            {
                idTeam1 = radComboBox3.SelectedValue.ToString(); ;
            }
        }

        private void radComboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Looks up only texts of 1 to 7 characters, and only teams whose SELECTIONYEAR equals
            // cDate parsed as a DateTime.
            if (radComboBox5.Text.Length <= 7 && radComboBox5.Text.Length != 0)
            {

                idTeam2 = (from ss in clientApp.SELECTION_TEAMs where ss.NAMETEAMSELECTION == radComboBox5.Text && ss.SELECTIONYEAR == DateTime.Parse(cDate)  select ss.IDTEAMSELECTION).FirstOrDefault().ToString();
            }



        }

        private void panel4_Paint(object sender, PaintEventArgs e)
        {

        }

        private void radGridView1_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            var type1 = radComboBox1.SelectedValue.ToString();
            sd16 = e.Row.Cells[1].Value.ToString();
            Identification = e.Row.Cells[1].Value.ToString();

            // Round-tripping the picker value through ToShortDateString drops its time of day, so
            // the match is on the date alone.
            SELECTION SELECTIONdata = (from ss in clientApp.SELECTIONs where ss.IDENTIFICATIONNUMBER == (e.Row.Cells[1].Value.ToString()) && ss.PERSONTYPE == type1 && ss.SELECTIONDATE == DateTime.Parse(dateTimePicker1.Value.ToShortDateString()) select ss).FirstOrDefault();
            if (SELECTIONdata != null)
            {
                FrmNoSd43 Edit = new FrmNoSd43(Identification,dateTimePicker1.Value.ToShortDateString(),type1,sd16);
                Edit.ShowDialog();
            }

        }
    }
}
