/*
 * Shows one person from the draft-selection results on this form, chosen by position. A query
 * lists people of the district in dDistrict whose selection row has the account type from
 * cboAccountType, a year matching dateP2 and COMEFLAG 89, sorted by SD16NO. The call value decides
 * whether CALLNAME also filters the list. The entry at position runno1 fills the text boxes and
 * labels with identity, notes, request and classification details and sets selectedIdCardNo. A
 * last query then uses selectedIdCardNo and typeAcc to pick which of the four classification
 * buttons is visible.
 */
using System;
using System.Windows.Forms;
using Sysaza.Client.WinApp.General;
using Telerik.WinControls.UI;
using System.Linq;
using AmiAgent;

namespace Sysaza.Client.WinApp.Selection.Selection2
{
    public partial class FormSelection2Details : RadForm
    {
        /// <summary>
        /// Reads the form's fields call, dDistrict, dateP2, runno1 and typeAcc, and writes
        /// selectedIdCardNo for later use. Each step reads the database through clientApp, so the
        /// result depends on current data and the current combo box selection.
        /// </summary>
        private void nextPeopleAmphor()
        {
            // A null call or "ทั้งหมด" takes this branch, and its query does not filter on
            // CALLNAME, so people of every call group are listed.
            if (call == null || call == "ทั้งหมด")
            {
                // SELECTIONSs rows are inner-joined to REGISTRATIONs by identification number, so
                // a selection with no registration row is dropped. The year test matches any date
                // in the year dateP2 parses to, not that exact date.
                var person = (from ss in clientApp.SELECTIONs
                              join regist in clientApp.REGISTRATIONs on ss.IDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER
                              where regist.CENSUSDISTRICT == dDistrict && ss.PERSONTYPE == cboAccountType.SelectedValue.ToString() && ss.SELECTIONDATE.Value.Year == DateTime.Parse(dateP2).Year && ss.COMEFLAG == 89
                              orderby ss.SD16NO ascending
                              select new { ss, regist }).ToList();


                // The counter is 1-based, so it lines up with runno1. With SD16NO values 5, 9, 12,
                // 20 and runno1 = 3, the third pass matches and the person with SD16NO 12 is
                // shown.
                int no = 1;
                foreach (var item in person)
                {
                    // Only the entry at position runno1 is handled. If runno1 is below 1 or past
                    // the list length, nothing on the form changes in this branch.
                    if (no == runno1)
                    {
                        // The person is read again by identification number, account type and
                        // year, without the district or COMEFLAG filters. The first matching pair
                        // is used if there is more than one.
                        var regist = (from reg in clientApp.REGISTRATIONs
                                      join sel in clientApp.SELECTIONs on reg.IDENTIFICATIONNUMBER equals sel.IDENTIFICATIONNUMBER
                                      where reg.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER && sel.PERSONTYPE == cboAccountType.SelectedValue.ToString() && sel.SELECTIONDATE.Value.Year == DateTime.Parse(dateP2).Year
                                      select new { reg, sel }).FirstOrDefault();

                        if (regist != null)
                        {
                            var chkSD1 = (from sd in clientApp.SD1
                                          where sd.REGISTRATIONID == regist.reg.IDENTIFICATIONNUMBER
                                          select sd).FirstOrDefault();


                            // Any earlier person's values are overwritten here, and
                            // selectedIdCardNo now points at this person for the agree-in lookup
                            // and the button step at the end.
                            txtSD43.Text = regist.sel.SD43NO.ToString();
                            selectedIdCardNo = regist.reg.IDENTIFICATIONNUMBER;
                            // First and last name are joined with two spaces.
                            txtFirstName.Text = regist.reg.FIRSTNAME + "  " + regist.reg.LASTNAME;
                            txtIdCardNo.Text = Common.format_id(regist.reg.IDENTIFICATIONNUMBER);
                            radTextBox1.Text = regist.sel.SD16NO.ToString();
                            // label8 shows the note text only when NOTED equals this exact string.
                            // Any other value, including null, clears it.
                            if (regist.sel.NOTED == "สละสิทธิผ่อนผัน")
                            {
                                label8.Text = "สละสิทธิผ่อนผัน";
                            }
                            else
                            {
                                label8.Text = "";
                            }

                            // label7 is cleared first and set only when AGREEIN is 'Y' and an
                            // agree-in row is found.
                            label7.Text = "";
                            if (regist.sel.AGREEIN == 'Y')
                            {
                                // Unlike the other queries, this one needs SELECTIONDATE to equal
                                // the parsed dateP2 exactly, so a request row on another day of
                                // the same year is not found.
                                var agr = (from ss in clientApp.SELECTION_AGREEINs
                                           where ss.IDENTIFICATION == selectedIdCardNo && ss.SELECTIONDATE.Value == DateTime.Parse(dateP2)
                                           select ss).FirstOrDefault();

                                if (agr != null)
                                {
                                    // The section and duty names are joined with no separator,
                                    // then two spaces come before the send-help name. All three
                                    // are looked up from the stored IDs turned into strings.
                                    label7.Text = "ร้องขอ " + mCommon.GetNameSection(agr.SECTION_ID.ToString()) + mCommon.GetNameDuty(agr.UNIT_ID.ToString()) + "  " +
                                                  mCommon.GetNameSendHelp(agr.SENDHELP_ID.ToString());
                                }
                            }

                            //รับทราบการตรวจเลือก
                            string datemark;
                            datemark = (from ss in clientApp.MARKs
                                        where ss.IDENTIFICATION == regist.reg.IDENTIFICATIONNUMBER
                                        select ss.DATEMARK).FirstOrDefault().ToString();

                            // This filters by the year of dateP2 and cboAccountType, matching
                            // the row found above.
                            var chk = (from ss in clientApp.SELECTIONs
                                       where ss.IDENTIFICATIONNUMBER == selectedIdCardNo && ss.SELECTIONDATE.Value.Year == DateTime.Parse(dateP2).Year && ss.PERSONTYPE == cboAccountType.SelectedValue.ToString()
                                       select ss).FirstOrDefault();

                            // PERSONTYPE "1" is checked before CLASSIFY, so for that type the
                            // fixed text is shown and the panels keep whatever visibility they
                            // already had.
                            if (chk.PERSONTYPE == "1")
                            {
                                label6.Text = " ไม่ขัดต่อการเป็นทหารกองประจำการ";
                            }
                            else if (chk.CLASSIFY == "1")
                            {
                                // Each CLASSIFY case sets both pSD4 and pSD5, showing pSD4 only
                                // for class 3 and pSD5 only for class 4.
                                pSD4.Hide();
                                pSD5.Hide();
                                label6.Text = "แพทย์เห็นว่าสมบูรณ์ดี";
                            }
                            else if (chk.CLASSIFY == "2")
                            {
                                pSD4.Hide();
                                pSD5.Hide();
                                // Only null triggers the lookup here, so an empty ORTHER_SICK is
                                // shown as empty text. Class 4 below uses IsNullOrEmpty and looks
                                // up in both cases.
                                if (chk.ORTHER_SICK != null)
                                {
                                    label6.Text = chk.ORTHER_SICK;
                                }
                                else
                                {
                                    // CLASSIFYOPINION is compared with the sick-table ID as a
                                    // string. If no row matches, FirstOrDefault gives null and the
                                    // label is set to null.
                                    label6.Text = label6.Text = (from sta2 in clientApp.SELECTION_SICKs where sta2.ID.ToString() == chk.CLASSIFYOPINION select sta2.NAMEDISEASE).FirstOrDefault();
                                }

                            }
                            else if (chk.CLASSIFY == "3")
                            {
                                pSD4.Show();
                                pSD5.Hide();
                                // Class 3 always shows ORTHER_SICK as it is, with no fallback
                                // lookup.
                                label6.Text = chk.ORTHER_SICK;
                            }
                            else if (chk.CLASSIFY == "4")
                            {
                                pSD4.Hide();
                                pSD5.Show();
                                // A free-text ORTHER_SICK is shown; null or empty is replaced by
                                // the disease name from CLASSIFYOPINION.
                                if (!string.IsNullOrEmpty(chk.ORTHER_SICK))
                                {
                                    label6.Text = chk.ORTHER_SICK;
                                }
                                else
                                {
                                    label6.Text = label6.Text = (from sta2 in clientApp.SELECTION_SICKs where sta2.ID.ToString() == chk.CLASSIFYOPINION select sta2.NAMEDISEASE).FirstOrDefault();
                                }
                            }

                        }
                    }

                    // The loop keeps running after the match, so every entry in the list is
                    // counted.
                    no++;

                }
            }
            else if (call == "1" || call == "2")
            {
                // Same as the first branch, but only rows whose CALLNAME, turned into a string,
                // equals call are kept. So runno1 counts positions within that call group only.
                var person = (from ss in clientApp.SELECTIONs
                              join regist in clientApp.REGISTRATIONs on ss.IDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER
                              where regist.CENSUSDISTRICT == dDistrict && ss.PERSONTYPE == cboAccountType.SelectedValue.ToString() && ss.SELECTIONDATE.Value.Year == DateTime.Parse(dateP2).Year && ss.COMEFLAG == 89 && ss.CALLNAME.ToString() == call
                              orderby ss.SD16NO ascending
                              select new { ss, regist }).ToList();


                // Positions restart at 1 inside the filtered list, so the same runno1 can pick a
                // different person than in the unfiltered branch.
                int no = 1;
                foreach (var item in person)
                {
                    if (no == runno1)
                    {
                        var regist = (from reg in clientApp.REGISTRATIONs
                                      join sel in clientApp.SELECTIONs on reg.IDENTIFICATIONNUMBER equals sel.IDENTIFICATIONNUMBER
                                      where reg.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER && sel.PERSONTYPE == cboAccountType.SelectedValue.ToString() && sel.SELECTIONDATE.Value.Year == DateTime.Parse(dateP2).Year
                                      select new { reg, sel }).FirstOrDefault();

                        if (regist != null)
                        {
                            var chkSD1 = (from sd in clientApp.SD1
                                          where sd.REGISTRATIONID == regist.reg.IDENTIFICATIONNUMBER
                                          select sd).FirstOrDefault();


                            // From here the steps match the first branch, except that the class
                            // cases below do not show or hide pSD4 and pSD5.
                            txtSD43.Text = regist.sel.SD43NO.ToString();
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

                            label7.Text = "";
                            if (regist.sel.AGREEIN == 'Y')
                            {
                                var agr = (from ss in clientApp.SELECTION_AGREEINs
                                           where ss.IDENTIFICATION == selectedIdCardNo && ss.SELECTIONDATE.Value == DateTime.Parse(dateP2)
                                           select ss).FirstOrDefault();

                                if (agr != null)
                                {
                                    label7.Text = "ร้องขอ " + mCommon.GetNameSection(agr.SECTION_ID.ToString()) + mCommon.GetNameDuty(agr.UNIT_ID.ToString()) + "  " +
                                                  mCommon.GetNameSendHelp(agr.SENDHELP_ID.ToString());
                                }
                            }

                            //รับทราบการตรวจเลือก
                            string datemark;
                            datemark = (from ss in clientApp.MARKs
                                        where ss.IDENTIFICATION == regist.reg.IDENTIFICATIONNUMBER
                                        select ss.DATEMARK).FirstOrDefault().ToString();

                            // As in the first branch, chk follows the year and cboAccountType.
                            var chk = (from ss in clientApp.SELECTIONs
                                       where ss.IDENTIFICATIONNUMBER == selectedIdCardNo && ss.SELECTIONDATE.Value.Year == DateTime.Parse(dateP2).Year && ss.PERSONTYPE == cboAccountType.SelectedValue.ToString()
                                       select ss).FirstOrDefault();

                            // In this branch the panels keep their earlier visibility for every
                            // class, since no Show or Hide call is made.
                            if (chk.PERSONTYPE == "1")
                            {
                                label6.Text = " ไม่ขัดต่อการเป็นทหารกองประจำการ";
                            }
                            else if (chk.CLASSIFY == "1")
                            {
                                label6.Text = "แพทย์เห็นว่าสมบูรณ์ดี";
                            }

                            else if (chk.CLASSIFY == "2")
                            {
                                // Again only null leads to the sick-table lookup, so an empty
                                // string is shown as it is.
                                if (chk.ORTHER_SICK != null)
                                {
                                    label6.Text = chk.ORTHER_SICK;
                                }
                                else
                                {
                                    label6.Text = label6.Text = (from sta2 in clientApp.SELECTION_SICKs where sta2.ID.ToString() == chk.CLASSIFYOPINION select sta2.NAMEDISEASE).FirstOrDefault();
                                }
                            }

                            else if (chk.CLASSIFY == "3")
                            {
                                // The class 3 text is copied directly, even when it is null or
                                // empty.
                                label6.Text = chk.ORTHER_SICK;
                            }
                            else if (chk.CLASSIFY == "4")
                            {
                                // A free-text ORTHER_SICK is kept, while null or empty is replaced
                                // by the looked-up disease name.
                                if (!string.IsNullOrEmpty(chk.ORTHER_SICK))
                                {
                                    label6.Text = chk.ORTHER_SICK;
                                }
                                else
                                {
                                    label6.Text = label6.Text = (from sta2 in clientApp.SELECTION_SICKs where sta2.ID.ToString() == chk.CLASSIFYOPINION select sta2.NAMEDISEASE).FirstOrDefault();
                                }
                            }

                        }
                    }

                    // The counter moves on for every entry, matched or not.
                    no++;

                }
            }

            // This runs after either branch, or directly when call is any other value. It uses
            // whatever selectedIdCardNo holds, which may be from an earlier call. It takes only
            // rows with a CLASSIFY in the year of dateP2.
            var regs = (from ss in clientApp.SELECTIONs
                        where ss.CLASSIFY != null && ss.IDENTIFICATIONNUMBER == selectedIdCardNo && ss.PERSONTYPE == typeAcc && ss.SELECTIONDATE.Value.Year == DateTime.Parse(dateP2).Year
                        select ss).FirstOrDefault();
            // With no matching row, the method returns and the four buttons keep their current
            // visibility.
            if (regs == null)
            {
                return;
            }
            // For CLASSIFY 1 to 4, exactly one of the four buttons is visible and the rest are
            // hidden. Any other value leaves all four as they were.
            if (regs.CLASSIFY == "1")
            {
                btnType1.Show();
                btnType2.Hide();
                btnType3.Hide();
                btnType4.Hide();
            }
            else if (regs.CLASSIFY == "2")
            {
                btnType1.Hide();
                btnType2.Show();
                btnType3.Hide();
                btnType4.Hide();
            }
            else if (regs.CLASSIFY == "3")
            {
                btnType1.Hide();
                btnType2.Hide();
                btnType3.Show();
                btnType4.Hide();
            }
            else if (regs.CLASSIFY == "4")
            {
                btnType1.Hide();
                btnType2.Hide();
                btnType3.Hide();
                btnType4.Show();
            }
        }
    }
}
