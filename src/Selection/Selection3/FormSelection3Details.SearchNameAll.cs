/*
 * Builds the result list for a name search and shows its first page in GridMain. When
 * cboAccountType holds a value other than "0", SELECTION rows are joined to REGISTRATION rows on
 * identification number and filtered by first name containing sName, subdistrict cboTamBom, the
 * chosen person type and the date parsed from dateP2, then ordered by SD16NO. Each joined pair
 * becomes a SelectionAllClass entry in the shared userList. Further lookups in MARKs, SELECTIONs,
 * SELECTION_SICKs, EXCEPTIONALs and MS_EXCEPTIONTYPEs fill in the mark date, status texts, health
 * text and exception text. Grid rows whose person already has a height recorded then get their
 * first cell locked.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Management;
using System.Management.Instrumentation;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.Selection.Selection3

{
    public partial class FormSelection3Details : Telerik.WinControls.UI.RadForm
    {
        private void search_NameAll()
        {
            MyConnection dc = new MyConnection();
            // userList is emptied on every call, so a new search never appends to an earlier one;
            // the paging buttons later work from this same list.
            userList.Clear();
            exxType = cboAccountType.SelectedValue.ToString();
              
            // With "0" the method stops here, after userList has been cleared, and GridMain keeps
            // whatever it showed before.
            if (exxType != "0")
            {
                var IDcard = from ss in dc.SELECTIONs
                             join regist in dc.REGISTRATIONs on ss.IDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER
                             where regist.FIRSTNAME.Contains("" + this.sName + "") && regist.CENSUSSUBDISTRICT == cboTamBom && ss.PERSONTYPE == exxType && ss.SELECTIONDATE.Value == DateTime.Parse(dateP2)
                             orderby ss.SD16NO
                             select new
                             {
                                 ss, regist
                             };


                // i numbers only people counted as present and fit into Age, while j numbers every
                // row into Index. Example: present with CLASSIFY "1", then absent, then present
                // with CLASSIFY "1" gives Age 1, 0, 2 and Index 1, 2, 3.
                int i = 1;
                int j = 1;

                foreach (var item in IDcard.ToList())
                {

                    var list = new SelectionAllClass();
                    // Age carries this running sequence number, not a person's age; it can be
                    // reset to 0 further down.
                    if (item.ss.COMEFLAG == 'Y' && item.ss.CLASSIFY == "1")
                    {
                        list.Age = i;
                        i = i + 1;
                    }
                    else
                    {
                        list.Age = 0;
                    }


                    if (item.ss.SD43NO == null)
                    {
                        list.NOsd43 = "";

                    }
                    else
                    {
                        list.NOsd43 = ((Int64)item.ss.SD43NO).ToString();
                    }

                    list.NoSD16 = item.ss.SD16NO.ToString();
                    list.ID = item.ss.IDENTIFICATIONNUMBER.ToString();
                    list.FirstName = item.regist.FIRSTNAME + "  " + item.regist.LASTNAME;
                    list.PersonType = item.ss.PERSONTYPE;
                    list.IdCardNo = item.ss.CLASSIFY;
                    list.Size = item.ss.NOTED;
                    list.Index = (j);
                    if (item.ss.HEIGHT == null)
                    {
                        list.Height = "";
                    }
                    else
                    {

                        list.Height = ((Decimal)item.ss.HEIGHT).ToString();
                    }
                    if (item.ss.CHESTBREATHOUT == null)
                    {
                        list.cheat = "";
                    }
                    else
                    {
                        // Chest values are shown as breath-out over breath-in, so 80 and 85 give
                        // "80/85".
                        list.cheat = item.ss.CHESTBREATHOUT + "/" + item.ss.CHESTBREATHIN;
                    }

                    var mark = dc.MARKs.Where(ss => ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER).FirstOrDefault();
                    if (mark == null)
                    {
                        list.LastName = "";
                    }
                    else
                    {
                        if (mark.DATEMARK == null)
                        {
                            list.LastName = "";
                        }
                        else
                        {
                            // The mark date is written into LastName in the form day, short month
                            // name, two-digit year.
                            list.LastName = dc.MARKs.Where(ss => ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER).Select(ss => ss.DATEMARK).FirstOrDefault().Value.ToString("d MMM yy");
                        }
                    }
                    if (item.ss.NOTED == null)
                    {
                        list.Noted = "";

                    }
                    else
                    {
                        list.Noted = item.ss.NOTED;
                    }
                   // COMEFLAG 'Y' and 'T' map to fixed labels; any other flag value matches no
                   // case and leaves Flag unset.
                   string st = item.ss.COMEFLAG.ToString();
                    switch (st)
                    {
                        case null:
                            list.Flag = "";
                            break;
                        case "Y":
                            list.Flag = "มา";
                            break;

                        case "T":
                            list.Flag = "ขาด";
                            break;

                    }

                    // This second lookup uses the form field accType rather than exxType, so it
                    // can find a different SELECTION row for the same person; AGREEIN 'Y' on that
                    // row overrides Size.
                    var warn = dc.SELECTIONs.Where(sc => sc.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER && sc.PERSONTYPE == this.accType).FirstOrDefault();
                    if (warn != null && warn.AGREEIN == 'Y')
                    {
                        list.Size = "ร้องขอเข้ากองประจำการ";

                    }

                    // This check runs after the AGREEIN check, so a NOTED of exactly this text
                    // wins over that text in Size.
                    if (item.ss.NOTED == "ขอผ่อนผันตาม ม.29(3)")
                    {
                        list.Size = "ขอผ่อนผันตาม ม.29(3)";
                    }

                    // CLASSIFY "1" gets a fixed label. Otherwise free text in ORTHER_SICK is used,
                    // and only when it is null is the disease name looked up in SELECTION_SICKs by
                    // matching its ID as text to CLASSIFYOPINION.
                    if (item.ss.CLASSIFY != null)
                    {
                        list.Classify = item.ss.CLASSIFY.ToString();
                        if (item.ss.CLASSIFY == "1")
                        {
                            list.Orthersick = "สมบูรณ์ดี";

                        }
                        else if (item.ss.ORTHER_SICK == null)
                        {

                            list.Orthersick =
                                (from sta2 in dc.SELECTION_SICKs
                                 where sta2.ID.ToString() == item.ss.CLASSIFYOPINION
                                 select sta2.NAMEDISEASE).FirstOrDefault();
                        }
                        else
                        {

                            list.Orthersick = item.ss.ORTHER_SICK;
                        }
                    }
                    else
                    {
                        list.Classify = "";
                        list.Orthersick = "";
                    }

                    // Only rows without SD43NO are checked against EXCEPTIONALs. Every branch sets
                    // Age to 0, clearing any sequence number given above; i has already been
                    // advanced, so later numbers skip that value.
                    if (item.ss.SD43NO == null)
                    {
                        var TPW = dc.EXCEPTIONALs.Where(ex => ex.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER).FirstOrDefault();
                        if (TPW == null)
                        {
                            list.Age = 0;
                        }
                        else
                          if (TPW.TYPE == "ST")
                        {
                            list.Size = "เข้ากองประจำการ";
                            list.Age = 0;
                        }
                        else if (TPW.TYPE.Substring(0, 2) == "DE")
                        {
                            list.Size = "ตาย";
                            list.Age = 0;
                        }
                        else
                        {
                            // TYPE is read by fixed positions: characters 0–1 are the exception
                            // code, 3–4 the section and 6 the subsection. Example: "EX/29/3" gives
                            // "EX", "29" and "3", and Size becomes the code's description followed
                            // by " ตามม. 29(3)".
                            string ex = TPW.TYPE.Substring(0, 2);
                            var s29 = TPW.TYPE.Substring(3, 2);
                            var s29_1 = TPW.TYPE.Substring(6, 1);
                            list.Size = dc.MS_EXCEPTIONTYPEs.Where(ee => ee.EXCEPTIONTYPEID == ex).Select(ee => ee.EXCEPTIONDESCRIPTION).FirstOrDefault() + " ตามม. " + s29 + "(" + s29_1 + ")";
                            list.Age = 0;
                        }
                    }

                    j = j + 1;


                    userList.Add(list);
                }
                // Only the first seven entries are bound; userList keeps the full result for the
                // Next and Prev buttons.
                GridMain.DataSource = (userList.Take(7));
                // The buttons are changed only when there is a second page; with seven or fewer
                // results their previous state stays.
                if (userList.Count > 7)
                {
                    btnNext.Enabled = true;
                    btnPrev.Enabled = false;
                }
                for (int t = 0; t < GridMain.Rows.Count; t++)
                {
                    // Column 9 is read as the identification number. Only the rows currently
                    // bound, at most seven, are checked, and a SELECTION row with a non-null
                    // HEIGHT makes cell 0 read-only.
                    var id = GridMain.Rows[t].Cells[9].Value.ToString();
                    var up = dc.SELECTIONs.Where(ex => ex.HEIGHT != null && ex.IDENTIFICATIONNUMBER == id).FirstOrDefault();
                    if (up != null)
                    {
                        GridMain.Rows[t].Cells[0].ReadOnly = true;
                    }
                }
            }
        }
    }
}
