/*
 * Loads selection records joined to their registration rows for the chosen person type, census
 * subdistrict, selection date and first-name fragment. It turns each match into a
 * SelectionAllClass row in userList and shows the first seven rows in GridMain. For each match it
 * runs more queries on marks, sickness names, a second selection row and exceptional entries to
 * fill the display columns. It then sets the paging buttons from the list count and locks the
 * first cell of each shown row whose ID already has a recorded height. It reads the form fields
 * sName, cboTamBom, dateP2, call and accType, and overwrites exxType and userList.
 */
using System;
using System.Linq;
using Sysaza;
using Sysaza.Client.WinApp.General;
using Telerik.WinControls.UI;



namespace Sysaza.Client.WinApp.Selection.Selection3
{
    public partial class FormSelection3Details : Telerik.WinControls.UI.RadForm
    {
        private void search_NameCall()
        {
            // One context is created per call, and every query in the loop below uses it.
            MyConnection ctx = new MyConnection();
            userList.Clear();
            exxType = cboAccountType.SelectedValue.ToString();
            // A value of "0" loads nothing, but userList has already been cleared and the grid
            // keeps its old data source.
            if (exxType != "0")
            {
                IQueryable<SELECTION> selections = ctx.SELECTIONs;
                IQueryable<REGISTRATION> registrations = ctx.REGISTRATIONs;

                // Rows are joined on identification number and filtered in the query.
                // DateTime.Parse throws if dateP2 is not a valid date. Ordering by SD16NO fixes
                // the order in which Index and Age numbers are handed out.
                var Join = selections.Join(registrations, ss => ss.IDENTIFICATIONNUMBER, regist => regist.IDENTIFICATIONNUMBER, (ss, regist) => new { ss = ss, regist = regist }).Where(data => data.regist.FIRSTNAME.Contains("" + sName + "") && data.regist.CENSUSSUBDISTRICT == cboTamBom && data.ss.PERSONTYPE == exxType && data.ss.SELECTIONDATE.Value == DateTime.Parse(dateP2)).OrderBy(s => s.ss.SD16NO).Select(data => new { data.ss, data.regist});

                var setdata = Join.ToList();

                // Age2 numbers only the rows that came, are classified "1" and whose CALLNAME
                // equals call; every other row gets 0. Index2 numbers every row. For rows A
                // (matches), B (absent) and C (matches), Age is 1, 0, 2 and Index is 1, 2, 3.
                int Age2 = 1;
                int Index2 = 1;

                foreach (var item in setdata)
                {
                    SelectionAllClass userData = new SelectionAllClass();
                    if (item.ss.COMEFLAG == 'Y' && item.ss.CLASSIFY == "1")//ถ้ามาก็ให้ดูว่าเป็นคนเดียวกันไหม ไม่ใช่ก็ไม่นับ อายุ ถ้าเปนคนเดียวกันก็เรียงลำดับปกติ
                    {
                        if (item.ss.CALLNAME.ToString() == call)
                        {
                            userData.Age = Age2;
                            Age2++;
                        }
                        else
                        {
                            userData.Age = 0;
                        }
                    }
                    else
                    {
                        userData.Age = 0;
                    }


                    // A null SD43NO shows as empty, and the exceptional lookup further down also
                    // runs for it.
                    if (item.ss.SD43NO == null)
                    {
                        userData.NOsd43 = "";
                    }
                    else
                    { userData.NOsd43 = item.ss.SD43NO.ToString(); }

                    userData.NoSD16 = item.ss.SD16NO.ToString();
                    userData.ID = item.ss.IDENTIFICATIONNUMBER.ToString();
                    // The full name goes into FirstName, with the two parts separated by two
                    // spaces.
                    userData.FirstName = item.regist.FIRSTNAME + "  " + item.regist.LASTNAME;

                    userData.PersonType = item.ss.PERSONTYPE;
                    userData.IdCardNo = item.ss.CLASSIFY;
                    // Size starts as NOTED and may be overwritten by later rules. The last rule
                    // that applies wins: a request to join service, then the deferment note, then
                    // the exceptional type.
                    userData.Size = item.ss.NOTED;


                    userData.Index = Index2;


                    if (item.ss.HEIGHT == null)
                    {
                        userData.Height = "";
                    }
                    else
                    {
                        userData.Height = item.ss.HEIGHT.ToString();
                    }

                    // The chest column shows the breath-out value, a slash, then the breath-in
                    // value.
                    if (item.ss.CHESTBREATHOUT == null)
                    {
                        userData.cheat = "";
                    }
                    else { userData.cheat = item.ss.CHESTBREATHOUT + "/" + item.ss.CHESTBREATHIN; }
                    if (item.ss.CLASSIFY != null)
                    {
                        userData.Classify = item.ss.CLASSIFY.ToString();
                        if (item.ss.CLASSIFY == "1")
                        {
                            //   ตามมาตรา หน้า2 ช่อง10 โรค
                            userData.Orthersick = "สมบูรณ์ดี";
                        }
                        else
                        {
                            if (item.ss.ORTHER_SICK == null)
                            {
                                // A non-"1" class without free-text sickness takes the disease
                                // name whose ID, compared as text, equals CLASSIFYOPINION. The
                                // name is null when no such row exists.
                                userData.Orthersick = ctx.SELECTION_SICKs.Where(sta2 => sta2.ID.ToString() == item.ss.CLASSIFYOPINION).Select(sta2 => sta2.NAMEDISEASE).FirstOrDefault();
                            }
                            else
                            {
                                userData.Orthersick = item.ss.ORTHER_SICK;
                            }

                        }
                    }
                    else
                    {
                        userData.Classify = "";
                        userData.Orthersick = "";
                    }

                    // The mark date is shown in the LastName column as "d MMM yy". LastName is
                    // left unset when there is no MARK row and set empty when the date is null.
                    MARK ms = ctx.MARKs.Where(ss => ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER).FirstOrDefault();

                    if (ms != null)
                    {
                        if (ms.DATEMARK == null)
                        {
                            userData.LastName = "";
                        }
                        else
                        {
                            userData.LastName = ctx.MARKs.Where(ss => ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER).Select(ss => ss.DATEMARK).FirstOrDefault().Value.ToString("d MMM yy");
                        }
                    }

                    if (item.ss.NOTED == null)
                    {
                        userData.Noted = "";
                    }
                    else
                    {
                        userData.Noted = item.ss.NOTED;
                    }

                    // Flag values other than "Y" or "T" leave Flag unset.
                    switch (item.ss.COMEFLAG.ToString())
                    {
                        case null:
                            userData.Flag = "";
                            break;
                        case "Y":
                            userData.Flag = "มา";
                            break;
                        case "T":
                            userData.Flag = "ขาด";
                            break;
                    }

                    // This lookup filters on accType, not on exxType, so it can find a different
                    // selection row for the same person.
                    SELECTION sel = ctx.SELECTIONs.Where(sc => sc.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER && sc.PERSONTYPE == accType).FirstOrDefault();
                    if (sel != null && sel.AGREEIN == 'Y')
                    {
                        userData.Size = "ร้องขอเข้ากองประจำการ";
                    }
                    //เช็คงด
                    if (item.ss.NOTED == "ขอผ่อนผันตาม ม.29(3)")
                    {
                        userData.Size = "ขอผ่อนผันตาม ม.29(3)";
                    }
                    // Every branch for a row without SD43NO sets Age to 0, which overrides any
                    // number given above.
                    if (item.ss.SD43NO == null)
                    {
                        EXCEPTIONAL exd = ctx.EXCEPTIONALs.Where(ex => ex.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER).FirstOrDefault();
                        if (exd == null)
                        {
                            userData.Age = 0;
                        }
                        else
                        {
                            if (exd.TYPE == "ST")
                            {
                                userData.Size = "เข้ากองประจำการ";
                                userData.Age = 0;
                            }
                            else
                            {
                                if (exd.TYPE.Substring(0, 2) == "DE")
                                {
                                    userData.Size = "ตาย";
                                    userData.Age = 0;
                                }
                                else
                                {
                                    // Any other TYPE is read by fixed position: characters 0–1 are
                                    // the exception type ID, 3–4 the section and 6 the subsection.
                                    // A shorter TYPE makes Substring throw.
                                    string ex = exd.TYPE.Substring(0, 2);
                                    string section = exd.TYPE.Substring(3, 2);
                                    string sub = exd.TYPE.Substring(6, 1);
                                    userData.Size = ctx.MS_EXCEPTIONTYPEs.Where(ee => ee.EXCEPTIONTYPEID == ex).Select(ee => ee.EXCEPTIONDESCRIPTION).FirstOrDefault() + " " + "ตามม. " + section + "(" + sub + ")";
                                    userData.Age = 0;
                                }

                            }


                        }

                    }


                    Index2++;

                    userList.Add(userData);
                }
                // Only the first seven rows are bound. btnNext is enabled only when more rows
                // exist, and otherwise both buttons keep their current state.
                GridMain.DataSource = userList.Take(7);

                if (userList.Count > 7)
                {
                    btnNext.Enabled = true;
                    btnPrev.Enabled = false;
                }

                // Cell 9 is read as the identification number. A row's first cell is locked when
                // any selection row for that ID has a height, whatever its type or date.
                for (int index = 0; index < GridMain.Rows.Count; index++)
                {
                    var id = GridMain.Rows[index].Cells[9].Value.ToString();




                    var test = ctx.SELECTIONs.Where(ex => ex.HEIGHT != null && ex.IDENTIFICATIONNUMBER == id).FirstOrDefault();

                    if (test != null)
                    {
                        GridMain.Rows[index].Cells[0].ReadOnly = true;
                    }
                }
            }
        }
    }
}
