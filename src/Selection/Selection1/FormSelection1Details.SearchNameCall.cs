/*
 * Rebuilds the grid of people for one selection date from a name search. After a counting step
 * chosen by typeAcc, it joins SELECTION with REGISTRATION rows, filtered by the typed name, the
 * subdistrict, the chosen person type and the date in dateP2, and ordered by SD16NO. Each match
 * becomes a SelectionAllClass row whose fields come from further lookups in MARK, EXCEPTIONAL,
 * MS_EXCEPTIONTYPE and SELECTION_SICK. A local counter hands out consecutive call numbers into Age
 * according to the call mode, and can take a number back when a row is withdrawn. The finished
 * userList is kept whole for paging, while the grid shows its first seven rows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Sysaza.Client.WinApp.Properties;
using Sysaza.Client.WinApp.General;
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;
using Telerik.WinControls.Themes;
using System.Linq;
using Telerik.OpenAccess;
using AmiAgent;
using Telerik.WinControls;


namespace Sysaza.Client.WinApp.Selection.Selection1
{
    public partial class FormSelection1Details : RadForm
    {
        /// <summary>
        /// Reads the form state sName, cboTamBom, cboAccountType, typeAcc, call and dateP2. dateP2
        /// must parse as a date, because DateTime.Parse runs inside both SELECTION queries.
        /// </summary>
        void searchName_Call()
                {

                    // Types "1", "2" and "5" take count2, and every other value of typeAcc takes
                    // count. The choice is made before userList is touched.
                    if (typeAcc == "1" || typeAcc == "2" || typeAcc == "5")
                    {
                        count2();
                    }
                    else
                    {
                        count();
                    }

                    MyConnection db = new MyConnection();

                    // userList is emptied before the type-text check below. An empty person-type
                    // text therefore still leaves the list cleared, while the grid is not rebound.
                    userList.Clear();
                    // exxType takes the selected person type before the empty-text check, so it is
                    // updated even when no search runs.
                    exxType = cboAccountType.SelectedValue.ToString();
          
                    if (cboAccountType.Text != "")
                    {
                        // The name filter is a substring match on FIRSTNAME only, so an empty
                        // sName matches every first name. Rows come back in SD16NO order, which is
                        // the order in which call numbers are handed out.
                        var accounts = from ss in db.SELECTIONs
                                   join regist in db.REGISTRATIONs on ss.IDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER                           
                                   where (regist.FIRSTNAME.Contains("" + sName + ""))
                                   && (regist.CENSUSSUBDISTRICT == cboTamBom)
                                   && (ss.PERSONTYPE == cboAccountType.SelectedValue.ToString()) && (ss.SELECTIONDATE.Value == DateTime.Parse(dateP2))                       
                                   orderby ss.SD16NO                        
                                   select new { SELECTION = ss, REGISTRATION = regist };

                    // intAge is the next call number to give out. It starts at 1 for each search
                    // and only changes inside the loop below.
                    int intAge = 1;

                    foreach (var item in accounts.ToList())
	                {
                        SelectionAllClass user = new SelectionAllClass();
                        // The nullable SD16NO is cast straight to int, so each matched row needs
                        // SD16NO set.
                        user.runningID = (int)item.SELECTION.SD16NO;
                        user.ID = item.SELECTION.IDENTIFICATIONNUMBER.ToString();
                        user.FirstName = item.REGISTRATION.FIRSTNAME + "  " + item.REGISTRATION.LASTNAME;
                        user.PersonType = item.SELECTION.PERSONTYPE;
                        user.IdCardNo = item.SELECTION.CLASSIFY;
                        // BirthYear is the four-digit year of BIRTHDATE, read through Value, so
                        // each row needs a birth date.
                        user.BirthYear = item.REGISTRATION.BIRTHDATE.Value.ToString("yyyy");
                        // The 1-based position in the full list, which the page buttons read.
                        user.IndexID = userList.Count + 1;

                        // A missing SD43NO becomes an empty string here. Further down, the same
                        // test decides whether the row is read as an exception case or as a called
                        // person.
                        if (item.SELECTION.SD43NO == null)
                        {
                            user.NOsd43 = "";

                        }
                        else
                        {
                            user.NOsd43 = item.SELECTION.SD43NO.ToString();
                        }


                        // LastName holds a date or a remark. When a MARK row exists for the
                        // person, its DATEMARK wins; otherwise the SELECTIONREMARK of the same
                        // person on the same date is used, or an empty string.
                        var mark = from ss in db.MARKs
                                   where ss.IDENTIFICATION == item.SELECTION.IDENTIFICATIONNUMBER
                                   select ss.DATEMARK.ToString();

                        var testSelection = mark.FirstOrDefault();

                        if (testSelection == null)
                        {

                            var rec = from sc in db.SELECTIONs
                                      where sc.IDENTIFICATIONNUMBER == item.SELECTION.IDENTIFICATIONNUMBER
                                      && (sc.SELECTIONDATE.Value == DateTime.Parse(dateP2) )                          
                                      select sc.SELECTIONREMARK;

                            var testRec = rec.FirstOrDefault();

                            if (testRec != null)
                            {
                                user.LastName = testRec.ToString();
                            }
                            else
                            {
                                user.LastName = "";
                            }


                        }
                        else
                        {
                            // MARK is queried again to get DATEMARK as a date. It is formatted as
                            // day, abbreviated month and two-digit year in the current culture.
                            user.LastName = (from ss in db.MARKs
                                           where ss.IDENTIFICATION == item.SELECTION.IDENTIFICATIONNUMBER
                                           select ss.DATEMARK).FirstOrDefault().Value.ToString("d MMM yy");
                        }






                        // COMEFLAG maps to one label for Y and another for N. An empty string
                        // gives an empty Flag, and any other value leaves Flag unset. A
                        // representative's name further down can still replace it.
                        string flag = item.SELECTION.COMEFLAG.ToString();

                        if (flag == null || flag == "")
                        {
                            user.Flag = "";
                        }
                        else if (flag == "Y")
                        {
                            user.Flag = "มา";
                        }
                        else if (flag == "N")
                        {
                            user.Flag = "ขาด";
                        }

                         

                        // With no SD43NO, the row gets no call number at all. Size is taken from
                        // the first EXCEPTIONAL row for the person and stays unset when there is
                        // none.
                        if (item.SELECTION.SD43NO == null)
                        {
                        var exc = (from ex in db.EXCEPTIONALs
                                   where ex.IDENTIFICATIONNUMBER == item.SELECTION.IDENTIFICATIONNUMBER
                                   select new { ex }).FirstOrDefault();

                            if(exc == null)
                            {
                                user.Age = null;
                            }
                            else if(exc.ex.TYPE == "ST")
                            {
                                user.Size = "เข้ากองประจำการ";
                                user.Age = null;
                            }
                            else if (exc.ex.TYPE.Substring(0, 2) == "DE")
                            {
                                // Any TYPE starting with DE gets this same label, whatever
                                // follows.
                                user.Size = "ตาย";
                                user.Age = null;
                            }
                            else
                            {
                                // Other TYPE values are cut at fixed positions. Characters 0-1 are
                                // the type id looked up in MS_EXCEPTIONTYPE, 3-4 are the section
                                // number and 6 is the subsection, so AB-12-3 yields the
                                // description for AB followed by the section text with 12(3). TYPE
                                // therefore needs at least seven characters.
                                string ex = exc.ex.TYPE.Substring(0, 2);
                                string num = exc.ex.TYPE.Substring(3, 2);
                                string rr = exc.ex.TYPE.Substring(6, 1);

                                user.Size = (from ee in db.MS_EXCEPTIONTYPEs
                                                    where ee.EXCEPTIONTYPEID == ex
                                                    select ee.EXCEPTIONDESCRIPTION).FirstOrDefault()
                                                        + "ตาม ม. " + num + "(" + rr + ")";
                                                 

                                user.Age = null;
                                

                            }

                        }
                        else
                        {
                            // g is the person's first SELECTION row whose PERSONTYPE equals
                            // typeAcc, with no date filter, so its AGREEIN can come from a
                            // different selection than item. g is dereferenced below, so such a
                            // row must exist.
                            var g = (from sc in db.SELECTIONs
                                     where sc.IDENTIFICATIONNUMBER == item.SELECTION.IDENTIFICATIONNUMBER
                                     && (sc.PERSONTYPE == typeAcc)
                                     select sc).FirstOrDefault();

                            // When AGREEIN is Y, the Size label is fixed and only the numbering
                            // depends on call.
                            if (g.AGREEIN == 'Y' && g.AGREEIN != null)
                            {
                                user.Size = "ร้องขอเข้ากองประจำการ";
                                // Call 1 numbers only rows whose CALLNAME is 1. Call 2 numbers
                                // everyone who did not come, and among those who came only rows
                                // whose CALLNAME is not 1. Any other call value numbers every row.
                                // Each number given is intAge, which then moves up, so numbers
                                // stay consecutive in SD16NO order.
                                if (call == "1")
                                {
                                    if (item.SELECTION.CALLNAME == 1 && item.SELECTION.CALLNAME != null)
                                    {
                                        user.Age = intAge;
                                        intAge++;
                                    }
                                    else
                                    {
                                        user.Age = null;
                                    }
                                }
                                else if (call == "2")
                                {
                                    if (item.SELECTION.COMEFLAG == 'Y' && item.SELECTION.COMEFLAG != null)
                                    {
                                        if (item.SELECTION.CALLNAME == 1 && item.SELECTION.CALLNAME != null)
                                        {
                                            user.Age = null;
                                        }
                                        else
                                        {
                                            user.Age = intAge;
                                            intAge++;
                                        }

                                    }
                                    else
                                    {
                                        user.Age = intAge;
                                        intAge++;
                                    }
                                }
                                else
                                {
                                    user.Age = intAge;
                                    intAge++;
                                }
                            }
                            else
                            {
                                // Any AGREEIN other than Y, N or null skips this whole block,
                                // leaving Age and Size unset. The numbering inside repeats the
                                // rules used for AGREEIN Y.
                                if (g.AGREEIN == 'N' && g.AGREEIN != null || g.AGREEIN == null)
                                {
                                    if (call == "1")
                                    {
                                        if (item.SELECTION.CALLNAME == 1 && item.SELECTION.CALLNAME != null)
                                        {
                                            user.Age = intAge;
                                            intAge++;
                                        }
                                        else
                                        {
                                            user.Age = null;
                                        }
                                    }
                                    else if (call == "2")
                                    {
                                        if (item.SELECTION.COMEFLAG == 'Y' && item.SELECTION.COMEFLAG != null)
                                        {
                                            if (item.SELECTION.CALLNAME == 1 && item.SELECTION.CALLNAME != null)
                                            {
                                                user.Age = null;
                                            }
                                            else
                                            {
                                                user.Age = intAge;
                                                intAge++;
                                            }
                                        }
                                        else
                                        {
                                            user.Age = intAge;
                                            intAge++;
                                        }
                                        
                                    }
                                    else
                                    {
                                        user.Age = intAge;
                                        intAge++;
                                    }

                                    // Size here reads AGREEIN from item rather than g. The checks
                                    // run in order: item agreement, the 29(3) note, MARKEXCEPTION,
                                    // then NOTED as it stands.
                                    if (item.SELECTION.AGREEIN == 'Y' && item.SELECTION.AGREEIN != null)
                                    {
                                        user.Size = "ร้องขอเข้ากองประจำการ";
                                    }
                                    else if (item.SELECTION.NOTED == "ขอผ่อนผันตาม ม.29(3)")
                                    {
                                        // intAge has already been incremented for this row, so
                                        // it is stepped back when the number is withdrawn.
                                        user.Size = "ขอผ่อนผันตาม ม.29(3)";
                                        if (user.Age != null) intAge--;
                                        user.Age = null;
                                    }
                                    else if (item.SELECTION.MARKEXCEPTION != null)
                                    {
                                        // MARKEXCEPTION is spliced in as the subsection, so a
                                        // value of 2 gives the deferment text with 29(2).
                                        user.Size = "ขอผ่อนผันตาม ม.29(" + item.SELECTION.MARKEXCEPTION + ")";
                                    }
                                    else
                                    {
                                        user.Size = item.SELECTION.NOTED;
                                    }


                                    // A representative's name overrides the attendance Flag. It is
                                    // built from the rank text that Common.GETRANK_2 returns for
                                    // REPSALUTE, followed by the first and last name. Only when
                                    // there is no representative does MARKCHANGTYPEACC withdraw
                                    // the number.
                                    if (item.SELECTION.REPFIRSTNAME != null)
                                    {
                                        user.Flag = "ป่วยโดยให้ " + Common.GETRANK_2(item.SELECTION.REPSALUTE) + item.SELECTION.REPFIRSTNAME + "  " + item.SELECTION.REPLASTNAME;
                                    }
                                    else if (item.SELECTION.MARKCHANGTYPEACC != null)
                                    {
                                        // Worked case: A gets 1 and intAge becomes 2. B gets 2 and
                                        // intAge becomes 3; then B is withdrawn, so intAge returns
                                        // to 2 and the next numbered row, C, also gets 2.
                                        if (user.Age != null) intAge--;
                                        user.Age = null;
                                        user.Size = item.SELECTION.NOTED;
                                        
                                       }
                                }

                            }




                        }

                    // CLASSIFY is copied to cheat. Class 1 gets a fixed health label. Other
                    // classes use ORTHER_SICK when it is set, and otherwise the NAMEDISEASE whose
                    // ID, as text, equals CLASSIFYOPINION, which is null when nothing matches.
                    if (item.SELECTION.CLASSIFY != null)
                    {
                        user.cheat = item.SELECTION.CLASSIFY.ToString();
                        if (item.SELECTION.CLASSIFY == "1")
                        {
                            user.Height = "สมบูรณ์ดี";
                        }
                        else if (item.SELECTION.ORTHER_SICK == null)
                        {
                            user.Height = (from sta2 in db.SELECTION_SICKs
                                               where sta2.ID.ToString() == item.SELECTION.CLASSIFYOPINION
                                               select sta2.NAMEDISEASE).FirstOrDefault();
                        }
                        else
                        {
                            user.Height = item.SELECTION.ORTHER_SICK;
                        }

                    }
                    else
                    {
                        user.cheat = "";
                        user.Height = "";
                    }

                       

                        // Rows are added in query order, which matches the IndexID given above.
                        userList.Add(user);

	                }

                    // The grid is bound to the full list first and then replaced by the first page
                    // right after.
                    GridMain.DataSource = userList;

                    // Take is deferred over userList, so the grid ends up bound to at most the
                    // first seven rows: page one, with the page buttons on when there are more.
                    var f = (from x in userList
                             select x).Take(7);

                    GridMain.DataSource = f;
                    lblPageNo.Text = "1";
                    // Both page buttons are enabled only when a second page exists. With seven or
                    // fewer rows, this method does not change them.
                    if (userList.Count > 7)
                    {
                        btnNextPage.Enabled = true;
                        btnPrevPage.Enabled = true;
                    }

                    }
                }

    }
}
