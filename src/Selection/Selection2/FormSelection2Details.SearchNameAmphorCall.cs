/*
 * Fills the selection-details grid with people whose first name contains the search text, filtered
 * by census district, selection date and the person type chosen in cboAccountType. The form fields
 * sName, dDistrict, dateP2 and call supply the search values. Each joined SELECTION and
 * REGISTRATION row becomes a SelectionAllClass item in userList, and further queries run for each
 * row to find marks, disease names and exceptional records. Type "5" takes its own branch, which
 * fills more fields. The first seven items are then bound to GridMain as page one, and rows whose
 * person already has a classification get their first cell locked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;
using System.Data.SqlTypes;
using AmiAgent;
using System.Data.SqlClient;
using Telerik.WinControls.UI.Data;
using System.Data.OleDb;
using System.ServiceModel;
using System.Linq;
namespace Sysaza.Client.WinApp.Selection.Selection2
{
    public partial class FormSelection2Details : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// userList, runno and countNum are form fields that are reset on each call. With "0"
        /// selected, userList is still emptied, but GridMain and the paging buttons keep their
        /// previous state.
        /// </summary>
        private void searchName_AmphorCall()
        {
            // This one MyConnection serves the main query and every lookup made for each row
            // below.
            MyConnection mc = new MyConnection();
            userList.Clear();
            // SelectedValue.ToString() throws a NullReferenceException when the combo box has no
            // selected value. The value "0" skips the whole search.
            exxType = cboAccountType.SelectedValue.ToString();
            if (exxType != "0")
            {
                // Pairs each SELECTION with the REGISTRATION that has the same
                // IDENTIFICATIONNUMBER. The inner join drops a selection that has no registration.
                var query = from ss in mc.SELECTIONs
                            join regist in mc.REGISTRATIONs
                            on ss.IDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER
                            select new { ss, regist };
                // Keeps rows whose FIRSTNAME contains sName, whose CENSUSDISTRICT equals
                // dDistrict, whose PERSONTYPE equals the chosen type and whose SELECTIONDATE
                // equals dateP2 as read by DateTime.Parse. The empty-string concatenations leave
                // sName unchanged. A dateP2 that cannot be parsed throws a FormatException.
                // Ordering by SD16NO sets both the row order and the order in which call numbers
                // are handed out.
                var querys = from b1 in query
                             where b1.regist.FIRSTNAME.Contains("" + "" + sName + "" + "") && b1.regist.CENSUSDISTRICT == dDistrict && b1.ss.PERSONTYPE==exxType && b1.ss.SELECTIONDATE.Value == DateTime.Parse(dateP2)
                             orderby b1.ss.SD16NO
                             select new { b1.ss, b1.regist };

               
                // The query runs here, and the loop below works on this list in memory.
                var users = querys.ToList();

                // runno counts only the rows that qualify for a call number, which is stored in
                // Age. countNum counts every row added, and its value is stored in runningID.
                runno = 1;
                countNum = 1;
                using (var enumerator2 = users.GetEnumerator())
                {
                    while (enumerator2.MoveNext())
                    {
                        var item2 = enumerator2.Current;
                        SelectionAllClass user2 = new SelectionAllClass();

                        // Because the query matches PERSONTYPE to exxType, every row in this
                        // branch has PERSONTYPE "5". This branch also fills height, chest and
                        // exception details.
                        if (exxType == "5")
                        {
                            // Example: with call "2", a row with COMEFLAG 'Y', CALLNAME 2 and
                            // NOTED equal to the fixed Thai text gets Age 1, and runno becomes 2.
                            // The next such row gets Age 2.
                            if (item2.ss.COMEFLAG == 'Y')
                            {
                                if (item2.ss.CALLNAME.ToString() == call && item2.ss.NOTED == "สละสิทธิผ่อนผัน")
                                {
                                    user2.Age = runno;
                                    runno = runno + 1;
                                }
                            }
                            // A null SD43NO gives an empty NOsd43. The same null SD43NO later
                            // triggers the exceptional-record lookup.
                            if (item2.ss.SD43NO == null)
                            {

                                user2.NOsd43 = "";
                            }
                            else
                            {
                                user2.NOsd43 = item2.ss.SD43NO.ToString();

                            }

                            user2.runningID = countNum;
                            user2.NoSD16 = item2.ss.SD16NO.ToString();
                            user2.ID = item2.ss.IDENTIFICATIONNUMBER.ToString();
                            user2.FirstName = item2.regist.FIRSTNAME + "  " + item2.regist.LASTNAME;
                            user2.PersonType = item2.ss.PERSONTYPE;
                            // IdCardNo repeats CLASSIFY. Size starts as NOTED and may be replaced
                            // by exception text further down.
                            user2.IdCardNo = item2.ss.CLASSIFY;
                            user2.Size = item2.ss.NOTED;
                            // CLASSIFY "1" gives a fixed Thai label. Any other value shows
                            // ORTHER_SICK, or, when that is null, the NAMEDISEASE of the
                            // SELECTION_SICK whose ID as a string equals CLASSIFYOPINION. The
                            // result is null if no such record exists. A later block sets both
                            // fields again, and its values are the ones kept.
                            if (item2.ss.CLASSIFY != null)
                            {
                                user2.Classify = item2.ss.CLASSIFY.ToString();
                                if (item2.ss.CLASSIFY == "1")
                                {
                                    user2.Orthersick = "สมบูรณ์ดี";
                                }
                                else
                                {
                                    if (item2.ss.ORTHER_SICK == null)
                                    {
                                        user2.Orthersick = (from sta2 in mc.SELECTION_SICKs where sta2.ID.ToString() == item2.ss.CLASSIFYOPINION select sta2.NAMEDISEASE).FirstOrDefault();
                                    }
                                    else
                                    {
                                        user2.Orthersick = item2.ss.ORTHER_SICK;
                                    }
                                }

                            }
                            else
                            {
                                user2.Classify = "";
                                user2.Orthersick = "";
                            }
                            if (item2.ss.HEIGHT == null)
                            {
                                user2.Height = "";
                            }
                            else
                            {
                                user2.Height = item2.ss.HEIGHT.ToString();
                            }
                            if (item2.ss.CHESTBREATHOUT == null)
                            {
                                user2.cheat = "";
                            }
                            else
                            {
                                // Example: CHESTBREATHOUT 80 and CHESTBREATHIN 85 give "80/85". A
                                // null CHESTBREATHIN leaves nothing after the slash.
                                user2.cheat = item2.ss.CHESTBREATHOUT + "/" + item2.ss.CHESTBREATHIN;
                            }

                            // Takes the first MARK for this identification number, which costs one
                            // query per row.
                            var mark = (from ss in mc.MARKs
                                        where ss.IDENTIFICATION == item2.ss.IDENTIFICATIONNUMBER
                                        select ss).FirstOrDefault();
                            // The LastName field carries the mark. With no MARK it is empty. A
                            // MARK with a date shows that date in "d MMMyy" form under the current
                            // culture. A MARK without a date falls back to SELECTIONREMARK.
                            if (mark == null)
                            {
                                user2.LastName = "";
                            }
                            else
                            {
                                if (mark.DATEMARK == null)
                                {
                                    if (item2.ss.SELECTIONREMARK == null)
                                    {
                                        user2.LastName = "";
                                    }
                                    else
                                    {
                                        user2.LastName = item2.ss.SELECTIONREMARK.ToString();
                                    }

                                }
                                else
                                {
                                    user2.LastName = mark.DATEMARK.Value.ToString("d MMMyy");
                                }

                            }
                            if (item2.ss.NOTED == null)
                            {
                                user2.Noted = "";
                            }
                            else
                            {
                                user2.Noted = item2.ss.NOTED;
                            }
                            // 'Y' and 'T' map to two fixed Thai labels. Any other flag value
                            // leaves Flag unassigned.
                            var temp2 = item2.ss.COMEFLAG.ToString();
                            if (temp2 == null)
                            {
                                user2.Flag = "";
                            }
                            else if (temp2 == "Y")
                            {
                                user2.Flag = "มา";
                            }
                            else if (temp2 == "T")
                            {
                                user2.Flag = "ขาด";
                            }
                            // Replaces the Classify and Orthersick values set above. For CLASSIFY
                            // "1", it shows ORTHER_SICK when PERSONTYPE is "1" and the fixed Thai
                            // label otherwise.
                            if (item2.ss.CLASSIFY != null)
                            {
                                user2.Classify = item2.ss.CLASSIFY.ToString();
                                if (item2.ss.CLASSIFY == "1")
                                {
                                    if (item2.ss.PERSONTYPE == "1")
                                    {
                                        user2.Orthersick = item2.ss.ORTHER_SICK;
                                    }
                                    else
                                    {
                                        user2.Orthersick = "สมบูรณ์ดี";
                                    }
                                    
                                }
                                else
                                {
                                    if (item2.ss.ORTHER_SICK == null)
                                    {
                                        user2.Orthersick = (from sta2 in mc.SELECTION_SICKs where sta2.ID.ToString() == item2.ss.CLASSIFYOPINION select sta2.NAMEDISEASE).FirstOrDefault();
                                    }
                                    else
                                    {
                                        user2.Orthersick = item2.ss.ORTHER_SICK;
                                    }
                                }

                            }
                            else
                            {
                                user2.Classify = "";
                                user2.Orthersick = "";
                            }



                            // Only rows without an SD43NO look up an EXCEPTIONAL record. Every
                            // path here sets Age to null, so these rows show no call number even
                            // if one was assigned above. runno has already advanced for such a
                            // row.
                            if (item2.ss.SD43NO == null)
                            {
                                var chkEx = (from ex in mc.EXCEPTIONALs
                                             where ex.IDENTIFICATIONNUMBER == item2.ss.IDENTIFICATIONNUMBER
                                             select ex).FirstOrDefault();
                                if (chkEx == null) //ว่างไม่เจอ
                                {
                                    user2.Age = null;
                                }
                                else
                                {
                                    // "ST" and types starting with "DE" put fixed Thai labels in
                                    // Size. Other types are read at fixed positions and need at
                                    // least seven characters, or Substring throws an
                                    // ArgumentOutOfRangeException.
                                    if (chkEx.TYPE == "ST")
                                    {
                                        user2.Size = "เข้ากองประจำการ";
                                        user2.Age = null;
                                    }
                                    else if (chkEx.TYPE.Substring(0, 2) == "DE")
                                    {
                                        user2.Size = "ตาย";
                                        user2.Age = null;
                                    }
                                    else
                                    {
                                        // Example: TYPE "AB-12-3" gives ex "AB", mk "12" and hh
                                        // "3", because the characters at positions 2 and 5 are
                                        // skipped. Size then becomes the EXCEPTIONDESCRIPTION for
                                        // "AB" followed by " ตามม. 12(3)". If no MS_EXCEPTIONTYPE
                                        // matches, the text starts with the separator.
                                        string ex = chkEx.TYPE.Substring(0, 2);
                                        string mk = chkEx.TYPE.Substring(3, 2);
                                        string hh = chkEx.TYPE.Substring(6, 1);
                                        user2.Size = (from ee in mc.MS_EXCEPTIONTYPEs where ee.EXCEPTIONTYPEID == ex select ee.EXCEPTIONDESCRIPTION).FirstOrDefault() + " ตามม. " + mk + "(" + hh + ")";
                                        user2.Age = null;
                                    }

                                }
                            }

                            // countNum advances for every row, so runningID runs 1, 2, 3 and so on
                            // in SD16NO order.
                            userList.Add(user2);
                            countNum++;
                        }
                        else
                        {
                            // Uses the same classification rule as the second block of the type-5
                            // branch.
                            if (item2.ss.CLASSIFY != null)
                            {
                                user2.Classify = item2.ss.CLASSIFY.ToString();
                                if (item2.ss.CLASSIFY == "1")
                                {
                                    if (item2.ss.PERSONTYPE == "1")
                                    {
                                        user2.Orthersick = item2.ss.ORTHER_SICK;
                                    }
                                    else
                                    {
                                        user2.Orthersick = "สมบูรณ์ดี";
                                    }
                                }
                                else
                                {
                                    if (item2.ss.ORTHER_SICK == null)
                                    {
                                        user2.Orthersick = (from sta2 in mc.SELECTION_SICKs where sta2.ID.ToString() == item2.ss.CLASSIFYOPINION select sta2.NAMEDISEASE).FirstOrDefault();
                                    }
                                    else
                                    {
                                        user2.Orthersick = item2.ss.ORTHER_SICK;
                                    }
                                }

                            }
                            else
                            {
                                user2.Classify = "";
                                user2.Orthersick = "";
                            }
                            // For other types, a row with COMEFLAG 'Y' and a CALLNAME equal to
                            // call gets the next runno only if MARKCHANGTYPEACC and MARKEXCEPTION
                            // are null and NOTED differs from the fixed Thai text. Rows that fail
                            // any of these tests leave Age unset.
                            if (item2.ss.COMEFLAG == 'Y' && item2.ss.CALLNAME.ToString() == call)
                            {
                                if ((item2.ss.MARKCHANGTYPEACC == null) && (item2.ss.MARKEXCEPTION == null) && (item2.ss.NOTED != "ยกเว้นตามมาตรา 14(1)"))
                                {
                                    user2.Age = runno;
                                    runno = runno + 1;
                                }
                            }
                            // Same NOsd43 rule as the type-5 branch. This branch never looks up an
                            // exceptional record.
                            if (item2.ss.SD43NO == null)
                            {

                                user2.NOsd43 = "";
                            }
                            else
                            {
                                user2.NOsd43 = item2.ss.SD43NO.ToString();

                            }

                            user2.runningID = countNum;
                            user2.NoSD16 = item2.ss.SD16NO.ToString();
                            user2.ID = item2.ss.IDENTIFICATIONNUMBER.ToString();
                            user2.FirstName = item2.regist.FIRSTNAME + "  " + item2.regist.LASTNAME;
                            user2.PersonType = item2.ss.PERSONTYPE;
                            user2.IdCardNo = item2.ss.CLASSIFY;
                            user2.Size = item2.ss.NOTED;
                            // Same mark lookup and LastName rule as the type-5 branch, with one
                            // query per row.
                            var mark = (from ss in mc.MARKs
                                        where ss.IDENTIFICATION == item2.ss.IDENTIFICATIONNUMBER
                                        select ss).FirstOrDefault();
                            if (mark == null)
                            {
                                user2.LastName = "";
                            }
                            else
                            {
                                if (mark.DATEMARK == null)
                                {
                                    if (item2.ss.SELECTIONREMARK == null)
                                    {
                                        user2.LastName = "";
                                    }
                                    else
                                    {
                                        user2.LastName = item2.ss.SELECTIONREMARK.ToString();
                                    }

                                }
                                else
                                {
                                    user2.LastName = mark.DATEMARK.Value.ToString("d MMMyy");
                                }

                            }
                            if (item2.ss.NOTED == null)
                            {
                                user2.Noted = "";
                            }
                            else
                            {
                                user2.Noted = item2.ss.NOTED;
                            }
                            // Same flag mapping as above. A flag other than 'Y' or 'T' leaves Flag
                            // unassigned.
                            var temp2 = item2.ss.COMEFLAG.ToString();
                            if (temp2 == null)
                            {
                                user2.Flag = "";
                            }
                            else if (temp2 == "Y")
                            {
                                user2.Flag = "มา";
                            }
                            else if (temp2 == "T")
                            {
                                user2.Flag = "ขาด";
                            }

                            // Items from this branch carry no height or chest values.
                            userList.Add(user2);
                            countNum++;
                        }
                    }
                }
                // Binds only the first seven items and labels the page "1", while userList keeps
                // the full result.
                GridMain.DataSource = userList.Take(7);
                radLabel14.Text = "1";
                // Next is enabled only when there are more than seven items. With seven or fewer,
                // both buttons keep their previous state.
                if (userList.Count > 7)
                {
                    btnNext.Enabled = true;
                    btnPrev.Enabled = false;
                }
                // Locks the first cell of each displayed row whose person already has a SELECTION
                // with CLASSIFY set, running one query per row. Cell 7 must hold the
                // identification number and must not be null, or ToString() throws.
                for (int i = 0; i < GridMain.Rows.Count; i++)
                {

                    var id2 = GridMain.Rows[i].Cells[7].Value.ToString();
                    var ch = (from ex in mc.SELECTIONs
                              where ex.CLASSIFY != null && ex.IDENTIFICATIONNUMBER == id2
                              select ex).FirstOrDefault();
                    if (ch != null)
                    {
                        GridMain.Rows[i].Cells[0].ReadOnly = true;
                    }
                }
            }
        }
    }
}
