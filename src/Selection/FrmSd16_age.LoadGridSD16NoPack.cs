/*
 * Fills radGridView2 with the people selected on a chosen date, reading an inner join of
 * REGISTRATIONs and SELECTIONs ordered by SD16NO. The value in radComboBox2 picks the filter: "3"
 * or "4" narrows rows to one subdistrict and team, and any other value widens them to a whole
 * district. Each row is copied into userListCe, which is bound as the grid's data source. The
 * shared fields chkSd16 and chkSelectionDate are also set, and countSd16 shows the row count.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Sysaza.Client.WinApp.General;
using Telerik.WinControls.UI;
using AmiAgent;

namespace Sysaza.Client.WinApp.Selection
{
    public partial class FrmSd16_age : RadForm
    {
        private void loadGridSD16NoPack()
        {
            #region Load Grid
            var context = new MyConnection();
            userListCe.Clear();
            // The person type is read as text, so it is compared with the string literals "3" and
            // "4" below.
            string typeP = radComboBox2.SelectedValue.ToString();

            if (typeP == "3" || typeP == "4")
            {
                // The join keeps only people whose identification number appears in both tables.
                // The team condition compares TEAM_ID as text with idTeam.
                var registerQuery = (from rg in context.REGISTRATIONs
                                     join ss in context.SELECTIONs
                                     on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER

                                     where rg.CENSUSSUBDISTRICT == cboTamboon.SelectedValue.ToString() &&
                                     ss.PERSONTYPE == typeP &&
                                     ss.SELECTIONDATE.Value == DateTime.Parse(datee) &&
                                     ss.TEAM_ID.ToString() == idTeam

                                     orderby ss.SD16NO

                                     select new
                                     {
                                         ss,
                                         rg
                                     });

                // The query runs against the database here, and its SD16NO ordering fixes the
                // order of the grid rows.
                var query = registerQuery.ToList();

                if (query == null)
                {
                    return;
                }

                // chkSd16 is reset so that it ends equal to the number of rows loaded.
                chkSd16 = 0;
                int b = 0;
                foreach (var register in query)
                {
                    chkSd16 = chkSd16 + 1;
                    b = b + 1;
                    SelectionAllClass users = new SelectionAllClass();
                    users.ID = register.ss.SD16NO.ToString();
                    users.IdCardNo = register.ss.IDENTIFICATIONNUMBER.ToString();
                    users.FirstName = register.rg.FIRSTNAME + "  " + register.rg.LASTNAME;
                    // Age holds the row's 1-based position in the sorted list, so the third row
                    // gets 3.
                    users.Age = b;
                    // This is overwritten on each row, so after the loop it holds the last row's
                    // create date in the current culture's short format.
                    chkSelectionDate = register.ss.CREATEDATE.Value.ToShortDateString();
                    users.NOsd43 = register.ss.SD43NO.ToString();

                    userListCe.Add(users);
                }
                // The grid is bound only once, after the loop, so it shows the complete list.
                radGridView2.DataSource = userListCe;
                countSd16.Text = chkSd16.ToString();
            }
            else
            {
                // This branch filters by district from cboAmphur and has no team condition, so its
                // rows may span several teams.
                string amphor = cboAmphur.SelectedValue.ToString();

                var registerQuery = (from rg in context.REGISTRATIONs
                                     join ss in context.SELECTIONs
                                     on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER

                                     where rg.CENSUSDISTRICT == amphor &&
                                     ss.PERSONTYPE == typeP &&
                                     ss.SELECTIONDATE.Value == DateTime.Parse(datee)

                                     orderby ss.SD16NO

                                     select new
                                     {
                                         ss,
                                         rg
                                     });

                var query = registerQuery.ToList();

                if (query == null)
                {
                    return;
                }

                chkSd16 = 0;
                int I = 0;
                foreach (var register in query)
                {
                    chkSd16 = chkSd16 + 1;
                    I = I + 1;
                    SelectionAllClass users = new SelectionAllClass();
                    users.ID = register.ss.SD16NO.ToString();
                    // Rows are numbered the same way as in the other branch, starting at 1.
                    users.Age = I;
                    users.IdCardNo = register.ss.IDENTIFICATIONNUMBER.ToString();
                    users.FirstName = register.rg.FIRSTNAME + "  " + register.rg.LASTNAME;
                    chkSelectionDate = register.ss.CREATEDATE.Value.ToShortDateString();
                    users.NOsd43 = register.ss.SD43NO.ToString();

                    userListCe.Add(users);
                }
                radGridView2.DataSource = userListCe;
                countSd16.Text = chkSd16.ToString();
            }
            #endregion
        }
    }
}
