/*
 * Builds the main grid for one census district, one person type and one selection date. It joins
 * SELECTION and REGISTRATION records, turns each match into a SelectionAllClass row in the form's
 * userList, and shows the first seven rows. It then makes the first cell read-only on each shown
 * row whose person already has a classification. It reads and writes shared form fields (userList,
 * exxType, dDistrict, dateP2, call, runno, countNum), so the paging code that reads userList and
 * runno depends on this method having run first. Person type "5" gets its own row-building branch
 * with exception lookups; every other type uses a shorter branch.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using System.Windows.Forms;
using System.Management;
using System.Net.NetworkInformation;

using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;


using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.Selection.Selection2
{
    public partial class FormSelection2Details : Telerik.WinControls.UI.RadForm
    {
        #region BindGrid
        //Bind Gridview d3
        private void BindGridMainAmphorCome()
        {
            // One connection object serves the main query and every per-row lookup below.
            MyConnection myconn = new MyConnection();

            // Rows from the previous bind are dropped, so userList holds only the rows of this
            // district, type and date.
            userList.Clear();

            // The chosen type is kept in a form field; the value "0" means no type, and then
            // nothing below runs and the grid is not rebound.
            exxType = cboAccountType.SelectedValue.ToString();

            if(exxType != "0")
            {

                // dateP2 is parsed with DateTime.Parse, so it must be in a form the current
                // culture accepts. The SD16NO ordering fixes the order in which runningID and the
                // Age running number are handed out.
                var selections = (from ss in myconn.SELECTIONs

                                 join regist in myconn.REGISTRATIONs
                                     on ss.IDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER
                                  where regist.CENSUSDISTRICT == dDistrict
                                  && ss.PERSONTYPE == exxType
                                  && ss.SELECTIONDATE.Value == DateTime.Parse(dateP2)
                                  orderby ss.SD16NO
                                  select new { ss, regist }).ToList();

                // runno numbers only rows that meet the attendance rules below, while countNum
                // numbers every row added. For example, if rows two and four of five qualify, they
                // get Age 1 and 2 and runningID 2 and 4.
                runno = 1;
                countNum = 1;
                // index only feeds IndexID, which only the type "5" branch sets.
                int index = 0;

                foreach (var item in selections)
                {
                    index++;
                    SelectionAllClass mt = new SelectionAllClass();

                    if (exxType == "5")
                    {
                        // For type "5", a row takes the next running number only if the person
                        // came ('Y'), the call name equals the form's call value, and NOTED is
                        // exactly the fixed text checked here.
                        if (item.ss.COMEFLAG == 'Y')
                        {
                            if (item.ss.CALLNAME.ToString() == call && item.ss.NOTED == "สละสิทธิผ่อนผัน")
                            {
                                mt.Age = runno;
                                runno = runno + 1;
                            }
                        }

                        if (!item.ss.SD43NO.HasValue)
                        {
                            mt.NOsd43 = "";
                        }
                        else
                        {
                            mt.NOsd43 = item.ss.SD43NO.ToString();
                        }


                        mt.IndexID = index;
                        mt.runningID = countNum;

                        // IdCardNo is filled from CLASSIFY, not from an ID field. Size starts as
                        // NOTED but may be replaced below by an exception description.
                        mt.NoSD16 = item.ss.SD16NO.ToString();
                        mt.ID = item.ss.IDENTIFICATIONNUMBER.ToString();
                        mt.FirstName = item.regist.FIRSTNAME + "  " + item.regist.LASTNAME;

                        mt.PersonType = item.ss.PERSONTYPE;
                        mt.IdCardNo = item.ss.CLASSIFY;
                        mt.Size = item.ss.NOTED;

                        // With CLASSIFY "1" a fixed text is shown. Otherwise the row shows
                        // ORTHER_SICK, or failing that the disease name whose SELECTION_SICK ID,
                        // as a string, equals CLASSIFYOPINION; this is null when nothing matches.
                        if (item.ss.CLASSIFY != null)
                        {
                            mt.Classify = item.ss.CLASSIFY.ToString();
                            if (item.ss.CLASSIFY == "1")
                            {
                                mt.Orthersick = "สมบูรณ์ดี";
                            }
                            else
                            {
                                if (item.ss.ORTHER_SICK == null)
                                {
                                    mt.Orthersick = (from sta2 in myconn.SELECTION_SICKs

                                                     where sta2.ID.ToString() == item.ss.CLASSIFYOPINION

                                                     select sta2.NAMEDISEASE).FirstOrDefault();
                                }
                                else
                                {
                                    mt.Orthersick = item.ss.ORTHER_SICK;
                                }
                            }
                        }
                        else
                        {
                            mt.Classify = "";
                            mt.Orthersick = "";
                        }

                        if (item.ss.HEIGHT == null)
                        {
                            mt.Height = "";
                        }
                        else
                        {
                            mt.Height = item.ss.HEIGHT.ToString();
                        }

                        // Only the breath-out value is checked, so an out of 80 with no in value
                        // gives "80/" rather than an empty cell.
                        if (item.ss.CHESTBREATHOUT == null)
                        {
                            mt.cheat = "";
                        }
                        else
                        {
                            mt.cheat = item.ss.CHESTBREATHOUT + "/" + item.ss.CHESTBREATHIN;
                        }


                        // The LastName column carries one of two things. If the person has a MARK
                        // record with a date, it shows that date formatted "d MMMyy" in the
                        // current culture. If the record has no date, it shows the selection
                        // remark. With no MARK record at all, it stays empty.
                        MARK chk_mark = myconn.MARKs.Where(ss => ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER)
                                .FirstOrDefault();

                        if (chk_mark == null)
                        {
                            mt.LastName = "";
                        }
                        else
                        {
                            if (chk_mark.DATEMARK == null)
                            {
                                if (item.ss.SELECTIONREMARK == null)
                                {
                                    mt.LastName = "";
                                }
                                else
                                {
                                    mt.LastName = item.ss.SELECTIONREMARK.ToString();
                                }
                            }
                            else
                            {
                                mt.LastName = chk_mark.DATEMARK.Value.ToString("d MMMyy");
                            }
                        }

                        if (item.ss.NOTED == null)
                        {
                            mt.Noted = "";
                        }
                        else
                        {
                            mt.Noted = item.ss.NOTED;
                        }

                        // COMEFLAG 'Y' and 'T' map to two fixed words. Any other value leaves Flag
                        // unset.
                        String flag = item.ss.COMEFLAG.ToString();
                        if (flag == null)
                        {
                            mt.Flag = "";
                        }
                        else if (flag == "Y")
                        {
                            mt.Flag = "มา";
                        }
                        else if (flag == "T")
                        {
                            mt.Flag = "ขาด";
                        }

                        // This block runs after the earlier classification block and overwrites
                        // Classify and Orthersick, so its result is what the row keeps. Here
                        // CLASSIFY "1" with PERSONTYPE "1" shows ORTHER_SICK instead of the fixed
                        // text.
                        if (item.ss.CLASSIFY != null)
                        {
                            mt.Classify = item.ss.CLASSIFY.ToString();
                            if (item.ss.CLASSIFY == "1")
                            {
                                if(item.ss.PERSONTYPE == "1")
                                {
                                    mt.Orthersick = item.ss.ORTHER_SICK;
                                }
                                else
                                {
                                    mt.Orthersick = "สมบูรณ์ดี";
                                }
                                
                            }
                            else
                            {
                                if (item.ss.ORTHER_SICK == null)
                                {
                                    mt.Orthersick = (from sta2 in myconn.SELECTION_SICKs

                                                     where sta2.ID.ToString() == item.ss.CLASSIFYOPINION

                                                     select sta2.NAMEDISEASE).FirstOrDefault();
                                }
                                else
                                {
                                    mt.Orthersick = item.ss.ORTHER_SICK;
                                }
                            }
                        }
                        else
                        {
                            mt.Classify = "";
                            mt.Orthersick = "";
                        }

                        // With no SD43NO, the person's first EXCEPTIONAL record decides Size.
                        // Every path in this block sets Age to null, so such a row never keeps a
                        // running number, even though runno was already advanced for it above.
                        if (!item.ss.SD43NO.HasValue)
                        {
                            EXCEPTIONAL chk_ex = myconn.EXCEPTIONALs
                                .Where(ex => ex.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER)
                                .FirstOrDefault();

                            if (chk_ex == null)
                            {
                                mt.Age = null;
                            }
                            else
                            {
                                // "ST" and any TYPE starting "DE" map to fixed texts. Any other
                                // TYPE must be at least seven characters long, or the Substring
                                // calls throw.
                                if  (chk_ex.TYPE == "ST")
                                {
                                    mt.Size = "เข้ากองประจำการ";

                                    mt.Age = null;
                                }
                                else if (chk_ex.TYPE.Substring(0, 2) == "DE")
                                {
                                    mt.Size = "ตาย";

                                    mt.Age = null;
                                }
                                else
                                {
                                    // TYPE is split by fixed positions: characters 0–1 are the
                                    // exception type ID, 3–4 the section, and 6 the sub-item. For
                                    // example, "AB-12-3" gives "AB", "12" and "3", and Size
                                    // becomes the description of type AB followed by " ตามม.
                                    // 12(3)".
                                    string e1 = chk_ex.TYPE.Substring(0, 2);

                                    string e5 = chk_ex.TYPE.Substring(3, 2);

                                    string e6 = chk_ex.TYPE.Substring(6, 1);

                                    // If no MS_EXCEPTIONTYPE matches, FirstOrDefault yields null
                                    // and the text starts straight with " ตามม.".
                                    mt.Size = myconn.MS_EXCEPTIONTYPEs.Where(ee => ee.EXCEPTIONTYPEID == e1)
                                        .Select(ee => ee.EXCEPTIONDESCRIPTION)
                                        .FirstOrDefault() + " ตามม. " + e5 + "(" + e6 + ")";

                                    mt.Age = null;
                                }
                            }
                        }

                        userList.Add(mt);

                        countNum++;
                    }
                    else
                    {
                        // For the other person types, classification is set once and then not
                        // overwritten. CLASSIFY "1" shows ORTHER_SICK for PERSONTYPE "1" and the
                        // fixed text otherwise.
                        if (item.ss.CLASSIFY != null)
                        {
                            mt.Classify = item.ss.CLASSIFY.ToString();
                            if (item.ss.CLASSIFY == "1")
                            {
                                if (item.ss.PERSONTYPE == "1")
                                {
                                    mt.Orthersick = item.ss.ORTHER_SICK;
                                }
                                else
                                {
                                    mt.Orthersick = "สมบูรณ์ดี";
                                }
                            }
                            else
                            {
                                if (item.ss.ORTHER_SICK == null)
                                {
                                    mt.Orthersick = (from sta2 in myconn.SELECTION_SICKs

                                                     where sta2.ID.ToString() == item.ss.CLASSIFYOPINION

                                                     select sta2.NAMEDISEASE).FirstOrDefault();
                                }
                                else
                                {
                                    mt.Orthersick = item.ss.ORTHER_SICK;
                                }
                            }
                        }
                        else
                        {
                            mt.Classify = "";
                            mt.Orthersick = "";
                        }


                        // A running number needs all of the following: the person came ('Y'), the
                        // call name matches call, there is no MARKCHANGTYPEACC and no
                        // MARKEXCEPTION, and NOTED differs from the fixed exemption text.
                        if (item.ss.COMEFLAG == 'Y')
                        {
                            if (item.ss.CALLNAME.ToString() == call)
                            {
                                if (item.ss.MARKCHANGTYPEACC == null && item.ss.MARKEXCEPTION == null && item.ss.NOTED != "ยกเว้นตามมาตรา 14(1)")
                                {
                                    mt.Age = runno;
                                    runno = runno + 1;
                                }
                            }
                        }

                        if (item.ss.SD43NO != null)
                        {
                            mt.NOsd43 = item.ss.SD43NO.ToString();
                        }
                        else
                        {
                            mt.NOsd43 = "";
                        }

                        // IndexID is never set in this branch, so it keeps the class's default for
                        // these rows.
                        mt.runningID = countNum;
                        mt.NoSD16 = item.ss.SD16NO.ToString();
                        mt.ID = item.ss.IDENTIFICATIONNUMBER.ToString();
                        mt.FirstName = item.regist.FIRSTNAME + "  " + item.regist.LASTNAME;
                        mt.PersonType = item.ss.PERSONTYPE;
                        mt.IdCardNo = item.ss.CLASSIFY;
                        // Unlike the type "5" branch, Size stays NOTED here, since there is no
                        // exception lookup.
                        mt.Size = item.ss.NOTED;

                        // Same MARK rule as the type "5" branch: a dated mark shows its date, an
                        // undated mark shows the selection remark, and no mark leaves the cell
                        // empty.
                        MARK chk_mark = myconn.MARKs.Where(ss => ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER)
                                .FirstOrDefault();

                        if (chk_mark == null)
                        {
                            mt.LastName = "";
                        }
                        else
                        {
                            if (chk_mark.DATEMARK == null)
                            {
                                if (item.ss.SELECTIONREMARK == null)
                                {
                                    mt.LastName = "";
                                }
                                else
                                {
                                    mt.LastName = item.ss.SELECTIONREMARK.ToString();
                                }
                            }
                            else
                            {
                                mt.LastName = chk_mark.DATEMARK.Value.ToString("d MMMyy");
                            }
                        }

                        if (item.ss.NOTED == null)
                        {
                            mt.Noted = "";
                        }
                        else
                        {
                            mt.Noted = item.ss.NOTED;
                        }

                        String flag = item.ss.COMEFLAG.ToString();
                        if (flag == null)
                        {
                            mt.Flag = "";
                        }
                        else if (flag == "Y")
                        {
                            mt.Flag = "มา";
                        }
                        else if (flag == "T")
                        {
                            mt.Flag = "ขาด";
                        }

                        userList.Add(mt);

                        countNum++;
                    }
                }

                // Only the first page of seven rows is bound. Take is lazy, so the grid enumerates
                // userList as it stands when it reads the source.
                GridMain.DataSource = userList.Take(7);

                radLabel14.Text = "1" ;

                // เพิ่มเงื่อนไข >7
                if (userList.Count > 7)
                {
                    btnNext.Enabled = true;
                    btnPrev.Enabled = false;
                }

                // Cell 7 is read as the identification number of each displayed row, so the grid's
                // column order must keep the ID there. Any SELECTION record for that ID with a
                // classification, on any date, locks cell 0 of the row against editing.
                for (int i = 0; i < GridMain.Rows.Count; i++)
                {
                    string id = GridMain.Rows[i].Cells[7].Value.ToString();

                    var chk_sel = myconn.SELECTIONs
                        .Where(ex => ex.CLASSIFY != null && ex.IDENTIFICATIONNUMBER == id)
                        .FirstOrDefault();

                    if (chk_sel != null)
                    {
                        GridMain.Rows[i].Cells[0].ReadOnly = true;
                    }

                }
            }

        }

        #endregion
    }
}
