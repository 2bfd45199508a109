/*
 * Finds selection records for one person and shows them in the grid. It joins SELECTIONs to
 * REGISTRATIONs and matches the form's stored first name, last name, census district and selection
 * date, plus the account type picked in the combo box. Each match becomes a SelectionAllClass row
 * built with further lookups in SELECTION_SICKs, MARKs, SELECTIONs, EXCEPTIONALs and
 * MS_EXCEPTIONTYPEs. The rows are collected in userList and the first seven are bound to GridMain.
 * The fields sName, sLastname, dDistrict, dateP2 and accType must be set before the call, and
 * nothing is searched when the combo value is "0".
 */
using Microsoft.VisualBasic;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Sysaza.Client.WinApp.Selection.Selection3
{
    public partial class FormSelection3Details : Telerik.WinControls.UI.RadForm
    {
        private void searchName_LastNameAmphorAll()
        {

                // A new context is made on each call, and userList is cleared so that repeated
                // searches replace the earlier rows instead of adding to them.
                MyConnection data = new MyConnection();
                userList.Clear();
                // The combo value overwrites exxType. When it is "0" the method ends here, leaving
                // userList empty and the grid as it was.
                exxType = (cboAccountType.SelectedValue).ToString();
            if (exxType != "0")
            {



                // DateTime.Parse uses the current culture and throws if dateP2 cannot be parsed.
                // Ordering by SD16NO fixes the order in which Index values are given out.
                var query = from ss in data.SELECTIONs
                            join regist in data.REGISTRATIONs on ss.IDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER
                             where ((regist.FIRSTNAME == this.sName && regist.LASTNAME == this.sLastname &&
                             regist.CENSUSDISTRICT == this.dDistrict) && ss.PERSONTYPE == this.exxType) && (ss.SELECTIONDATE.Value == DateTime.Parse(this.dateP2))
                                orderby
                                    ss.SD16NO
                                select new
                                {
                                    ss,
                                    regist,

                                };

                // i and age both start at 1 and grow together, so Index and any kept Age show the
                // same 1-based position. For example, the third row gets Index 3 and, if its code
                // qualifies, Age 3.
                int i = 1;
                int age = 1;
                var query2 = query.ToList();
                foreach (var item in query2)
                {
                    General.SelectionAllClass tem = new General.SelectionAllClass();
                    // accType, not exxType, decides which CLASSIFY codes keep the position as Age.
                    // When accType is "1", codes "1" and "2" keep it; otherwise only "1" does, and
                    // every other row gets 0.
                    if (accType == "1")
                    {
                        if (item.ss.CLASSIFY == "1" || item.ss.CLASSIFY == "2")
                        {
                            tem.Age = (age);
                        }
                        else
                        {
                            tem.Age = (0);
                        }
                    }
                    else
                    {
                        if (item.ss.CLASSIFY == "1")
                        {
                            tem.Age = (age);
                        }
                        else
                        {
                            tem.Age = (0);
                        }
                    }

                    // A null SD43NO is shown as empty text, and it also starts the exception
                    // lookup further down, which may reset Age to 0.
                    if (item.ss.SD43NO == null)
                        tem.NOsd43 = ("");
                    else
                        tem.NOsd43 = (item.ss.SD43NO).ToString();

                    tem.NoSD16 = (item.ss.SD16NO).ToString();
                    tem.ID = (item.ss.IDENTIFICATIONNUMBER).ToString();
                    // FirstName holds the full name joined by two spaces, while the LastName
                    // property is filled later with the mark date.
                    tem.FirstName = (item.regist.FIRSTNAME + "  " + item.regist.LASTNAME);
                    tem.PersonType = (item.ss.PERSONTYPE);
                    // IdCardNo takes the CLASSIFY code. Size starts as NOTED and may be replaced
                    // by the agreement, note or exception checks below.
                    tem.IdCardNo = (item.ss.CLASSIFY);
                    tem.Size = (item.ss.NOTED);
                    tem.Index = (i);
                    if (item.ss.HEIGHT == null)
                        tem.Height = ("");
                    else
                        tem.Height = (item.ss.HEIGHT).ToString();
                    // Chest is shown as out/in, for example "85/80". Only the out value is checked
                    // for null.
                    if (item.ss.CHESTBREATHOUT == null)
                    {
                        tem.cheat = ("");
                    }
                    else
                    {
                        tem.cheat = (item.ss.CHESTBREATHOUT) + "/" + (item.ss.CHESTBREATHIN);
                    }
                    // For code "1", person type "1" copies ORTHER_SICK and other person types get
                    // fixed text. For any other code, a null ORTHER_SICK is replaced by the
                    // disease name whose ID, as text, equals CLASSIFYOPINION, and this is null
                    // when no row matches.
                    if (item.ss.CLASSIFY != null)
                    {
                        tem.Classify = (item.ss.CLASSIFY).ToString();
                        if (item.ss.CLASSIFY == "1")
                        {
                            if (item.ss.PERSONTYPE == "1")
                            {
                                tem.Orthersick = (item.ss.ORTHER_SICK);
                            }
                            else
                            {
                                tem.Orthersick = ("สมบูรณ์ดี");
                            }
                        }
                        else
                        {
                            if (item.ss.ORTHER_SICK == null)
                            {
                                var dataOtherSis = from sta2 in data.SELECTION_SICKs
                                                   where (sta2.ID).ToString() == item.ss.CLASSIFYOPINION
                                                   select sta2;
                                tem.Orthersick = dataOtherSis.Select(sta2 => sta2.NAMEDISEASE).FirstOrDefault();

                            }
                            else
                            {
                                tem.Orthersick = (item.ss.ORTHER_SICK);
                            }

                        }

                    }
                    else
                    {
                        tem.Classify = ("");
                        tem.Orthersick = ("");
                    }

                    // Only the first MARK row for the person is used. Its date is formatted "d
                    // MMMyy" in the current culture, so 5 March 2024 becomes "5 Mar24" under
                    // en-US, and it is stored in LastName.
                    var queryMarkDate = from ss in data.MARKs
                                        where ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER
                                        select ss;

                    var markDate = queryMarkDate.FirstOrDefault();
                    if (markDate == null)
                    {
                        tem.LastName = "";

                    }
                    else
                    {
                        if (markDate.DATEMARK == null)
                        {

                            tem.LastName = "";
                        }
                        else
                        {
                            tem.LastName = (markDate.DATEMARK.Value.ToString("d MMMyy"));
                        }
                    }
                    if (item.ss.NOTED == null)
                        tem.Noted = ("");
                    else
                        tem.Noted = (item.ss.NOTED);
                    // COMEFLAG "Y" and "T" map to two fixed labels. Any other value leaves Flag at
                    // its default.
                    if (item.ss.COMEFLAG.ToString() == null)

                        tem.Flag = ("");
                    else
                        if (item.ss.COMEFLAG.ToString() == "Y")
                    {
                        tem.Flag = ("มา");
                    }
                    else if (item.ss.COMEFLAG.ToString() == "T")
                    {
                        tem.Flag = ("ขาด");
                    }

                    // This looks up a selection row with the same ID but with the form's accType
                    // as person type. An AGREEIN of 'Y' replaces Size, and the note check just
                    // after it overrides that when NOTED matches its text.
                    var agree = from sc in data.SELECTIONs
                                where sc.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER && sc.PERSONTYPE == accType
                                select sc;

                    var data7 = agree.FirstOrDefault();
                    if (data7 != null && data7.AGREEIN == 'Y')
                    {
                        tem.Size = ("ร้องขอเข้ากองประจำการ");
                    }
                    if (item.ss.NOTED == "ขอผ่อนผันตาม ม.29(3)")
                    {
                        tem.Size = ("ขอผ่อนผันตาม ม.29(3)");
                    }

                    // Only rows without an SD43NO consult EXCEPTIONALs, and every branch here sets
                    // Age to 0. Other TYPE values are split by position: characters 0–1 give the
                    // type ID, 3–4 the section and 6 the subsection, so "AB-12-3" yields the AB
                    // description followed by the section text "12(3)".
                    if (item.ss.SD43NO == null)
                    {
                        var query53 = from ex in data.EXCEPTIONALs
                                      where ex.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER
                                      select new { ex };
                        var query54 = query53.FirstOrDefault();
                        if (query54 == null)
                        {
                            tem.Age = 0;
                        }
                        else
                        {
                            if (query54.ex.TYPE == "ST")
                            {
                                tem.Size = ("เข้ากองประจำการ");
                                tem.Age = 0;
                            }
                            else if (query54.ex.TYPE.Substring(0, 2) == "DE")
                            {
                                tem.Size = ("ตาย");
                                tem.Age = 0;
                            }
                            else
                            {
                                var ex = query54.ex.TYPE.Substring(0, 2);
                                var mai = query54.ex.TYPE.Substring(3, 2);
                                var pa = query54.ex.TYPE.Substring(6, 1);

                                tem.Size = (data.MS_EXCEPTIONTYPEs.Where(ee => ee.EXCEPTIONTYPEID == ex).Select(ee => ee.EXCEPTIONDESCRIPTION).FirstOrDefault() + " ตามม. " + mai + "(" + pa + ")");
                                tem.Age = (0);
                            }
                        }
                    }
                    age++;
                    i++;
                    userList.Add(tem);
                }
                // Only the first seven rows are bound. The paging buttons change only when there
                // are more than seven; otherwise their earlier state stays.
                GridMain.DataSource = userList.Take(7);
                if (userList.Count > 7)
                {
                    btnNext.Enabled = true;
                    btnPrev.Enabled = false;
                }



                 // For each shown row, column 9 is read as the identification number. If any
                 // SELECTION row for that number has a HEIGHT, whatever its person type or date,
                 // the first cell is made read-only.
                 int p = 0;
                 while (p < GridMain.Rows.Count)
                 {
                     var id = (GridMain.Rows[p].Cells[9].Value).ToString();
                    var query5 = from ex in data.SELECTIONs
                                 where (ex.HEIGHT != null) && (ex.IDENTIFICATIONNUMBER == id)
                                select ex;
                    var dd = query5.FirstOrDefault();
                    if (dd != null)
                    {
                        GridMain.Rows[p].Cells[0].ReadOnly = (true);

                    }
                    p++;
            


                 }
            }
        }
    }
}
