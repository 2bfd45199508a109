/*
 * Rebuilds the main grid's rows for the chosen person type, census district and selection date by
 * joining SELECTIONs with REGISTRATIONs in SD16NO order. Each joined row becomes a
 * SelectionAllClass row, and further database lookups per row fill in marks, disease names and
 * exception text. All rows are collected in the shared userList, and only the first seven are
 * bound to GridMain, so btnNext and btnPrev page through that list. Afterwards, column 0 becomes
 * read-only for rows whose person already has a recorded height.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using System.ServiceModel;
using Sysaza.Client.WinApp;
using Sysaza.Client.WinApp.General;
using System.Transactions;
using System.Management;
using Sysaza.Client.WinApp.Selection;
namespace Sysaza.Client.WinApp.Selection.Selection3
{
    public partial class FormSelection3Details : Telerik.WinControls.UI.RadForm
    {
        private void BindGridMainAmphorAll()
        {
            // One connection serves the main query and every per-row lookup below, so the loop
            // sends several extra queries for each person.
            MyConnection db = new MyConnection();
            userList.Clear();
            // The value "0" skips the whole rebuild, but userList has already been cleared, so the
            // grid keeps whatever it was last bound to.
            exxType = cboAccountType.SelectedValue.ToString();
            if (exxType != "0")
            {
                // DateTime.Parse uses the current culture and throws if dateP2 cannot be parsed.
                var acc = from ss in db.SELECTIONs
                          join regist in db.REGISTRATIONs on ss.IDENTIFICATIONNUMBER equals
                              regist.IDENTIFICATIONNUMBER
                          where regist.CENSUSDISTRICT == dDistrict && ss.PERSONTYPE == exxType && ss.SELECTIONDATE == DateTime.Parse(dateP2)
                          orderby ss.SD16NO
                          select new { ss, regist };
                var add = acc.ToList();
                // Both counters go up once per row, so they always hold the row's 1-based
                // position. Index always gets that position, while Age gets it only for rows that
                // qualify and 0 otherwise.
                int i = 1;
                int z = 1;
                foreach (var item in add)
                {
                    Sysaza.Client.WinApp.General.SelectionAllClass tr = new Sysaza.Client.WinApp.General.SelectionAllClass();
                    // The numbering rule depends on accType, not on exxType, the value the query
                    // filters by. With accType "1", CLASSIFY "1" and "2" both keep their number;
                    // with any other value only "1" does. For example, the third row with CLASSIFY
                    // "2" gets Age 3 under accType "1" and 0 otherwise.
                    if (accType == "1")
                    {
                        if (item.ss.CLASSIFY == "1" || item.ss.CLASSIFY == "2")
                        {
                            tr.Age = i;
                        }
                        else
                        {
                            tr.Age = 0;
                        }
                    }
                    else
                    {
                        if (item.ss.CLASSIFY == "1")
                        {
                            tr.Age = i;
                        }
                        else
                        {
                            tr.Age = 0;
                        }
                    }
                    if (item.ss.SD43NO == null)
                    {
                        tr.NOsd43 = "";
                    }
                    else
                    {
                        tr.NOsd43 = item.ss.SD43NO.ToString();
                    }

                    tr.NoSD16 = item.ss.SD16NO.ToString();
                    tr.ID = item.ss.IDENTIFICATIONNUMBER.ToString();
                    // The first and last name are joined with two spaces into the single FirstName
                    // column.
                    tr.FirstName = item.regist.FIRSTNAME + "  " + item.regist.LASTNAME;
                    tr.PersonType = item.ss.PERSONTYPE;
                    tr.IdCardNo = item.ss.CLASSIFY;
                    // Size starts as NOTED, but the AGREEIN, NOTED and EXCEPTIONALs checks further
                    // down can overwrite it. Because they run in that order, the last one that
                    // matches wins.
                    tr.Size = item.ss.NOTED;
                    tr.Index = z;
                    if (item.ss.HEIGHT == null)
                    {
                        tr.Height = "";
                    }
                    else
                    {
                        tr.Height = item.ss.HEIGHT.ToString();
                    }
                    if (item.ss.CHESTBREATHOUT == null)
                    {
                        tr.cheat = "";
                    }
                    else
                    {
                        // Two values shown as "out/in"; only the first is checked for null.
                        tr.cheat = item.ss.CHESTBREATHOUT + "/" + item.ss.CHESTBREATHIN;
                    }
                    if (item.ss.CLASSIFY != null)
                    {
                        tr.Classify = item.ss.CLASSIFY.ToString();
                        // For CLASSIFY "1", person type "1" shows its own ORTHER_SICK text and any
                        // other type gets a fixed Thai label. For any other classification, an
                        // empty ORTHER_SICK falls back to the disease name whose ID, as text,
                        // equals CLASSIFYOPINION.
                        if (item.ss.CLASSIFY == "1")
                        {
                            if (item.ss.PERSONTYPE == "1")
                            {
                                tr.Orthersick = item.ss.ORTHER_SICK;
                            }
                            else
                            {
                                tr.Orthersick = "สมบูรณ์ดี";
                            }
                        }
                        else
                        {
                            if (item.ss.ORTHER_SICK == null)
                            {
                                tr.Orthersick = db.SELECTION_SICKs.Where(sta2 => sta2.ID.ToString() == item.ss.CLASSIFYOPINION).Select(sta2 => sta2.NAMEDISEASE).FirstOrDefault();
                            }
                            else
                            {
                                tr.Orthersick = item.ss.ORTHER_SICK;
                            }
                            
                        }
                    }
                    else
                    {
                        tr.Classify = "";
                        tr.Orthersick = "";
                    }
                    // The first MARKs row for this person supplies a date, formatted as day and
                    // short month plus two-digit year in the current culture, and it is stored in
                    // the LastName column.
                    var exist3a = db.MARKs.Where(ss => ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER).FirstOrDefault();
                    if (exist3a == null)
                    {
                        tr.LastName = "";
                    }
                    else
                    {
                        if (exist3a.DATEMARK == null)
                        {
                            tr.LastName = "";
                        }
                        else
                        {
                            DateTime aaaa = exist3a.DATEMARK.Value;
                            tr.LastName = aaaa.ToString("d MMMyy");
                        }
                    }
                    if (item.ss.NOTED == null)
                    {
                        tr.Noted = "";
                    }
                    else
                    {
                        tr.Noted = item.ss.NOTED;
                    }
                    string c = item.ss.COMEFLAG.ToString();
                    // A COMEFLAG other than "Y" or "T" matches no case and leaves Flag untouched.
                    switch (c)
                    {
                        case null:
                            tr.Flag = "";
                            break;
                        case "Y":
                            tr.Flag = "มา";
                            break;
                        case "T":
                            tr.Flag = "ขาด";
                            break;
                    }
                    // This looks up the same person under accType. An AGREEIN of 'Y' on that
                    // record replaces Size with a fixed Thai label.
                    var exist = db.SELECTIONs.Where(sc => sc.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER
                        && sc.PERSONTYPE == accType).FirstOrDefault();
                    if (exist != null && exist.AGREEIN == 'Y' && exist.AGREEIN != null)
                    {
                        tr.Size = "ร้องขอเข้ากองประจำการ";
                    }
                    if (item.ss.NOTED == "ขอผ่อนผันตาม ม.29(3)")
                    {
                        tr.Size = "ขอผ่อนผันตาม ม.29(3)";
                    }
                    // A person without an SD43NO always ends with Age 0, whether or not an
                    // EXCEPTIONALs row exists. When one does exist, its TYPE decides the Size
                    // text.
                    if (item.ss.SD43NO == null)
                    {
                        var ex = (from exx in db.EXCEPTIONALs
                                  where exx.IDENTIFICATIONNUMBER ==
                                  item.ss.IDENTIFICATIONNUMBER
                                  select exx).FirstOrDefault();
                        if (ex == null)
                        {
                            tr.Age = 0;
                        }
                        else
                        {
                            if (ex.TYPE == "ST")
                            {
                                tr.Size = "เข้ากองประจำการ";
                                tr.Age = 0;
                            }
                            else if (ex.TYPE.Substring(0, 2) == "DE")
                            {
                                tr.Size = "ตาย";
                                tr.Age = 0;
                            }
                            else
                            {
                                // The characters at positions 0–1, 3–4 and 6 are read. For a TYPE
                                // such as "AB/12/3", this gives exx "AB", y "12" and z2 "3", so
                                // Size becomes the description for "AB" followed by " ตามม.
                                // 12(3)".
                                string exx = ex.TYPE.Substring(0, 2);
                                string y = ex.TYPE.Substring(3, 2);
                                string z2 = ex.TYPE.Substring(6, 1);
                                tr.Size = db.MS_EXCEPTIONTYPEs.Where(ee => ee.EXCEPTIONTYPEID == exx).Select(ee => ee.EXCEPTIONDESCRIPTION).FirstOrDefault() + " ตามม. " + y + "(" + z2 + ")";
                                tr.Age = 0;

                            }
                        }
                    }
                    i++;
                    z++;
                    userList.Add(tr);
                }
                // Only the first page of seven rows is bound. The paging buttons change only when
                // more than seven rows exist; otherwise they keep their previous state.
                GridMain.DataSource = userList.Take(7);
                if (userList.Count() > 7)
                {
                    btnNext.Enabled = true;
                    btnPrev.Enabled = false;
                }
                // Cell 9 is read as the identification number. A row whose person has any
                // SELECTIONs record with a non-null HEIGHT gets its column 0 locked.
                for (int ii = 0; ii < GridMain.Rows.Count; ii++)
                {
                    string id = GridMain.Rows[ii].Cells[9].Value.ToString();
                    var north = db.SELECTIONs.Where(ex => ex.HEIGHT != null && ex.IDENTIFICATIONNUMBER == id).FirstOrDefault();
                    if (north != null)
                    {
                        GridMain.Rows[ii].Cells[0].ReadOnly = true;
                    }
                }
            }
        }
    }
}
