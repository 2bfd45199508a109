/*
 * Searches the selection records of one district and date by a fragment of first name, turns each
 * match into a SelectionAllClass row, and shows the first seven rows in GridMain. It reads form
 * fields set elsewhere (typeAcc, sName, dDistrict, dateP2, call) and refills the shared userList
 * that the page buttons later read. Each row's remark, attendance, health, call number and
 * exception text come from extra per-row queries. The other two handlers run a connect batch file
 * before a modal online registration form and a close batch file after it shuts.
 */
using System;
using System.Linq;
using Telerik.WinControls.UI;
using System.Data;
using Sysaza.Client.WinApp.General;

using System.Drawing;

using System.ComponentModel.Design;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Windows.Forms;

namespace Sysaza.Client.WinApp.Selection.Selection1
{
    public partial class FormSelection1Details : Telerik.WinControls.UI.RadForm
    {

        private void SearchNameCallAmphor()
        {
            // Any exception anywhere below, such as an unparsable dateP2 or a too-short exception
            // code, ends in the one error dialog, leaving userList and the grid as far as they had
            // got.
            try
            {
                // Account types "1", "2" and "5" call count2 and every other type calls count,
                // before the list is rebuilt.
                if (typeAcc == "1" || typeAcc == "2" || typeAcc == "5")
                {
                   
                    count2();
                }
                else
                {
                    count();
                }

                MyConnection db = new MyConnection();

                // Cleared before the query so rows from an earlier search do not remain, and so
                // IndexID, taken from userList.Count, starts again at 1.
                userList.Clear();
                exxType = cboAccountType.SelectedValue.ToString();
                // A selected value of "0" skips the search, so the grid is not rebound while
                // userList is already empty.
                if (exxType != "0")
                {
                     // Matches rows whose first name contains sName, in district dDistrict, on the
                     // exact date parsed from dateP2, with the chosen person type, sorted by
                     // SD16NO; ToList loads them all before the loop sends its own queries on the
                     // same context.
                     var cc = (
                      from ss in db.SELECTIONs
                      join regist in db.REGISTRATIONs on ss.IDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER
                      where regist.FIRSTNAME.Contains("" + sName + "") && regist.CENSUSDISTRICT == dDistrict && ss.SELECTIONDATE.Value == DateTime.Parse(dateP2) 
                      && ss.PERSONTYPE == exxType
                      orderby ss.SD16NO
                      select new { ss, regist }).ToList();


                    // Counter for the call number shown in Age; it only advances on rows that
                    // receive a number, so numbers stay consecutive. With call "1" and CALLNAME
                    // values 1, 0, 1, Age becomes 1, null, 2.
                    int i = 1;
                    foreach (var item in cc)
                    {
                        SelectionAllClass user = new SelectionAllClass();
                        user.runningID = (int)item.ss.SD16NO;
                        user.ID = item.ss.IDENTIFICATIONNUMBER.ToString();
                        user.FirstName = item.regist.FIRSTNAME + "  " + item.regist.LASTNAME;
                        user.PersonType = item.ss.PERSONTYPE;
                        user.IdCardNo = item.ss.CLASSIFY;
                        user.Size = item.ss.NOTED;
                        user.BirthYear = item.regist.BIRTHDATE.Value.ToString("yyyy");
                        // The 1-based position in the full list, which the page buttons read.
                        user.IndexID = userList.Count + 1;

                        if (item.ss.SD43NO == null)
                        {
                            user.NOsd43 = "";
                        }
                        else
                        {
                            user.NOsd43 = item.ss.SD43NO.ToString();
                        }


                        // The remark shown in LastName prefers a MARK date, then SELECTIONREMARK,
                        // and is left unset when neither exists.
                        MARK sa = db.MARKs.Where(ss => ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER).FirstOrDefault();
                        if (sa == null)
                        {
                            if (item.ss.SELECTIONREMARK != null)
                            {
                                user.LastName = item.ss.SELECTIONREMARK;
                            }
                        }
                        else
                        {

                            if (sa.DATEMARK == null)
                            {
                              
                                if (item.ss.SELECTIONREMARK != null)
                                {
                                    user.LastName = item.ss.SELECTIONREMARK;
                                }
                            }
                            else
                            {
                                 
                                // Formats as day without padding, abbreviated month name and
                                // two-digit year, using the current culture's month names.
                                user.LastName = sa.DATEMARK.Value.ToString("d MMMyy");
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

                        // Y and N become two fixed Thai labels; any other COMEFLAG value leaves
                        // Flag unset.
                        string Flag = item.ss.COMEFLAG.ToString();
                       
                            if (Flag == null)
                            {
                                user.Flag = "";

                            }
                            else if (Flag == "Y")
                            {
                                user.Flag = "มา";
                            }
                            else if (Flag == "N")
                            {
                                user.Flag = "ขาด";
                            }
                        
                        // For CLASSIFY "1", person types 1 and 2 show ORTHER_SICK and other types
                        // a fixed Thai label; other classes show ORTHER_SICK, or, when that is
                        // null, the disease name whose ID as text equals CLASSIFYOPINION.
                        if (item.ss.CLASSIFY != null)
                        {
                            user.cheat = item.ss.CLASSIFY.ToString();

                            if (item.ss.CLASSIFY == "1")
                            {
                                if (item.ss.PERSONTYPE == "1" || item.ss.PERSONTYPE == "2")
                                {
                                    user.Height = item.ss.ORTHER_SICK;
                                }
                                else
                                {
                                    user.Height = "สมบูรณ์ดี";
                                }
                            }
                            else
                            {
                                if (item.ss.ORTHER_SICK == null)
                                {
                                    // FirstOrDefault yields null when no SELECTION_SICK row
                                    // matches.
                                    user.Height = (from sta2 in db.SELECTION_SICKs where sta2.ID.ToString() == item.ss.CLASSIFYOPINION select sta2.NAMEDISEASE).FirstOrDefault();
                                }
                                else
                                {
                                    user.Height = item.ss.ORTHER_SICK;
                                }
                            }
                        }
                        else
                        {
                            user.cheat = "";
                            user.Height = "";
                        }

                        // Call mode "1" numbers only rows with CALLNAME 1; mode "2" numbers every
                        // row except those marked Y that also have CALLNAME 1; any other mode
                        // numbers every row.
                        if (call == "1")
                        {
                            if (item.ss.CALLNAME == 1 && item.ss.CALLNAME != null)
                            {
                                user.Age = i;
                                i++;
                            }
                            else
                            {
                                user.Age = null;
                            }
                        }
                        else if (call == "2")
                        {
                            if (item.ss.COMEFLAG == 'Y' && item.ss.COMEFLAG != null)
                            {
                                if (item.ss.CALLNAME == 1 && item.ss.CALLNAME != null)
                                {
                                    user.Age = null;
                                }
                                else
                                {
                                    user.Age = i;
                                    i++;
                                }
                            }
                            else
                            {
                                user.Age = i;
                                i++;
                            }
                        }
                        else
                        {
                            user.Age = i;
                            i++;
                        }

                        // Rows with no SD43NO lose any number given above, whatever the call mode,
                        // and Size is replaced when an EXCEPTIONAL record exists.
                        if (item.ss.SD43NO == null)
                        {

                            var ex = db.EXCEPTIONALs.Where(swx => swx.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER).FirstOrDefault();

                            if (ex == null)
                            {
                                user.Age = null;
                            }
                            else if (ex.TYPE == "ST")
                            {
                                user.Size = "เข้ากองประจำการ";
                                user.Age = null;
                            }
                            else if (ex.TYPE.Substring(0, 2) == "DE")
                            {
                                user.Size = "ตาย";
                                user.Age = null;
                            }
                            else
                            {

                                // This branch reads TYPE as fixed positions: for "AB-12-3", ex1 is
                                // "AB", ex2 "12" and ex3 "3", giving the description of AB
                                // followed by a fixed Thai phrase and "12(3)". A TYPE shorter than
                                // seven characters throws.
                                string ex1 = ex.TYPE.Substring(0, 2);
                                string ex2 = ex.TYPE.Substring(3, 2);
                                string ex3 = ex.TYPE.Substring(6, 1);

                                user.Size = (db.MS_EXCEPTIONTYPEs.Where(ee => ee.EXCEPTIONTYPEID == ex1).Select(ee => ee.EXCEPTIONDESCRIPTION).FirstOrDefault()) + "ตาม ม. "+ ex2 +"("+ ex3 +")";

                                user.Age = null;
                            }
                        }
                        userList.Add(user);

                    }
                    // The grid ends up bound to only the first seven rows; the other pages are
                    // read from userList.
                    GridMain.DataSource = userList;
                    GridMain.DataSource = userList.Take(7);
                    lblPageNo.Text = "1";

                    // Both buttons are enabled only for more than seven rows; with fewer they keep
                    // whatever state they already had.
                    if (userList.Count > 7)
                    {
                        btnNextPage.Enabled = true;
                        btnPrevPage.Enabled = true;
                    }

                    // Only rows on the first page are checked. Cell 6 is read as the
                    // identification number, and a row is locked in column 0 when any SELECTION
                    // with that number has a COMEFLAG.
                    for (int j = 0; j < GridMain.Rows.Count; j++)
                    {
                        string id = GridMain.Rows[j].Cells[6].Value.ToString();
                        var ds = db.SELECTIONs.Where(ex => ex.COMEFLAG != null && ex.IDENTIFICATIONNUMBER == id).FirstOrDefault();
                        if (ds != null)
                        {
                            GridMain.Rows[j].Cells[0].ReadOnly = true;
                        }
                    }
                }
            }
            catch
            {
                Dialogs.Error("ผิดพลาด", "แจ้งเตือน");
            }
        }

        /// <summary>
        /// Clears the form, then starts a fixed batch file and blocks the UI thread until it exits,
        /// so the online form opens only after that script has finished.
        /// </summary>
        private void btnWCFService_Click(object sender, EventArgs e)
        {
            cleardata();
            ProcessStartInfo psiOpt = new ProcessStartInfo(@"c:\Program Files\LANDAVEL\connect.bat");
            Process procOpt = new Process();
            procOpt.StartInfo = psiOpt;
            procOpt.Start();

            procOpt.WaitForExit();
            FormRegistrationOnline_S1 form4 = new FormRegistrationOnline_S1(this);

            // Subscribed before ShowDialog so the close script runs once the modal form shuts.
            form4.FormClosed += new FormClosedEventHandler(loadonline_FormClosed);

            form4.ShowDialog();
        }
        private void loadonline_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs the matching close batch file and again blocks until it exits.
            ProcessStartInfo psiOpt = new ProcessStartInfo(@"c:\Program Files\LANDAVEL\close.bat");
            Process procOpt = new Process();
            procOpt.StartInfo = psiOpt;
            procOpt.Start();

            procOpt.WaitForExit();
        }
    }
}
