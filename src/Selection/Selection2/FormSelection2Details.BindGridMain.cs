/*
 * Fills the main grid of the selection details form with people selected on one date in one census
 * subdistrict for the chosen person type, joined with their registration names. Each joined row
 * becomes a SelectionAllClass in userList, with a running number, measurements, a mark date or
 * remark, and an attendance label. The grid then shows only the first seven entries, and the
 * paging buttons are set from the list size. Last, rows whose person has a CLASSIFY value in any
 * selection record get their first cell locked. userList, runno and countNum are form fields
 * shared with the rest of the partial class.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Sysaza.Client.WinApp.General;
using Sysaza.Client.WinApp.Selection.Selection1;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Management;

namespace Sysaza.Client.WinApp.Selection.Selection2
{
    public partial class FormSelection2Details : Telerik.WinControls.UI.RadForm
    {
        #region Function
        void BindGridMain()
        {
            MyConnection conn = new MyConnection();

            // userList is emptied before the type check, so choosing type "0" leaves it empty
            // while the grid keeps whatever it showed before.
            userList.Clear();
            exxType = this.cboAccountType.SelectedValue.ToString();
            if (exxType != "0")
            {
                #region all
                // Rows must match cboTamBom, the selected person type and dateP2 parsed as a
                // DateTime. They are ordered by SD16NO, and this order fixes both numbering
                // sequences below.
                var query = (from s in conn.SELECTIONs
                             join regis in conn.REGISTRATIONs on s.IDENTIFICATIONNUMBER equals regis.IDENTIFICATIONNUMBER
                             where regis.CENSUSSUBDISTRICT == cboTamBom
                             && s.PERSONTYPE == this.cboAccountType.SelectedValue.ToString()
                             && s.SELECTIONDATE.Value == DateTime.Parse(dateP2)
                             select new { s, regist = regis }).OrderBy(row => row.s.SD16NO).Select(row => new { row.s, row.regist });

                var dd = query.ToList();
                #endregion
                // runno counts only rows that pass the check below, while countNum counts every
                // row. With three rows where only the first and third pass, Age becomes 1, 0, 2
                // and runningID becomes 1, 2, 3.
                runno = 0; countNum = 1;
                foreach (var item in dd)
                {
                    SelectionAllClass select = new SelectionAllClass();

                    #region RunningNo
                    // Looks for a selection record with the same person, type and date whose
                    // COMEFLAG equals 89 and whose CALLNAME matches call. Only whether such a
                    // record exists is used.
                    var query5 = conn.SELECTIONs
                                       .Where(ss => ss.IDENTIFICATIONNUMBER == item.s.IDENTIFICATIONNUMBER
                                            && ss.PERSONTYPE == cboAccountType.SelectedValue.ToString()
                                            && ss.SELECTIONDATE.Value == DateTime.Parse(dateP2)
                                            && ss.COMEFLAG == 89
                                            && ss.CALLNAME.ToString() == call)
                                       .OrderBy(ss => ss.SD16NO)
                                       .Select(ss => new { ss });
                    if (query5.FirstOrDefault() != null)
                    {
                        runno = runno + 1;
                        select.Age = runno;
                    }
                    else
                    {
                        select.Age = 0;
                    }
                    #endregion
                    // Null fields become empty strings so the grid shows blanks.
                    if (item.s.SD43NO == null)
                        select.NOsd43 = "";
                    else
                        select.NOsd43 = item.s.SD43NO.ToString();
                    select.NoSD16 = item.s.SD16NO.ToString();
                    select.ID = item.s.IDENTIFICATIONNUMBER.ToString();
                    // Two spaces separate the first name from the last name.
                    select.FirstName = item.regist.FIRSTNAME + "  " + item.regist.LASTNAME;
                    select.PersonType = item.s.PERSONTYPE;
                    select.IdCardNo = item.s.CLASSIFY;
                    select.Size = item.s.NOTED;
                    select.runningID = countNum;


                    #region เซ็ควารด
                    // The MARK lookup decides the LastName column. With no MARK row it stays
                    // empty. Otherwise SELECTIONREMARK is shown when it is set, and the mark date
                    // is shown only when there is no remark.
                    var query6 = conn.MARKs
                                  .Where(ss => ss.IDENTIFICATION == item.s.IDENTIFICATIONNUMBER)
                                  .Select(ss =>  ss.DATEMARK.ToString() );
                    string cv6 = query6.FirstOrDefault();
                    if (cv6 == null)
                    {
                        select.LastName = "";
                    }
                    else
                    {
                        if (item.s.SELECTIONREMARK == null)
                        {
                            var query7 = conn.MARKs
                                        .Where(ss => ss.IDENTIFICATION == item.s.IDENTIFICATIONNUMBER)
                                        .Select(ss => ss.DATEMARK);

                            // Reads the first DATEMARK again, this time as a date value, and
                            // formats it as day, short month and two-digit year, such as 5 Mar 24.
                            select.LastName = query7.FirstOrDefault().Value.ToString("d MMM yy");

                        }
                        else
                        {
                            select.LastName = item.s.SELECTIONREMARK.ToString();
                        }
                    }

                    #endregion
                    if (item.s.HEIGHT == null)
                        select.Height = "";
                    else
                        select.Height = item.s.HEIGHT.ToString();

                    // Only CHESTBREATHOUT decides whether the out/in pair is shown, for example
                    // 80/76.
                    if (item.s.CHESTBREATHOUT == null)
                        select.cheat = "";
                    else
                        select.cheat = item.s.CHESTBREATHOUT + "/" + item.s.CHESTBREATHIN;
                    if (item.s.NOTED == null)
                        select.Noted = "";
                    else
                        select.Noted = item.s.NOTED;

                    // COMEFLAG text "Y" and "T" map to the two fixed labels. Any other value
                    // leaves Flag unset.
                    string flagd = item.s.COMEFLAG.ToString();
                    if (flagd == null)
                        select.Flag = "";
                    else if (flagd == "Y")
                        select.Flag = "มา";
                    else if (flagd == "T")
                        select.Flag = "ขาด";
                    countNum++;
                    userList.Add(select);
                }
                // Only the first seven entries are bound, and radLabel14 shows page 1. The
                // remaining entries stay in userList.
                this.GridMain.DataSource = userList.Take(7);
                this.radLabel14.Text = "1";

                // With seven or fewer entries, both buttons are left as they were.
                if (userList.Count > 7)
                {
                    this.btnNext.Enabled = true;
                    this.btnPrev.Enabled = false;
                }


                for (int i = 0; i < GridMain.Rows.Count; i++)
                {
                    // Cell 7 supplies the identification number for the lookup. The loop covers
                    // only the bound rows, so at most seven.
                    string id = GridMain.Rows[i].Cells[7].Value.ToString();
                    var querys = (from ex in conn.SELECTIONs
                                  where ex.CLASSIFY != null && ex.IDENTIFICATIONNUMBER == id
                                  select ex).FirstOrDefault();

                    // Any selection record for this person with a non-null CLASSIFY makes cell 0
                    // of the row read-only, whatever its date or type.
                    if (querys != null)
                    {
                        GridMain.Rows[i].Cells[0].ReadOnly = true;
                    }
                }
            }
        }

        #endregion
    }
}
