/*
 * Fills the SD16 grid with people whose selection record matches the chosen person type and
 * selection date, joined to their registration for the name, and reacts to changes in the type and
 * subdistrict combo boxes. A type change stores the type and then does one of three things. If one
 * radio button is checked, it reloads the grid through that button's loader. If the other is
 * checked, it uses that loader instead. Otherwise it only clears the grid. loadGridSD16ByPack
 * rebuilds userListCe with the full result, binds its first seven rows to radGridView2, and sets
 * the paging buttons and the count label.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Sysaza.Client.WinApp.General;
using AmiAgent;
using Telerik.WinControls;
using Telerik.WinControls.Themes;
using Telerik.WinControls.UI;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;

namespace Sysaza.Client.WinApp.Selection
{
    public partial class FrmSd16_Sd20 : Telerik.WinControls.UI.RadForm
    {
        private void loadGridSD16ByPack()
        {
            //ชนิดบัตรประชาชน
            userListCe.Clear();
            // The type is read from the combo box again rather than from the typeP field. Types 3
            // and 4 filter by subdistrict and team, and every other type filters by district only.
            var typeP = (radComboBox2.SelectedValue).ToString();
            if (typeP == "3" || typeP == "4")
            {
                // Registration and selection rows are joined on identification number. datee must
                // be a string that DateTime.Parse accepts, or the query throws, and TEAM_ID is
                // compared with idTeam as a string.
                var listSelection = (from rg in clientApp.REGISTRATIONs
                                         join ss in clientApp.SELECTIONs on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                                     where
                                     rg.CENSUSSUBDISTRICT == cboTamboon.SelectedValue.ToString() &&

                                     ss.PERSONTYPE == typeP && ss.SELECTIONDATE.Value == DateTime.Parse(datee)
                                     && ss.TEAM_ID.ToString() == idTeam
                                     orderby ss.SD16NO
                                     select new { ss, rg }).ToList();
                if (listSelection == null)
                {
                    return;
                }

                // chkSd16 and n both count rows, so both end at the result count. n gives each row
                // a 1-based running number in cheat.
                chkSd16 = 0;
                int n = 0;
                foreach (var item0 in listSelection)
                {
                    chkSd16++;
                    n++;
                    var userCe = new SelectionAllClass();
                    userCe.ID = item0.ss.SD16NO.ToString();
                    userCe.IdCardNo = item0.ss.IDENTIFICATIONNUMBER.ToString();
                    // The displayed name joins first and last name with two spaces.
                    userCe.FirstName = item0.rg.FIRSTNAME + "  " + item0.rg.LASTNAME;
                    userCe.cheat = n.ToString();
                 
                    // This is overwritten on every row, so it ends holding the create date of the
                    // last row in SD16NO order. It is left unchanged when no row matches.
                    chkSelectionDate = item0.ss.CREATEDATE.Value.ToShortDateString();
                    userListCe.Add(userCe);
                }
                // Only the first seven rows are bound, while userListCe keeps the whole result.
                radGridView2.DataSource = userListCe.Take(7);

            }


            
            else
            {
                // Other types filter on the district from cboAmphur, with no team condition.
                var amphor = (cboAmphur.SelectedValue).ToString();
                var listSelection = (from rg in clientApp.REGISTRATIONs
                                         join ss in clientApp.SELECTIONs on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                                     where

                                      rg.CENSUSDISTRICT == amphor &&

                                      ss.PERSONTYPE == typeP && ss.SELECTIONDATE.Value ==DateTime.Parse(datee)
                                     orderby ss.SD16NO
                                     select new { ss, rg }).ToList();
                if (listSelection == null)
                {
                    return;
                }

                chkSd16 = 0;
                int n = 0;
                foreach (var item0 in listSelection)
                {
                    chkSd16++;
                    n++;
                    var userCe = new SelectionAllClass();
                    userCe.ID = item0.ss.SD16NO.ToString();
                    userCe.IdCardNo = item0.ss.IDENTIFICATIONNUMBER.ToString();
                    userCe.FirstName = item0.rg.FIRSTNAME + "  " + item0.rg.LASTNAME;
                    userCe.cheat = n.ToString();
                    
                    chkSelectionDate = item0.ss.CREATEDATE.Value.ToShortDateString();
                    userListCe.Add(userCe);
                }
                radGridView2.DataSource = userListCe.Take(7);
            }
            // The grid starts on its first rows, so Prev is off in both branches. Next is on only
            // when more than seven rows exist. For example, 10 rows shows rows 1 to 7, enables
            // Next and sets the label to 10.
            if (userListCe.Count <= 7)
            {
                radB_Prev.Enabled = false;
                radB_Next.Enabled = false;
            }
            else
            {
                radB_Prev.Enabled = false;
                radB_Next.Enabled = true;
            }
            countSd16.Text = chkSd16.ToString();
           
        }


        private void radComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is ignored, leaving both the grid and typeP unchanged.
            if (radComboBox2.SelectedIndex > 0)
            {
                typeP = (radComboBox2.SelectedValue).ToString();
                if (radioButton4.Checked)
                {
                    // The grid is cleared in every branch, and it stays empty when neither radio
                    // button is checked.
                    radGridView2.DataSource = "";
                    loadGridSD16NoPack();
                }
                else if (radioButton3.Checked)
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
        /// <summary>
        /// Subdistrict changes are passed on to chkLoadGrid2.
        /// </summary>
        private void cboTamboon_SelectedIndexChanged(object sender, EventArgs e)
        {
            chkLoadGrid2();
        }




    }
}
