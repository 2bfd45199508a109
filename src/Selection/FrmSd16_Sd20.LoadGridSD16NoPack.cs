/*
 * Fills the second grid with selection records joined to their registrations, for the person type
 * chosen in radComboBox2 and the selection date held in datee, then shows how many rows were
 * found. Types "3" and "4" narrow the rows by the chosen subdistrict and team, while every other
 * type narrows them by the chosen district only. Both branches rebuild the shared userListCe list
 * and bind it to the grid.
 */
using System;
using System.Linq;
using Telerik.WinControls.UI;
using System.Windows.Forms;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.Selection
{
    public partial class FrmSd16_Sd20 : RadForm
    {
        private void loadGridSD16NoPack()
        {
           
            MyConnection db = new MyConnection();

            // The list is cleared before either branch runs, so rows from an earlier load do not
            // remain in the grid's source.
            userListCe.Clear();


            var typeP = radComboBox2.SelectedValue.ToString();
            // The team filter compares text, so idTeam must equal the team id's string form.
            if (typeP == "3"|| typeP == "4" )
            {
                // Rows must match datee exactly once it is parsed to a date, and they come back
                // sorted by SD16NO.
                var user = from rg in db.REGISTRATIONs
                           join ss in db.SELECTIONs on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                           where rg.CENSUSSUBDISTRICT == cboTamboon.SelectedValue.ToString()
                           && ss.PERSONTYPE == typeP
                           && ss.SELECTIONDATE.Value == DateTime.Parse(datee)
                           && ss.TEAM_ID.ToString() == idTeam
                           orderby ss.SD16NO
                           select new { ss, rg };
                var userRe = user.ToList();

                if (userRe == null)
                {
                    return;
                }

                // chkSd16 is form state that feeds the count label. ck gives each row its 1-based
                // position, so the third row gets cheat "3".
                chkSd16 = 0;
                int ck = 0;
                foreach (var i in userRe)
                {
                    chkSd16++;
                    ck++;
                    SelectionAllClass userClass = new SelectionAllClass();
                    userClass.ID = i.ss.SD16NO.ToString();
                    userClass.IdCardNo = i.ss.IDENTIFICATIONNUMBER.ToString();
                    userClass.FirstName = i.rg.FIRSTNAME + "  " + i.rg.LASTNAME ;
                    // This is overwritten on each row, so after the loop it holds the last row's
                    // create date.
                    chkSelectionDate = i.ss.CREATEDATE.Value.ToShortDateString();
                    userClass.cheat = ck.ToString();
                    userListCe.Add(userClass);
                }

                radGridView2.DataSource = userListCe;

                countSd16.Text = chkSd16.ToString();
            }
            else
            {
                // The district filter is used here, and the team is not checked.
                var amphor = cboAmphur.SelectedValue.ToString();
                var user = (from rg in db.REGISTRATIONs
                            join ss in db.SELECTIONs on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                            where rg.CENSUSDISTRICT == amphor
                            && ss.PERSONTYPE == typeP
                            && ss.SELECTIONDATE.Value == DateTime.Parse(datee)
                            orderby ss.SD16NO
                            select new { ss, rg });
                var userRe = user.ToList();

                if (userRe == null)
                {
                    return;
                }

                chkSd16 = 0;
                int cak = 0;
                foreach (var i in userRe)
                {
                    chkSd16++;
                    cak++;
                    SelectionAllClass userClass = new SelectionAllClass();
                    userClass.ID = i.ss.SD16NO.ToString();
                    userClass.IdCardNo = i.ss.IDENTIFICATIONNUMBER.ToString();
                    userClass.FirstName = i.rg.FIRSTNAME + "  " + i.rg.LASTNAME ;
                    chkSelectionDate = i.ss.CREATEDATE.Value.ToShortDateString();
                    userClass.cheat = cak.ToString();
                    userListCe.Add(userClass);
                }

                radGridView2.DataSource = userListCe;

                countSd16.Text = chkSd16.ToString();
            }

           

        }
    }
}
