/*
 * Builds the main grid's list of people for one subdistrict, account type and selection date. It
 * first refreshes the counts, then joins SELECTIONs with REGISTRATIONs and, for each person, fills
 * the display fields from MARKs, EXCEPTIONALs, MS_EXCEPTIONTYPEs and SELECTION_SICKs. Every row
 * goes into the shared userList, which the paging buttons slice later, while the grid gets the
 * first seven as page one. Any exception ends the load with an error dialog and leaves userList
 * partly filled.
 */
using System;
using System.Linq;

namespace Sysaza.Client.WinApp.Selection.Selection1
{
    public partial class FormSelection1Details : Telerik.WinControls.UI.RadForm
    {
        private void searchName_All()
        {
            try
            {

                // The count routine is picked by typeAcc, while the query below filters on the
                // combo's selected value, so the two can differ.
                if (typeAcc == "1" || typeAcc == "2" || typeAcc == "5")
                {
                    count2();
                }
                else
                {
                    count();
                }

                MyConnection objDB = new MyConnection();
                // userList is cleared even when the combo text is empty and nothing is queried or
                // rebound.
                userList.Clear();

                exxType = cboAccountType.SelectedValue.ToString();

                if (cboAccountType.Text != "")
                {
                    // Rows need a first name containing sName, census subdistrict equal to
                    // cboTamBom, the combo's person type and a SELECTIONDATE exactly equal to
                    // dateP2, time included, and come back ordered by SD16NO.
                    var joinCollection1 =
                        from ss in objDB.SELECTIONs
                        join regist in objDB.REGISTRATIONs on ss.IDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER
                        where regist.FIRSTNAME.Contains("" + sName + "") && regist.CENSUSSUBDISTRICT == cboTamBom && ss.PERSONTYPE == cboAccountType.SelectedValue.ToString()
                    && ss.SELECTIONDATE.Value == DateTime.Parse(dateP2)
                        orderby ss.SD16NO
                        select new { ss, regist };

                    // e is the running number shown in Age. It counts only rows that get a number,
                    // so the numbers run without gaps.
                    int e = 1;
                    foreach (var item in joinCollection1.ToList())
                    {
                        Sysaza.Client.WinApp.General.SelectionAllClass f = new Sysaza.Client.WinApp.General.SelectionAllClass();
                        // A null SD16NO or BIRTHDATE throws on .Value, which ends the whole load
                        // in the catch.
                        f.runningID = (int)item.ss.SD16NO.Value;
                        f.ID = item.ss.IDENTIFICATIONNUMBER.ToString();
                        f.FirstName = item.regist.FIRSTNAME + "  " + item.regist.LASTNAME;
                        f.PersonType = item.ss.PERSONTYPE;
                        f.IdCardNo = item.ss.CLASSIFY;
                        f.BirthYear = item.regist.BIRTHDATE.Value.ToString("yyyy");
                        // The 1-based position in the full list, which the page buttons read.
                        f.IndexID = userList.Count + 1;
                        if (item.ss.SD43NO == null)
                        {
                            f.NOsd43 = "";
                        }
                        else
                        {
                            f.NOsd43 = item.ss.SD43NO.ToString();
                        }

                        // markDate is null when the person has no MARKs row. The remark fallback
                        // then takes the first SELECTION row for that card number, whatever its
                        // date or type.
                        string markDate = objDB.MARKs.Where(ss => ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER).Select(ss => ss.DATEMARK.ToString()).FirstOrDefault();
                        if (markDate == null)
                        {
                            string remark = objDB.SELECTIONs.Where(sc => sc.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER).Select(sc => sc.SELECTIONREMARK).FirstOrDefault();
                            if (remark != null)
                            {
                                f.LastName = remark.ToString();
                            }
                            else
                            {
                                f.LastName = "";
                            }
                        }
                        else
                        {
                            // The same MARKs row is queried again to format the date as "d MMM
                            // yy".
                            f.LastName = objDB.MARKs.Where(ss => ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER).Select(ss => ss.DATEMARK).FirstOrDefault().Value.ToString("d MMM yy");
                        }

                        // Any COMEFLAG other than empty, "Y" or "N" leaves Flag unset.
                        string comeFlag = item.ss.COMEFLAG.ToString();
                        if (comeFlag == null || comeFlag == "")
                        {
                            f.Flag = "";
                        }
                        else if (comeFlag == "Y")
                        {
                            f.Flag = "มา";
                        }
                        else if (comeFlag == "N")
                        {
                            f.Flag = "ขาด";
                        }

                        // With no SD43NO, Size comes from the person's first EXCEPTIONAL row and
                        // no running number is given.
                        if (item.ss.SD43NO == null)
                        {
                            EXCEPTIONAL exception = objDB.EXCEPTIONALs.Where(ex => ex.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER).FirstOrDefault();
                            if (exception == null)
                            {
                                f.Age = null;
                            }
                            else if (exception.TYPE == "ST")
                            {
                                f.Size = "เข้ากองประจำการ";
                                f.Age = null;
                            }
                            else if (exception.TYPE.Substring(0, 2) == "DE")
                            {
                                f.Size = "ตาย";
                                f.Age = null;
                            }
                            else
                            {
                                // TYPE is read by fixed positions: characters 0–1 are the
                                // exception type id, 3–4 the section and 6 the clause. A TYPE
                                // shorter than seven characters throws here and aborts the list.
                                string exceptionType = exception.TYPE.Substring(0, 2);
                                string section = exception.TYPE.Substring(3, 2);
                                string clause = exception.TYPE.Substring(6, 1);
                                f.Size = objDB.MS_EXCEPTIONTYPEs.Where(ee => ee.EXCEPTIONTYPEID == exceptionType).Select(ee => ee.EXCEPTIONDESCRIPTION).FirstOrDefault()
                                    + "ตาม ม. " + section + "(" + clause + ")";
                                f.Age = null;
                            }
                        }
                        else
                        {
                            // This lookup matches card number and typeAcc on any selection date,
                            // taking the first match.
                            SELECTION selection = objDB.SELECTIONs.Where(sc => sc.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER && sc.PERSONTYPE == typeAcc).FirstOrDefault();
                            if (selection.AGREEIN == 'Y')
                            {
                                f.Size = "ร้องขอเข้ากองประจำการ";
                                // People with agreement 'Y' get the next running number, so with e
                                // at 3 this row shows 3 and the next numbered row shows 4.
                                f.Age = e;
                                e++;
                            }
                            else if (selection.AGREEIN == 'N' || selection.AGREEIN == null)
                            {
                                // The note is compared as exact text, spacing included, so only
                                // this spelling counts as the 29(3) deferral.
                                if (item.ss.NOTED == "ขอผ่อนผันตามม.29(3)")
                                {
                                    f.Size = "ขอผ่อนผันตาม ม.29(3)";
                                    f.Age = null;
                                }
                                else if (item.ss.MARKEXCEPTION != null)
                                {
                                    f.Size = "ขอผ่อนผันตาม ม.29(" + item.ss.MARKEXCEPTION + ")";
                                }
                                else if (item.ss.MARKCHANGTYPEACC != null)
                                {
                                    f.Age = null;
                                    f.Size = item.ss.NOTED;
                                }

                                // A representative name replaces the attendance flag. Because of
                                // the else, such rows never get a running number.
                                if (item.ss.REPFIRSTNAME != null)
                                {
                                    f.Flag = "ป่วยโดยให้ " + Sysaza.Client.WinApp.General.Common.GETRANK_2(item.ss.REPSALUTE) + item.ss.REPFIRSTNAME + "  " + item.ss.REPLASTNAME;
                                }
                                else if (item.ss.NOTED != "ขอผ่อนผันตามม.29(3)" && item.ss.MARKEXCEPTION == null && item.ss.MARKCHANGTYPEACC == null)
                                {
                                    f.Size = "";
                                    f.Age = e;
                                    e++;
                                }
                            }
                        }

                        // Classification "1" shows as healthy. Any other class takes the free-text
                        // illness if set, otherwise the disease name looked up by CLASSIFYOPINION.
                        if (item.ss.CLASSIFY != null)
                        {
                            f.cheat = item.ss.CLASSIFY.ToString();
                            if (item.ss.CLASSIFY == "1")
                            {
                                f.Height = "สมบูรณ์ดี";
                            }
                            else if (item.ss.ORTHER_SICK == null)
                            {
                                // The disease ID is compared as text, and Height is null when no
                                // disease matches.
                                f.Height = objDB.SELECTION_SICKs.Where(sta2 => sta2.ID.ToString() == item.ss.CLASSIFYOPINION).Select(sta2 => sta2.NAMEDISEASE).FirstOrDefault();
                            }
                            else
                            {
                                f.Height = item.ss.ORTHER_SICK;
                            }
                        }
                        else
                        {
                            f.cheat = "";
                            f.Height = "";
                        }

                        userList.Add(f);
                    }

                    GridMain.DataSource = userList;
                    // The second assignment replaces the first, so the grid shows only the first
                    // seven rows while userList keeps them all.
                    GridMain.DataSource = userList.Take(7);
                    lblPageNo.Text = "1";

                    // The paging buttons are only ever enabled here. With seven or fewer rows they
                    // keep whatever state they already had.
                    if (userList.Count > 7)
                    {
                        btnNextPage.Enabled = true;
                        btnPrevPage.Enabled = true;
                    }
                }
            }
            catch
            {
                Sysaza.Client.WinApp.General.Dialogs.Error("ผิดพลาด", "แจ้งเตือน");
            }
        }
    }
}
