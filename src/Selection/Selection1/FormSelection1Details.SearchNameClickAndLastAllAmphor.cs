/*
 * Handles the name-search button for a selection form and fills a paged grid with matching
 * selection records. The click handler chooses one of several search routines from whether a last
 * name was typed, the selected account type and the value of the shared field call.
 * SearchName_LastAllAmphor joins selection and registration rows for one person, district, person
 * type and date, then turns each row into a SelectionAllClass with display text looked up from the
 * mark, disease and exception tables. It rebuilds the shared userList, shows the first seven
 * entries, and locks the first cell of rows whose person already has an attendance flag.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Telerik.OpenAccess;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.Selection.Selection1
{
    public partial class FormSelection1Details : Telerik.WinControls.UI.RadForm
    {
        private void btnSearchName_Click(object sender, EventArgs e)
        {
            // An empty last name sends the search to the first-name-only routines, and anything
            // typed sends it to the last-name variants. Both halves branch on account type in the
            // same way.
            if (txtLastname.Text == null || txtLastname.Text == "")
            {
                // Types "3" and "4" use the searchName_ routines, and call decides between the all
                // and call variants.
                if (cboAccountType.SelectedValue.ToString() == "3" || cboAccountType.SelectedValue.ToString() == "4")
                {
                    if (call == "ทุกครั้ง")
                    {
                        searchName_All();
                    }
                    else
                    {
                        searchName_Call();
                    }
                }
                else if (cboAccountType.SelectedValue.ToString() == "5")//ประกาศอำเภอ
                {
                    SearchNameAllAmphor();
                }
                else//ประกาศตำบล
                {
                    if (call == "ทุกครั้ง")
                    {
                        SearchNameAllAmphor();
                    }
                    else
                    {
                        SearchNameCallAmphor();
                    }
                }

            }
            else
            {
                 if (cboAccountType.SelectedValue.ToString() == "3" || cboAccountType.SelectedValue.ToString() == "4")
                {
                    if (call == "ทุกครั้ง")
                    {
                        searchName_LastNameAll();
                    }
                    else
                    {
                        searchName_LastNameCall();
                    }
                }
                 else if (cboAccountType.SelectedValue.ToString() == "5")//ประกาศอำเภอ
                {
                    SearchName_LastAllAmphor();
                }
                 else
                 {
                     if (call == "ทุกครั้ง")
                     {
                         SearchName_LastAllAmphor();
                     }
                     else
                     {
                         SearchName_LastCallAmphor();
                     }
                 }
            }
        }

        private void SearchName_LastAllAmphor()
        {
            //ทุกครั้ง
            try
            {
                // typeAcc values "1", "2" and "5" run count2, and every other value runs count.
                // Both run before userList is rebuilt.
                if (typeAcc == "1" || typeAcc == "2" || typeAcc == "5")//จชว ,จังหวัด ,กระทรวง
                {
                    count2();
                }
                else //อำเภอ
                {
                    count();
                }


                MyConnection cs = new MyConnection();
                // userList is cleared before the query, so each search replaces the previous
                // results instead of adding to them.
                userList.Clear();
                exxType = cboAccountType.SelectedValue.ToString();


                // When the selected type is "0", no query runs and the grid keeps whatever it
                // showed before.
                if (exxType != "0")
                {
                    IQueryable<SELECTION> result = cs.SELECTIONs;
                    IQueryable<REGISTRATION> result_contact = cs.REGISTRATIONs;


                    // Pairs each SELECTION row with REGISTRATION rows that share its
                    // identification number. It keeps only pairs that match the stored first name,
                    // last name, district and person type and whose selection date equals dateP2.
                    // DateTime.Parse reads dateP2 using the current culture.
                    var cc = result.Join
                        (result_contact,
                        ss => ss.IDENTIFICATIONNUMBER,
                        regist => regist.IDENTIFICATIONNUMBER,
                        (ss, regist) => new { ss, regist })

                     .Where(h => h.regist.FIRSTNAME == sName
                        && h.regist.LASTNAME == sLastname
                        && h.regist.CENSUSDISTRICT == dDistrict
                        && h.ss.PERSONTYPE == exxType
                        && h.ss.SELECTIONDATE.Value == DateTime.Parse(dateP2));


                    // Sorting by SD16NO sets the display order and the running numbers. ToList
                    // runs the query once so the loop works on loaded rows.
                    var cccc = cc.OrderBy(h => h.ss.SD16NO)
                        .Select(h => new
             {
                 ss = h.ss,
                 regist = h.regist
             }
             ).ToList();

                    var cheat = cccc;
                    // number goes up for every row, including rows whose number is hidden. If the
                    // second of three rows has a number mark, the grid shows 1, blank and 3.
                    int number = 1;
                    foreach (var item in cheat)
                    {
                        SelectionAllClass user = new SelectionAllClass();

                        // Age holds the running number only when no account-type change is marked.
                        // The exception block below can still blank it.
                        if (item.ss.MARKCHANGTYPEACC == null)
                        {
                            user.Age = number;
                        }
                        else
                        {
                            user.Age = null;
                        }

                        user.runningID = (int)item.ss.SD16NO;
                        user.ID = item.ss.IDENTIFICATIONNUMBER;
                        user.FirstName = item.regist.FIRSTNAME + "  " + item.regist.LASTNAME;
                        user.PersonType = item.ss.PERSONTYPE;
                        user.IdCardNo = item.ss.CLASSIFY;
                        user.Size = item.ss.NOTED;
                        user.BirthYear = item.regist.BIRTHDATE.Value.ToString("yyyy");
                        if (item.ss.SD43NO == null)
                        {
                            user.NOsd43 = "";
                        }
                        else
                        {
                            user.NOsd43 = item.ss.SD43NO + "";
                        }

                        // When a mark row for this person has a DATEMARK, its "d MMMyy" text wins.
                        // Otherwise the selection remark is used if there is one, and if neither
                        // exists LastName stays unset.
                        var markcheck = cs.MARKs.FirstOrDefault(ss => ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER);
                        if (markcheck == null)
                        {
                            if (item.ss.SELECTIONREMARK != null)
                            {
                                user.LastName = item.ss.SELECTIONREMARK;
                            }
                        }
                        else
                        {
                            if (markcheck.DATEMARK == null)
                            {
                                if (item.ss.SELECTIONREMARK != null)
                                {
                                    user.LastName = item.ss.SELECTIONREMARK;
                                }
                            }
                            else
                            {
                                user.LastName = markcheck.DATEMARK.Value.ToString("d MMMyy");
                            }
                        }
                        if (item.ss.NOTED == null)
                        {
                            user.Noted = "";
                        }
                        else
                        {
                            user.Noted = item.ss.NOTED;
                        }



                        // Appending an empty string turns a missing COMEFLAG into "". Only "Y" and
                        // "N" map to labels, so any other value leaves Flag unset.
                        string j = item.ss.COMEFLAG + "";
                        if (j == null)
                        {
                            user.Flag = "";
                        }
                        else if (j == "Y")
                        {
                            user.Flag = "มา";
                        }
                        else if (j == "N")
                        {
                            user.Flag = "ขาด";
                        }

                        // With no CLASSIFY both fields are blank. A CLASSIFY of "1" gets a fixed
                        // label. Any other code uses ORTHER_SICK when it is filled, and otherwise
                        // the disease name whose ID, as text, equals CLASSIFYOPINION.
                        if (item.ss.CLASSIFY == null)
                        {
                            user.cheat = "";
                            user.Height = "";
                        }
                        else
                        {
                            user.cheat = item.ss.CLASSIFY + "";


                            if (item.ss.CLASSIFY == "1")
                            {
                                user.Height = "สมบูรณ์ดี";
                            }
                            else if (item.ss.ORTHER_SICK == null)
                            {
                                user.Height = cs.SELECTION_SICKs.Where(sta2 => sta2.ID + "" == item.ss.CLASSIFYOPINION).Select(sta2 => sta2.NAMEDISEASE).FirstOrDefault();
                            }
                            else
                            {
                                user.Height = item.ss.ORTHER_SICK;
                            }
                        }


                        // A row without an SD43NO number never keeps its running number, because
                        // every branch below sets Age to null.
                        if (item.ss.SD43NO == null)
                        {
                            var exceptional = cs.EXCEPTIONALs.FirstOrDefault(ex => ex.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER);
                            if (exceptional == null)
                            {
                                user.Age = null;
                            }
                            else if (exceptional.TYPE == "ST")
                            {
                                user.Size = "เข้ากองประจำการ";
                                user.Age = null;
                            }
                            else if (exceptional.TYPE.Substring(0, 2) == "DE")
                            {
                                user.Size = "ตาย";
                                user.Age = null;
                            }
                            else
                            {
                                // TYPE is read by position: characters 0–1 are the exception type
                                // ID, 3–4 go before the parentheses and character 6 goes inside
                                // them. For a TYPE shaped like "AB-12-3", Size becomes the
                                // description for "AB", then the fixed literal, then "12(3)".
                                string tn = exceptional.TYPE.Substring(0, 2);
                                string tm = exceptional.TYPE.Substring(3, 2);
                                string tk = exceptional.TYPE.Substring(6, 1);

                                user.Size = cs.MS_EXCEPTIONTYPEs.Where(ee => ee.EXCEPTIONTYPEID == tn)
                                    .Select(ee => ee.EXCEPTIONDESCRIPTION)
                                    .FirstOrDefault() + "ตาม ม. " + tm + "(" + tk + ")";
                                user.Age = null;
                            }
                        }

                        userList.Add(user);
                        number++;
                    }
                    // The grid is bound to the full list and then to its first seven entries. The
                    // page label is reset to 1 for the new results.
                    GridMain.DataSource = userList;
                    GridMain.DataSource = userList.Take(7);
                    lblPageNo.Text = "1";

                    // The paging buttons are turned on only when there is more than one page. They
                    // are not turned off here when the results fit on one page.
                    if (userList.Count > 7)
                    {
                        btnNextPage.Enabled = true;
                        btnPrevPage.Enabled = true;

                    }

                    // The seventh cell of each shown row is read as an identification number. If
                    // any SELECTION row for that number has a COMEFLAG, the first cell becomes
                    // read-only.
                    for (int i = 0; i < GridMain.Rows.Count; i++)
                    {
                        string id = GridMain.Rows[i].Cells[6].Value.ToString();
                        var ssss = cs.SELECTIONs.Where(ex => ex.COMEFLAG != null && ex.IDENTIFICATIONNUMBER == id).FirstOrDefault();

                        if (ssss != null)
                        {
                            GridMain.Rows[i].Cells[0].ReadOnly = true;
                        }
                    }
                }
            }
            catch
            {
                // Any exception in the search or the grid update shows one generic error dialog.
                // userList may be left partly filled.
                Dialogs.Error("ผิดพลาด", "แจ้งเตือน");
            }
        }

    }
}
