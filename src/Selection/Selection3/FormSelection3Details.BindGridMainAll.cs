/*
 * Builds the main grid of selection details for the sub-district in cboTamBom, the chosen person
 * type and the selection date in dateP2. It joins SELECTION and REGISTRATION rows and turns each
 * into a SelectionAllClass row of display strings. For each row it makes further lookups in MARK,
 * SELECTION, SELECTION_SICK, EXCEPTIONAL and MS_EXCEPTIONTYPE to fill the mark date, status text
 * and health label. The whole result is kept in userList, and only the first seven rows go to
 * GridMain. Rows whose person already has a recorded height then get a read-only first cell.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Sysaza.Client.WinApp.Selection.Selection3
{
    public partial class FormSelection3Details : Telerik.WinControls.UI.RadForm
    {
        private void BindGridMainAll()
        {
            MyConnection entity = new MyConnection();
            // userList is cleared before the type check, so a type of "0" leaves an empty list
            // while GridMain keeps whatever data source it already had.
            userList.Clear();
            exxType = this.cboAccountType.SelectedValue.ToString();
            if (exxType != "0")
            {
                // The date filter is an exact DateTime match against the parsed dateP2, so a
                // stored time of day other than the parsed one excludes the row. Results are
                // ordered by SD16NO, which fixes the numbering below.
                var detailsList =
                   from ss in entity.SELECTIONs
                   join regist in entity.REGISTRATIONs on
                         ss.IDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER
                   where regist.CENSUSSUBDISTRICT == cboTamBom && ss.PERSONTYPE == exxType && ss.SELECTIONDATE.Value == DateTime.Parse(dateP2)
                   orderby ss.SD16NO
                   select new
                   {
                       ss,
                       regist
                   };
                var whereInfomation = detailsList.ToList();
                // i numbers only the rows that are present ('Y') and classed "1", while j numbers
                // every row. For example, rows Y/1, T, Y/1 get Age 1, 0, 2 and Index 1, 2, 3.
                int i = 1;
                int j = 1;
                foreach (var item in whereInfomation)
                {
                    Sysaza.Client.WinApp.General.SelectionAllClass class1 = new General.SelectionAllClass();
                    if (item.ss.COMEFLAG == 'Y' && item.ss.CLASSIFY == "1")
                    {
                        class1.Age = i;
                        i++;
                    }
                    else
                    {
                        class1.Age = 0;
                    }


                    if (item.ss.SD43NO == null)
                    {
                        class1.NOsd43 = "";
                    }
                    else
                    {
                        class1.NOsd43 = item.ss.SD43NO.ToString();
                    }
                    class1.NoSD16 = item.ss.SD16NO.ToString();
                    class1.ID = item.ss.IDENTIFICATIONNUMBER.ToString();
                    class1.FirstName = item.regist.FIRSTNAME + "  " + item.regist.LASTNAME;
                    class1.PersonType = item.ss.PERSONTYPE;
                    class1.IdCardNo = item.ss.CLASSIFY;
                    class1.Size = item.ss.NOTED;

                    class1.Index = j;

                    if (item.ss.HEIGHT == null)
                    {
                        class1.Height = "";
                    }
                    else
                    {
                        class1.Height = item.ss.HEIGHT.ToString();
                    }
                    if (item.ss.CHESTBREATHOUT == null)
                    {
                        class1.cheat = "";
                    }
                    else
                    {
                        class1.cheat = item.ss.CHESTBREATHOUT + "/" + item.ss.CHESTBREATHIN;
                    }
                    // Only the first matching MARK is used. A missing mark or a null DATEMARK both
                    // give an empty LastName.
                    MARK m = entity.MARKs.Where(ss => ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER).FirstOrDefault();
                    if (m == null)
                    {
                        class1.LastName = "";
                    }
                    else
                    {
                        if (m.DATEMARK == null)
                        {
                            class1.LastName = "";
                        }
                        else
                        {

                            // The query runs again to read DATEMARK, formatted as day, abbreviated
                            // month and two-digit year under the current culture.
                            class1.LastName = entity.MARKs.Where(ss => ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER).Select(ss => ss.DATEMARK).FirstOrDefault().Value.ToString("d MMM yy");
                        }
                    }
                    if (item.ss.NOTED == null)
                    {
                        class1.Noted = "";
                    }
                    else
                    {
                        class1.Noted = item.ss.NOTED;
                    }
                    // Only 'Y' and 'T' map to Thai labels. Any other flag leaves Flag unassigned.
                    string flag = item.ss.COMEFLAG.ToString();
                    if (flag == null)
                    {
                        class1.Flag = "";
                    }
                    else if (flag == "Y")
                    {
                        class1.Flag = "มา";

                    }
                    else if (flag == "T")
                    {
                        class1.Flag = "ขาด";
                    }


                    class1.id1 = item.ss.ID;
                    class1.Bom = cboTamBom;


                    // This lookup matches on accType, not exxType, so it reads the same person's
                    // record of another type. Size is then overwritten in order: the request text
                    // first, then the specific deferral note, then the exception text below. The
                    // last one that applies wins.
                    var agree = entity.SELECTIONs.Where(ss => ss.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER
                            && ss.PERSONTYPE == accType).FirstOrDefault();
                    if (agree != null && agree.AGREEIN == 'Y')
                    {
                        class1.Size = "ร้องขอเข้ากองประจำการ";
                    }
                    if (item.ss.NOTED == "ขอผ่อนผันตาม ม.29(3)")
                    {
                        class1.Size = "ขอผ่อนผันตาม ม.29(3)";
                    }
                    // Class "1" gets a fixed label. Other classes show ORTHER_SICK when it is set.
                    // Otherwise they show the disease name whose ID, as a string, equals
                    // CLASSIFYOPINION.
                    if (item.ss.CLASSIFY != null)
                    {
                        class1.Classify = item.ss.CLASSIFY.ToString();
                        if (item.ss.CLASSIFY == "1")
                        {
                            class1.Orthersick = "สมบูรณ์ดี";
                        }
                        else
                        {
                            if (item.ss.ORTHER_SICK == null)
                            {
                                class1.Orthersick = entity.SELECTION_SICKs.Where(sta2 => sta2.ID.ToString() == item.ss.CLASSIFYOPINION).Select(sta2 => sta2.NAMEDISEASE).FirstOrDefault();

                            }
                            else
                            {
                                class1.Orthersick = item.ss.ORTHER_SICK;
                            }
                        }
                    }
                    else
                    {
                        class1.Classify = "";
                        class1.Orthersick = "";
                    }

                    // Exception data is consulted only when SD43NO is null. Every branch that
                    // finds an exception sets Age to 0, even though i may already have been
                    // advanced for that row.
                    if (item.ss.SD43NO == null)
                    {
                        var listExx = entity.EXCEPTIONALs.Where(ex => ex.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER).FirstOrDefault();
                        if (listExx == null)
                        {
                            class1.Age = 0;
                        }
                        else
                        {
                            if (listExx.TYPE == "ST")
                            {
                                class1.Size = "เข้ากองประจำการ";
                                class1.Age = 0;
                            }
                            else if (listExx.TYPE.Substring(0, 2) == "DE")
                            {
                                class1.Size = "ตาย";
                                class1.Age = 0;
                            }
                            else
                            {
                                string ex = listExx.TYPE.Substring(0, 2);
                                string txtExempt_1 = listExx.TYPE.Substring(3, 2);
                                string txtExempt_2 = listExx.TYPE.Substring(6, 1);
                                class1.Size = entity.MS_EXCEPTIONTYPEs.Where(ee => ee.EXCEPTIONTYPEID == ex).Select(ee => ee.EXCEPTIONDESCRIPTION).FirstOrDefault() + " ตามม. " + txtExempt_1 + "(" + txtExempt_2 + ")";
                                class1.Age = 0;

                            }
                        }
                    }
                    j++;
                    userList.Add(class1);

                }
                // Only the first page of seven rows is bound, and userList keeps the full set.
                GridMain.DataSource = userList.Take(7);



                // The button states change only when there is more than one page. With seven rows
                // or fewer they keep their previous states.
                if (userList.Count > 7)
                {
                    this.btnNext.Enabled = true;
                    this.btnPrev.Enabled = false;
                }

                for (int row = 0; row < this.GridMain.Rows.Count; row++)
                {
                    // The value in column 9 is taken as the identification number. Any SELECTION
                    // record with a non-null HEIGHT for that number, of any type, makes column 0
                    // read-only.
                    string id = GridMain.Rows[row].Cells[9].Value.ToString();
                    var stas = entity.SELECTIONs.Where(ex => ex.HEIGHT != null && ex.IDENTIFICATIONNUMBER == id).FirstOrDefault();
                    if (stas != null)
                    {
                        GridMain.Rows[row].Cells[0].ReadOnly = true;
                    }
                }
            }
        }
    }
}
