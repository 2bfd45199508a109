/*
 * Searches selections by first-name fragment, census district, person type and selection date, and
 * loads the matches into GridMain as a seven-row first page. It first calls count2 or count
 * depending on typeAcc, then reads the account type from cboAccountType into exxType. It runs a
 * joined SELECTION/REGISTRATION query ordered by SD16NO. For each match it issues further lookups
 * against MARKs, SELECTION_SICKs, EXCEPTIONALs and MS_EXCEPTIONTYPEs to build one
 * SelectionAllClass row in the shared userList. Visible rows that already have a COMEFLAG get
 * their first cell locked, and any exception in the whole process ends in a generic error dialog.
 */
#region

using System;
using System.Linq;
using System.Windows.Forms;
using Sysaza.Client.WinApp.General;
using Telerik.WinControls.UI;

#endregion

namespace Sysaza.Client.WinApp.Selection.Selection1
{
    public partial class FormSelection1Details : RadForm
    {
        private void SearchNameAllAmphor()
        {
            try
            {
                // Type codes 1, 2 and 5 call count2 and every other value calls count; either call
                // runs before the list is rebuilt.
                if (typeAcc == "1" || typeAcc == "2" || typeAcc == "5")
                {
                    count2();
                }
                else
                {
                    count();
                }


                MyConnection db = new MyConnection();

                // userList is cleared before the exxType check, so when "0" is selected the list
                // is emptied and nothing below runs.
                userList.Clear();

                exxType = cboAccountType.SelectedValue.ToString();

                if (exxType != "0")
                {
                    // The name filter is a substring match on FIRSTNAME only. The date filter
                    // parses dateP2 with the current culture, so a dateP2 that cannot be parsed
                    // throws and lands in the catch.
                    var acc = from ss in db.SELECTIONs
                              join regist in db.REGISTRATIONs on ss.IDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER
                              where regist.FIRSTNAME.Contains("" + sName + "") &&
                                    regist.CENSUSDISTRICT == dDistrict &&
                                    ss.PERSONTYPE == exxType && ss.SELECTIONDATE.Value == DateTime.Parse(dateP2)
                              orderby ss.SD16NO
                              select new { ss, regist };
                    var pp = acc.ToList();

                    // dd is the 1-based running position of the row in the result order, shared by
                    // Age and IndexID.
                    var dd = 1;
                    foreach (var item in pp)
                    {
                        var user = new SelectionAllClass();
                        // Age keeps the running number only when MARKCHANGTYPEACC is null; the
                        // SD43NO check further down can still reset it to null.
                        if (item.ss.MARKCHANGTYPEACC == null)
                        {
                            user.Age = dd;
                        }
                        else
                        {
                            user.Age = null;
                        }
                        user.runningID = (int)item.ss.SD16NO.Value;
                        user.ID = item.ss.IDENTIFICATIONNUMBER.ToString();
                        user.FirstName = "" + item.regist.FIRSTNAME + "  " + item.regist.LASTNAME + "";
                        user.PersonType = item.ss.PERSONTYPE;
                        user.IdCardNo = item.ss.CLASSIFY;
                        user.Size = item.ss.NOTED;
                        user.BirthYear = item.regist.BIRTHDATE.Value.ToString("yyyy");
                        // The 1-based position in the full list, which the page buttons read.
                        user.IndexID = dd;
                        if (item.ss.SD43NO == null)
                        {
                            user.NOsd43 = "";
                        }
                        else
                        {
                            user.NOsd43 = item.ss.SD43NO.ToString();
                        }
                        var mmm =
                            db.MARKs.Where(ss => ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER)
                                .FirstOrDefault();
                        // A MARK record with a DATEMARK wins over SELECTIONREMARK; without either,
                        // LastName is left unset.
                        if (mmm == null)
                        {
                            if (item.ss.SELECTIONREMARK != null)
                            {
                                user.LastName = item.ss.SELECTIONREMARK;
                            }
                        }
                        else
                        {
                            if (mmm.DATEMARK == null)
                            {
                                if (item.ss.SELECTIONREMARK != null)
                                {
                                    user.LastName = item.ss.SELECTIONREMARK;
                                }
                            }
                            else
                            {
                                // The custom pattern gives day without padding, abbreviated month
                                // and a two-digit year, with month names taken from the current
                                // culture.
                                user.LastName = mmm.DATEMARK.Value.ToString("d MMMyy");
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

                        // The attendance flag becomes one of two fixed Thai labels for "Y" and
                        // "N"; any other value leaves Flag unset.
                        var hh = item.ss.COMEFLAG.ToString();
                        switch (hh)
                        {
                            case null:
                                user.Flag = "";
                                break;
                            case "Y":
                                user.Flag = "มา";
                                break;
                            case "N":
                                user.Flag = "ขาด";
                                break;
                        }

                        // CLASSIFY "1" gets a fixed label. Any other class shows the ORTHER_SICK
                        // free text when present, otherwise the disease name whose ID string
                        // equals CLASSIFYOPINION, or null when none matches.
                        if (item.ss.CLASSIFY != null)
                        {
                            user.cheat = item.ss.CLASSIFY.ToString();
                            if (item.ss.CLASSIFY == "1")
                            {
                                user.Height = "สมบูรณ์ดี";
                            }
                            else if (item.ss.ORTHER_SICK == null)
                            {
                                user.Height =
                                    db.SELECTION_SICKs.Where(
                                        sta2 => sta2.ID.ToString() == item.ss.CLASSIFYOPINION).Select(
                                            sta2 => sta2.NAMEDISEASE).
                                        FirstOrDefault();
                            }
                            else
                            {
                                user.Height = item.ss.ORTHER_SICK;
                            }
                        }
                        else
                        {
                            user.cheat = "";
                            user.Height = "";
                        }

                        // Rows with no SD43NO always end with Age null, and when an EXCEPTIONAL
                        // record exists Size is replaced with a description of that exception.
                        if (item.ss.SD43NO == null)
                        {
                            var exceptionNo =
                                db.EXCEPTIONALs.Where(
                                    ex => ex.IDENTIFICATIONNUMBER == (item.ss.IDENTIFICATIONNUMBER))
                                    .FirstOrDefault();
                            if (exceptionNo == null)
                            {
                                user.Age = null;
                            }
                            else
                            {
                                // TYPE "ST" and any TYPE beginning with "DE" get fixed labels;
                                // other types are parsed by position.
                                if (exceptionNo.TYPE == "ST")
                                {
                                    user.Size = "เข้ากองประจำการ";
                                    user.Age = null;
                                }
                                else if (exceptionNo.TYPE.Substring(0, 2) == "DE")
                                {
                                    user.Size = "ตาย";
                                    user.Age = null;
                                }
                                else
                                {
                                    // Characters 0–1 are the exception type ID, 3–4 the section
                                    // and 6 a single sub-item. For example, TYPE "AB 27 4" gives
                                    // ex "AB", lw "27" and ac "4", so Size becomes the description
                                    // for "AB" followed by the section label and "27(4)".
                                    var ex = exceptionNo.TYPE.Substring(0, 2);
                                    var lw = exceptionNo.TYPE.Substring(3, 2);
                                    var ac = exceptionNo.TYPE.Substring(6, 1);
                                    user.Size = db.MS_EXCEPTIONTYPEs
                                        .Where(ee => ee.EXCEPTIONTYPEID == ex)
                                        .Select(ee => ee.EXCEPTIONDESCRIPTION).FirstOrDefault() + "ตาม ม. " +
                                                lw + "(" + ac + ")";
                                    user.Age = null;
                                }
                            }
                        }

                        userList.Add(user);
                        dd++;
                    }

                    GridMain.DataSource = userList;
                    // The grid ends up bound to the first seven rows of userList, matching page 1.
                    // The page buttons use IndexID to move through the rest.
                    GridMain.DataSource = userList.Take(7);
                    lblPageNo.Text = "1";
                    // The paging buttons are only enabled here, for more than seven results; with
                    // seven or fewer they keep whatever state they already had.
                    if (userList.Count > 7)
                    {
                        btnNextPage.Enabled = true;
                        btnPrevPage.Enabled = true;
                    }

                    // Only the rows currently bound to the grid are checked. Cell 6 is read as the
                    // identification number, and rows whose selection already has a COMEFLAG get
                    // cell 0 made read-only.
                    for (var dd1 = 0; dd1 < GridMain.Rows.Count; dd1++)
                    {
                        var id = GridMain.Rows[dd1].Cells[6].Value.ToString();
                        var ss = db.SELECTIONs.Where(ex => ex.COMEFLAG != null && ex.IDENTIFICATIONNUMBER == id)
                            .FirstOrDefault();
                        if (ss != null)
                        {
                            GridMain.Rows[dd1].Cells[0].ReadOnly = true;
                        }
                    }
                }
            }
            catch
            {
                // Any failure in the counting, the queries or the grid binding shows the same
                // fixed Thai error message, and the rows already added to userList stay there.
                Dialogs.Error("ผิดพลาด", "แจ้งเตือน");
            }
        }
    }
}
