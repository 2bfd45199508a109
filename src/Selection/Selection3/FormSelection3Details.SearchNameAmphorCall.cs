/*
 * Fills the main grid with selection records for one account type, joined with their registrations
 * and filtered by a name fragment, a district and a selection date. These filters come from the
 * form's fields sName, dDistrict and dateP2, and the account type comes from cboAccountType. For
 * each matched row it builds a General.SelectionAllClass. The status, illness, exception,
 * mark-date and attendance texts come from several further lookups on the same MyConnection. The
 * whole result goes into the shared userList, and only its first seven entries are bound to
 * GridMain. The paging buttons and the read-only state of the first cell in each shown row are
 * then set to match.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;

namespace Sysaza.Client.WinApp.Selection.Selection3
{
    public partial class FormSelection3Details : Telerik.WinControls.UI.RadForm
    {
        private void search_NameAmphorCall()
        {
            MyConnection myConn = new MyConnection();
            // userList is cleared before the type check, so choosing type "0" empties it while
            // GridMain keeps whatever it showed before.
            userList.Clear();
            int i;
            int j;
            exxType = cboAccountType.SelectedValue.ToString();
            // The value "0" skips the whole search.
            if ((exxType != "0"))
            {
                // The date is parsed from dateP2 with DateTime.Parse under the current culture,
                // and rows come back ordered by SD16NO so i and index follow that order.
                var query = from ss in myConn.SELECTIONs
                            join regist in myConn.REGISTRATIONs on ss.IDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER
                            where regist.FIRSTNAME.Contains("" + "" + sName + "" + "") && regist.CENSUSDISTRICT == dDistrict && ss.PERSONTYPE == exxType && ss.SELECTIONDATE.Value == System.DateTime.Parse(dateP2)
                            orderby ss.SD16NO
                            select new { ss, regist };
                var list = query.ToList();
                int index = 1;
                // i and index both start at 1 and rise together once per row, so the third row
                // gets 3 in each.
                i = 1;
                foreach (var item in list)
                {

                    var user = new General.SelectionAllClass();
                    // Age first holds the running position i or 0. When accType is "1", a row
                    // qualifies if CLASSIFY is "1" or "2"; otherwise it qualifies only if CLASSIFY
                    // is "1". It also needs CALLNAME to equal call. The third row with CLASSIFY
                    // "1" and a matching CALLNAME gets Age 3. Later steps overwrite this value
                    // when SD43NO is null.
                    if ((accType == "1"))
                    {
                        if ((item.ss.CLASSIFY == "1"))
                        {
                            if ((item.ss.CALLNAME.ToString() == call))
                            {
                                user.Age = i;
                            }
                            else
                            {
                                user.Age = 0;
                            }

                        }
                        else if ((item.ss.CLASSIFY == "2"))
                        {
                            if ((item.ss.CALLNAME.ToString() == call))
                            {
                                user.Age = i;
                            }
                            else
                            {
                                user.Age = 0;
                            }
                        }
                        else
                        {
                            user.Age = 0;
                        }
                    }
                    else
                    {
                        if ((item.ss.CLASSIFY == "1"))
                        {
                            if ((item.ss.CALLNAME.ToString() == call))
                            {
                                user.Age = i;
                            }
                            else
                            {
                                user.Age = 0;
                            }
                        }
                        else
                        {
                            user.Age = 0;
                        }

                    }

                    // A null SD43NO becomes an empty string here. Further down, a null SD43NO is
                    // the trigger for the exception lookups.
                    if ((item.ss.SD43NO == null))
                    {
                        user.NOsd43 = "";
                    }
                    else
                    {
                        user.NOsd43 = item.ss.SD43NO.ToString();
                    }
                    user.NoSD16 = item.ss.SD16NO.ToString();
                    user.ID = item.ss.IDENTIFICATIONNUMBER.ToString();
                    user.FirstName = item.regist.FIRSTNAME + "  " + item.regist.LASTNAME;
                    user.PersonType = item.ss.PERSONTYPE;
                    // IdCardNo and Size start from CLASSIFY and NOTED. Size can be replaced below,
                    // and the last assignment that runs wins.
                    user.IdCardNo = item.ss.CLASSIFY;
                    user.Size = item.ss.NOTED;
                    user.Index = index;
                    if ((item.ss.CLASSIFY != null))
                    {
                        user.Classify = item.ss.CLASSIFY.ToString();
                        // For CLASSIFY "1", person type "1" shows ORTHER_SICK and other types show
                        // a fixed text. For any other classification, a null ORTHER_SICK is looked
                        // up in SELECTION_SICKs by matching the ID's string form to
                        // CLASSIFYOPINION, and it stays null if nothing matches.
                        if ((item.ss.CLASSIFY == "1"))
                        {
                            if ((item.ss.PERSONTYPE == "1"))
                            {
                                user.Orthersick = item.ss.ORTHER_SICK;
                            }
                            else
                            {
                                user.Orthersick = "สมบูรณ์ดี";
                            }
                        }
                        else if ((item.ss.ORTHER_SICK == null))
                        {

                            user.Orthersick = myConn.SELECTION_SICKs.Where(sta2 => sta2.ID.ToString() == item.ss.CLASSIFYOPINION).Select(sta2 => sta2.NAMEDISEASE).FirstOrDefault();

                        }
                        else
                        {
                            user.Orthersick = item.ss.ORTHER_SICK;
                        }

                        if ((item.ss.SD43NO == null))
                        {

                            string s = "0";

                            // The first EXCEPTIONAL row for the person decides the status text.
                            // With no row, Age becomes null.
                            var exex = (from ex in myConn.EXCEPTIONALs
                                        where ex.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER
                                        select ex).FirstOrDefault();

                            if (exex == null)
                            {
                                user.Age = null;

                            }
                            else
                            {
                                // "ST" is matched exactly and "DE" only as a prefix, so
                                // Substring(0, 2) needs a TYPE of at least two characters.
                                if (exex.TYPE == "ST")
                                {
                                    user.Size = "เข้ากองประจำการ";
                                    user.Age = null;

                                }
                                else if (exex.TYPE.Substring(0, 2) == "DE")
                                {
                                    user.Size = "ตาย";
                                    user.Age = null;

                                }
                                else
                                {
                                    String s1;
                                    String ex;
                                    // TYPE is read by position. Take "AB/12/3": ex is "AB", s1 is
                                    // "12" and s is "3". The description for "AB" is then joined
                                    // with a fixed text and "12(3)". This path needs at least
                                    // seven characters.
                                    ex = exex.TYPE.Substring(0, 2);
                                    s1 = exex.TYPE.Substring(3, 2);
                                    s = exex.TYPE.Substring(6, 1);

                                    user.Size = myConn.MS_EXCEPTIONTYPEs.Where(ee => ee.EXCEPTIONTYPEID == ex).Select(ee => ee.EXCEPTIONDESCRIPTION).FirstOrDefault() + " ตามม. " + s1 + "(" + s + ")";

                                    user.Age = null;

                                }

                            }


                        }
                    }
                    else
                    {
                        user.Classify = "";
                        user.Orthersick = "";
                    }

                    // A null HEIGHT shows as empty. Any height present also makes the row's first
                    // cell read-only after binding.
                    if ((item.ss.HEIGHT == null))
                    {
                        user.Height = "";

                    }
                    else
                    {
                        user.Height = item.ss.HEIGHT.ToString();
                    }
                    if ((item.ss.CHESTBREATHOUT == null))
                    {
                        user.cheat = "";

                    }
                    else
                    {
                        // Breath-out and breath-in values are joined, so 85 and 90 give "85/90".
                        user.cheat = item.ss.CHESTBREATHOUT + "/" + item.ss.CHESTBREATHIN;
                    }

                    // LastName is first used as an existence check on MARK. When a row exists, it
                    // is replaced by the first DATEMARK formatted "d MMM yy" in the current
                    // culture.
                    user.LastName = myConn.MARKs.Where(ss => (ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER)).Select(ss => ss.IDENTIFICATION).FirstOrDefault();
                    if ((user.LastName == null))
                    {
                        user.LastName = "";

                    }
                    else
                    {
                        // An empty DATEMARK on the first MARK row gives "".
                        user.LastName = myConn.MARKs.Where(ss => (ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER)).Select(ss => ss.DATEMARK).FirstOrDefault()?.ToString("d MMM yy") ?? "";

                    }

                    if ((item.ss.NOTED == null))
                    {
                        user.Noted = "";
                    }
                    else
                    {
                        user.Noted = item.ss.NOTED;
                    }
                    char? comeFlag = item.ss.COMEFLAG;
                    // Only "Y" and "T" map to texts. Any other flag value leaves Flag as the new
                    // object had it.
                    switch (comeFlag.ToString())
                    {
                        case null:
                            {
                                user.Flag = "";
                                break;
                            }
                        case "Y":
                            {
                                user.Flag = "มา";
                                break;
                            }
                        case "T":
                            {
                                user.Flag = "ขาด";
                                break;
                            }
                    }

                    SELECTION sc;
                    // Looked up by accType, not by the exxType used in the main query. A missing
                    // row skips the AGREEIN test.
                    sc = myConn.SELECTIONs.Where(ss => (ss.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER && ss.PERSONTYPE == accType)).FirstOrDefault();

                    if ((sc != null && sc.AGREEIN == 'Y'))
                    {
                        user.Size = "ร้องขอเข้ากองประจำการ";
                    }
                    // This exact NOTED text replaces any Size set by AGREEIN or by the first
                    // exception lookup.
                    if ((item.ss.NOTED == "ขอผ่อนผันตาม ม.29(3)"))
                    {
                        user.Size = "ขอผ่อนผันตาม ม.29(3)";
                    }
                    // When SD43NO is null, every branch here sets Age to 0, replacing both the
                    // position and the null set above. When an EXCEPTIONAL row exists, its status
                    // text also becomes the final Size.
                    if ((item.ss.SD43NO == null))
                    {

                        string s = "0";

                        var exex = (from ex in myConn.EXCEPTIONALs
                                    where ex.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER
                                    select ex).FirstOrDefault();


                        if (exex == null)
                        {
                            user.Age = 0;
                        }
                        else if (exex.TYPE == "ST")
                        {
                            user.Size = "เข้ากองประจำการ";
                            user.Age = 0;
                        }
                        else if (exex.TYPE.Substring(0, 2) == "DE")
                        {
                            user.Size = "ตาย";
                            user.Age = 0;
                        }
                        else
                        {
                            String s1;
                            String ex;
                            ex = exex.TYPE.Substring(0, 2);
                            s1 = exex.TYPE.Substring(3, 2);
                            s = exex.TYPE.Substring(6, 1);

                            user.Size = myConn.MS_EXCEPTIONTYPEs.Where(ee => ee.EXCEPTIONTYPEID == ex).Select(ee => ee.EXCEPTIONDESCRIPTION).FirstOrDefault() + " ตามม. " + s1 + "(" + s + ")";
                            user.Age = 0;
                        }
                    }
                    i += 1;
                    index += 1;
                    userList.Add(user);

                }
                // Take(7) binds only the first page of seven. The Next button is enabled, and Prev
                // disabled, only when more rows exist. With seven or fewer rows, both buttons keep
                // their previous state.
                GridMain.DataSource = userList.Take(7);
                if ((userList.Count > 7))
                {
                    btnNext.Enabled = true;
                    btnPrev.Enabled = false;

                }
                // Rows.Count covers only the bound page, so at most seven rows are checked.
                for (j = 0; (j <= (GridMain.Rows.Count - 1)); j++)
                {
                    // Cell 9 is expected to hold the identification number. Its Value must not be
                    // null, or ToString throws.
                    String id = GridMain.Rows[j].Cells[9].Value.ToString();
                    // The check covers any SELECTION row for the ID, of any person type or date.
                    // One with a HEIGHT makes cell 0 read-only.
                    var AllSS = myConn.SELECTIONs.Where(ss => (ss.HEIGHT != null && ss.IDENTIFICATIONNUMBER == id)).FirstOrDefault();
                    if ((AllSS != null))
                    {
                        this.GridMain.Rows[j].Cells[0].ReadOnly = true;
                    }
                }
            }
        }
    }
}
