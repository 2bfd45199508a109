/*
 * Searches for selection records that match a first name, last name, census subdistrict, chosen
 * person type and selection date, and fills GridMain with the results. It first calls count2 or
 * count depending on typeAcc. It then joins SELECTIONs to REGISTRATIONs on identification number.
 * For each match it builds a SelectionAllClass row in userList, using further lookups in MARKs,
 * SELECTIONs, EXCEPTIONALs, MS_EXCEPTIONTYPEs and SELECTION_SICKs through one MyConnection. The
 * grid then shows the first seven rows as page one, and any exception ends the search with a
 * generic error dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using AmiAgent;
using Telerik.WinControls.UI;
using Telerik.WinControls;

using Telerik.WinControls.Data;

using Microsoft.VisualBasic;
using Sysaza.Client.WinApp.General;
using Telerik.OpenAccess;
using Telerik.WinControls.Themes;

namespace Sysaza.Client.WinApp.Selection.Selection1
{
    public partial class FormSelection1Details : Telerik.WinControls.UI.RadForm
    {
        private void searchName_LastNameAll()
        {
            try
            {
                // Only the typeAcc values "1", "2" and "5" lead to count2; every other value, null
                // included, leads to count.
                if (typeAcc == "1" || typeAcc == "2"||typeAcc=="5")
                {
                    count2();
                }
                else
                {
                    count();
                }
                // This one context serves the main query and every per-row lookup below.
                MyConnection dc = new MyConnection();

                // Clearing first keeps rows from an earlier search out of the new result.
                userList.Clear();
                // A null SelectedValue throws here, before any query, and the search ends in the
                // catch dialog.
                exxType = cboAccountType.SelectedValue.ToString();
                // With an empty combo text no query runs and the grid is not rebound, so it keeps
                // whatever it showed before.
                if (cboAccountType.Text != "")
                {
                        // Being an inner join, a selection with no registration row of the same
                        // identification number is dropped, and dateP2 must parse as a date or the
                        // search fails into the catch.
                        var regisUpd = from ss in dc.SELECTIONs
                                       join regist in dc.REGISTRATIONs
                                           on ss.IDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER

                                       where regist.FIRSTNAME == sName &&
                                       regist.LASTNAME == sLastname &&
                                       regist.CENSUSSUBDISTRICT == cboTamBom &&
                                        ss.PERSONTYPE == cboAccountType.SelectedValue.ToString() &&
                                        ss.SELECTIONDATE.Value == DateTime.Parse(dateP2)
                                       orderby ss.SD16NO
                                       select new { ss, regist };

                        // Only the two branches below that assign Age advance this counter, so
                        // numbering follows SD16NO order among those rows alone.
                        int running_no = 1;
                        foreach (var item in regisUpd.ToList())
                        {
                            SelectionAllClass user = new SelectionAllClass();
                            user.runningID = (int)item.ss.SD16NO;
                            user.ID = item.ss.IDENTIFICATIONNUMBER.ToString();
                            // FirstName receives the full name, first and last joined by two
                            // spaces.
                            user.FirstName = item.regist.FIRSTNAME + "  " + item.regist.LASTNAME;
                            user.PersonType = item.ss.PERSONTYPE;
                            user.IdCardNo = item.ss.CLASSIFY;
                            // A registration without a birth date makes Value throw, which ends
                            // the whole search in the catch.
                            user.BirthYear = item.regist.BIRTHDATE.Value.ToString("yyyy");
                            if (item.ss.SD43NO == null) {
                                user.NOsd43 = "";
                            }
                            else
                                user.NOsd43 = item.ss.SD43NO.ToString();

                            //วัน mark

                            var mark = from ss in dc.MARKs
                                          where ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER
                                          select ss.DATEMARK.ToString();

                            // The LastName column holds the first mark date when a MARKs row
                            // exists, otherwise a selection remark, otherwise an empty string.
                            var m = mark.FirstOrDefault();
                            if ( m == null)
                            {
                                // This lookup matches on identification number only, so it may
                                // return a remark from another selection row of the same person
                                // than item.ss.
                                var sele = from ss in dc.SELECTIONs
                                              where ss.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER
                                              select ss.SELECTIONREMARK;

                                var remar = sele.FirstOrDefault();
                                if (remar != null)
                                {
                                    user.LastName =remar.ToString();
                                }
                                else
                                    user.LastName = "";


                            }

                            else
                            {
                                // Rereads the same MARKs row as a date value so it can be
                                // formatted as day, abbreviated month and two-digit year.
                                var sel_ = from ss in dc.MARKs
                                               where ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER
                                               select ss.DATEMARK;
                                var remarkk = sel_.FirstOrDefault();
                                var MarkType = remarkk.Value;
                                user.LastName = MarkType.ToString("d MMM yy"); ;
                                
                            }

                            // Only "", "Y" and "N" are mapped; any other text leaves Flag at
                            // whatever SelectionAllClass starts with.
                            var CheckPresence = item.ss.COMEFLAG;
                            string PresenceFlag = CheckPresence.ToString();
                            switch (PresenceFlag)
                            {
                                case "":
                                    user.Flag = "";
                                    break;
                                case "Y":
                                    user.Flag = "มา";
                                    break;
                                case "N":
                                    user.Flag = "ขาด";
                                    break;
                            }
                            // Rows without SD43NO take their status from EXCEPTIONALs and never
                            // get a running number.
                            if (item.ss.SD43NO == null)
                            {
                                var EX = from ss in dc.EXCEPTIONALs
                                              where ss.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER
                                              select ss;

                                var e = EX.FirstOrDefault();
                                // With no exception row, Size is left unset and only Age is
                                // cleared.
                                if (e == null) user.Age = null;
                                else
                                    if (e.TYPE == "ST")
                                    {
                                        user.Size = "เข้ากองประจำการ";
                                        user.Age = null;
                                    }
                                    else
                                        if (e.TYPE.Substring(0, 2) == "DE")
                                        {
                                            user.Size = "ตาย";
                                            user.Age = null;
                                        }
                                        else
                                        {
                                            // TYPE is read by position: characters 0-1 are the
                                            // code, 3-4 the section and 6 the subsection. For
                                            // example, a TYPE of "AB 12 3" gives code "AB",
                                            // section "12" and subsection "3". A TYPE shorter than
                                            // seven characters throws here.
                                            string ex = e.TYPE.Substring(0, 2);
                                            string s;
                                            string f;

                                            s = e.TYPE.Substring(3, 2);
                                            f = e.TYPE.Substring(6, 1);
                                            var EXDESC = from ee in dc.MS_EXCEPTIONTYPEs
                                                         where ee.EXCEPTIONTYPEID == ex
                                                         select ee.EXCEPTIONDESCRIPTION;
                                            // When no description matches, FirstOrDefault gives
                                            // null and the concatenation treats it as empty, so
                                            // the text starts directly with the fixed label.
                                            user.Size = EXDESC.FirstOrDefault() + "ตาม ม. " + s + "(" + f + ")";
                                            user.Age = null;
                                        }
                            }
                            else
                            {
                                // Filters on typeAcc, not on the chosen person type. If no row
                                // matches, MEN4 is null and is handled like an empty AGREEIN.
                                var MEN = from ss in dc.SELECTIONs
                                                      where ss.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER &&
                                                      ss.PERSONTYPE == typeAcc
                                                      select ss;

                                var MEN4 = MEN.FirstOrDefault();

                                // An agreement flag of 'Y' sets the request label and takes the
                                // next running number.
                                if (MEN4 != null && MEN4.AGREEIN == 'Y' && MEN4.AGREEIN != null)
                                {
                                    user.Size = "ร้องขอเข้ากองประจำการ";
                                    user.Age = running_no;
                                    running_no++;
                                }
                                else
                                    if (MEN4 == null || MEN4.AGREEIN == 'N' || MEN4.AGREEIN == null)
                                    {
                                        // Checks run in priority order: the exact NOTED text
                                        // first, then MARKEXCEPTION, then MARKCHANGTYPEACC. The
                                        // MARKEXCEPTION branch does not clear Age.
                                        if (item.ss.NOTED == "ขอผ่อนผันตามม.29(3)")
                                        { user.Size = "ขอผ่อนผันตาม ม.29(3)"; user.Age = null; }
                                        else if (item.ss.MARKEXCEPTION != null)
                                        {
                                            user.Size = "ขอผ่อนผันตาม ม.29(" + item.ss.MARKEXCEPTION + ")";
                                        }
                                        else
                                            if (item.ss.MARKCHANGTYPEACC != null) {
                                                user.Age = null;
                                                user.Size = item.ss.NOTED;
                                            }
                                        
                                        // A representative's name replaces the presence flag and
                                        // keeps any deferral text set above. Without one and
                                        // without a deferral or type change, Size is blanked and
                                        // the row takes the next running number.
                                        if (item.ss.REPFIRSTNAME != null)
                                        user.Flag = "ป่วยโดยให้ " + Common.GETRANK_2(item.ss.REPSALUTE) +  item.ss.REPFIRSTNAME + "  " + item.ss.REPLASTNAME;
                                        else if (item.ss.NOTED != "ขอผ่อนผันตามม.29(3)" && item.ss.MARKEXCEPTION == null && item.ss.MARKCHANGTYPEACC == null)
                                        {
                                            user.Size = "";

                                            user.Age = running_no;
                                            running_no++;
                                        }
                                    }
                            }

                            // When CLASSIFY is "1", Height gets a fixed label. For any other
                            // value, ORTHER_SICK text wins. Failing that, the disease name comes
                            // from the SELECTION_SICK whose ID, as a string, equals
                            // CLASSIFYOPINION, and no match leaves Height null.
                            if (item.ss.CLASSIFY != null)
                            {
                                user.cheat = item.ss.CLASSIFY.ToString();
                                if (item.ss.CLASSIFY == "1")
                                {
                                    user.Height = "สมบูรณ์ดี";
                                }
                                else
                                 if (item.ss.ORTHER_SICK == null)
                                {
                                    var SICK = from ss in dc.SELECTION_SICKs
                                               where ss.ID.ToString() == item.ss.CLASSIFYOPINION
                                               select ss.NAMEDISEASE;
                                    user.Height = SICK.FirstOrDefault();

                                }
                                else
                                {
                                    user.Height = item.ss.ORTHER_SICK;
                                }

                            }
                            else
                            {
                                user.cheat = "";
                                user.Height = "";
                            }
                            // The row is added only after every lookup succeeds, so an exception
                            // mid-row leaves userList holding the earlier rows only.
                            userList.Add(user);

                        }


                        GridMain.DataSource = userList;

                        // The second assignment replaces the first, leaving the grid bound to the
                        // first seven rows of userList as page one.
                        GridMain.DataSource = userList.Take(7);
                        lblPageNo.Text = "1";

                        // The paging buttons are only enabled here, never disabled, so with seven
                        // rows or fewer they keep their state from before this search.
                        if (userList.Count > 7)
                        {
                            btnNextPage.Enabled = true;
                            btnPrevPage.Enabled = true;
                        }


                }
            }
            catch
            {
                // Any failure in this method, whether from parsing, a null Value or a short TYPE,
                // lands here, and the grid keeps its previous contents.
                Dialogs.Error("ผิดพลาด","แจ้งเตือน");
            }
        }

    }
}
