/*
 * Finds selection records joined with registrations that match a first name, last name,
 * subdistrict, person type and selection date, and builds one display row per match into userList.
 * Each row is numbered and gets a count from a second lookup for the same person. It also gets a
 * mark date or a remark. The first seven rows are then bound to GridMain, and the paging buttons
 * are set. In visible rows whose selection record has a CLASSIFY value, the first cell is locked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using System.Data.Linq;
using System.Data.SqlClient;
using System.ServiceModel;
using System.Linq.Expressions;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.Selection.Selection2
{
    public partial class FormSelection2Details : Telerik.WinControls.UI.RadForm
    {
        #region - Button - 

        private void searchName_LastNameCall()
        {
            MyConnection sysaza = new MyConnection();

            // userList is cleared first so rows from an earlier search do not carry over into
            // paging.
            userList.Clear();
            exxType = this.cboAccountType.SelectedValue.ToString();

            // An account type of "0" skips the search, leaving userList empty and the grid as it
            // was.
            if (exxType != "0")
            {
                var listP = from ss in sysaza.SELECTIONs
                            join regist in sysaza.REGISTRATIONs
                            on ss.IDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER
                            where regist.FIRSTNAME == sName
                            && regist.LASTNAME == sLastname
                            && regist.CENSUSSUBDISTRICT == this.cboTamBom
                            && ss.PERSONTYPE == this.cboAccountType.SelectedValue.ToString()
                            && ss.SELECTIONDATE.Value == DateTime.Parse(dateP2)
                            orderby ss.SD16NO
                            select new { ss, regist };

                // The join is materialized once, so it is not re-run while the loop issues further
                // queries on the same context.
                var queryList = listP.ToList();
                // runno counts only rows that pass the second lookup, while countNum numbers every
                // row; with three matches where only the second passes, Age is 0, 1, 0 and
                // runningID is 1, 2, 3.
                runno = 0;
                countNum = 1;
                foreach (var item in queryList)
                {
                    SelectionAllClass sa = new SelectionAllClass();
                    // The second lookup is for the same person, type and date, further filtered on
                    // COMEFLAG and on CALLNAME against the call field; whether it finds anything
                    // decides Age.
                    var f = (from ss in sysaza.SELECTIONs
                             where ss.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER 
                             && ss.PERSONTYPE == this.cboAccountType.SelectedValue.ToString()
                             && ss.SELECTIONDATE.Value == DateTime.Parse(dateP2)
                             && ss.COMEFLAG == 89
                             && ss.CALLNAME.ToString() == call
                             orderby ss.SD16NO
                             select new { ss = ss }).FirstOrDefault();
                    if (f != null)
                    {
                        runno = runno + 1;
                        sa.Age = runno;
                    }
                    else
                    {
                        sa.Age =0;
                    }
                    if (item.ss.SD43NO == null) { sa.NOsd43 = ""; }
                    else { sa.NOsd43 = item.ss.SD43NO.ToString(); }
                    sa.NoSD16 = item.ss.SD16NO.ToString();
                    sa.ID = item.ss.IDENTIFICATIONNUMBER.ToString();
                    sa.FirstName = item.regist.FIRSTNAME + "  " + item.regist.LASTNAME;
                    sa.PersonType = item.ss.PERSONTYPE;
                    sa.IdCardNo = item.ss.CLASSIFY;
                    sa.Size = item.ss.NOTED;
                    sa.runningID = countNum;

                    if (item.ss.HEIGHT == null) { sa.Height = ""; }
                    else { sa.Height = item.ss.HEIGHT.ToString(); }

                    if (item.ss.CHESTBREATHOUT == null) { sa.cheat = ""; }
                    else { sa.cheat = item.ss.CHESTBREATHOUT + "/" + item.ss.CHESTBREATHIN; }

                    // Check only tests whether any MARK row exists for this person; the date
                    // itself is queried again below when it is needed.
                    var Check = (from ss in sysaza.MARKs
                                 where ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER
                                 select ss.DATEMARK.ToString()).FirstOrDefault();

                    if (Check == null) { sa.LastName = ""; }
                    else
                    {
                        // A stored remark takes priority; without one, the first mark date is
                        // formatted as day, short month and two-digit year, e.g. "5 Mar 24" under
                        // an English culture.
                        if (item.ss.SELECTIONREMARK == null)
                        {
                            sa.LastName = (from ss in sysaza.MARKs
                                           where ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER
                                           select ss.DATEMARK).FirstOrDefault().Value.ToString("d MMM yy");
                        }
                        else { sa.LastName = item.ss.SELECTIONREMARK.ToString(); }
                    }

                    if (item.ss.NOTED == null) { sa.Noted = ""; }
                    else { sa.Noted = item.ss.NOTED; }

                    // Flag gets one of two fixed labels for "Y" or "T"; any other value leaves
                    // Flag as SelectionAllClass initializes it.
                    string xx = item.ss.COMEFLAG.ToString();
                    if (xx == null) { sa.Flag = ""; }
                    else
                    {
                        if (xx == "Y") { sa.Flag = "มา"; }
                        else if (xx == "T") { sa.Flag = "ขาด"; }
                    }
                    countNum = countNum + 1;
                    userList.Add(sa);
                }
                // Only the first page of seven rows is bound, and radLabel14 shows page 1.
                GridMain.DataSource = userList.Take(7);
                radLabel14.Text = "1";

                // Next is enabled only when a second page exists; otherwise both buttons keep
                // their current state.
                if (userList.Count > 7) { btnNext.Enabled = true; btnPrev.Enabled = false; }

                // For each visible row, the value in cell 7 is matched as an identification
                // number, and cell 0 becomes read-only when that selection record has a CLASSIFY
                // value.
                for (int i = 0; i < GridMain.Rows.Count; i++)
                {
                    String xx = GridMain.Rows[i].Cells[7].Value.ToString();
                    var listSA = (from ex in sysaza.SELECTIONs
                                  where ex.CLASSIFY != null
                                  && ex.IDENTIFICATIONNUMBER == xx
                                  select ex).FirstOrDefault();
                    if (listSA != null)
                    {
                        GridMain.Rows[i].Cells[0].ReadOnly = true;
                    }
                }

            }
        }
        #endregion
    }
}
