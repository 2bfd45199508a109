/*
 * Builds the rows of the main grid for one district, selection date and person type, and shows the
 * first page of them. It joins selection records to registrations, and for each match it reads the
 * mark, exception and other selection tables to fill one SelectionAllClass row. That row goes into
 * the shared userList, which the paging buttons read. After seven rows are bound, the first cell
 * is locked on each shown row whose person already has a height recorded.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using System.Linq;
using Sysaza.Client.WinApp.General;
namespace Sysaza.Client.WinApp.Selection.Selection3
{
    public partial class FormSelection3Details : Telerik.WinControls.UI.RadForm
    {
        private void BindGridMainAmphorType1()
        {
            MyConnection cs = new MyConnection();
            // userList is cleared before the type check, so a selected value of "0" leaves the
            // list empty but does not rebind GridMain.
            userList.Clear();
            exxType = cboAccountType.SelectedValue.ToString();
            if (exxType != "0")
            {
                var ss1 = from ss in cs.SELECTIONs
                          join regist in cs.REGISTRATIONs on ss.IDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER
                          where regist.DISTRICT == dDistrict
                              && ss.PERSONTYPE == cboAccountType.SelectedValue.ToString()
                              && ss.SELECTIONDATE.Value == DateTime.Parse(dateP2)
                              && ss.CLASSIFY == "ไม่ขัดต่อการเป็นทหารกองประจำการ"
                          orderby ss.SD16NO
                          select new { ss, regist };

                // Materialising the joined rows here lets the loop run more queries on the same
                // context while it walks them.
                var tab = ss1.ToList();

                // age counts only filled rows, while index counts every row. For three filled rows
                // where the second has no SD43NO, Age comes out as 1, 0, 3 and Index as 1, 2, 3.
                int age = 1;
                int index = 1;
                foreach (var item in tab)
                {
                    var uL = new SelectionAllClass();
                    // This query filters on the date, type, classification and call field, but not
                    // on the current item. It decides whether the row is filled or left blank.
                    var ss2 = from ss in cs.SELECTIONs
                              where ss.SELECTIONDATE.Value == DateTime.Parse(dateP2)
                              && ss.PERSONTYPE == cboAccountType.SelectedValue.ToString()
                              && ss.CLASSIFY == "ไม่ขัดต่อการเป็นทหารกองประจำการ"
                              && ss.CALLNAME.ToString() == call
                              orderby ss.SD16NO
                              select new { ss };
                    var dbSelection2 = ss2.FirstOrDefault();
                    if (dbSelection2 != null)
                    {
                        if (item.ss.SD43NO != null)
                        {
                            uL.NOsd43 = item.ss.SD43NO.ToString();
                        }
                        else
                        {
                            uL.NOsd43 = "";
                        }
                        uL.NoSD16 = item.ss.SD16NO.ToString();
                        uL.ID = item.ss.IDENTIFICATIONNUMBER.ToString();
                        uL.FirstName = item.regist.FIRSTNAME + "  " + item.regist.LASTNAME;
                        uL.PersonType = item.ss.PERSONTYPE;
                        uL.IdCardNo = item.ss.CLASSIFY;
                        uL.Size = item.ss.NOTED;
                        uL.Age = age;
                        uL.Index = index;
                        if (item.ss.HEIGHT != null)
                        {
                            uL.Height = item.ss.HEIGHT.ToString();
                        }
                        else
                        {
                            uL.Height = "";
                        }

                        if (item.ss.CHESTBREATHOUT != null)
                        {
                            // Stored as outward and inward chest values joined by a slash, for
                            // example 85/80.
                            uL.cheat = item.ss.CHESTBREATHOUT + "/" + item.ss.CHESTBREATHIN;
                        }
                        else
                        {
                            uL.cheat = "";

                        }
                        // The first query only tests whether a mark exists. The second reads its
                        // DATEMARK, shown as day, short month name and two-digit year.
                        var mark1 = from ss in cs.MARKs
                                    where ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER
                                    select ss.IDENTIFICATION;
                        var dbmark1 = mark1.FirstOrDefault();
                        if (dbmark1 != null)
                        {
                            var mk = from ss in cs.MARKs
                                     where ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER
                                     select ss.DATEMARK;
                            DateTime? dbmk = mk.FirstOrDefault();
                            uL.LastName = dbmk?.ToString("d MMM yy") ?? "";
                        }
                        else
                        {
                            uL.LastName = "";
                        }
                        if (item.ss.NOTED == null)
                        {
                            uL.Noted = "";
                        }
                        else
                        {
                            uL.Noted = item.ss.NOTED;
                        }

                        // A COMEFLAG outside Y and T matches no case, so Flag keeps its default
                        // value.
                        switch (item.ss.COMEFLAG.ToString())
                        {
                            case null:
                                uL.Flag = "";
                                break;
                            case "Y":
                                uL.Flag = "มา";
                                break;
                            case "T":
                                uL.Flag = "ขาด";
                                break;
                        }
                        // Uses accType, not the combo value, so this can find a different
                        // selection record for the same person.
                        var C1 = cs.SELECTIONs.Where(sc => sc.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER && sc.PERSONTYPE == accType).FirstOrDefault();
                        // The Size assignments run in order and each later match overwrites an
                        // earlier one. An exception record below wins over both the AGREEIN and
                        // the NOTED texts.
                        if (C1 != null && C1.AGREEIN == 'Y')
                        {
                            uL.Size = "ร้องขอเข้ากองประจำการ";
                        }
                        if (item.ss.NOTED == "ขอผ่อนผันตาม ม.29(3)")
                        {
                            uL.Size = "ขอผ่อนผันตาม ม.29(3)";
                        }
                        // A row with no SD43NO always gets Age 0, whether or not an exception
                        // record exists. The age counter still advances for it.
                        if (item.ss.SD43NO == null)
                        {
                            var regD55 = cs.EXCEPTIONALs.Where(ex => ex.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER).FirstOrDefault();
                            if (regD55 == null)
                            {
                                uL.Age = 0;
                            }
                            else
                            {
                                if (regD55.TYPE == "ST")
                                {
                                    uL.Size = "เข้ากองประจำการ";
                                    uL.Age = 0;
                                }
                                else if (regD55.TYPE.Substring(0, 2) == "DE")
                                {
                                    uL.Size = "ตาย";
                                    uL.Age = 0;
                                }
                                else
                                {
                                    // TYPE must be at least seven characters long. For a value
                                    // like AB-12-3, ex is AB, p is 12 and r is 3, so Size becomes
                                    // the AB description followed by " ตามม. 12(3)".
                                    string ex = regD55.TYPE.Substring(0, 2);
                                    string p = regD55.TYPE.Substring(3, 2);
                                    string r = regD55.TYPE.Substring(6, 1);
                                    uL.Size = cs.MS_EXCEPTIONTYPEs.Where(ee => ee.EXCEPTIONTYPEID == ex).Select(ee => ee.EXCEPTIONDESCRIPTION).FirstOrDefault() + " ตามม. " + p + "(" + r + ")";
                                    uL.Age = 0;

                                }
                            }
                        }
                        age += 1;
                    }
                    else
                    {
                        uL.NOsd43 = "";
                        uL.NoSD16 = "";
                        uL.ID = "";
                        uL.FirstName = "";
                        uL.PersonType = "";
                        uL.IdCardNo = "";


                        uL.Size = "";


                        uL.Age = 0;

                        uL.Height = "";
                        uL.cheat = "";



                        uL.LastName = "";
                        uL.Noted = "";
                        uL.Flag = "";


                        // The blank row keeps its index, so numbering stays continuous across
                        // blank and filled rows.
                        uL.Index = index;
                    }
                    index += 1;

                    userList.Add(uL);
                }

                // Only the first seven rows are bound. Next is enabled only when more rows exist,
                // which sets the starting state for the paging buttons.
                GridMain.DataSource = userList.Take(7);
                if (userList.Count > 7)
                {
                    btnNext.Enabled = true;
                    btnPrev.Enabled = false;
                }

                // Cell 9 must hold the identification number. A selection row with a non-null
                // HEIGHT for that ID makes cell 0 read-only on that row.
                for (int i = 0; i < GridMain.Rows.Count; i++)
                {
                    var c = new { id = GridMain.Rows[i].Cells[9].Value.ToString() };
                    var regDM4 = cs.SELECTIONs.Where(ex => ex.HEIGHT != null && ex.IDENTIFICATIONNUMBER == c.id).FirstOrDefault();
                    if (regDM4 != null)
                    {
                        GridMain.Rows[i].Cells[0].ReadOnly = true;
                    }
                }

            }

        }
    }
}
