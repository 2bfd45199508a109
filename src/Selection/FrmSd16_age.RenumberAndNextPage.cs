/*
 * Renumbers the SD16 numbers of the selection records for the chosen person type and selection
 * date, shows those records in a grid, and pages through the loaded rows seven at a time.
 * RenumberAndLoadGrid fills userListCe and leaves chkSd16 holding the row count. radB_Next_Click
 * reads only userListCe and the grid, so it depends on a load having run first. Both branches of
 * the loader run the same loop and differ only in whether rows are filtered by subdistrict or by
 * district.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Sysaza;
using Sysaza.Client.WinApp.General;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;

namespace Sysaza.Client.WinApp.Selection
{
    public partial class FrmSd16_age : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// โหลดรายชื่อตามประเภทและวันที่คัดเลือก
        /// </summary>
        private void RenumberAndLoadGrid()
        {
            #region det

            // Clearing first means that reloading for another type or date replaces the previous
            // rows instead of adding to them.
            userListCe.Clear();

            // Types 3 and 4 are filtered by the subdistrict chosen in cboTamboon; every other type
            // is filtered by district in the else branch.
            if (typeP == "3" || typeP == "4")
            {
                // Sorting by the stored SD16NO keeps the existing relative order when the numbers
                // are rewritten, so stored numbers 3, 5 and 9 become 1, 2 and 3.
                var list = (from rg in clientApp.REGISTRATIONs
                            join re in clientApp.SELECTIONs
                            on rg.IDENTIFICATIONNUMBER equals re.IDENTIFICATIONNUMBER
                            where rg.CENSUSSUBDISTRICT == cboTamboon.SelectedValue.ToString() && re.PERSONTYPE == typeP && re.SELECTIONDATE.Value == DateTime.Parse(datee)
                            orderby re.SD16NO ascending
                            select new { re, rg }).ToList();

                if (list == null) return;

                // chkSd16 is both the next sequence number and, after the loop, the count shown in
                // countSd16.
                chkSd16 = 0;
                foreach (var item in list)
                {
                    chkSd16 += 1;
                    SelectionAllClass userList = new SelectionAllClass();

                    // Re-reads the selection row by date, type and identification number, then
                    // saves it on its own, so an exception partway through leaves the earlier rows
                    // already renumbered.
                    var update = clientApp.SELECTIONs.Where(o => o.SELECTIONDATE.Value == DateTime.Parse(datee) && o.PERSONTYPE == typeP &&
                        o.IDENTIFICATIONNUMBER == item.re.IDENTIFICATIONNUMBER).FirstOrDefault();
                    if (update != null)
                    {
                        update.SD16NO = Convert.ToInt64(chkSd16);
                        clientApp.Add(update);
                        clientApp.SaveChanges();
                    }

                    userList.ID = item.re.SD16NO.ToString(); ;
                    userList.IdCardNo = item.re.IDENTIFICATIONNUMBER.ToString();
                    userList.FirstName = item.rg.FIRSTNAME + "  " + item.rg.LASTNAME;
                    // This is overwritten on each pass, so after the loop it holds the creation
                    // date of the last listed row.
                    chkSelectionDate = item.re.CREATEDATE.Value.ToShortDateString();
                    userList.NOsd43 = item.re.SD43NO.ToString();
                    // userListCe is cleared at the start of each load, so it holds only these rows.
                    userListCe.Add(userList);
                }
                radGridView2.DataSource = userListCe;

                countSd16.Text = chkSd16.ToString();
                return;
            }
            else
            {
                var amphor = "";
                // Uses the profile's district when it is set and nonzero; otherwise it uses the
                // district chosen in cboAmphur.
                if (Common.Profiles.DistrictId == 0 || Common.Profiles.DistrictId == null) amphor = cboAmphur.SelectedValue.ToString();
                else amphor = Common.Profiles.DistrictId.ToString();
                var list = (from rg in clientApp.REGISTRATIONs
                            join re in clientApp.SELECTIONs
                            on rg.IDENTIFICATIONNUMBER equals re.IDENTIFICATIONNUMBER
                            where rg.CENSUSDISTRICT == amphor && re.PERSONTYPE == typeP && re.SELECTIONDATE.Value == DateTime.Parse(datee)
                            orderby re.SD16NO ascending
                            select new { re, rg }).ToList();

                if (list == null) return;

                chkSd16 = 0;
                foreach (var item in list)
                {
                    chkSd16 += 1;
                    SelectionAllClass userList = new SelectionAllClass();

                    var update = clientApp.SELECTIONs.Where(o => o.SELECTIONDATE.Value == DateTime.Parse(datee) && o.PERSONTYPE == typeP &&
                        o.IDENTIFICATIONNUMBER == item.re.IDENTIFICATIONNUMBER)
                        .FirstOrDefault();
                    if (update != null)
                    {
                        update.SD16NO = Convert.ToInt64(chkSd16);
                        clientApp.Add(update);
                        clientApp.SaveChanges();
                    }

                    userList.ID = item.re.SD16NO.ToString(); ;
                    userList.IdCardNo = item.re.IDENTIFICATIONNUMBER.ToString();
                    userList.FirstName = item.rg.FIRSTNAME + "  " + item.rg.LASTNAME;
                    chkSelectionDate = item.re.CREATEDATE.Value.ToShortDateString();
                    userList.NOsd43 = item.re.SD43NO.ToString();
                    userListCe.Add(userList);
                }
                radGridView2.DataSource = userListCe;

                countSd16.Text = chkSd16.ToString();
            }
            #endregion
        }

        private void radB_Next_Click(object sender, EventArgs e)
        {
            // Cell 5 of the current last grid row is used as the number of rows already shown. For
            // example, a value of 7 skips seven entries and shows entries 8 to 14, or fewer at the
            // end of the list.
            radGridView2.DataSource = userListCe.Skip(Convert.ToInt32(radGridView2.Rows[radGridView2.Rows.Count - 1].Cells[5].Value)).Take(7).ToList();
            // The grid has already been rebound here, so this reads the last row of the new page.
            // Next is disabled once that value equals the total count in userListCe.
            if(Convert.ToInt32(radGridView2.Rows[radGridView2.Rows.Count - 1].Cells[5].Value) == userListCe.Count)
            {
                radB_Next.Enabled = false;
                radB_Prev.Enabled = true;
            }
            else
            {
                radB_Next.Enabled = true;
            }
        }
    }
}
