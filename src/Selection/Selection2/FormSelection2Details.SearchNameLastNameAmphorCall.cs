/*
 * Fills the main grid with selection records that match one first name, last name, census
 * district, person type and selection date, each joined to its registration row. Each match
 * becomes a SelectionAllClass row in userList. Its text fields come from the record and from MARK,
 * SELECTION_SICKs, EXCEPTIONAL and MS_EXCEPTIONTYPEs lookups. Person type "5" and all other types
 * use different rules for the running number and remarks. The form fields sName, sLastname,
 * dDistrict, dateP2 and call drive the filter and the numbering, so they must be set before the
 * call. Only the first seven rows are shown, and rows whose person already has a classification
 * get a read-only first cell.
 */
using System;
using System.Linq;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.Selection.Selection2
{
    public partial class FormSelection2Details : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Rebuilds userList and the first grid page; when the account type value is "0" it only
        /// clears userList.
        /// </summary>
        private void searchName_LastnameAmphorCall()
        {
            // One connection serves the main query and every per-row lookup in this call.
            MyConnection conn = new MyConnection();

            // Cleared first so the list holds only this search's rows; for type "0" the grid is
            // not reassigned and keeps its previous data source.
            userList.Clear();
            // SelectedValue must be non-null here, or ToString throws.
            exxType = cboAccountType.SelectedValue .ToString();
            if (exxType != "0")
            {
                // Ordering by SD16NO fixes the order in which runno and countNum are handed out,
                // so both numbers follow SD16NO; the final Select only re-projects the same pair.
                var chk = (from ss in conn.SELECTIONs
                           join regist in conn.REGISTRATIONs on ss.IDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER
                           where regist.FIRSTNAME == sName && regist.LASTNAME == sLastname && regist.CENSUSDISTRICT == dDistrict && ss.PERSONTYPE == exxType &&
                            ss.SELECTIONDATE.Value == DateTime.Parse(dateP2)
                           select new { ss, regist }).OrderBy(h => h.ss.SD16NO).Select(h => new { h.ss, h.regist });

                // runno counts only rows that pass the attendance test below and goes into Age;
                // countNum counts every added row and goes into runningID. Example: three rows
                // where only the second fails the test give runningID 1, 2, 3 and Age 1, unset, 2.
                runno = 1;
                countNum = 1;
                // Materialising here runs the join once; the lookups inside the loop each send
                // their own query on the same connection.
                var chk2 = chk.ToList();

                foreach (var item in chk2)
                {
                    General.SelectionAllClass SelectionAll = new General.SelectionAllClass();

                    // Type "5" rows use their own numbering test and get an extra exception
                    // lookup; all other types go to the else branch.
                    if (exxType == "5")
                    {
                        // A running number is given only to rows flagged 'Y', called under the
                        // current call value and noted with exactly this label.
                        if (item.ss.COMEFLAG == 'Y' && item.ss.CALLNAME.ToString() == this.call && item.ss.NOTED == "สละสิทธิผ่อนผัน")
                        {
                            SelectionAll.Age = runno;
                            runno += 1;
                        }

                        if (item.ss.SD43NO == null)
                        {
                            SelectionAll.NOsd43 = "";
                        }
                        else
                        {
                            SelectionAll.NOsd43 = item.ss.SD43NO.ToString();
                        }
                        SelectionAll.runningID = countNum;
                        SelectionAll.NoSD16 = item.ss.SD16NO.ToString();
                        SelectionAll.ID = item.ss.IDENTIFICATIONNUMBER.ToString();
                        SelectionAll.FirstName = item.regist.FIRSTNAME + "  " + item.regist.LASTNAME;
                        SelectionAll.PersonType = item.ss.PERSONTYPE;
                        SelectionAll.IdCardNo = item.ss.CLASSIFY;
                        SelectionAll.Size = item.ss.NOTED;

                        // The Classify and Orthersick values set here are overwritten by the
                        // second classification block further down, whose result is the one
                        // stored.
                        if (item.ss.CLASSIFY != null)
                        {
                            SelectionAll.Classify = item.ss.CLASSIFY.ToString();
                            if (item.ss.CLASSIFY == "1")
                            {
                                SelectionAll.Orthersick = "สมบูรณ์ดี";

                            }
                            else if (item.ss.ORTHER_SICK == null)
                            {
                                // CLASSIFYOPINION holds the disease ID as text, so ID is converted
                                // to string for the match; no match leaves Orthersick null.
                                SelectionAll.Orthersick = conn.SELECTION_SICKs.Where(sta2 => sta2.ID.ToString() == item.ss.CLASSIFYOPINION).Select(sta2 => sta2.NAMEDISEASE).FirstOrDefault();
                            }
                            else
                            {
                                SelectionAll.Orthersick = item.ss.ORTHER_SICK;
                            }

                        }
                        else
                        {
                            SelectionAll.Classify = "";
                            SelectionAll.Orthersick = "";
                        }

                        if (item.ss.HEIGHT == null)
                        {
                            SelectionAll.Height = "";
                        }
                        else
                        {
                            SelectionAll.Height = item.ss.HEIGHT.ToString();

                        }

                        
                        if (item.ss.CHESTBREATHOUT == null)
                        {
                            SelectionAll.cheat = "";
                        }
                        else
                        {
                            // Shown as "out/in"; a null CHESTBREATHIN gives just "out/" because
                            // string concatenation treats null as empty.
                            SelectionAll.cheat = item.ss.CHESTBREATHOUT + "/" + item.ss.CHESTBREATHIN;

                        }

                      

                        // Only the first MARK for the person is used. With no MARK, LastName is
                        // empty even if SELECTIONREMARK is set; with a MARK that has no date, the
                        // remark is shown instead.
                        MARK MARK2 = conn.MARKs.Where(ss => ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER).FirstOrDefault();

                        if (MARK2 == null)
                        {
                            SelectionAll.LastName = "";
                        }
                        else
                        {

                            if (MARK2.DATEMARK == null)
                            {
                                if (item.ss.SELECTIONREMARK == null)
                                {
                                    SelectionAll.LastName = "";
                                }
                                else
                                {
                                    SelectionAll.LastName = item.ss.SELECTIONREMARK.ToString();

                                }

                            }

                            else
                            {
                                // "d MMMyy" follows the current culture: an unpadded day, a space,
                                // the abbreviated month name and a two-digit year with no space
                                // before it.
                                SelectionAll.LastName = MARK2.DATEMARK.Value.ToString("d MMMyy");
                            }
                        }
                        if (item.ss.NOTED == null)
                        {
                            SelectionAll.Noted = "";
                        }
                        else
                        {
                            SelectionAll.Noted = item.ss.NOTED;
                        }
                        // COMEFLAG values other than Y or T leave Flag as SelectionAllClass
                        // initialises it.
                        string ff = item.ss.COMEFLAG.ToString();
                        if (ff == null)
                        {
                            SelectionAll.Flag = "";
                        }
                        else if (ff == "Y")
                        {
                            SelectionAll.Flag = "มา";
                        }
                        else if (ff == "T")
                        {
                            SelectionAll.Flag = "ขาด";
                        }

                        // Recomputed classification: for class "1", person type "1" takes
                        // ORTHER_SICK and other types get the fixed label; other classes use
                        // ORTHER_SICK or fall back to the disease lookup.
                        if (item.ss.CLASSIFY != null)
                        {
                            SelectionAll.Classify = item.ss.CLASSIFY.ToString();

                            if (item.ss.CLASSIFY == "1")
                            {
                                if (item.ss.PERSONTYPE == "1")
                                {
                                    SelectionAll.Orthersick = item.ss.ORTHER_SICK;
                                }
                                else
                                {
                                    SelectionAll.Orthersick = "สมบูรณ์ดี";
                                }
                            }
                            else if (item.ss.ORTHER_SICK == null)
                            {
                                SelectionAll.Orthersick = conn.SELECTION_SICKs.Where(sta2 => sta2.ID.ToString() == item.ss.CLASSIFYOPINION).Select(sta2 => sta2.NAMEDISEASE).FirstOrDefault();
                            }
                            else
                            {
                                SelectionAll.Orthersick = item.ss.ORTHER_SICK;
                            }

                        }
                        else
                        {
                            SelectionAll.Classify = "";
                            SelectionAll.Orthersick = "";
                        }


                        // Only rows without an SD43NO get the exception lookup. Every outcome in
                        // it sets Age to null, so a running number from above survives only on
                        // rows that have an SD43NO, although runno has already advanced.
                        if (item.ss.SD43NO != null)
                        {

                        }
                        else
                        {

                            // Only the first EXCEPTIONAL row for the person is used; with none,
                            // Size keeps the NOTED value.
                            EXCEPTIONAL ej = conn.EXCEPTIONALs.Where(ex => ex.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER).FirstOrDefault();

                            if (ej == null)
                            {
                                SelectionAll.Age = null;
                            }
                            else
                            {
                                // TYPE "ST" and any TYPE starting with "DE" replace Size with
                                // fixed labels; any other TYPE is split by character position.
                                if (ej.TYPE == "ST")
                                {
                                    SelectionAll.Size = "เข้ากองประจำการ";
                                    SelectionAll.Age = null;
                                }
                                else if (ej.TYPE.Substring(0, 2) == "DE")
                                {
                                    SelectionAll.Size = "ตาย";
                                    SelectionAll.Age = null;
                                }
                                else
                                {
                                    // TYPE must be at least seven characters long, or Substring
                                    // throws. Example: "AB-12-3" gives ex "AB", id "12" and ch
                                    // "3", so Size becomes the description for AB, the section
                                    // label and "12(3)". An unknown code gives a null description,
                                    // which concatenates as empty.
                                    string ex = ej.TYPE.Substring(0, 2);
                                    string id = ej.TYPE.Substring(3, 2);
                                    string ch = ej.TYPE.Substring(6, 1);
                                    SelectionAll.Size = conn.MS_EXCEPTIONTYPEs.Where(ee => ee.EXCEPTIONTYPEID == ex).Select(ee => ee.EXCEPTIONDESCRIPTION).FirstOrDefault() + " ตามม. " + id + "(" + ch + ")";
                                    SelectionAll.Age = null;
                                }


                            }
                        };

                        // Size was first set from NOTED and may since have been replaced by the
                        // exception text.
                        userList.Add(SelectionAll);
                        countNum++;
                    }
                    else
                    {
                        // อื่นๆ

                        

                        if (item.ss.CLASSIFY != null)
                        {
                            // Same classification rule as the second type "5" block; here it runs
                            // before the other fields are filled.
                            SelectionAll.Classify = item.ss.CLASSIFY.ToString();

                            if (item.ss.CLASSIFY == "1")
                            {
                                if (item.ss.PERSONTYPE == "1")
                                {
                                    SelectionAll.Orthersick = item.ss.ORTHER_SICK;
                                }
                                else
                                {
                                    SelectionAll.Orthersick = "สมบูรณ์ดี";
                                }
                            }
                            else if (item.ss.ORTHER_SICK == null)
                            {
                                SelectionAll.Orthersick = conn.SELECTION_SICKs.Where(sta2 => sta2.ID.ToString() == item.ss.CLASSIFYOPINION).Select(sta2 => sta2.NAMEDISEASE).FirstOrDefault();
                            }
                            else
                            {
                                SelectionAll.Orthersick = item.ss.ORTHER_SICK;
                            }

                        }
                        else
                        {
                            SelectionAll.Classify = "";
                            SelectionAll.Orthersick = "";
                        }


                        // Here a running number needs a 'Y' flag, the current call, no type-change
                        // or exception mark, and a NOTED other than this label.
                        if (item.ss.COMEFLAG == 'Y' && item.ss.CALLNAME.ToString() == this.call && item.ss.MARKCHANGTYPEACC == null && item.ss.MARKEXCEPTION == null && item.ss.NOTED != "ยกเว้นตามมาตรา 14(1)")
                        {
                            SelectionAll.Age = runno;
                            runno += 1;
                        }

                        if (item.ss.SD43NO == null)
                        {
                            SelectionAll.NOsd43 = "";
                        }
                        else
                        {
                            SelectionAll.NOsd43 = item.ss.SD43NO.ToString();
                        }
                        SelectionAll.runningID = countNum;
                        SelectionAll.NoSD16 = item.ss.SD16NO.ToString();
                        SelectionAll.ID = item.ss.IDENTIFICATIONNUMBER.ToString();
                        SelectionAll.FirstName = item.regist.FIRSTNAME + "  " + item.regist.LASTNAME;
                        SelectionAll.PersonType = item.ss.PERSONTYPE;
                        SelectionAll.IdCardNo = item.ss.CLASSIFY;
                        SelectionAll.Size = item.ss.NOTED;

                        // Same MARK and remark rule as in the type "5" branch.
                        MARK MARK2 = conn.MARKs.Where(ss => ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER).FirstOrDefault();

                        if (MARK2 == null)
                        {
                            SelectionAll.LastName = "";
                        }
                        else
                        {

                            if (MARK2.DATEMARK == null)
                            {
                                if (item.ss.SELECTIONREMARK == null)
                                {
                                    SelectionAll.LastName = "";
                                }
                                else
                                {
                                    SelectionAll.LastName = item.ss.SELECTIONREMARK.ToString();

                                }

                            }
                            else
                            {
                                SelectionAll.LastName = MARK2.DATEMARK.Value.ToString("d MMMyy");
                            }

                        }
                        if (item.ss.NOTED == null)
                        {
                            SelectionAll.Noted = "";
                        }
                        else
                        {
                            SelectionAll.Noted = item.ss.NOTED;
                        }
                        // Values other than Y or T leave Flag as SelectionAllClass initialises it.
                        string ff = item.ss.COMEFLAG.ToString();
                        if (ff == null)
                        {
                            SelectionAll.Flag = "";
                        }
                        else if (ff == "Y")
                        {
                            SelectionAll.Flag = "มา";
                        }
                        else if (ff == "T")
                        {
                            SelectionAll.Flag = "ขาด";
                        }




                        userList.Add(SelectionAll);
                        countNum++;
                    }


                }



                // Pages hold seven rows and this shows page one. Next is enabled only when a
                // second page exists; with seven or fewer rows both buttons keep their earlier
                // state.
                GridMain.DataSource = userList.Take(7);
                radLabel14.Text = "1";
                if (userList.Count > 7)
                {

                    btnNext.Enabled = true;
                    btnPrev.Enabled = false;
                }



                // Only rows on the shown page are checked. Column 7 is read as the identification
                // number, and a null value there throws. If any SELECTION of that person on any
                // date has a classification, the first cell is made read-only.
                for (int i = 0; i < GridMain.Rows.Count; i++)
                {
                    string id = GridMain.Rows[i].Cells[7].Value.ToString();

                    SELECTION selectionCheck = conn.SELECTIONs.Where(ss => ss.CLASSIFY != null && ss.IDENTIFICATIONNUMBER == id).FirstOrDefault();
                    if (selectionCheck != null)
                    {
                        GridMain.Rows[i].Cells[0].ReadOnly = true;

                    }


                }
            }

        }


    }
}
