/*
 * Builds the row list for the main grid from the selection records for one census district and one
 * selection date, optionally narrowed to one person type. Each joined record becomes a
 * SelectionAllClass row. Follow-up queries fill in its remark, its health result and its exception
 * status. All rows are kept in the shared userList, but the grid shows only the first seven.
 * Paging buttons turn on when more rows exist, and the first cell of each shown row is locked if
 * that person already has an attendance flag. Any exception during the build ends in a generic
 * error dialog.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Telerik.WinControls.UI;
using Telerik.OpenAccess;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.Selection.Selection1
{
    public partial class FormSelection1Details : RadForm
    {
        private void BindGridMainAmphor()
        {
            try
            {
                // The typeAcc codes "1", "2" and "5" choose count2 instead of count; both run
                // before the rows are rebuilt.
                if (typeAcc == "1" || typeAcc == "2" || typeAcc == "5")
                {
                    count2();
                }
                else
                {
                    count();
                }

                // One context serves the main query and every per-row lookup, including the
                // read-only check on the grid rows at the end.
                MyConnection db = new MyConnection();
                userList.Clear();
                // userList is emptied first so repeated calls replace the rows instead of
                // appending to them; exxType keeps the chosen account type for later use.
                exxType = cboAccountType.SelectedValue.ToString();

                // "0" in the account-type box means no person-type filter, so the else branch runs
                // the same query without the PERSONTYPE condition.
                if (exxType != "0")
                {
                    // DateTime.Parse(dateP2) throws if dateP2 is not a parsable date, and the
                    // catch at the end turns that into the error dialog. Ordering by SD16NO fixes
                    // the row order that i and j count along.
                    var query = from ss in db.SELECTIONs
                                join regist in db.REGISTRATIONs on ss.IDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER
                                where regist.CENSUSDISTRICT == dDistrict
                                     && ss.PERSONTYPE == exxType
                                     && ss.SELECTIONDATE.Value == DateTime.Parse(dateP2)

                                orderby ss.SD16NO ascending
                                select new { ss, regist };

                    // Both i and j rise once per row, so each holds the row's 1-based position. i
                    // feeds Age and j feeds IndexID.
                    int i = 1;
                    int j = 0;
                    foreach (var item in query.ToList())
                    {
                        j++;
                        SelectionAllClass liObj = new SelectionAllClass();


                        // Age keeps the position number only when MARKCHANGTYPEACC is null and
                        // SD43NO is set. A null SD43NO clears Age further down on every path. For
                        // example, the third row shows 3 only if both conditions hold; the rows
                        // before it do not affect its number.
                        if (item.ss.MARKCHANGTYPEACC == null)
                        {
                            liObj.Age = i;
                        }
                        else
                        {
                            liObj.Age = null;
                        }


                        // The cast throws if SD16NO is null, which sends the whole build to the
                        // catch.
                        liObj.runningID = (int)item.ss.SD16NO;
                        liObj.ID = item.ss.IDENTIFICATIONNUMBER.ToString();
                        // The full name goes into FirstName, while LastName is reused below for
                        // the remark or mark date.
                        liObj.FirstName = item.regist.FIRSTNAME + "  " + item.regist.LASTNAME;
                        liObj.PersonType = item.ss.PERSONTYPE;
                        liObj.IdCardNo = item.ss.CLASSIFY;
                        liObj.Size = item.ss.NOTED;
                        // Only the four-digit birth year is kept; a null BIRTHDATE throws here.
                        liObj.BirthYear = item.regist.BIRTHDATE.Value.ToString("yyyy");
                        liObj.IndexID = j;

                        // NOsd43 becomes an empty string rather than null, so the column never
                        // shows a null.
                        if (item.ss.SD43NO == null)
                        {
                            liObj.NOsd43 = "";
                        }
                        else
                        {
                            liObj.NOsd43 = item.ss.SD43NO.ToString();
                        }

                        // MARK
                        MARK qMARK = db.MARKs.Where(ss => ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER).FirstOrDefault();

                        // A MARK row with a DATEMARK takes priority over SELECTIONREMARK. If
                        // neither exists, LastName is left unset.
                        if (qMARK == null)
                        {
                            if (item.ss.SELECTIONREMARK != null)
                            {
                                liObj.LastName = item.ss.SELECTIONREMARK;
                            }
                        }
                        else
                        {
                            if (qMARK.DATEMARK == null)
                            {
                                if (item.ss.SELECTIONREMARK != null)
                                {
                                    liObj.LastName = item.ss.SELECTIONREMARK;
                                }
                            }
                            else
                            {
                                // The "d MMMyy" format gives the day without a leading zero, the
                                // abbreviated month name in the current culture, and a two-digit
                                // year, with no space between month and year.
                                liObj.LastName = qMARK.DATEMARK.Value.ToString("d MMMyy");
                            }
                        }
                       



                        if (item.ss.NOTED == null)
                        {
                            liObj.Noted = "";
                        }
                        else
                        {
                            liObj.Noted = item.ss.NOTED;
                        }

                        // COMEFLAG "Y" and "N" map to the two Thai attendance labels. Any other
                        // value leaves Flag unset.
                        string flag = item.ss.COMEFLAG.ToString();

                        if (flag == null)
                        {
                            liObj.Flag = "";
                        }
                        else if (flag == "Y")
                        {
                            liObj.Flag = "มา";
                        }
                        else if (flag == "N")
                        {
                            liObj.Flag = "ขาด";
                        }
                        //Height
                        if (item.ss.CLASSIFY != null)
                        {
                            // cheat carries the raw CLASSIFY code, and Height carries its readable
                            // text.
                            liObj.cheat = item.ss.CLASSIFY.ToString();

                            //สมบูรณ์ดี
                            if (item.ss.CLASSIFY == "1")
                            {
                                liObj.Height = "สมบูรณ์ดี";

                            }
                            else
                            {
                                // For any CLASSIFY other than "1", free text in ORTHER_SICK is
                                // preferred. Otherwise the disease name comes from
                                // SELECTION_SICKs, whose ID is compared as text with
                                // CLASSIFYOPINION; with no match, Height ends up null.
                                if (item.ss.ORTHER_SICK == null)
                                {
                                    liObj.Height = db.SELECTION_SICKs.Where(sta2 => sta2.ID.ToString() == item.ss.CLASSIFYOPINION).Select(sta2 => sta2.NAMEDISEASE).FirstOrDefault();
                                }
                                else
                                {
                                    liObj.Height = item.ss.ORTHER_SICK;
                                }
                            }
                        }
                        else
                        {
                            liObj.cheat = "";
                            liObj.Height = "";
                        }

                        // Only rows without an SD43NO are checked against EXCEPTIONALs. On every
                        // path inside this check Age becomes null, so these rows get no running
                        // number.
                        if (item.ss.SD43NO == null)
                        {
                            EXCEPTIONAL qEXCEPTION = db.EXCEPTIONALs
                            .Where(ex => ex.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER).FirstOrDefault();

                            if (qEXCEPTION == null)
                            {
                                liObj.Age = null;
                            }
                            else
                            {
                                
                                // An exact TYPE of "ST" and a TYPE starting with "DE" each replace
                                // Size with a fixed Thai status label.
                                if (qEXCEPTION.TYPE == "ST")
                                {
                                    liObj.Size = "เข้ากองประจำการ";
                                    liObj.Age = null;
                                }
                                else
                                {
                                    if (qEXCEPTION.TYPE.Substring(0, 2) == "DE")
                                    {
                                        liObj.Size = "ตาย";
                                        liObj.Age = null;
                                    }

                                    else
                                    {
                                        // Any other TYPE is read by position: characters 0–1 are
                                        // the exception code, 3–4 the section and 6 the
                                        // subsection. For example, "AB-12-3" gives "AB", "12" and
                                        // "3". A TYPE shorter than seven characters throws here.
                                        string ex = qEXCEPTION.TYPE.Substring(0, 2);
                                        string m = qEXCEPTION.TYPE.Substring(3, 2);
                                        string d = qEXCEPTION.TYPE.Substring(6, 1);
                                        // The description for the code comes from
                                        // MS_EXCEPTIONTYPEs and is followed by the section and
                                        // subsection, as in "<description>ตาม ม. 12(3)". If the
                                        // lookup finds nothing, only the section part remains.
                                        liObj.Size = db.MS_EXCEPTIONTYPEs.Where(ee => ee.EXCEPTIONTYPEID == ex).Select(ee => ee.EXCEPTIONDESCRIPTION).FirstOrDefault() + "ตาม ม. " + m + "(" + d + ")";
                                        liObj.Age = null;
                                    }
                                }
                            }
                        }

                        // Every joined record adds exactly one row, whatever its exception or mark
                        // status.
                        userList.Add(liObj);
                        i++;
                    }
                }
                else
                {
                    // Same query as above with the person-type condition dropped, so every person
                    // type for the district and date is listed.
                    var query = from ss in db.SELECTIONs
                                join regist in db.REGISTRATIONs on ss.IDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER
                                where regist.CENSUSDISTRICT == dDistrict
                                && ss.SELECTIONDATE.Value == DateTime.Parse(dateP2)
                                orderby ss.SD16NO ascending
                                select new { ss, regist };


                    int i = 1;
                    int j = 0;
                    foreach (var item in query.ToList())
                    {
                        j++;
                        SelectionAllClass liObj = new SelectionAllClass();

                        // Apart from the exception label below, the row building matches the
                        // filtered branch field for field.
                        if (item.ss.MARKCHANGTYPEACC == null)
                        {
                            liObj.Age = i;
                        }
                        else
                        {
                            liObj.Age = null;
                        }




                        liObj.runningID = (int)item.ss.SD16NO;
                        liObj.ID = item.ss.IDENTIFICATIONNUMBER.ToString();
                        liObj.FirstName = item.regist.FIRSTNAME + "  " + item.regist.LASTNAME;
                        liObj.PersonType = item.ss.PERSONTYPE;
                        liObj.IdCardNo = item.ss.CLASSIFY;
                        liObj.Size = item.ss.NOTED;
                        liObj.BirthYear = item.regist.BIRTHDATE.Value.ToString("yyyy");
                        liObj.IndexID = j;

                        if (item.ss.SD43NO == null)
                        {
                            liObj.NOsd43 = "";
                        }
                        else
                        {
                            liObj.NOsd43 = item.ss.SD43NO.ToString();
                        }

                        // MARK
                        MARK qMARK = db.MARKs.Where(ss => ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER).FirstOrDefault();

                        if (qMARK == null)
                        {
                            if (item.ss.SELECTIONREMARK != null)
                            {
                                liObj.LastName = item.ss.SELECTIONREMARK;
                            }
                        }
                        else
                        {
                            if (qMARK.DATEMARK == null)
                            {
                                if (item.ss.SELECTIONREMARK != null)
                                {
                                    liObj.LastName = item.ss.SELECTIONREMARK;
                                }
                            }
                            else
                            {
                                liObj.LastName = qMARK.DATEMARK.Value.ToString("d MMMyy");
                            }
                        }


                        if (item.ss.NOTED == null)
                        {
                            liObj.Noted = "";
                        }
                        else
                        {
                            liObj.Noted = item.ss.NOTED;
                        }

                        string flag = item.ss.COMEFLAG.ToString();

                        if (flag == null)
                        {
                            liObj.Flag = "";
                        }
                        else if (flag == "Y")
                        {
                            liObj.Flag = "มา";
                        }
                        else if (flag == "N")
                        {
                            liObj.Flag = "ขาด";
                        }
                        //Height
                        if (item.ss.CLASSIFY != null)
                        {
                            liObj.cheat = item.ss.CLASSIFY.ToString();

                            //สมบูรณ์ดี
                            if (item.ss.CLASSIFY == "1")
                            {
                                liObj.Height = "สมบูรณ์ดี";

                            }
                            else
                            {
                                if (item.ss.ORTHER_SICK == null)
                                {
                                    liObj.Height = db.SELECTION_SICKs.Where(sta2 => sta2.ID.ToString() == item.ss.CLASSIFYOPINION).Select(sta2 => sta2.NAMEDISEASE).FirstOrDefault();
                                }
                                else
                                {
                                    liObj.Height = item.ss.ORTHER_SICK;
                                }
                            }
                        }
                        else
                        {
                            liObj.cheat = "";
                            liObj.Height = "";
                        }

                        if (item.ss.SD43NO == null)
                        {
                            EXCEPTIONAL qEXCEPTION = db.EXCEPTIONALs
                            .Where(ex => ex.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER).FirstOrDefault();

                            if (qEXCEPTION == null)
                            {
                                liObj.Age = null;
                            }
                            else
                            {
                                if (qEXCEPTION.TYPE == "ST")
                                {
                                    liObj.Size = "เข้ากองประจำการ";
                                    liObj.Age = null;
                                }
                                else
                                {
                                    if (qEXCEPTION.TYPE.Substring(0, 2) == "DE")
                                    {
                                        liObj.Size = "ตาย";
                                        liObj.Age = null;
                                    }

                                    else
                                    {

                                        string m = qEXCEPTION.TYPE.Substring(3, 2);
                                        string d = qEXCEPTION.TYPE.Substring(6, 1);

                                        // Unlike the filtered branch, no description is looked up
                                        // here. Size shows only the section and subsection, for
                                        // example "ตาม ม. 12(3)" for a TYPE of "AB-12-3".
                                        liObj.Size = "ตาม ม. " + m + "(" + d + ")";
                                        liObj.Age = null;
                                    }

                                }

                            }
                        }

                        userList.Add(liObj);
                        i++;
                    }

                }



                // The grid is then bound to just the first seven rows, which makes page one;
                // userList itself still holds every row.
                GridMain.DataSource = userList;

                GridMain.DataSource = userList.Take(7);

                this.lblPageNo.Text = "1";

                // The paging buttons are only switched on here, never switched off, so they keep
                // their earlier state when there are seven rows or fewer.
                if (userList.Count > 7)
                {
                    btnNextPage.Enabled = true;
                    btnPrevPage.Enabled = true;
                }

                // This loop walks only the rows currently bound, that is, the first page.
                for (int i = 0; i < GridMain.Rows.Count; i++)
                {
                    // The seventh cell's value is used as an identification number; a null value
                    // in that cell throws.
                    string id = GridMain.Rows[i].Cells[6].Value.ToString();

                    SELECTION qSEL = db.SELECTIONs
                        .Where(ex => ex.COMEFLAG != null && ex.IDENTIFICATIONNUMBER == id).FirstOrDefault();

                    // A person with any SELECTION record that has a non-null COMEFLAG gets the
                    // first cell locked, so it cannot be edited in the grid.
                    if (qSEL != null)
                    {
                        GridMain.Rows[i].Cells[0].ReadOnly = true;
                    }
                }




            }
            catch
            {
                // Every failure ends in this one generic dialog with no detail. Rows added before
                // the failure stay in userList, but the grid is not rebound.
                General.Dialogs.Error("ผิดพลาด","แจ้งเตือน");
            }
        }


    }
}
