/*
 * Builds the rows of the main grid for the chosen account type by joining SELECTION and
 * REGISTRATION records for the current subdistrict (cboTamBom) and selection date (dateP2),
 * ordered by SD16NO. Each pair becomes a SelectionAllClass row in the shared userList. Every row
 * also triggers its own queries against MARKs, SELECTION_SICKs, another SELECTION row of type
 * accType, and EXCEPTIONALs. Only the first seven rows are bound to GridMain, and the paging
 * buttons are set from that. Rows whose person already has a recorded height then get their first
 * cell locked.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Sysaza.Client.WinApp.General;
using Telerik.WinControls.UI;

namespace Sysaza.Client.WinApp.Selection.Selection3
{
    public partial class FormSelection3Details : RadForm
    {
        private void BindGridMainCall()
        {
            var myconn = new MyConnection();
            // The list is cleared before the "0" check, so choosing "0" empties userList but
            // leaves whatever GridMain was already bound to.
            userList.Clear();
            exxType = cboAccountType.SelectedValue.ToString();
            if (exxType != "0")
            {
                // The date comparison is exact DateTime equality, so a stored time of day other
                // than the one dateP2 parses to will not match. DateTime.Parse follows the current
                // culture.
                var pp = (from ss in myconn.SELECTIONs
                          join regist in myconn.REGISTRATIONs on ss.IDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER
                          where regist.CENSUSSUBDISTRICT == cboTamBom && ss.PERSONTYPE == exxType && ss.SELECTIONDATE.Value == DateTime.Parse(dateP2)
                          orderby ss.SD16NO
                          select new { ss, regist }).ToList();
                // data numbers only rows that came ('Y'), have CLASSIFY "1" and whose CALLNAME
                // equals call; index numbers every row from 1. For rows A (match), B (no match)
                // and C (match), Age is 1, 0, 2 and Index is 1, 2, 3.
                int data = 1;
                int index = 1;
                foreach (var item in pp)
                {
                    Sysaza.Client.WinApp.General.SelectionAllClass acc = new Sysaza.Client.WinApp.General.SelectionAllClass();
                    if (item.ss.COMEFLAG == 'Y' && item.ss.CLASSIFY == "1")
                    {
                        var chk = item.ss.CALLNAME;
                        if (chk.ToString() == call)
                        {
                            acc.Age = data;
                            data++;
                        }
                        else
                        {
                            acc.Age = 0;
                        }
                    }
                    else
                    {
                        acc.Age = 0;
                    }
                    if (item.ss.SD43NO == null)
                    {
                        acc.NOsd43 = "";
                    }
                    else
                    {
                        acc.NOsd43 = item.ss.SD43NO.ToString();
                    }
                    acc.NoSD16 = item.ss.SD16NO.ToString();
                    acc.ID = item.ss.IDENTIFICATIONNUMBER.ToString();
                    // First and last names are joined with two spaces.
                    acc.FirstName = item.regist.FIRSTNAME + "  " + item.regist.LASTNAME;
                    acc.PersonType = item.ss.PERSONTYPE;
                    acc.IdCardNo = item.ss.CLASSIFY;
                    // Size starts as NOTED, but the overrides further down replace it, and the
                    // last one that applies wins.
                    acc.Size = item.ss.NOTED;
                    acc.Index = index;
                    if (item.ss.HEIGHT == null)
                    {
                        acc.Height = "";
                    }
                    else
                    {
                        acc.Height = item.ss.HEIGHT.ToString();
                    }
                    if (item.ss.CHESTBREATHOUT == null)
                    {
                        acc.cheat = "";
                    }
                    else
                    {
                        // Written as out/in, so values 80 and 76 give "80/76". Only CHESTBREATHOUT
                        // is null-checked.
                        acc.cheat = item.ss.CHESTBREATHOUT + "/" + item.ss.CHESTBREATHIN;
                    }
                    if (item.ss.CLASSIFY != null)
                    {
                        acc.Classify = item.ss.CLASSIFY.ToString();
                        if (item.ss.CLASSIFY == "1")
                        {
                            acc.Orthersick = "สมบูรณ์ดี";
                        }
                        else
                        {
                            if (item.ss.ORTHER_SICK == null)
                            {
                                // The disease name is found by matching the sick-list ID, as a
                                // string, against CLASSIFYOPINION. If nothing matches, the result
                                // is null.
                                acc.Orthersick = myconn.SELECTION_SICKs.Where(sta2 => sta2.ID.ToString() == item.ss.CLASSIFYOPINION).Select(sta2 => sta2.NAMEDISEASE).FirstOrDefault();
                            }
                            else
                            {
                                acc.Orthersick = item.ss.ORTHER_SICK;
                            }
                        }
                    }
                    else
                    {
                        acc.Classify = "";
                        acc.Orthersick = "";
                    }

                    // LastName stays unset when the person has no MARK row. With a dated mark, for
                    // example 5 March 2024, the "d MMM yy" pattern gives "5 Mar 24" in an English
                    // culture.
                    var mark = myconn.MARKs.Where(ss => ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER).FirstOrDefault();
                    if (mark != null)
                    {
                        if (mark.DATEMARK == null)
                        {
                            acc.LastName = "";
                        }
                        else
                        {
                            acc.LastName = myconn.MARKs.Where(ss => ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER).Select(ss => ss.DATEMARK).FirstOrDefault().Value.ToString("d MMM yy");
                        }
                    }
                    if (item.ss.NOTED == null)
                    {
                        acc.Noted = "";
                    }
                    else
                    {
                        acc.Noted = item.ss.NOTED;
                    }
                    // Flag stays unset for any COMEFLAG other than 'Y' or 'T'.
                    if (item.ss.COMEFLAG.ToString() == "Y")
                    {
                        acc.Flag = "มา";
                    }
                    else if (item.ss.COMEFLAG.ToString() == "T")
                    {
                        acc.Flag = "ขาด";
                    }


                    // This looks for the same person under PERSONTYPE accType. If that row has
                    // AGREEIN 'Y', its fixed label replaces Size.
                    var comefix = myconn.SELECTIONs.Where(sc => sc.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER && sc.PERSONTYPE == accType).FirstOrDefault();
                    if (comefix != null && comefix.AGREEIN == 'Y')
                    {
                        acc.Size = "ร้องขอเข้ากองประจำการ";
                    }
                    // This check runs after the AGREEIN check, so this NOTED value takes
                    // precedence over it.
                    if (item.ss.NOTED == "ขอผ่อนผันตาม ม.29(3)")
                    {
                        acc.Size = "ขอผ่อนผันตาม ม.29(3)";
                    }
                    // Every branch here sets Age to 0, but data has already been incremented. If B
                    // was counted as 2 and then zeroed here, C still gets 3.
                    if (item.ss.SD43NO == null)
                    {
                        var exception = myconn.EXCEPTIONALs.Where(ex => ex.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER).FirstOrDefault();
                        if (exception == null)
                        {
                            acc.Age = 0;
                        }
                        else
                        {
                            if (exception.TYPE == "ST")
                            {
                                acc.Size = "เข้ากองประจำการ";
                                acc.Age = 0;
                            }
                            else if (exception.TYPE.Substring(0, 2) == "DE")
                            {
                                acc.Size = "ตาย";
                                acc.Age = 0;
                            }
                            else
                            {
                                // TYPE is read by position: characters 0-1 hold the code, 3-4 the
                                // number, and 6 a single character. "AB-12-3" gives "AB", "12" and
                                // "3", so TYPE needs at least seven characters.
                                var exp = exception.TYPE.Substring(0, 2);
                                var no = exception.TYPE.Substring(3, 2);
                                var st = exception.TYPE.Substring(6, 1);

                                acc.Size = myconn.MS_EXCEPTIONTYPEs.Where(ee => ee.EXCEPTIONTYPEID == exp).Select(ee => ee.EXCEPTIONDESCRIPTION).FirstOrDefault() + " ตามม. " + no + "(" + st + ")";
                                acc.Age = 0;
                            }
                        }
                    }

                    index++;
                    userList.Add(acc);
                }
                // Take(7) binds only the first page of seven rows; btnNext and btnPrev handle
                // paging through the rest.
                GridMain.DataSource = userList.Take(7);
                // With seven or fewer rows, the buttons keep whatever state they already had.
                if (userList.Count > 7)
                {
                    btnNext.Enabled = true;
                    btnPrev.Enabled = false;
                }
                // Cell 9 is expected to hold the identification number. A person counts as
                // measured if any SELECTION row of any person type has a HEIGHT, and then the
                // row's first cell is made read-only.
                for (int i = 0; i < GridMain.Rows.Count; i++)
                {
                    var id = GridMain.Rows[i].Cells[9].Value.ToString();
                    var users = myconn.SELECTIONs.Where(ex => ex.HEIGHT != null && ex.IDENTIFICATIONNUMBER == id).FirstOrDefault();
                    if (users != null)
                    {
                        GridMain.Rows[i].Cells[0].ReadOnly = true;

                    }
                }




            }
        }



    }
}
