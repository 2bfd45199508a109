/*
 * Fills the detail grid for one search. It joins SELECTIONs to REGISTRATIONs by identification
 * number and keeps the rows that match the first name, last name, district, the person type picked
 * in cboAccountType and the selection date in dateP2. Each match becomes a SelectionAllClass in
 * the shared userList. Person type "5" and every other type build their rows along two separate
 * paths, which differ in which rows get a running number in Age and in how the Size text is
 * chosen. Afterwards the first seven entries are bound to GridMain, the page label and paging
 * buttons are set, and some rows have their first cell locked.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;
using Telerik.WinControls;
using Telerik.WinControls.Primitives;
using System.Windows;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.Selection.Selection2
{
    public partial class FormSelection2Details : RadForm
    {
        /// <summary>
        /// Reads sName, sLastname, dDistrict, dateP2 and typeAcc from fields of the form. It
        /// rebuilds userList and runno and countNum on every call.
        /// </summary>
        private void searchName_LastnameAmphorALL()

        {
            // This single connect instance serves the main query and every per-row lookup below.
            MyConnection connect = new MyConnection();
            // The list is cleared before the type check. With a selected value of "0" the list
            // therefore ends empty, while GridMain, radLabel14 and the paging buttons keep
            // whatever they held before.
            userList.Clear();
            exxType = cboAccountType.SelectedValue.ToString();

            if (exxType != "0")
            {
                // dateP2 must be text that DateTime.Parse accepts, or the search throws before any
                // row is built. Ordering by SD16NO fixes the order in which runno and countNum are
                // handed out.
                var queryname = from ss in connect.SELECTIONs
                                join regist in connect.REGISTRATIONs on ss.IDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER
                                where regist.FIRSTNAME == sName
                                 && regist.LASTNAME == sLastname
                                 && regist.CENSUSDISTRICT == dDistrict
                                 && ss.PERSONTYPE == exxType
                                 && ss.SELECTIONDATE.Value == DateTime.Parse(dateP2)
                                orderby ss.SD16NO
                                select new { ss, regist };
              
                // Materialising the join once keeps the loop from re-running the query while the
                // per-row lookups use the same connect.
                var result2 = queryname.ToList();

                // Both counters restart on every search. runno numbers only the rows that pass the
                // attendance filters below. countNum numbers every row.
                runno = 1;
                countNum = 1;
                foreach (var item in result2)
                {
                    SelectionAllClass user = new SelectionAllClass();

                    // Person type "5" has its own numbering rule and derives Size from more
                    // sources than the other branch does.
                    if (exxType == "5")
                    {
                        // Only rows that came (COMEFLAG 'Y') and carry this exact NOTED text get a
                        // number. For example, with three rows where the first and third qualify,
                        // Age becomes 1 and 2, the middle row gets no Age from here, and runno
                        // ends at 3.
                        if (item.ss.COMEFLAG == 'Y' && item.ss.NOTED== "สละสิทธิผ่อนผัน")
                        {
                            user.Age = runno;

                            runno++;
                        }

                        // A null SD43NO shows as empty text here. It also triggers the
                        // EXCEPTIONALs lookup further down.
                        if (item.ss.SD43NO == null)
                        {
                            user.NOsd43 = "";

                        }
                        else
                        {
                            user.NOsd43 = item.ss.SD43NO.ToString();
                        }


                        // runningID takes countNum, which both branches advance per row.
                        user.runningID = countNum;
                        user.NoSD16 = item.ss.SD16NO.ToString();
                        user.ID = item.ss.IDENTIFICATIONNUMBER.ToString();
                        user.FirstName = item.regist.FIRSTNAME + "  " + item.regist.LASTNAME;
                        user.PersonType = item.ss.PERSONTYPE;
                        user.IdCardNo = item.ss.CLASSIFY;
                        user.Size = item.ss.NOTED;
                        // CLASSIFY "1" gets a fixed text. Other classes show ORTHER_SICK, or the
                        // disease name looked up through CLASSIFYOPINION when ORTHER_SICK is null.
                        if (item.ss.CLASSIFY != null)
                        {
                            user.Classify = item.ss.CLASSIFY.ToString(); ;
                            if (item.ss.CLASSIFY == "1")
                            {
                                user.Orthersick = "สมบูรณ์ดี";
                            }
                            else
                            {
                                if (item.ss.ORTHER_SICK == null)
                                {
                                    // The match compares ID as text against CLASSIFYOPINION. When
                                    // nothing matches, FirstOrDefault leaves Orthersick null.
                                    user.Orthersick = (from sta2 in connect.SELECTION_SICKs
                                                       where sta2.ID.ToString() == item.ss.CLASSIFYOPINION
                                                       select sta2.NAMEDISEASE).FirstOrDefault();
                                }
                                else
                                {
                                    user.Orthersick = item.ss.ORTHER_SICK;
                                }
                            }
                        }
                        else
                        {
                            user.Classify = "";
                            user.Orthersick = "";
                        }
                         if (item.ss.HEIGHT == null)
                        {
                            user.Height = "";

                        }
                        else
                        {
                            user.Height = item.ss.HEIGHT.ToString();
                        }
                        // cheat is empty only when CHESTBREATHOUT is null. A null CHESTBREATHIN is
                        // skipped by string concatenation, so the text then ends with the slash.
                        if (item.ss.CHESTBREATHOUT == null)
                        {
                            user.cheat = "";
                        }
                        else
                        {
                          
                            // For example, an out value of 80 and an in value of 85 give "80/85".
                            user.cheat = item.ss.CHESTBREATHOUT + "/"+ item.ss.CHESTBREATHIN;

                        }

                        // Only the first MARKs row for this identification number is used. It
                        // decides what LastName shows.
                        var chk = connect.MARKs.Where(ss => ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER).FirstOrDefault();
              

                        // With no mark LastName is empty. A mark without DATEMARK falls back to
                        // SELECTIONREMARK, or empty if that is null too. A mark with a date shows
                        // the date.
                        if (chk == null)
                        {
                            user.LastName = "";
                        }
                        else
                        {
                            if (chk.DATEMARK == null)
                            {
                                if (item.ss.SELECTIONREMARK == null)
                                {
                                    user.LastName = "";
                                }
                                else
                                {
                                    user.LastName = item.ss.SELECTIONREMARK.ToString();
                                }

                            }
                            else
                            {
                                // The "d MMMyy" pattern puts the day without padding, the
                                // abbreviated month name and a two-digit year together with no
                                // spaces, formatted in the current culture.
                                user.LastName = chk.DATEMARK.Value.ToString("d MMMyy");
                            }
                        }

                        if (item.ss.NOTED == null)
                        {
                            user.Noted = "";
                        }
                        else
                        {
                            user.Noted = item.ss.NOTED;
                        }
                        string flag = item.ss.COMEFLAG.ToString();
                        // Only "Y" and "T" map to display texts. Any other COMEFLAG value leaves
                        // Flag unassigned.
                        switch (flag)
                        {
                            case null:
                                user.Flag = "";
                                break;
                            case "Y":
                                user.Flag = "มา";
                                break;
                            case "T":
                                user.Flag = "ขาด";
                                break;

                        }

                        // This looks for another selection of the same person under the typeAcc
                        // field's type, not under exxType. An AGREEIN of 'Y' there replaces Size.
                        var select = connect.SELECTIONs.Where(sc =>

                                     sc.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER
                                  && sc.PERSONTYPE == typeAcc).FirstOrDefault();

                        if (select != null && select.AGREEIN == 'Y')
                        {
                            user.Size = "ร้องขอเข้ากองประจำการ";
                        }
                        // This check runs after the AGREEIN one, so this NOTED value wins over the
                        // AGREEIN text when both apply.
                        if (item.ss.NOTED == "ขอผ่อนผันตาม ม.29(3)")
                        {
                            user.Size = "ขอผ่อนผันตาม ม.29(3)";
                        }


                        // This second classification pass overwrites what the first one set, so
                        // its values are the ones that stay on user. For CLASSIFY "1" with
                        // PERSONTYPE "1" it shows ORTHER_SICK instead of the fixed text.
                        if (item.ss.CLASSIFY != null)
                        {
                            user.Classify = item.ss.CLASSIFY.ToString();
                            if (item.ss.CLASSIFY == "1")
                            {
                                if (item.ss.PERSONTYPE == "1")
                                {
                                    user.Orthersick = item.ss.ORTHER_SICK;
                                }
                                else
                                {
                                    user.Orthersick = "สมบูรณ์ดี";
                                }
                            }
                            else
                            {
                                if (item.ss.ORTHER_SICK == null)
                                {
                                    user.Orthersick = (from sta2 in connect.SELECTION_SICKs
                                                       where sta2.ID.ToString() == item.ss.CLASSIFYOPINION

                                                       select sta2.NAMEDISEASE).FirstOrDefault();
                                }
                                else
                                {
                                    user.Orthersick = item.ss.ORTHER_SICK;
                                }
                            }
                        }
                        else
                        {
                            user.Classify = "";
                            user.Orthersick = "";
                        }
                        // When SD43NO is null, every outcome below sets Age to null. That includes
                        // rows numbered above, although runno has already been advanced for them.
                        if (item.ss.SD43NO == null)
                        {
                            // Only the first EXCEPTIONALs row for the person is read. Its TYPE
                            // decides the final Size.
                            var exx = connect.EXCEPTIONALs.Where(ex => ex.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER).FirstOrDefault();
                            if (exx == null)
                            {
                                user.Age = null;
                            }
                            else
                            {
                                // "ST" must match the whole TYPE. The death case needs only "DE"
                                // in the first two characters, so TYPE must be at least two
                                // characters long here.
                                if (exx.TYPE == "ST")
                                {
                                    user.Size = "เข้ากองประจำการ";
                                    user.Age = null;
                                }
                                else if (exx.TYPE.Substring(0, 2) == "DE")
                                {
                                    user.Size = "ตาย";
                                    user.Age = null;
                                }
                                else
                                {
                                    // TYPE is read by fixed positions: characters 0–1, 3–4 and 6.
                                    // A TYPE such as "AB-12-3" gives ex "AB", type "12" and num
                                    // "3", so Size becomes the description for "AB", the fixed
                                    // connector and "12(3)". A TYPE shorter than seven characters
                                    // makes Substring throw.
                                    var ex = exx.TYPE.Substring(0, 2);
                                    var type = exx.TYPE.Substring(3, 2);
                                    var num = exx.TYPE.Substring(6, 1);
                                    // If no MS_EXCEPTIONTYPEs row matches, FirstOrDefault yields
                                    // null, which concatenation treats as empty. Size then starts
                                    // with the connector.
                                    user.Size = connect.MS_EXCEPTIONTYPEs.Where(ee => ee.EXCEPTIONTYPEID == ex).Select(ee => ee.EXCEPTIONDESCRIPTION).FirstOrDefault() + " ตามม. " + type + "(" + num + ")";
                                    user.Age = null;
                                }




                            }
                        }

                        // countNum is advanced only after the row is added, so runningID counts
                        // every row from 1 in result order.
                        userList.Add(user);
                        countNum++;

                    }
                    else
                    {
                        // This path handles all other person types. Classification follows the
                        // same rules as the second pass of the type "5" path.
                        if (item.ss.CLASSIFY != null)
                        {
                            user.Classify = item.ss.CLASSIFY.ToString();
                            if (item.ss.CLASSIFY == "1")
                            {
                                if (item.ss.PERSONTYPE == "1")
                                {
                                    user.Orthersick = item.ss.ORTHER_SICK;
                                }
                                else
                                {
                                    user.Orthersick = "สมบูรณ์ดี";
                                }
                            }
                            else
                            {
                                if (item.ss.ORTHER_SICK == null)
                                {
                                    user.Orthersick = (from sta2 in connect.SELECTION_SICKs
                                                       where sta2.ID.ToString() == item.ss.CLASSIFYOPINION
                                                       select sta2.NAMEDISEASE).FirstOrDefault();
                                }
                                else
                                {
                                    user.Orthersick = item.ss.ORTHER_SICK;
                                }
                            }
                        }
                        else
                        {
                            user.Classify = "";
                            user.Orthersick = "";
                        }
                        // A row that came is numbered only if it has neither MARKCHANGTYPEACC nor
                        // MARKEXCEPTION and its NOTED is not this exact text. Skipped rows leave
                        // Age unset and runno unchanged.
                        if (item.ss.COMEFLAG == 'Y')
                        {
                            if (item.ss.MARKCHANGTYPEACC == null && item.ss.MARKEXCEPTION == null && item.ss.NOTED != "ยกเว้นตามมาตรา 14(1)")
                            {
                                user.Age = runno;

                                runno++;
                            }
                        }
                        if (item.ss.SD43NO == null)
                        {
                            user.NOsd43 = "";

                        }
                        else
                        {
                            user.NOsd43 = item.ss.SD43NO.ToString();


                        }

                        user.runningID = countNum;
                        user.NoSD16 = item.ss.SD16NO.ToString();
                        user.ID = item.ss.IDENTIFICATIONNUMBER.ToString();
                        user.FirstName = item.regist.FIRSTNAME + "  " + item.regist.LASTNAME;
                        user.PersonType = item.ss.PERSONTYPE;
                        user.IdCardNo = item.ss.CLASSIFY;
                        // On this path Size is simply NOTED. No AGREEIN, MARKs-independent or
                        // EXCEPTIONALs override applies.
                        user.Size = item.ss.NOTED;

                        var chk = connect.MARKs.Where(ss => ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER).FirstOrDefault();

                        if (chk == null)
                        {
                            user.LastName = "";
                        }
                        else
                        {
                            if (chk.DATEMARK == null)
                            {
                                if (item.ss.SELECTIONREMARK == null)
                                {
                                    user.LastName = "";
                                }
                                else
                                {
                                    user.LastName = item.ss.SELECTIONREMARK.ToString();
                                }

                            }
                            else
                            {
                                user.LastName = chk.DATEMARK.Value.ToString("d MMMyy");
                            }
                        }

                        if (item.ss.NOTED == null)
                        {
                            user.Noted = "";
                        }
                        else
                        {
                            user.Noted = item.ss.NOTED;
                        }
                        // Same mapping as the type "5" path: only "Y" and "T" set Flag.
                        string flag = item.ss.COMEFLAG.ToString();
                        switch (flag)
                        {
                            case null:
                                user.Flag = "";
                                break;
                            case "Y":
                                user.Flag = "มา";
                                break;
                            case "T":
                                user.Flag = "ขาด";
                                break;

                        }


                        userList.Add(user);
                        countNum++;

                    }



                }
                // Only the first seven entries are bound, as page one. radLabel14 shows that page
                // number.
                GridMain.DataSource = userList.Take(7);
                radLabel14.Text = "1";

                // For example, ten entries show rows 1–7, with Next enabled and Prev disabled.
                // With seven or fewer entries both buttons keep their previous state.
                if (userList.Count > 7)
                {
                    btnNext.Enabled = true;
                    btnPrev.Enabled = false;
                }

                // Runs over the rows now bound to GridMain, so at most the seven shown ones.
                for (int i = 0; i < GridMain.Rows.Count; i++)
            {
                // Cell index 7 is read as the identification number. This relies on the grid's
                // column order.
                var id = GridMain.Rows[i].Cells[7].Value.ToString();
                // Any SELECTIONs row for this person with a non-null CLASSIFY counts, whatever its
                // type or date, so cell 0 of that grid row becomes read-only.
                var se = connect.SELECTIONs.Where(ex => ex.CLASSIFY != null && ex.IDENTIFICATIONNUMBER == id).FirstOrDefault();
                if (se != null)
                {
                    GridMain.Rows[i].Cells[0].ReadOnly = true;
                }
            }
            }
        }
    }
}
