/*
 * Fills radGridView2 with SD16 rows built from a join of registrations and selections, filtered by
 * the chosen subdistrict, person type "3", the selection date parsed from datee and the team id.
 * Both methods clear and refill userListCe, reset chkSd16 and show it in countSd16. The paged
 * variant binds only the first seven rows and sets the Prev/Next buttons, while the unpaged one
 * binds the whole list.
 */
using System;
using System.Linq;
using Sysaza.Client.WinApp.General;
using System.Management;

using Sysaza.Client.WinApp;
using Telerik.WinControls.UI;

namespace Sysaza.Client.WinApp.Selection
{
    public partial class FrmSD16 : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Paged load: the first page shows up to seven rows, so Prev starts disabled and Next is
        /// enabled only when more rows exist. For example, 10 matches show 7 rows, enable Next and
        /// set the count to 10.
        /// </summary>
        private void loadGridSD16ByPack()
        {
            userListCe.Clear();

                // The inner join keeps only people who have both a registration and a selection
                // with the same identification number, and ordering by SD16NO sets the grid order.
                var query =
                from rg in clientApp.REGISTRATIONs
                join ss  in clientApp.SELECTIONs on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER 
                where rg.CENSUSSUBDISTRICT == cboTamboon.SelectedValue.ToString() && ss.PERSONTYPE == "3" && ss.SELECTIONDATE.Value == DateTime.Parse(datee) && ss.TEAM_ID.ToString() == idTeam
                orderby ss.SD16NO
                select new { ss, rg };
                var results = query.ToList();

                if (results == null)
                { return; }

                // Reset before the loop, so afterwards it equals the number of joined rows.
                chkSd16 = 0;

                foreach (var i in results)
                {
                    chkSd16++;
                    SelectionAllClass c = new SelectionAllClass();
                    c.ID = i.ss.SD16NO.ToString();
                    c.IdCardNo = i.ss.IDENTIFICATIONNUMBER.ToString();
                    c.FirstName = i.rg.FIRSTNAME + "  " + i.rg.LASTNAME;
                    // Overwritten on each pass, so it ends holding the last row's create date in
                    // SD16NO order, or keeps its old value when there are no rows.
                    chkSelectionDate = i.ss.CREATEDATE.Value.ToShortDateString();
                    userListCe.Add(c);
                }
                
                this.radGridView2.DataSource = userListCe.Take(7); // Only show 7 records

                if (userListCe.Count <= 7)
                {
                    this.radB_Prev.Enabled = false;
                    this.radB_Next.Enabled = false;
                }
                else
                {
                    this.radB_Prev.Enabled = false;
                    this.radB_Next.Enabled = true;
                }

            countSd16.Text = chkSd16.ToString();
        }

        /// <summary>
        /// Runs the same query and builds the list the same way, but binds every row and leaves the
        /// paging buttons unchanged.
        /// </summary>
        private void loadGridSD16NoPack()
        {
            userListCe.Clear();
          
           
                var query =
                from rg in clientApp.REGISTRATIONs
                join ss in clientApp.SELECTIONs on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                where rg.CENSUSSUBDISTRICT == cboTamboon.SelectedValue.ToString() && ss.PERSONTYPE == "3" && ss.SELECTIONDATE.Value == DateTime.Parse(datee) && ss.TEAM_ID.ToString() == idTeam
                orderby ss.SD16NO
                select new { ss, rg };
                var results = query.ToList();

                if (results == null)
                { return; }

                chkSd16 = 0;

                foreach (var i in results)
                {
                    chkSd16++;
                    SelectionAllClass c = new SelectionAllClass();
                    c.ID = i.ss.SD16NO.ToString();
                    c.IdCardNo = i.ss.IDENTIFICATIONNUMBER.ToString();
                    c.FirstName = i.rg.FIRSTNAME + "  " + i.rg.LASTNAME;
                    chkSelectionDate = i.ss.CREATEDATE.Value.ToShortDateString();
                    userListCe.Add(c);
                }

            this.radGridView2.DataSource = userListCe;
            countSd16.Text = chkSd16.ToString();
            }
     
     }
}
