/*
 * Fills the main selection grid with the people chosen for one census district, person type,
 * selection date and call name, read from SELECTIONs joined to REGISTRATIONs and sorted by SD16NO.
 * Each match becomes a SelectionAllClass row in the shared userList field, and only the first
 * seven rows are bound to GridMain. The previous and next buttons and the page label are set for
 * that first page. Rows whose person already has a CLASSIFY value on any selection record get
 * their first cell locked.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;
using Sysaza.Client.WinApp.General;
using System.Management;
using Sysaza.Client.WinApp.Selection;

namespace Sysaza.Client.WinApp.Selection.Selection2
{
    public partial class FormSelection2Details : Telerik.WinControls.UI.RadForm
    {
        #region Bind

        /// <summary>
        /// The filter fields dDistrict, dateP2 and call are read here but set elsewhere, and dateP2
        /// must parse as a date, since DateTime.Parse throws otherwise. Nothing is rebuilt when the
        /// account type is "0", but userList is still cleared.
        /// </summary>
        private void BindGridMainAmphor()
        {
            MyConnection db = new MyConnection();
            // The list is cleared first so that rebinding after a filter change does not append to
            // the rows from the last run.
            userList.Clear();
            exxType = cboAccountType.SelectedValue.ToString();
            if (exxType != "0")
            {
                // The main query matches the exact selection date, COMEFLAG 89 and the call name,
                // and its SD16NO order becomes the order of the grid rows.
                var ee1 = db.SELECTIONs.Join(db.REGISTRATIONs,
                                  ss => ss.IDENTIFICATIONNUMBER,
                                  regist => regist.IDENTIFICATIONNUMBER,
                                  (ss, regist) => new { ss, regist }).Where(h => h.regist.CENSUSDISTRICT == dDistrict && h.ss.PERSONTYPE == exxType && h.ss.SELECTIONDATE.Value == DateTime.Parse(dateP2) && h.ss.COMEFLAG == 89 && h.ss.CALLNAME.ToString() == call).OrderBy(h => h.ss.SD16NO).Select(h => new { h.ss, h.regist }).ToList();
                SelectionAllClass FillData;
                // runno numbers only the filled rows and is written into Age. countNum is written
                // into runningID, and this method sets it to 1 and never changes it.
                runno = 1;
                countNum = 1;
                foreach (var item in ee1)
                {
                    FillData = new SelectionAllClass();

                    // Person type "5" is shown only for people who have a selection in the same
                    // year with the fixed NOTED text. Any other person of that type still takes a
                    // slot in the list, as a blank row.
                    if (exxType == "5")
                    {
                        // This check compares only the year of the selection date, so a matching
                        // record from any other date in that year also qualifies the row.
                        var ee15 = db.SELECTIONs.Where(ss => ss.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER && ss.PERSONTYPE == exxType && ss.SELECTIONDATE.Value.Year == DateTime.Parse(dateP2).Year && ss.COMEFLAG == 89 && ss.CALLNAME.ToString() == call && ss.NOTED == "สละสิทธิผ่อนผัน").OrderBy(ss => ss.SD16NO).Select(ss => new { ss }).ToList();
                        if (ee15.Count != 0)
                        {
                            FillData.NOsd43 = item.ss.SD43NO == null ? "" : (item.ss.SD43NO.ToString());
                            FillData.runningID = countNum;
                            FillData.NoSD16 = item.ss.SD16NO.ToString();
                            FillData.ID = item.ss.IDENTIFICATIONNUMBER.ToString();
                            FillData.FirstName = item.regist.FIRSTNAME + "  " + item.regist.LASTNAME;
                            FillData.PersonType = item.ss.PERSONTYPE;
                            FillData.IdCardNo = item.ss.CLASSIFY;
                            FillData.Size = item.ss.NOTED;
                            FillData.Age = runno;
                            FillData.Height = item.ss.HEIGHT == null ? "" : item.ss.HEIGHT.ToString();
                            FillData.cheat = item.ss.CHESTBREATHOUT == null ? "" : item.ss.CHESTBREATHOUT + "/" + item.ss.CHESTBREATHIN;
                            // Only the first MARKs record for the identification number is used.
                            // LastName gets that record's formatted DATEMARK, or the selection
                            // remark when the mark has no date, or empty when there is no mark.
                            var mark = db.MARKs.Where(ss => ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER).FirstOrDefault();
                            if (mark == null)
                            {
                                FillData.LastName = "";
                            }
                            else if (mark.DATEMARK == null)
                            {
                                FillData.LastName = (item.ss.SELECTIONREMARK == null) ? "" : item.ss.SELECTIONREMARK.ToString();
                            }
                            else
                            {
                                FillData.LastName = (db.MARKs.Where(ss => ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER).Select(ss => ss.DATEMARK).FirstOrDefault().Value.ToString("d MMM yy"));
                            }
                            FillData.Noted = (item.ss.NOTED == null) ? "" : (item.ss.NOTED);
                            string comeFlag = item.ss.COMEFLAG.ToString();
                            if (comeFlag == null)
                            {
                                FillData.Flag = "";
                            }
                            else if (comeFlag == "Y")
                            {
                                FillData.Flag = "มา";
                            }
                            else if (comeFlag == "T")
                            {
                                FillData.Flag = "ขาด";
                            }
                            // runno grows only after a filled row. For example, with three matches
                            // where the second fails the year check, Age comes out as 1, 0 and 2.
                            runno++;
                        }
                        else
                        {

                            // The blank row keeps Age 0 and does not advance runno, so the
                            // numbering skips it.
                            FillData.NOsd43 = "";
                            FillData.NoSD16 = "";
                            FillData.ID = "";
                            FillData.FirstName = "";
                            FillData.PersonType = "";
                            FillData.IdCardNo ="";
                            FillData.Size = "";
                            FillData.Age = 0;
                            FillData.Noted = "";
                            FillData.LastName = "";
                            FillData.Flag = "";
                        }
                        userList.Add(FillData);
                    }
                    else
                    {
                        // The result of this second query is used only in the null test below.
                        // Every field of the row is taken from the outer item.
                        var ee2 = db.REGISTRATIONs.Join(db.SELECTIONs,
                                  regist => regist.IDENTIFICATIONNUMBER,
                                  ss => ss.IDENTIFICATIONNUMBER,
                                  (regist, ss) => new { regist, ss }).Where(h => h.regist.CENSUSDISTRICT == dDistrict && h.ss.SELECTIONDATE.Value == DateTime.Parse(dateP2) && h.ss.COMEFLAG == 89 && h.ss.PERSONTYPE == exxType).OrderBy(h => h.ss.SD16NO).Select(h => new { h.ss, h.regist }).ToList();

                        #region datatable



                        if (ee2 == null)
                        {
                            FillData.NOsd43 = "";
                            FillData.NoSD16 = "";
                            FillData.ID = "";
                            FillData.FirstName = "";
                            FillData.PersonType = "";
                            FillData.IdCardNo = "";
                            FillData.Size = "";
                            FillData.Age = 0;

                            FillData.Noted = "";
                            FillData.LastName = "";
                            FillData.Flag = "";

                        }
                        else
                        {

                            // This branch copies the same columns as the type "5" branch, except
                            // Height and cheat, which stay unset here.
                            FillData.NOsd43 = item.ss.SD43NO == null ? "" : item.ss.SD43NO.ToString();
                            FillData.runningID = countNum;
                            FillData.NoSD16 = item.ss.SD16NO.ToString();
                            FillData.ID = item.ss.IDENTIFICATIONNUMBER.ToString();
                            FillData.FirstName = item.regist.FIRSTNAME + "  " + item.regist.LASTNAME;
                            FillData.PersonType = item.ss.PERSONTYPE;
                            FillData.IdCardNo = item.ss.CLASSIFY;
                            FillData.Size = item.ss.NOTED;
                            FillData.Age = runno;

                            var mark = db.MARKs.Where(ss => ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER).FirstOrDefault();
                            if (mark == null)
                            {
                                FillData.LastName = "";
                            }
                            else if (mark.DATEMARK == null)
                            {
                                FillData.LastName = (item.ss.SELECTIONREMARK == null) ? "" : item.ss.SELECTIONREMARK.ToString();
                            }
                            else
                            {
                                // The date pattern here has no space between the month and the
                                // year, unlike the "d MMM yy" pattern in the type "5" branch.
                                FillData.LastName = mark.DATEMARK.Value.ToString("d MMMyy");
                            }
                            FillData.Noted = (item.ss.NOTED == null) ? "" : (item.ss.NOTED);
                            string comeFlag = item.ss.COMEFLAG.ToString();
                            if (comeFlag == null)
                            {
                                FillData.Flag = "";
                            }
                            else if (comeFlag == "Y")
                            {
                                FillData.Flag = "มา";
                            }
                            else if (comeFlag == "T")
                            {
                                FillData.Flag = "ขาด";
                            }
                            runno++;
                        }
                        userList.Add(FillData);

                    }


                }

                #endregion datatable
                // Only the first seven entries are bound, which makes up page one, and the label
                // shows that page number.
                this.GridMain.DataSource = userList.Take(7);
                this.radLabel14.Text = "1";
                // The next button is enabled only when a second page exists. With seven rows or
                // fewer, both buttons keep whatever state they had before.
                if (userList.Count > 7)
                {
                    btnNext.Enabled = true;
                    btnPrev.Enabled = false;
                }
                // This loop runs after binding, so it covers just the rows visible on the first
                // page.
                for (int i = 0; i < GridMain.Rows.Count; i++)
                {
                    // Column index 7 is read as the identification number used for the lookup.
                    var id = GridMain.Rows[i].Cells[7].Value.ToString();
                    var classified = db.SELECTIONs.Where(ex => ex.CLASSIFY != null && ex.IDENTIFICATIONNUMBER == id).FirstOrDefault();
                    // A CLASSIFY value on any selection record for this person locks column 0,
                    // even when the displayed record itself is not classified.
                    if (classified != null)
                    {
                        GridMain.Rows[i].Cells[0].ReadOnly = true;
                    }
                }
            }
        }
        #endregion bind
    }
}
