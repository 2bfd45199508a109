/*
 * Builds the main grid for one selection date, and only when the chosen account type is not "0".
 * It joins SELECTION with REGISTRATION for the chosen subdistrict, type and date, ordered by
 * SD16NO, and turns each match into a SelectionAllClass row in userList. Each row runs extra
 * queries on MARKs, SELECTIONs, SELECTION_SICKs, EXCEPTIONALs and MS_EXCEPTIONTYPEs to fill its
 * remark, note, health and exception columns. The grid is then bound to the first seven rows, the
 * paging controls are set, and a further query makes the first cell read-only for any row whose
 * person has a CLASSIFY value.
 */
using System;
using System.Linq;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;
using Sysaza.Client.WinApp.General;
using Sysaza;

namespace Sysaza.Client.WinApp.Selection.Selection2
{
    public partial class FormSelection2Details : Telerik.WinControls.UI.RadForm
    {
        private void BindGridMain2()
        {
            MyConnection db = new MyConnection();
            // userList is cleared before the type check, so with type "0" the list is emptied but
            // the grid keeps whatever data source it had.
            userList.Clear();

            exxType = cboAccountType.SelectedValue.ToString();
            if (exxType != "0")
            {
                // dateP2 is parsed with DateTime.Parse under the current culture and must match
                // SELECTIONDATE exactly. ToList loads every match before the loop, so the loop can
                // run its own queries on the same context.
                var row2 = (from ss in db.SELECTIONs
                            join regist in db.REGISTRATIONs on ss.IDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER
                            orderby ss.SD16NO
                            select new { ss, regist }).Where(o => o.regist.CENSUSSUBDISTRICT == cboTamBom && o.ss.PERSONTYPE == exxType && o.ss.SELECTIONDATE.Value == DateTime.Parse(dateP2)).ToList();
                //การคำนวณ grid 
                runno = 1;
                // runno numbers only qualifying attendees, while countNum numbers every row. Both
                // restart at 1 on each build.
                countNum = 1;
                foreach (var item in row2)
                {
                    
                    SelectionAllClass row = new SelectionAllClass();

                    // Age holds an attendee sequence number, not an age. For example, if only the
                    // first and third rows qualify, they get 1 and 2. The SD43NO check further
                    // down can clear Age again after runno has already advanced.
                    if (item.ss.COMEFLAG == 'Y'
                        && item.ss.MARKCHANGTYPEACC == null
                        && item.ss.MARKEXCEPTION == null
                        && item.ss.NOTED != "ยกเว้นตามมาตรา 14(1)")
                    {
                        row.Age = runno;
                        runno++;
                    }
                    if (item.ss.SD43NO == null)
                    {
                        row.NOsd43 = "";
                    }
                    else
                    {
                        row.NOsd43 = item.ss.SD43NO.ToString();
                    }

                    row.runningID = countNum;
                    row.NoSD16 = item.ss.SD16NO.ToString();
                    row.ID = item.ss.IDENTIFICATIONNUMBER.ToString();
                    row.FirstName = item.regist.FIRSTNAME + "  " + item.regist.LASTNAME;
                    row.PersonType = item.ss.PERSONTYPE;

                    // Size starts as NOTED. A join request, the section 29(3) note or an exception
                    // text can each overwrite it below, and the last one that applies wins.
                    row.IdCardNo = item.ss.CLASSIFY;
                    row.Size = item.ss.NOTED;

                    // The LastName column carries a remark. It is empty when the person has no
                    // MARK, it is SELECTIONREMARK when the MARK has no DATEMARK, and otherwise it
                    // is a mark date.
                    var checkStatusChangeInsex = db.MARKs.Where(ss => ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER).FirstOrDefault();
                    if (checkStatusChangeInsex == null)
                    {
                        row.LastName = "";
                    }
                    else if (checkStatusChangeInsex.DATEMARK == null)
                    {
                        if (item.ss.SELECTIONREMARK == null)
                        {
                            row.LastName = "";
                        }
                        else
                        {
                            row.LastName = item.ss.SELECTIONREMARK.ToString();
                        }
                    }
                    else
                    {
                        // The "d MMM yy" pattern gives day, abbreviated month and two-digit year,
                        // using the current culture's month names.
                        row.LastName = (db.MARKs.Where(ss => ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER).Select(ss => ss.DATEMARK).FirstOrDefault()).Value.ToString("d MMM yy");
                    }

                    if (item.ss.NOTED == null)
                    {
                        row.Noted = "";
                    }
                    else
                    {
                        row.Noted = item.ss.NOTED;
                    }

                    var flag = item.ss.COMEFLAG;
                    if (flag.ToString() == null)
                    {
                        row.Flag = "";
                    }
                    else
                    {
                        // A 'Y' flag shows the first label and a 'T' flag shows the second. Any
                        // other flag leaves Flag unset.
                        if (flag.ToString() == "Y")
                        {
                            row.Flag = "มา";
                        }
                        else if (flag.ToString() == "T")
                        {
                            row.Flag = "ขาด";
                        }
                    }

                    var status16 = (from sc in db.SELECTIONs
                                    where sc.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER
                                    && sc.PERSONTYPE == typeAcc
                                    select sc).FirstOrDefault();

                    // status16 is looked up by typeAcc rather than exxType. FirstOrDefault can
                    // return null here, in which case the request to join is not shown.
                    if (status16 != null && status16.AGREEIN == 'Y')
                    {
                        row.Size = "ร้องขอเข้ากองประจำการ";
                    }

                    // This check runs after the join-request check, so a section 29(3) note
                    // replaces the join-request text.
                    if (item.ss.NOTED == "ขอผ่อนผันตาม ม.29(3)")
                    {
                        row.Size = "ขอผ่อนผันตาม ม.29(3)";
                    }

                    // Class "1" shows the fixed healthy text. Any other class shows ORTHER_SICK
                    // when it is set, or else the SELECTION_SICKs disease whose ID, as text,
                    // equals CLASSIFYOPINION; that is null when nothing matches.
                    if (item.ss.CLASSIFY != null)
                    {
                        row.Classify = item.ss.CLASSIFY.ToString();
                        if (item.ss.CLASSIFY == "1")
                        {
                            row.Orthersick = "สมบูรณ์ดี";
                        }
                        else if (item.ss.ORTHER_SICK == null)
                        {
                            row.Orthersick = (from sta2 in db.SELECTION_SICKs
                                              where sta2.ID.ToString() == item.ss.CLASSIFYOPINION
                                              select sta2.NAMEDISEASE).FirstOrDefault();
                        }
                        else
                        {
                            row.Orthersick = item.ss.ORTHER_SICK;
                        }
                    }
                    else
                    {
                        row.Classify = "";
                        row.Orthersick = "";
                    }

                    if (item.ss.HEIGHT == null)
                    {
                        row.Height = "";
                    }
                    else
                    {
                        row.Height = item.ss.HEIGHT.ToString();
                    }
                    if (item.ss.CHESTBREATHOUT == null)
                    {
                        row.cheat = "";
                    }
                    else
                    {
                        // The value is shown as breath-out/breath-in, so 80 and 85 give "80/85".
                        // Only CHESTBREATHOUT is checked for null.
                        row.cheat = item.ss.CHESTBREATHOUT + "/" + item.ss.CHESTBREATHIN;
                    }

                    // Rows with no SD43NO always lose their sequence number. When an EXCEPTIONAL
                    // record exists, its TYPE decides the Size text: "ST" and codes starting with
                    // "DE" map to fixed texts, and other codes are split by position.
                    if (item.ss.SD43NO == null)
                    {
                        var exceptional = db.EXCEPTIONALs.Where(ex => (ex.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER)).FirstOrDefault();
                        if (exceptional == null)
                        {
                            row.Age = null;
                        }
                        else if (exceptional.TYPE == "ST")
                        {
                            row.Size = "เข้ากองประจำการ";
                            row.Age = null;
                        }
                        else if (exceptional.TYPE.Substring(0, 2) == "DE")
                        {
                            row.Size = "ตาย";
                            row.Age = null;
                        }
                        else
                        {
                            // The first two characters select the MS_EXCEPTIONTYPEs description,
                            // characters 3 to 4 give the section and character 6 gives the
                            // sub-item. The characters at positions 2 and 5 are skipped, so
                            // "AB-12-3" yields "12(3)". A TYPE shorter than seven characters makes
                            // Substring throw.
                            var Extp = exceptional.TYPE.Substring(0, 2);
                            var Extp1 = exceptional.TYPE.Substring(3, 2);
                            var Extp2 = exceptional.TYPE.Substring(6, 1);
                            row.Size = db.MS_EXCEPTIONTYPEs.Where(ee => ee.EXCEPTIONTYPEID == Extp).Select(ee => ee.EXCEPTIONDESCRIPTION).FirstOrDefault() + " ตามม. " + Extp1 + "(" + Extp2 + ")";
                            row.Age = null;
                        }
                    }

                    userList.Add(row);

                    countNum++;
                }
                // Only the first seven rows are bound, and radLabel14 shows page 1. The Next and
                // Prev buttons change only when more than seven rows exist; otherwise they keep
                // their earlier state.
                GridMain.DataSource = userList.Take(7);
                radLabel14.Text = "1";
                if (userList.Count() > 7)
                {
                    btnNext.Enabled = true;
                    btnPrev.Enabled = false;
                }

                // Cells[7] of each bound row is read as the identification number. If any
                // SELECTION record for that number, of any person type, has a CLASSIFY value, the
                // first cell becomes read-only.
                for (int i = 0; i < GridMain.Rows.Count; i++)
                {
                    var id = GridMain.Rows[i].Cells[7].Value.ToString();
                    var sc2a = db.SELECTIONs.Where(ex => ex.CLASSIFY != null && ex.IDENTIFICATIONNUMBER == id).FirstOrDefault();
                    if (sc2a != null)
                    {
                        GridMain.Rows[i].Cells[0].ReadOnly = true;
                    }
                }
            }
        }
    }
}
