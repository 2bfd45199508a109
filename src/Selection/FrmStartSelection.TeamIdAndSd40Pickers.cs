/*
 * Builds a selection team's id and display name from the army, province and JTB pickers, and
 * drives a chain of SD40 pickers that narrow one team for the year in radComboBox10. The team-name
 * handler stores the team id in idTeamSD40. The province handler reads that field and stores the
 * team's province in provincTeamSD40. The district handler needs both fields, so the three must
 * run in that order. Two toggle buttons open print dialogs.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;
using Sysaza.Client.WinApp.General;
using System.Data.Odbc;


namespace Sysaza.Client.WinApp.Selection
{
    public partial class FrmStartSelection : Telerik.WinControls.UI.RadForm
    {
        #region Methods
        private void genIDteam()
        {

            // Every piece of the generated id comes from these pickers; with any of them empty the
            // id cannot be built.
            if (cboArmy.SelectedValue != null && cboProvince.SelectedValue != null && cboArmy.SelectedValue != null && cboJTB.SelectedValue != null)
            {
                string mm, mt, jtb, prov, ul;
                long mtb;

                string ar =  cboArmy.SelectedValue.ToString();
                mm = cboArmy.SelectedValue.ToString();
                mtb = (from mt1 in connection.MTBs
                         where mt1.MILITARY_ID.ToString() == ar select mt1.MTB_ID).FirstOrDefault();
                // Takes the two characters after the first digit of MTB_ID. If no MTB row matches,
                // the identification box is cleared as for a missing selection.
                if (mtb == 0)
                {
                    txt_identification.Text = "";
                    return;
                }
                // Needs an MTB_ID of at least three digits; for example 123456 gives "23".
                mt = mtb.ToString().Substring(1, 2);
                jtb = cboJTB.SelectedValue.ToString();
                       // Keeps the two characters at positions 3 and 4, so "10203" gives "03"; a
                       // shorter value throws.
                       jtb = jtb.Substring(3, 2);


                prov = cboProvince.SelectedValue.ToString();   
                   ul = (from pp in connection.PROVINCEs
                         where pp.PROVINCE_CID.ToString() == prov
                         select pp.PROVINCE_MID).FirstOrDefault().ToString();
                


            
                var id=(from st in connection.SELECTION_TEAMs
                            where st.PROVINCE_CID.ToString()==prov && st.SELECTIONYEAR.Value.Year ==DateTime.Parse(year6).Year
                            select st.IDTEAMSELECTION).Max();
                txtid = ("(" + Noteam + ")");
                // Pieces are joined with no separator, e.g. "5"+"23"+"03"+"40"+"2" gives
                // "52303402", so their lengths fix where each part sits.
                txt_idTeamselection.Text =
                     mm+mt+jtb+ul+Noteam;
                        // The name is the province's short name followed by the team number in
                        // brackets, matching the tail of the id.
                        txt_nameTeamselection.Text = Sysaza.Client.WinApp.General.mCommon.GetShortNameProvince(connection, prov) + txtid;
                        
            }
            else
                {
                    txt_identification.Text = "";
                }
        }

        private void txt_idTeamselection_TextChanged(object sender, EventArgs e)
        {
            // Copies the id into idTeam2 on every change, including the one genIDteam makes.
            idTeam2 = txt_idTeamselection.Text;
        }

        /// <summary>
        /// Fires on any state change, so both toggling on and toggling off open the dialog, which
        /// blocks until closed.
        /// </summary>
        private void radToggleButton13_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            FrmMenu_PrintTeamPlace frm = new FrmMenu_PrintTeamPlace();
            frm.ShowDialog();
        }

        private void radComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void scboTambon_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void cboTeamSD40_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clears the list first, so a name that fails the length check still leaves the list
            // empty.
            listBox2.DataSource = null;
            // Looks up the team only for a non-empty name of at most seven characters: the one the list
            // offers under that name (bindTeamSD40), the highest id.
            if (cboTeamSD40.Text.Length <= 7 && cboTeamSD40.Text.Length != 0)
            {
                // DateTime.Parse throws if radComboBox10 holds no date; with no matching team the
                // id is 0 and idTeamSD40 becomes "0".
                var idTeam =
                    (from ss in connection.SELECTION_TEAMs
                     where ss.NAMETEAMSELECTION == cboTeamSD40.Text && ss.SELECTIONYEAR.Value==DateTime.Parse(radComboBox10.Text)
                     orderby ss.IDTEAMSELECTION descending
                     select ss.IDTEAMSELECTION).FirstOrDefault();
                idTeamSD40 = idTeam.ToString();
                bindTeamCitySD40();
            }
          
        }

        private void cboProvinceSD40_SelectedIndexChanged(object sender, EventArgs e)
        {
             // Matches on idTeamSD40 from the team handler; with no match the province becomes
             // "0".
             var idTeam =
                    (from M in connection.SELECTION_TEAMs
                     where M.IDTEAMSELECTION.ToString() == idTeamSD40 && M.SELECTIONYEAR.Value == DateTime.Parse(radComboBox10.Text)
                     select M.PROVINCE_CID).FirstOrDefault();
             provincTeamSD40 = idTeam.ToString();
             bindTeamAmphorSD40();
            
            
        }

        private void cboAmphorSD40_SelectedIndexChanged(object sender, EventArgs e)
        {
            listBox2.DataSource = null;
             // The lookup needs both the province and the team id set by the two handlers before
             // it; the district is the one chosen in this picker, if any.
             var idTeam =
                    (from M in connection.SELECTION_TEAMs
                     where M.PROVINCE_CID.ToString() == provincTeamSD40 
                     && M.IDTEAMSELECTION.ToString() == idTeamSD40
                     && M.SELECTIONYEAR.Value==DateTime.Parse(radComboBox10.Text)
                     && (cboAmphorSD40.SelectedValue == null || M.DISTRICT_ID.ToString() == cboAmphorSD40.SelectedValue.ToString())
                     select M.DISTRICT_ID).FirstOrDefault();
            // With no matching row FirstOrDefault gives 0, so the place text is built from
            // district "0".
            AmphorTeamSD40 = idTeam.ToString();
          
            sdTxtPlace.Text = Common.f_location( Common.GetDistrict(AmphorTeamSD40));
            bindTeamTambonSD40();
        }

        private void radToggleButton14_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            // Opens the year report dialog modally on each toggle change, like the other toggle.
            FrmMenu_PrintPlaceYear frm = new FrmMenu_PrintPlaceYear();
            frm.ShowDialog();
        }
      #endregion
        }
    }
