/*
 * Event handlers that keep this form's filters and grid in step through shared fields. Grid clicks
 * store the chosen row's values in Identification and sd16. A double-click opens FrmNoSd43 when a
 * matching SELECTION record exists. The province, district and team selections cascade into the
 * subdistrict list, and idTeam is looked up by team name and the date parsed from datee. The radio
 * buttons pick which loader refills radGridView2.
 */
using System;
using System.Windows.Forms;
using Sysaza.Client.WinApp.General;
using Telerik.WinControls.UI;
using System.Linq;
using Sysaza.Client.WinApp.Registration;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using Sysaza.Client.WinApp.BeforeSelection;

namespace Sysaza.Client.WinApp.Selection
{
    public partial class FrmSd16_Sd20 : RadForm
    {
        private void radGridView2_CellClick(object sender, GridViewCellEventArgs e)
        {
            // Cell 2 holds the identification; a null cell leaves the previous Identification
            // unchanged.
            if (e.Row.Cells[2].Value != null) Identification = e.Row.Cells[2].Value.ToString();
        }

        private void radComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            MyConnection db = new MyConnection();
            // Only texts of 1 to 7 characters trigger the lookup. When no team matches, the
            // nullable result is null and idTeam becomes an empty string.
            if (radComboBox1.Text.Length <= 7 && radComboBox1.Text.Length != 0)
            {
                long? teamId = db.SELECTION_TEAMs
                    .Where(ss => ss.NAMETEAMSELECTION == radComboBox1.Text && ss.SELECTIONYEAR.Value == DateTime.Parse(datee))
                    .Select(ss => ss.IDTEAMSELECTION)
                    .FirstOrDefault();
                idTeam = teamId.ToString();
            }
            // The subdistrict list is rebuilt with the new idTeam, but only when a district past
            // index 0 is chosen.
            if (cboAmphur.SelectedIndex > 0)
            {
                mCommon.BindTambonSearch2(clientApp, cboTamboon, cboAmphur.SelectedValue.ToString(),datee,idTeam);
            }
        }

        private void cboProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboProvince.SelectedIndex > 0)
            {
                Common.GetAmpho(clientApp, cboAmphur, Convert.ToInt64(cboProvince.SelectedValue));
                // This preselects the profile's district, which can raise
                // cboAmphur_SelectedIndexChanged and rebind the subdistricts.
                cboAmphur.SelectedValue = Common.Profiles.DistrictId;
                province = cboProvince.SelectedValue.ToString();
            }
        }

        private void cboAmphur_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboAmphur.SelectedIndex > 0)
            {

                mCommon.BindTambonSearch2(clientApp, cboTamboon, cboAmphur.SelectedValue.ToString(), datee, idTeam);

                AmphorTeam = cboAmphur.SelectedValue.ToString();
            }
        }

        private void radGridView2_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            // Unlike CellClick, this reads cells 1 and 2 without null checks.
            sd16 = e.Row.Cells[1].Value.ToString();
            Identification = e.Row.Cells[2].Value.ToString();
            // The dialog opens only if a SELECTION matches the identification, typeP and the
            // parsed datee.
            SELECTION x = clientApp.SELECTIONs.FirstOrDefault(ss => ss.IDENTIFICATIONNUMBER == Identification && ss.PERSONTYPE == typeP && ss.SELECTIONDATE.Value == DateTime.Parse(datee));
            if (x != null)
            {
                var frmAddress2 = new FrmNoSd43(Identification, datee, typeP,sd16);
                frmAddress2.ShowDialog();
            }

        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            // radioButton4 is tested before radioButton3. The grid is cleared before each reload,
            // and it stays empty when neither is checked.
            if (radioButton4.Checked == true)
            {
                radGridView2.DataSource = "";
                loadGridSD16NoPack();
            }
            else if (radioButton3.Checked == true)
            {
                radGridView2.DataSource = "";
                loadGridSD16ByPack();
            }
            else
            {
                radGridView2.DataSource = "";
            }

        }
    }
}
