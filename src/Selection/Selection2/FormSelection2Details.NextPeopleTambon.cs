/*
 * Shows one person's selection details on the form. The person is picked by the 1-based position
 * runno1 in a list of selection rows joined to registrations, filtered by the sub-district in
 * cboTamBom, the account type in cboAccountType, the year of dateP2 and COMEFLAG 89, and ordered
 * by SD16NO. The call field chooses the list: null or the first literal takes every such row,
 * while "1" or "2" keeps only rows whose CALLNAME matches. The matched person's text boxes and
 * labels are filled and selectedIdCardNo is set. The four classify buttons are then shown or
 * hidden from that person's stored CLASSIFY for typeAcc.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;
using Telerik.WinControls.Data;
using System.Linq.Expressions;

namespace Sysaza.Client.WinApp.Selection.Selection2
{
    public partial class FormSelection2Details : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Reads the fields call, runno1, cboTamBom, dateP2 and typeAcc, and writes runno1 and
        /// selectedIdCardNo. When call holds any value other than null, the first literal, "1" or
        /// "2", neither branch runs. The displayed fields then stay as they were, and only the
        /// button block at the end runs, against the previous selectedIdCardNo.
        /// </summary>
        void nextPeopleTambon()
        {

            // dateP2 goes through DateTime.Parse in every query here, so it must hold a parseable
            // date or a FormatException is thrown; only its year is compared.
            if (call == null || call == "ทั้งหมด")
            {
                // The list is materialised with ToList so that its Count can be checked against
                // runno1 after the loop.
                var datax = (from ss in clientApp.SELECTIONs
                             join regist in clientApp.REGISTRATIONs on ss.IDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER
                             select new
                             {
                                 ss = ss,
                                 regist = regist
                             }
                            ).Where(p => p.regist.CENSUSSUBDISTRICT == cboTamBom &&
                            p.ss.PERSONTYPE == cboAccountType.SelectedValue.ToString()
                            && p.ss.SELECTIONDATE.Value.Year == DateTime.Parse(dateP2).Year
                            && p.ss.COMEFLAG == 89
                            ).OrderBy(h => h.ss.SD16NO)
                            .Select(p => p)
                            .ToList();
                // i is a 1-based counter, so with runno1 = 3 only the third row in SD16NO order is
                // displayed. The loop still walks every row after the match.
                int i = 1;
                foreach (var item in datax)
                {
                    // If runno1 is 0 or below, or above the row count, no row matches and every
                    // text box and label keeps the previous person's values.
                    if (i == runno1)
                    {
                        // This second lookup filters only by id number, person type and year, not
                        // by sub-district or COMEFLAG. When a person has several selection rows
                        // for that year and type, FirstOrDefault may return a different row than
                        // the one counted in the list.
                        var regist = clientApp.REGISTRATIONs.Join(clientApp.SELECTIONs,
                        reg => reg.IDENTIFICATIONNUMBER,
                        sel => sel.IDENTIFICATIONNUMBER,
                        (reg, sel) => new
                        {
                            reg = reg,
                            sel = sel
                        }).Where(h => h.reg.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER
                        && h.sel.PERSONTYPE == cboAccountType.SelectedValue.ToString()
                        && h.sel.SELECTIONDATE.Value.Year == DateTime.Parse(dateP2).Year)
                        .Select(h => h).FirstOrDefault();

                        if (regist != null)
                        {
                            clientApp.SD1.Where(sd => sd.REGISTRATIONID == regist.reg.IDENTIFICATIONNUMBER).FirstOrDefault();
                            txtSD43.Text = regist.sel.SD43NO.ToString();
                            // selectedIdCardNo is set here from the registration. The agree-in
                            // lookup, the reload of chk and the button lookup at the end all use
                            // it.
                            selectedIdCardNo = regist.reg.IDENTIFICATIONNUMBER;

                            txtFirstName.Text = regist.reg.FIRSTNAME + "  " + regist.reg.LASTNAME;
                            // Common.format_id builds the displayed id, while the raw id stays in
                            // selectedIdCardNo for the queries.
                            txtIdCardNo.Text = Common.format_id(regist.reg.IDENTIFICATIONNUMBER);

                            radTextBox1.Text = regist.sel.SD16NO.ToString();

                            // label8 shows the literal only when NOTED equals it exactly; any
                            // other value, null included, clears it.
                            if (regist.sel.NOTED == "สละสิทธิผ่อนผัน")
                            {
                                label8.Text = "สละสิทธิผ่อนผัน";
                            }
                            else
                            {
                                label8.Text = "";
                            }
                            if (regist.sel.AGREEIN == 'Y')
                            {
                                // The posting request is matched on the year of dateP2, as the
                                // person was found by year only; if no row exists for that year,
                                // label7 is left empty.
                                var sa = clientApp.SELECTION_AGREEINs.Where(ss => ss.IDENTIFICATION == selectedIdCardNo
                                       && ss.SELECTIONDATE.Value.Year == DateTime.Parse(dateP2).Year).FirstOrDefault();

                                // The ids are turned into strings with + "", so a null id becomes
                                // an empty string before it reaches the mCommon lookups. The three
                                // names follow the request prefix, with two spaces before the last
                                // one.
                                label7.Text = sa == null ? "" : "ร้องขอ " + mCommon.GetNameSection(sa.SECTION_ID + "")
                                    + mCommon.GetNameDuty(sa.UNIT_ID + "") + "  " + mCommon.GetNameSendHelp(sa.SENDHELP_ID + "");
                            }
                            else
                            {
                                label7.Text = "";
                            }
                            // This reloads the selection by the year of dateP2 and
                            // cboAccountType, matching the row found above.
                            var chk = clientApp.SELECTIONs.Where(ss => ss.IDENTIFICATIONNUMBER == selectedIdCardNo
                            && ss.SELECTIONDATE.Value.Year == DateTime.Parse(dateP2).Year
                            && ss.PERSONTYPE == cboAccountType.SelectedValue.ToString()).FirstOrDefault();
                            // Each CLASSIFY case sets label6 and decides which of the panels pSD4
                            // and pSD5 is visible. A value outside "1" to "4" touches neither, so
                            // both keep the previous person's state.
                            if (chk.CLASSIFY == "1")
                            {
                                pSD4.Hide();
                                pSD5.Hide();
                                label6.Text = "แพทย์เห็นว่าสมบูรณ์ดี";
                            }
                            else if (chk.CLASSIFY == "2")
                            {
                                pSD4.Hide();
                                pSD5.Hide();
                                // Case "2" falls back to the disease name only when ORTHER_SICK is
                                // null, so an empty string is shown as empty; case "4" below also
                                // falls back on an empty string.
                                if (chk.ORTHER_SICK != null)
                                {
                                    label6.Text = chk.ORTHER_SICK;
                                }
                                else
                                {
                                    // SELECTION_SICKs ids are compared as strings to
                                    // CLASSIFYOPINION. With no match, FirstOrDefault gives null
                                    // and label6 is set to null.
                                    label6.Text = label6.Text = clientApp.SELECTION_SICKs.Where(sta2 => sta2.ID.ToString() == chk.CLASSIFYOPINION).Select(sta2 => sta2.NAMEDISEASE).FirstOrDefault();
                                }

                            }
                            else if (chk.CLASSIFY == "3")
                            {
                                // Only case "3" shows pSD4, and only case "4" shows pSD5.
                                pSD4.Show();
                                pSD5.Hide();
                                label6.Text = chk.ORTHER_SICK;
                            }
                            else if (chk.CLASSIFY == "4")
                            {
                                pSD4.Hide();
                                pSD5.Show();
                                if (!string.IsNullOrEmpty(chk.ORTHER_SICK))
                                {
                                    label6.Text = chk.ORTHER_SICK;
                                }
                                else
                                {
                                    label6.Text = label6.Text = clientApp.SELECTION_SICKs.Where(sta2 => sta2.ID.ToString() == chk.CLASSIFYOPINION).Select(sta2 => sta2.NAMEDISEASE).FirstOrDefault();
                                }
                            }
                            string chk_mark = clientApp.MARKs.Where(ss => ss.IDENTIFICATION == regist.reg.IDENTIFICATIONNUMBER).Select(ss => ss.DATEMARK).FirstOrDefault().ToString();


                        }
                    }
                    i++;
                }
                // Pulls runno1 back so it does not move further past the end of the list. With 5
                // rows and runno1 at 6, no row was displayed in this call and runno1 becomes 5, so
                // a later call without changing runno1 shows the fifth row.
                if (runno1 > datax.Count)
                {
                    runno1 = runno1 - 1;
                }
            }
            else if (call == "1" || call == "2")
            {
                // Same query as the branch above plus a CALLNAME filter. CALLNAME is converted
                // with ToString and compared with call, which can only be "1" or "2" here.
                var datax = (from ss in clientApp.SELECTIONs
                             join regist in clientApp.REGISTRATIONs on ss.IDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER
                             select new
                             {
                                 ss = ss,
                                 regist = regist
                             }
                            ).Where(p => p.regist.CENSUSSUBDISTRICT == cboTamBom &&
                            p.ss.PERSONTYPE == cboAccountType.SelectedValue.ToString()
                            && p.ss.SELECTIONDATE.Value.Year == DateTime.Parse(dateP2).Year
                            && p.ss.COMEFLAG == 89
                            && p.ss.CALLNAME.ToString() == call
                            ).OrderBy(h => h.ss.SD16NO).Select(p => p).ToList();
                int i = 1;
                foreach (var item in datax)
                {
                    // Same 1-based position match as in the first branch; a runno1 out of range
                    // leaves the form unchanged.
                    if (i == runno1)
                    {
                        // Same lookup as the first branch, and the display steps after it match
                        // that branch except in one way. The CLASSIFY cases below set only label6
                        // and leave pSD4 and pSD5 as they are.
                        var regist = clientApp.REGISTRATIONs.Join(clientApp.SELECTIONs,
                        reg => reg.IDENTIFICATIONNUMBER,
                        sel => sel.IDENTIFICATIONNUMBER,
                        (reg, sel) => new
                        {
                            reg = reg,
                            sel = sel
                        }).Where(h => h.reg.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER
                        && h.sel.PERSONTYPE == cboAccountType.SelectedValue.ToString()
                        && h.sel.SELECTIONDATE.Value.Year == DateTime.Parse(dateP2).Year)
                        .Select(h => h).FirstOrDefault();

                        if (regist != null)
                        {
                            var sd1data = clientApp.SD1.Where(sd => sd.REGISTRATIONID == regist.reg.IDENTIFICATIONNUMBER).FirstOrDefault();
                            txtSD43.Text = regist.sel.SD43NO.ToString();
                            // As in the first branch, selectedIdCardNo is set here and drives the
                            // agree-in lookup, chk and the button block after this branch.
                            selectedIdCardNo = regist.reg.IDENTIFICATIONNUMBER;

                            txtFirstName.Text = regist.reg.FIRSTNAME + "  " + regist.reg.LASTNAME;
                            txtIdCardNo.Text = Common.format_id(regist.reg.IDENTIFICATIONNUMBER);

                            radTextBox1.Text = regist.sel.SD16NO.ToString();

                            if (regist.sel.NOTED == "สละสิทธิผ่อนผัน")
                            {
                                label8.Text = "สละสิทธิผ่อนผัน";
                            }
                            else
                            {
                                label8.Text = "";
                            }
                            if (regist.sel.AGREEIN == 'Y')
                            {
                                var sa = clientApp.SELECTION_AGREEINs.Where(ss => ss.IDENTIFICATION == selectedIdCardNo
                                       && ss.SELECTIONDATE.Value.Year == DateTime.Parse(dateP2).Year).FirstOrDefault();

                                label7.Text = sa == null ? "" : "ร้องขอ " + mCommon.GetNameSection(sa.SECTION_ID + "")
                                    + mCommon.GetNameDuty(sa.UNIT_ID + "") + "  " + mCommon.GetNameSendHelp(sa.SENDHELP_ID + "");
                            }
                            else
                            {
                                label7.Text = "";
                            }
                            var chk = clientApp.SELECTIONs.Where(ss => ss.IDENTIFICATIONNUMBER == selectedIdCardNo
                             && ss.SELECTIONDATE.Value.Year == DateTime.Parse(dateP2).Year
                            && ss.PERSONTYPE == cboAccountType.SelectedValue.ToString()).FirstOrDefault();
                            // Same text rules as the first branch: case "2" falls back to the
                            // disease name only on a null ORTHER_SICK, and case "4" also on an
                            // empty one.
                            if (chk.CLASSIFY == "1")
                            {

                                label6.Text = "แพทย์เห็นว่าสมบูรณ์ดี";
                            }
                            else if (chk.CLASSIFY == "2")
                            {

                                if (chk.ORTHER_SICK != null)
                                {
                                    label6.Text = chk.ORTHER_SICK;
                                }
                                else
                                {
                                    label6.Text = label6.Text = clientApp.SELECTION_SICKs.Where(sta2 => sta2.ID.ToString() == chk.CLASSIFYOPINION).Select(sta2 => sta2.NAMEDISEASE).FirstOrDefault();
                                }

                            }
                            else if (chk.CLASSIFY == "3")
                            {

                                label6.Text = chk.ORTHER_SICK;
                            }
                            else if (chk.CLASSIFY == "4")
                            {

                                if (!string.IsNullOrEmpty(chk.ORTHER_SICK))
                                {
                                    label6.Text = chk.ORTHER_SICK;
                                }
                                else
                                {
                                    label6.Text = label6.Text = clientApp.SELECTION_SICKs.Where(sta2 => sta2.ID.ToString() == chk.CLASSIFYOPINION).Select(sta2 => sta2.NAMEDISEASE).FirstOrDefault();
                                }
                            }
                            string chk_mark = clientApp.MARKs.Where(ss => ss.IDENTIFICATION == regist.reg.IDENTIFICATIONNUMBER).Select(ss => ss.DATEMARK).FirstOrDefault().ToString();
                        }
                    }
                    i++;
                }
                // Same clamp as the first branch, applied to the CALLNAME-filtered count.
                if (runno1 > datax.Count)
                {
                    runno1 = runno1 - 1;
                }
            }
            // Runs after either branch with whatever txtIdCardNo holds, which is the previous
            // person's id when no row matched.
            Common.backIdPadding(txtIdCardNo.Text);

            // The buttons follow any selection row of this person and typeAcc with a CLASSIFY set,
            // in the year of dateP2.
            var data_noNull = clientApp.SELECTIONs.Where(ss => ss.CLASSIFY != null && ss.IDENTIFICATIONNUMBER == selectedIdCardNo && ss.PERSONTYPE == typeAcc && ss.SELECTIONDATE.Value.Year == DateTime.Parse(dateP2).Year).FirstOrDefault();

            //กรณีไม่สำเร็จให้เริ่มต้นใหม่
            if (data_noNull == null)
            {
                // No row with CLASSIFY set exists for this person, typeAcc and year, so all four
                // buttons are offered. This lookup uses typeAcc while the queries above use
                // cboAccountType, so the two must agree for the buttons to follow the displayed
                // row.
                btnType1.Show();
                btnType2.Show();
                btnType3.Show();
                btnType4.Show();
            }
            else
            {
                //สำเร็จ
                if (data_noNull.CLASSIFY == "1")
                {
                    // A stored CLASSIFY leaves only its own button visible. A value outside "1" to
                    // "4" changes no button, so each keeps its earlier visibility.
                    btnType1.Show();
                    btnType2.Hide();
                    btnType3.Hide();
                    btnType4.Hide();
                }
                else if (data_noNull.CLASSIFY == "2")
                {
                    btnType1.Hide();
                    btnType2.Show();
                    btnType3.Hide();
                    btnType4.Hide();
                }
                else if (data_noNull.CLASSIFY == "3")
                {
                    btnType1.Hide();
                    btnType2.Hide();
                    btnType3.Show();
                    btnType4.Hide();


                }
                else if (data_noNull.CLASSIFY == "4")
                {
                    btnType1.Hide();
                    btnType2.Hide();
                    btnType3.Hide();
                    btnType4.Show();


                }
            }
        }
    }
}
