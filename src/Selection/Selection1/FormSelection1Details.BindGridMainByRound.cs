/*
 * Fills the main grid of the selection details form with one row per person selected on the dateP2
 * date, in the cboTamBom subdistrict and the chosen person type, ordered by SD16NO. For each
 * joined registration and selection record, the loop runs further queries against MARKs,
 * SELECTIONs, EXCEPTIONALs, MS_EXCEPTIONTYPEs and SELECTION_SICKs. The fields LastName, Size, Age
 * and Height of SelectionAllClass carry the mark date or remark, the status text, a running number
 * and the health text. A counter hands out the Age numbers by call mode, and later branches can
 * give a number back so the next qualifying row reuses it. Rows collect in the shared userList, of
 * which only the first seven are bound to GridMain.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

using Telerik.OpenAccess;
using Telerik.WinControls.UI;


using Sysaza;
using Sysaza.Client.WinApp.General;
namespace Sysaza.Client.WinApp.Selection.Selection1
{
    public partial class FormSelection1Details : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Rebuilds userList on every call, so it can be run again after the filters or call mode
        /// change. If cboAccountType shows no text, the list is left empty and the grid is not
        /// rebound.
        /// </summary>
        private void BindGridMain2()
        {
            // Person types 1, 2 and 5 run count2 and every other type runs count, in either case
            // before the grid query.
            if (typeAcc == "1" || typeAcc == "2" || typeAcc == "5")
            {
                count2();
            }
            else
            {
                count();
            }

            // One context serves the main query and every per-row lookup in the loop.
            MyConnection con = new MyConnection();

            // Clearing first keeps rows from an earlier call out of the new result.
            userList.Clear();
            // SelectedValue is read here, before the text check below, so it must not be null
            // whenever this method runs.
            exxType = cboAccountType.SelectedValue.ToString();

            #region "ใบสด รด16 (16 ทวิ)"
            if (cboAccountType.Text != "")
            {
                // The inner join drops a selection row that has no matching registration. The date
                // filter compares full DateTime values against dateP2 as parsed with the current
                // culture.
                var ResultSql = (from regist in con.REGISTRATIONs
                                 join ss in con.SELECTIONs
                                 on regist.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                                 where (regist.CENSUSSUBDISTRICT == cboTamBom) && (ss.PERSONTYPE == cboAccountType.SelectedValue.ToString()) && (ss.SELECTIONDATE.Value == DateTime.Parse(dateP2))
                                 orderby ss.SD16NO ascending
                                 select new { ss, regist }).ToList();
                // sum is the next running number for the Age column and starts at 1. i is the
                // plain 1-based row position stored in IndexID and advances for every row.
                int sum = 1;
                int i = 0;
                foreach (var item in ResultSql)
                {
                    i = i + 1;
                    // first keeps sum as it stood at the row's start, so later steps can tell
                    // whether this row took a number (sum != first) and give back at most that
                    // one. Example: sum is 5, the row takes 5 and sum becomes 6; a give-back
                    // returns it to 5, and the guard stops a second give-back from taking it to 4.
                    int first = sum;
                    SelectionAllClass SelectionAll = new SelectionAllClass();

                    // SD16NO.Value and BIRTHDATE.Value throw InvalidOperationException on a row
                    // where either is null.
                    SelectionAll.runningID = (int)item.ss.SD16NO.Value;
                    SelectionAll.ID = item.ss.IDENTIFICATIONNUMBER.ToString();
                    SelectionAll.FirstName = item.regist.FIRSTNAME + "  " + item.regist.LASTNAME;
                    SelectionAll.PersonType = item.ss.PERSONTYPE;
                    SelectionAll.IdCardNo = item.ss.CLASSIFY;
                    SelectionAll.BirthYear = item.regist.BIRTHDATE.Value.ToString("yyyy");
                    SelectionAll.IndexID = i;
                    // The same SD43NO null test below decides whether the row can get a running
                    // number at all.
                    if (item.ss.SD43NO == null)
                    {
                        SelectionAll.NOsd43 = "";
                    }
                    else
                    {
                        SelectionAll.NOsd43 = item.ss.SD43NO.ToString();
                    }
                    // In the database DATEMARK.ToString() is NULL for a null date, so resultMark is
                    // null when the person has no MARK row or no receipt date. A MARK date
                    // therefore takes precedence over the selection remark in this column.
                    var resultMark = con.MARKs.Where(ss => ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER).Select(ss => ss.DATEMARK.ToString()).FirstOrDefault();
                    if (resultMark == null)
                    {
                        // The remark comes from the selection row on the same date, found by a
                        // second query rather than read from item.ss.
                        var resultSelect = con.SELECTIONs.Where(sc => sc.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER && sc.SELECTIONDATE.Value == DateTime.Parse(dateP2)).Select(sc => sc.SELECTIONREMARK).FirstOrDefault();
                        if (resultSelect != null)
                        {
                            SelectionAll.LastName = resultSelect.ToString();
                        }
                        else
                        {
                            SelectionAll.LastName = "";
                        }

                    }
                    else
                    {
                        // The date is fetched again by a second query and shown as day, short
                        // month name and two-digit year.
                        SelectionAll.LastName = con.MARKs.Where(ss => ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER).Select(ss => ss.DATEMARK).FirstOrDefault().Value.ToString("d MMM yy");
                    }
                    // COMEFLAG is a nullable character, and ToString on a null one gives an empty
                    // string, so a missing flag lands in the first branch. Values other than Y and
                    // N leave Flag unassigned here.
                    string comeFlag = item.ss.COMEFLAG.ToString();
                    if (comeFlag == null || comeFlag == "")
                    {
                        SelectionAll.Flag = "";
                    }
                    else if (comeFlag == "Y")
                    {
                        SelectionAll.Flag = "มา";
                    }
                    else if (comeFlag == "N")
                    {
                        SelectionAll.Flag = "ขาด";
                    }
                    // Only the first EXCEPTIONAL row for the person is used, and null means no
                    // exception. Its TYPE decides the status text in three places, the last of
                    // them at the end of the loop.
                    var Exceptions = con.EXCEPTIONALs.Where(ex => ex.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER).FirstOrDefault();
                    // A row without an SD43NO never gets a number; only exception text, if any,
                    // fills Size.
                    if (item.ss.SD43NO == null)
                    {
                        if (Exceptions == null)
                        {
                            SelectionAll.Age = null;
                        }
                        else
                        {
                            if (Exceptions.TYPE == "ST")
                            {
                                SelectionAll.Size = "เข้ากองประจำการ";
                                SelectionAll.Age = null;
                            }
                            else if (Exceptions.TYPE.Substring(0, 2) == "DE")
                            {
                                SelectionAll.Size = "ตาย";
                                SelectionAll.Age = null;
                            }
                            else
                            {

                                // TYPE is cut by position: characters 0 to 1 are the code looked
                                // up in MS_EXCEPTIONTYPEs, 3 to 4 the section and 6 the
                                // subsection. For a TYPE such as "AB 12 3", the text is the
                                // description of AB followed by the section label and 12(3). A
                                // TYPE shorter than seven characters throws
                                // ArgumentOutOfRangeException.
                                var type = Exceptions.TYPE.Substring(0, 2);
                                var substr = Exceptions.TYPE.Substring(3, 2);
                                var substr2 = Exceptions.TYPE.Substring(6, 1);
                                SelectionAll.Size = con.MS_EXCEPTIONTYPEs.Where(ee => ee.EXCEPTIONTYPEID == type).Select(ee => ee.EXCEPTIONDESCRIPTION).FirstOrDefault() + "ตาม ม. " + substr + "(" + substr2 + ")";
                                SelectionAll.Age = null;
                            }
                        }
                    }
                    else
                    {
                        // query11 is the person's selection row for the form's typeAcc, not
                        // filtered by date, and its AGREEIN picks the branch. If no such row
                        // exists, the next line throws on null.
                        var query11 = con.SELECTIONs.Where(sc => sc.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER && sc.PERSONTYPE == typeAcc).FirstOrDefault();
                        if (query11.AGREEIN == 'Y')
                        {
                            SelectionAll.Size = "ร้องขอเข้ากองประจำการ";
                            // In call mode 1 only rows with CALLNAME 1 get a number. In mode 2
                            // every row gets one except those with COMEFLAG Y and CALLNAME 1. Any
                            // other mode numbers every row.
                            if (call == "1")
                            {
                                if (item.ss.CALLNAME == 1 && item.ss.CALLNAME != null)
                                {
                                    SelectionAll.Age = sum;
                                    sum++;
                                }
                                else
                                {
                                    SelectionAll.Age = null;
                                }
                            }
                            else if (call == "2")
                            {

                                if (item.ss.COMEFLAG == 'Y' && item.ss.COMEFLAG != null && item.ss.CALLNAME == 1 && item.ss.CALLNAME != null)
                                {
                                    SelectionAll.Age = null;
                                }
                                else
                                {
                                    SelectionAll.Age = sum;
                                    sum++;
                                }
                            }
                            else
                            {
                                SelectionAll.Age = sum;
                                sum++;
                            }
                            // An exception replaces the request text and clears Age, but the step
                            // already added to sum stays. Only the exception block at the end of
                            // the loop can give it back, and only in call mode 2.
                            if (Exceptions != null)
                            {
                                if (Exceptions.TYPE == "ST")
                                {
                                    SelectionAll.Size = "เข้ากองประจำการ";
                                    SelectionAll.Age = null;
                                }
                                else if (Exceptions.TYPE.Substring(0, 2) == "DE")
                                {
                                    SelectionAll.Size = "ตาย";
                                    SelectionAll.Age = null;
                                }
                                else
                                {

                                    var type = Exceptions.TYPE.Substring(0, 2);
                                    var substr = Exceptions.TYPE.Substring(3, 2);
                                    var substr2 = Exceptions.TYPE.Substring(6, 1);
                                    SelectionAll.Size = con.MS_EXCEPTIONTYPEs.Where(ee => ee.EXCEPTIONTYPEID == type).Select(ee => ee.EXCEPTIONDESCRIPTION).FirstOrDefault() + "ตาม ม. " + substr + "(" + substr2 + ")";
                                    SelectionAll.Age = null;
                                }
                            }
                        }
                        else
                        {
                            // A row whose AGREEIN is any other value falls through both branches
                            // and gets neither a number nor a Size here.
                            if (query11.AGREEIN == 'N' || query11.AGREEIN == null)
                            {
                                // Same numbering rule by call mode as in the AGREEIN Y branch.
                                if (call == "1")
                                {
                                    if (item.ss.CALLNAME == 1 && item.ss.CALLNAME != null)
                                    {
                                        SelectionAll.Age = sum;
                                        sum++;
                                    }
                                    else
                                    {
                                        SelectionAll.Age = null;
                                    }
                                }
                                else if (call == "2")
                                {

                                    if (item.ss.COMEFLAG == 'Y' && item.ss.COMEFLAG != null && item.ss.CALLNAME == 1 && item.ss.CALLNAME != null)
                                    {
                                        SelectionAll.Age = null;
                                    }
                                    else
                                    {
                                        SelectionAll.Age = sum;
                                        sum++;
                                    }
                                }
                                else
                                {
                                    SelectionAll.Age = sum;
                                    sum++;
                                }
                                // This tests the row's own AGREEIN, while the branch was chosen
                                // from query11, which can be a different selection row of the same
                                // person.
                                if (item.ss.AGREEIN == 'Y')
                                {
                                    SelectionAll.Size = "ร้องขอเข้ากองประจำการ";
                                }
                                else if (item.ss.NOTED == "ขอผ่อนผันตาม ม.29(3)")
                                {
                                    // A number taken above is given back for the next row.
                                    SelectionAll.Size = "ขอผ่อนผันตาม ม.29(3)";
                                    if (sum != first) sum--;
                                    SelectionAll.Age = null;
                                }
                                else if (item.ss.MARKEXCEPTION != null)
                                {
                                    // MARKEXCEPTION is placed inside the section 29 text, so a
                                    // value of 1 gives text ending in 29(1). The row keeps any
                                    // number it took.
                                    SelectionAll.Size = "ขอผ่อนผันตาม ม.29(" + item.ss.MARKEXCEPTION + ")";
                                }
                                else
                                {
                                    SelectionAll.Size = item.ss.NOTED;
                                }
                                // A representative's name, with the rank from Common.GETRANK_2
                                // before it, replaces the attendance text in Flag. A changed
                                // person type is checked only when there is no representative.
                                if (item.ss.REPFIRSTNAME != null)
                                {
                                    SelectionAll.Flag = "ป่วยโดยให้ " + Common.GETRANK_2(item.ss.REPSALUTE) + item.ss.REPFIRSTNAME + "  " + item.ss.REPLASTNAME;
                                }
                                else
                                {
                                    // A changed person type gives back the number and shows
                                    // NOTED instead.
                                    if (item.ss.MARKCHANGTYPEACC != null)
                                    {
                                        if (sum != first) sum--;
                                        SelectionAll.Age = null;
                                        SelectionAll.Size = item.ss.NOTED;
                                    }
                                }
                            }
                        }
                    }
                    // CLASSIFY 1 shows a fixed health text. Otherwise free text in ORTHER_SICK
                    // wins over the SELECTION_SICKs name, found by matching its ID as text to
                    // CLASSIFYOPINION, which gives null when nothing matches.
                    if (item.ss.CLASSIFY != null)
                    {
                        SelectionAll.cheat = item.ss.CLASSIFY.ToString();
                        if (item.ss.CLASSIFY == "1")
                        {
                            SelectionAll.Height = "สมบูรณ์ดี";
                        }
                        else if (item.ss.ORTHER_SICK == null)
                        {
                            SelectionAll.Height = con.SELECTION_SICKs.Where(sta2 => sta2.ID.ToString() == item.ss.CLASSIFYOPINION).Select(sta2 => sta2.NAMEDISEASE).FirstOrDefault();
                        }
                        else
                        {
                            SelectionAll.Height = item.ss.ORTHER_SICK;
                        }
                    }
                    else
                    {
                        SelectionAll.cheat = "";
                        SelectionAll.Height = "";
                    }
                    // This last check runs for every row, with or without SD43NO. Its Size and
                    // null Age are therefore what the grid shows for any person with an
                    // EXCEPTIONAL row, whatever the branches above set.
                    if (Exceptions != null)
                    {
                        if (Exceptions.TYPE == "ST")
                        {
                            SelectionAll.Size = "เข้ากองประจำการ";
                            SelectionAll.Age = null;
                            // In call mode "2" this row may already have taken a number above.
                            // Only then is sum stepped back, so the next numbered row reuses it.
                            if (call == "2" && sum != first)
                            {
                                sum = sum - 1;
                            }
                        }
                        else if (Exceptions.TYPE.Substring(0, 2) == "DE")
                        {
                            SelectionAll.Size = "ตาย";
                            SelectionAll.Age = null;
                            if (call == "2" && sum != first)
                            {
                                sum = sum - 1;
                            }
                        }
                        else
                        {

                            var type = Exceptions.TYPE.Substring(0, 2);
                            var substr = Exceptions.TYPE.Substring(3, 2);
                            var substr2 = Exceptions.TYPE.Substring(6, 1);
                            SelectionAll.Size = con.MS_EXCEPTIONTYPEs.Where(ee => ee.EXCEPTIONTYPEID == type).Select(ee => ee.EXCEPTIONDESCRIPTION).FirstOrDefault() + "ตาม ม. " + substr + "(" + substr2 + ")";
                            SelectionAll.Age = null;
                            if (call == "2" && sum != first)
                            {
                                sum = sum - 1;
                            }
                        }
                    }
                    userList.Add(SelectionAll);
                }
                // The second assignment replaces the first, so only the first seven rows are
                // bound, while the full userList stays in the field.
                this.GridMain.DataSource = userList;
                this.GridMain.DataSource = userList.Take(7);
                // The page label is reset to 1 because the bound rows are the first page.
                lblPageNo.Text = "1";
                // Both paging buttons are enabled only when there are more than seven rows. With
                // seven or fewer, their state is left as it was.
                if (userList.Count > 7)
                {
                    btnNextPage.Enabled = true;
                    btnPrevPage.Enabled = true;
                }
            }
            #endregion
        }
    }
}
