/*
 * Builds the paged main grid for one account type in one district on one selection date. It does
 * this by joining SELECTION and REGISTRATION rows, mapping each match into a SelectionAllClass row
 * in userList, and binding the first seven rows to GridMain. The fields exxType, dDistrict, dateP2
 * and typeAcc must be set before the call, and runno and countNum are reset here. Type "5" and the
 * other types follow separate mapping branches: type "5" can rewrite Size from request and
 * exception records, while other types number only qualifying attendees. A final pass locks the
 * first cell of rows whose person already has a classified selection.
 */
#region

using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;

#endregion

namespace Sysaza.Client.WinApp.Selection.Selection2
{
    public partial class FormSelection2Details : RadForm
    {
        /// <summary>
        /// Rebuilds userList and the first grid page from the database. It runs extra queries for
        /// each row, so the cost grows with the number of matches.
        /// </summary>
        private void BindGridMainAmphor2()
        {
            // This one context serves the main join, every per-row lookup and the read-only pass
            // at the end.
            var db = new MyConnection();


            // userList is cleared before the type check. When the combo value is "0", the list
            // ends up empty and the grid is not rebound.
            userList.Clear();
            exxType = cboAccountType.SelectedValue.ToString();
            if (exxType!="0")
            {


            // ToList runs the join once. Rows are ordered by SD16NO, so the run numbers given
            // below follow SD16 order.
            var joinsquery = (from ss in db.SELECTIONs
                join regist in db.REGISTRATIONs on
                    ss.IDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER
                where regist.CENSUSDISTRICT ==dDistrict && ss.PERSONTYPE == exxType && ss.SELECTIONDATE.Value ==DateTime.Parse(dateP2)
                orderby ss.SD16NO
                select new
                {
                    ss,
                    regist
                }).ToList();


            // runno numbers only the rows that qualify, while countNum numbers every row added.
            // Both start at 1 on each call.
            runno = 1;
            countNum = 1;
            int ajj = 0;
            foreach (var item in joinsquery)
            {


                SelectionAllClass userPopu = new SelectionAllClass();
                // exxType does not change inside the loop, so every row of one call goes through
                // the same branch.
                if (exxType == "5")
                {
                // Only attendees (COMEFLAG 'Y') whose NOTED matches this exact text get a run
                // number at this point. A null SD43NO later sets Age back to null.
                if (exxType == "5" && (item.ss.COMEFLAG == 'Y' && item.ss.NOTED == "สละสิทธิผ่อนผัน"))
                {
                    userPopu.Age = runno;
                    runno = runno + 1;

                }

                if (item.ss.SD43NO == null)
                {

                    userPopu.NOsd43 = "";
                }
                else
                {
                    userPopu.NOsd43 = item.ss.SD43NO.ToString();

                }
                userPopu.IndexID = ajj;
                userPopu.runningID = countNum;
                userPopu.NoSD16 = item.ss.SD16NO.ToString();
                userPopu.ID = (item.ss.IDENTIFICATIONNUMBER).ToString();
                // Two spaces separate first and last name, for example "A  B".
                userPopu.FirstName = item.regist.FIRSTNAME + "  " + item.regist.LASTNAME;
                userPopu.PersonType = item.ss.PERSONTYPE;
                userPopu.IdCardNo = item.ss.CLASSIFY;
                // This Size is provisional. The request, NOTED and exception checks below can
                // replace it in that order, so the last one that applies wins.
                userPopu.Size = item.ss.NOTED;

                if (item.ss.CLASSIFY != null)
                {
                    userPopu.Classify = item.ss.CLASSIFY.ToString();
                    if (item.ss.CLASSIFY=="1")
                    {
                        userPopu.Orthersick = "สมบูรณ์ดี";
                    }
                    else if (item.ss.ORTHER_SICK==null)
                    {
                        // CLASSIFYOPINION is compared with the ID as text. If nothing matches,
                        // FirstOrDefault leaves Orthersick null.
                        userPopu.Orthersick =
                            db.SELECTION_SICKs.Where(
                                sta2 =>
                                    sta2.ID.ToString() == item.ss.CLASSIFYOPINION)
                                .Select(sta2 => sta2.NAMEDISEASE).FirstOrDefault();
                    }
                    else
                    {
                        userPopu.Orthersick = item.ss.ORTHER_SICK;
                    }
                }
                else
                {
                    userPopu.Classify = "";
                    userPopu.Orthersick = "";
                }

                if (item.ss.HEIGHT == null)
                {
                    userPopu.Height = "";
                }
                else
                {
                    userPopu.Height = item.ss.HEIGHT.ToString();
                }

                if (item.ss.CHESTBREATHOUT == null)
                {
                    userPopu.cheat = "";
                }
                else
                {
                    // Breath-out comes first, so out 80 and in 85 give "80/85". Only a null
                    // breath-out value gives the empty string.
                    userPopu.cheat = item.ss.CHESTBREATHOUT + "/" + item.ss.CHESTBREATHIN;
                }

                // LastName shows the first MARK's date when it exists. Otherwise it falls back to
                // SELECTIONREMARK, or to empty text when there is no MARK or no remark.
                MARK ms2 =
                    db.MARKs.Where(ss => ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER).FirstOrDefault();
                if (ms2 == null)
                {
                    userPopu.LastName = "";
                }
                else
                {
                    if (ms2.DATEMARK == null)
                    {
                        if (item.ss.SELECTIONREMARK == null)
                        {
                            userPopu.LastName = "";
                        }
                        else
                        {
                            userPopu.LastName = item.ss.SELECTIONREMARK.ToString();
                        }
                    }
                    else
                    {
                        // "d MMMyy" uses the current culture, so 5 March 2024 gives a day, a month
                        // abbreviation and "24" with no separators.
                        userPopu.LastName = ms2.DATEMARK.Value.ToString("d MMMyy");
                    }
                }

                if (item.ss.NOTED == null)
                {
                    userPopu.Noted = "";
                }
                else
                {
                    userPopu.Noted = item.ss.NOTED;
                }


                // Only "Y" and "T" set a label. Any other flag value leaves Flag unassigned for
                // this row.
                var a = item.ss.COMEFLAG;
                var strChange = a.ToString();
                if (strChange == null)
                {
                    userPopu.Flag = "";
                }
                else if (strChange == "Y")
                {
                    userPopu.Flag = "มา";
                }
                else if (strChange == "T")
                {
                    userPopu.Flag = "ขาด";
                }
                // This second lookup filters on typeAcc and not on exxType, and it takes the first
                // SELECTION for this person under that type. If none exists, the request is not
                // shown.
                SELECTION selections =
                    db.SELECTIONs.Where(
                        sc =>
                            sc.IDENTIFICATIONNUMBER ==
                            item.ss.IDENTIFICATIONNUMBER && sc.PERSONTYPE == typeAcc)
                        .FirstOrDefault();
                // AGREEIN 'Y' on that record replaces Size with the request text.
                if(selections != null && selections.AGREEIN=='Y')
                { 
                    userPopu.Size = "ร้องขอเข้ากองประจำการ";
                }
                    // This check runs after the request check, so a NOTED of this exact text wins
                    // over the request label.
                    if (item.ss.NOTED == "ขอผ่อนผันตาม ม.29(3)")
                {
                    userPopu.Size = "ขอผ่อนผันตาม ม.29(3)";
                }
                        // This pass overwrites the Classify and Orthersick set earlier. Because
                        // the query filtered PERSONTYPE to "5" here, a CLASSIFY of "1" gets the
                        // fixed text, not ORTHER_SICK.
                        if (item.ss.CLASSIFY != null)
                        {
                            userPopu.Classify = item.ss.CLASSIFY.ToString();
                            if (item.ss.CLASSIFY == "1")
                            {
                                if (item.ss.PERSONTYPE == "1")
                                {
                                    userPopu.Orthersick = item.ss.ORTHER_SICK;

                                }
                                else
                                {
                                    userPopu.Orthersick = "สมบูรณ์ดี";
                                }
                               
                            }
                            else if (item.ss.ORTHER_SICK == null)
                            {
                                userPopu.Orthersick =
                                    db.SELECTION_SICKs.Where(
                                        sta2 =>
                                            sta2.ID.ToString() == item.ss.CLASSIFYOPINION)
                                        .Select(sta2 => sta2.NAMEDISEASE).FirstOrDefault();
                            }
                            else
                            {
                                userPopu.Orthersick = item.ss.ORTHER_SICK;
                            }
                        }
                        else
                        {
                            userPopu.Classify = "";
                            userPopu.Orthersick = "";
                        }

                // Exception records are consulted only when there is no SD43 number. Every outcome
                // here sets Age to null, which removes any run number given above.
                if (item.ss.SD43NO == null)
                    {
                        EXCEPTIONAL exx = db.EXCEPTIONALs.Where(ex => ex.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER)
                                    .FirstOrDefault();
                        if (exx == null)
                        {
                            userPopu.Age = null;
                        }
                        else
                            if (exx.TYPE == "ST")
                        {
                            userPopu.Size = "เข้ากองประจำการ";
                            userPopu.Age = null;
                        }
                        else
                            if (exx.TYPE.Substring(0, 2) == "DE")
                        {
                            userPopu.Size = "ตาย";
                            userPopu.Age = null;
                        }
                        else
                        {

                            // TYPE is split by position and must be at least seven characters. For
                            // example "XX.14.1" gives type id "XX", section "14" and item "1", so
                            // Size becomes the description of "XX" followed by " ตามม. 14(1)". A
                            // missing description leaves only the suffix.
                            string ex = exx.TYPE.Substring(0, 2);
                            string ex2 = exx.TYPE.Substring(3, 2);
                            string ex3 = exx.TYPE.Substring(6, 1);
                            userPopu.Size = db.MS_EXCEPTIONTYPEs.Where(ee => ee.EXCEPTIONTYPEID == ex).Select(ee => ee.EXCEPTIONDESCRIPTION).FirstOrDefault() + " ตามม. " + ex2 + "(" + ex3 + ")";
                            userPopu.Age = null;
                        }
                    }

                // countNum is incremented only after the add, so runningID matches the row's
                // 1-based position in userList.
                userList.Add(userPopu);
                countNum++;
                }
                else
                {
                    // For other types PERSONTYPE equals exxType, so the ORTHER_SICK text for
                    // CLASSIFY "1" appears only when exxType is "1".
                    if (item.ss.CLASSIFY != null)
                        {
                            userPopu.Classify = item.ss.CLASSIFY.ToString();
                            if (item.ss.CLASSIFY == "1")
                            {
                                if (item.ss.PERSONTYPE == "1")
                                {
                                    userPopu.Orthersick = item.ss.ORTHER_SICK;

                                }
                                else
                                {
                                    userPopu.Orthersick = "สมบูรณ์ดี";
                                }
                               
                            }
                            else if (item.ss.ORTHER_SICK == null)
                            {
                                userPopu.Orthersick =
                                    db.SELECTION_SICKs.Where(
                                        sta2 =>
                                            sta2.ID.ToString() == item.ss.CLASSIFYOPINION)
                                        .Select(sta2 => sta2.NAMEDISEASE).FirstOrDefault();
                            }
                            else
                            {
                                userPopu.Orthersick = item.ss.ORTHER_SICK;
                            }
                        }
                        else
                        {
                            userPopu.Classify = "";
                            userPopu.Orthersick = "";
                        }

                        // Here a run number goes to attendees with no account-type-change mark, no
                        // exception mark and a NOTED other than this text. For example, flags Y,
                        // T, Y with no marks give Ages 1, unset, 2.
                        if (item.ss.COMEFLAG == 'Y')
                        {
                            int? flagUp = item.ss.MARKCHANGTYPEACC;
                            if (flagUp == null)
                            {
                                if (item.ss.MARKEXCEPTION == null && item.ss.NOTED != "ยกเว้นตามมาตรา 14(1)")
                                {
                                    userPopu.Age = runno;
                                    runno = runno + 1;
                                }

                            }
                        }

                    if (item.ss.SD43NO == null)
                    {

                        userPopu.NOsd43 = "";
                    }
                    else
                    {
                        userPopu.NOsd43 = item.ss.SD43NO.ToString();

                    }
                    // countNum is incremented after the row is added, so each row gets its own
                    // runningID.
                    userPopu.runningID = countNum;
                    userPopu.NoSD16 = item.ss.SD16NO.ToString();
                    userPopu.ID = (item.ss.IDENTIFICATIONNUMBER).ToString();
                    userPopu.FirstName = item.regist.FIRSTNAME + "  " + item.regist.LASTNAME;
                    userPopu.PersonType = item.ss.PERSONTYPE;
                    userPopu.IdCardNo = item.ss.CLASSIFY;
                    // In this branch Size is only NOTED, with no request or exception override,
                    // and IndexID is not set.
                    userPopu.Size = item.ss.NOTED;

                    MARK ms3 =
                        db.MARKs.Where(ss => ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER).FirstOrDefault();
                    if (ms3 == null)
                    {
                        userPopu.LastName = "";
                    }
                    else
                    {
                        if (ms3.DATEMARK == null)
                        {
                            if (item.ss.SELECTIONREMARK == null)
                            {
                                userPopu.LastName = "";
                            }
                            else
                            {
                                userPopu.LastName = item.ss.SELECTIONREMARK.ToString();
                            }
                        }
                        else
                        {
                            userPopu.LastName = ms3.DATEMARK.Value.ToString("d MMMyy");
                        }
                    }

                    if (item.ss.NOTED == null)
                    {
                        userPopu.Noted = "";
                    }
                    else
                    {
                        userPopu.Noted = item.ss.NOTED;
                    }


                    var ms = item.ss.COMEFLAG;
                    var strChange = ms.ToString();
                    if (strChange == null)
                    {
                        userPopu.Flag = "";
                    }
                    else if (strChange == "Y")
                    {
                        userPopu.Flag = "มา";
                    }
                    else if (strChange == "T")
                    {
                        userPopu.Flag = "ขาด";
                    }

                    userList.Add(userPopu);
                    countNum++;
                }
            }



            // Only the first seven rows are bound, and the label shows page 1. Next is enabled
            // only when there are more than seven rows. With seven or fewer, both buttons keep
            // their current state.
            GridMain.DataSource = userList.Take(7);
            radLabel14.Text = "1";
            if (userList.Count() > 7)
            {
                btnNext.Enabled = true;
                btnPrev.Enabled = false;
            }
            // Cell 7 must hold the identification number, because a null value would throw on
            // ToString. The lookup ignores date and type, so any classified selection for that
            // person makes cell 0 read-only.
            for (int i = 0; i < GridMain.Rows.Count; i++)
            {
                string id = GridMain.Rows[i].Cells[7].Value.ToString();

                SELECTION mf10=
                   db.SELECTIONs.Where(ex => ex.CLASSIFY!=null&& ex.IDENTIFICATIONNUMBER == id).FirstOrDefault();


                if (mf10 != null)
                {
                    GridMain.Rows[i].Cells[0].ReadOnly = true;
                }
            }
            }




        }
    }
}
