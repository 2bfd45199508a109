/*
 * Shows one person's selection record on the details form, chosen by position in a list. The
 * method builds a list of SELECTIONs joined to REGISTRATIONs for the form's district, person type
 * and selection date, sorted by SD16NO. It walks that list with a 1-based counter and loads the
 * entry at position runno1 into the form's text boxes and labels. It reads form state (accType,
 * call, dDistrict, dateP2, runno1 and the cboAccountType selection) and writes selectedIdCardNo,
 * so that state must be set before the call.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.ServiceModel;
using Telerik.OpenAccess;
using Sysaza.Client.WinApp.General;
using Sysaza.Client.WinApp;
using AmiAgent;
using CrystalDecisions.CrystalReports.Engine;
using System.Web;
using System.IO.Compression;

namespace Sysaza.Client.WinApp.Selection.Selection3
{
    public partial class FormSelection3Details : Telerik.WinControls.UI.RadForm
    {

        /// <summary>
        /// The four branches differ only in their list query, and each then runs the same display
        /// block. If runno1 is below 1 or beyond the list length, or the follow-up lookup returns
        /// nothing, no control is written and the form keeps showing its previous values.
        /// </summary>
        private void nextPeopleAmphor()
        {
            // An accType of "1" adds CLASSIFY "2" rows to the list alongside CLASSIFY "1". Any
            // other value, including null, goes to the lower branches, which keep only CLASSIFY
            // "1".
            if (accType == "1")
            {
                // A null call, or the literal compared here, applies no CALLNAME filter. Any other
                // value must equal CALLNAME exactly in the else branch below.
                if (call == null || call == "ทั้งหมด")
                {
                    // Because && binds tighter than ||, the parenthesised condition reads (type
                    // and date and CLASSIFY "1") or (type and date and CLASSIFY "2"). So a row
                    // needs a matching person type and exact date, with either classification,
                    // inside dDistrict. DateTime.Parse throws if dateP2 is not a parseable date,
                    // and SelectedValue must be non-null for ToString to succeed. Sorting by
                    // SD16NO gives each position a fixed meaning for runno1.
                    var data = (from ss in clientApp.SELECTIONs
                                join regist in clientApp.REGISTRATIONs on ss.IDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER
                                where regist.DISTRICT == dDistrict
                                      && (ss.PERSONTYPE == cboAccountType.SelectedValue.ToString()
                                      && ss.SELECTIONDATE.Value == DateTime.Parse(dateP2)
                                      && ss.CLASSIFY == "1"
                                      || ss.PERSONTYPE == cboAccountType.SelectedValue.ToString()
                                      && ss.SELECTIONDATE.Value == DateTime.Parse(dateP2)
                                      && ss.CLASSIFY == "2")
                                orderby ss.SD16NO
                                select new
                                {
                                    ss,
                                    regist
                                }).ToList();

                    // Positions are 1-based. Example: with rows at SD16NO 5, 9 and 12 and runno1 =
                    // 2, the row with SD16NO 9 is the one displayed.
                    int index = 1;

                    // The loop keeps counting to the end after a match, but only one index can
                    // equal runno1, so at most one record is displayed per call.
                    foreach (var item in data)
                    {

                        //ตรวจสอบจำนวนรายการ และกระโดดไปหน้าที่กำหนด
                        if (index == runno1)
                        {
                            // This lookup matches the identification number and person type but
                            // only the year of dateP2, not the exact date. So a selection row from
                            // another date in that year can be returned. No ordering is applied,
                            // so when several rows match, which one FirstOrDefault yields is left
                            // to the data source.
                            var r = (from regist in clientApp.REGISTRATIONs
                                     join sel in clientApp.SELECTIONs on regist.IDENTIFICATIONNUMBER equals sel.IDENTIFICATIONNUMBER
                                     where regist.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER
                                            && sel.PERSONTYPE == cboAccountType.SelectedValue.ToString()
                                            && sel.SELECTIONDATE.Value.Year == DateTime.Parse(dateP2).Year
                                     select new
                                     {
                                         reg = regist,
                                         sel = sel
                                     }).FirstOrDefault();

                            // แสดงข้อมูลรับราชการทหาร ตามเลขบัตรที่กำหนด
                            if (r != null)
                            {
                                // Set only when the lookup succeeds, so later reads of
                                // selectedIdCardNo see the last person actually displayed.
                                selectedIdCardNo = item.ss.IDENTIFICATIONNUMBER;

                                var vsd1 = (from sd in clientApp.SD1
                                            where sd.ID == r.reg.ID
                                            select sd).FirstOrDefault();

                                txtSD43.Text = r.sel.SD43NO.ToString();
                                // Displayed as first name, two spaces, then last name.
                                txtFirstName.Text = r.reg.FIRSTNAME + "  " + r.reg.LASTNAME;
                                // The identification number is passed through Common.format_id for
                                // display, while selectedIdCardNo above keeps the raw value.
                                txtIdCardNo.Text = Sysaza.Client.WinApp.General.Common.format_id(r.reg.IDENTIFICATIONNUMBER);
                                // SD16NO here comes from r.sel, the year lookup, which can be a
                                // different row from the list entry item.ss.
                                radTextBox1.Text = r.sel.SD16NO.ToString();

                                // A null HEIGHT clears the box so the previous person's value is
                                // not left showing.
                                if (r.sel.HEIGHT == null)
                                {
                                    txtHeight.Text = "";
                                }
                                else
                                {
                                    txtHeight.Text = r.sel.HEIGHT.ToString();
                                }


                                // Same null handling as height: a missing CHESTBREATHOUT clears
                                // the box.
                                if (r.sel.CHESTBREATHOUT == null)
                                {
                                    txtChestOut.Text = "";
                                }
                                else
                                {
                                    txtChestOut.Text = r.sel.CHESTBREATHOUT.ToString();
                                }

                                // label16 gets text only when NOTED equals this exact string. Any
                                // other value, including null, clears it.
                                if (r.sel.NOTED == "สละสิทธิผ่อนผัน")
                                {
                                    label16.Text = "สละสิทธิผ่อนผัน";
                                }
                                else
                                {
                                    label16.Text = "";
                                }

                                // A null AGREEIN never equals 'Y', so it falls to the else branch
                                // and clears label17.
                                if (r.sel.AGREEIN == 'Y' && r.sel.AGREEIN != null)
                                {
                                    label17.Text = "ร้องขอเข้ากองประจำการ";
                                }
                                else
                                {
                                    label17.Text = "";
                                }

                            }
                        }

                        // Incremented for every row, matched or not, so index always equals the
                        // current list position.
                        index = index + 1;
                    }

                }
                else
                {
                    // Same list as the first branch, plus an exact match of CALLNAME's string form
                    // against call. That condition is joined with && after the parenthesised
                    // group, so it applies to both classifications.
                    var data = (from ss in clientApp.SELECTIONs
                                join regist in clientApp.REGISTRATIONs on ss.IDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER
                                where regist.DISTRICT == dDistrict
                                      && (ss.PERSONTYPE == cboAccountType.SelectedValue.ToString()
                                      && ss.SELECTIONDATE.Value == DateTime.Parse(dateP2)
                                      && ss.CLASSIFY == "1"
                                      || ss.PERSONTYPE == cboAccountType.SelectedValue.ToString()
                                      && ss.SELECTIONDATE.Value == DateTime.Parse(dateP2)
                                      && ss.CLASSIFY == "2")
                                      && ss.CALLNAME.ToString() == call
                                orderby ss.SD16NO
                                select new
                                {
                                    ss,
                                    regist
                                }).ToList();

                    // Positions here count only rows with the chosen CALLNAME, so the same runno1
                    // can point to a different person than in the unfiltered list.
                    int index = 1;

                    foreach (var item in data)
                    {

                        //ตรวจสอบจำนวนรายการ และกระโดดไปหน้าที่กำหนด
                        if (index == runno1)
                        {
                            // Same year-only lookup as the first branch, so the displayed
                            // selection row may come from another date in the same year.
                            var r = (from regist in clientApp.REGISTRATIONs
                                     join sel in clientApp.SELECTIONs on regist.IDENTIFICATIONNUMBER equals sel.IDENTIFICATIONNUMBER
                                     where regist.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER
                                            && sel.PERSONTYPE == cboAccountType.SelectedValue.ToString()
                                            && sel.SELECTIONDATE.Value.Year == DateTime.Parse(dateP2).Year
                                     select new
                                     {
                                         reg = regist,
                                         sel = sel
                                     }).FirstOrDefault();

                            // แสดงข้อมูลรับราชการทหาร ตามเลขบัตรที่กำหนด
                            if (r != null)
                            {
                                // Updated only for a successful lookup, as in the other branches.
                                selectedIdCardNo = item.ss.IDENTIFICATIONNUMBER;

                                var vsd1 = (from sd in clientApp.SD1
                                            where sd.ID == r.reg.ID
                                            select sd).FirstOrDefault();

                                txtSD43.Text = r.sel.SD43NO.ToString();
                                txtFirstName.Text = r.reg.FIRSTNAME + "  " + r.reg.LASTNAME;
                                txtIdCardNo.Text = Sysaza.Client.WinApp.General.Common.format_id(r.reg.IDENTIFICATIONNUMBER);
                                // As in the other branches, this SD16NO is read from the looked-up
                                // row rather than from the list entry.
                                radTextBox1.Text = r.sel.SD16NO.ToString();

                                if (r.sel.HEIGHT == null)
                                {
                                    txtHeight.Text = "";
                                }
                                else
                                {
                                    txtHeight.Text = r.sel.HEIGHT.ToString();
                                }


                                if (r.sel.CHESTBREATHOUT == null)
                                {
                                    txtChestOut.Text = "";
                                }
                                else
                                {
                                    txtChestOut.Text = r.sel.CHESTBREATHOUT.ToString();
                                }

                                if (r.sel.NOTED == "สละสิทธิผ่อนผัน")
                                {
                                    label16.Text = "สละสิทธิผ่อนผัน";
                                }
                                else
                                {
                                    label16.Text = "";
                                }

                                // The label stays empty for any AGREEIN other than 'Y', including
                                // null.
                                if (r.sel.AGREEIN == 'Y' && r.sel.AGREEIN != null)
                                {
                                    label17.Text = "ร้องขอเข้ากองประจำการ";
                                }
                                else
                                {
                                    label17.Text = "";
                                }

                            }
                        }

                        // Counts every filtered row so positions line up with the
                        // CALLNAME-filtered list.
                        index = index + 1;
                    }
                }
            }
            else if (call == null || call == "ทั้งหมด")
            {
                // Without accType "1", only CLASSIFY "1" rows are listed, so the condition needs
                // no || grouping.
                var data = (from ss in clientApp.SELECTIONs
                            join regist in clientApp.REGISTRATIONs on ss.IDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER
                            where regist.DISTRICT == dDistrict
                                  && ss.PERSONTYPE == cboAccountType.SelectedValue.ToString()
                                  && ss.SELECTIONDATE.Value == DateTime.Parse(dateP2)
                                  && ss.CLASSIFY == "1"
                            orderby ss.SD16NO
                            select new
                            {
                                ss,
                                regist
                            }).ToList();

                // Example: with CLASSIFY "1" rows at SD16NO 3 and 7 and runno1 = 3, no index
                // matches and every control keeps its old value.
                int index = 1;

                foreach (var item in data)
                {

                    //ตรวจสอบจำนวนรายการ และกระโดดไปหน้าที่กำหนด
                    if (index == runno1)
                    {
                        // The lookup is not restricted to CLASSIFY "1", so the returned selection
                        // row can carry any classification from the same year.
                        var r = (from regist in clientApp.REGISTRATIONs
                                 join sel in clientApp.SELECTIONs on regist.IDENTIFICATIONNUMBER equals sel.IDENTIFICATIONNUMBER
                                 where regist.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER
                                        && sel.PERSONTYPE == cboAccountType.SelectedValue.ToString()
                                        && sel.SELECTIONDATE.Value.Year == DateTime.Parse(dateP2).Year
                                 select new
                                 {
                                     reg = regist,
                                     sel = sel
                                 }).FirstOrDefault();

                        // แสดงข้อมูลรับราชการทหาร ตามเลขบัตรที่กำหนด
                        if (r != null)
                        {
                            // The raw identification number from the list entry, not the formatted
                            // text shown in txtIdCardNo.
                            selectedIdCardNo = item.ss.IDENTIFICATIONNUMBER;

                            var vsd1 = (from sd in clientApp.SD1
                                        where sd.ID == r.reg.ID
                                        select sd).FirstOrDefault();

                            txtSD43.Text = r.sel.SD43NO.ToString();
                            txtFirstName.Text = r.reg.FIRSTNAME + "  " + r.reg.LASTNAME;
                            txtIdCardNo.Text = Sysaza.Client.WinApp.General.Common.format_id(r.reg.IDENTIFICATIONNUMBER);
                            radTextBox1.Text = r.sel.SD16NO.ToString();

                            // Height and chest boxes are cleared on null so each displayed person
                            // starts from empty fields.
                            if (r.sel.HEIGHT == null)
                            {
                                txtHeight.Text = "";
                            }
                            else
                            {
                                txtHeight.Text = r.sel.HEIGHT.ToString();
                            }


                            if (r.sel.CHESTBREATHOUT == null)
                            {
                                txtChestOut.Text = "";
                            }
                            else
                            {
                                txtChestOut.Text = r.sel.CHESTBREATHOUT.ToString();
                            }

                            if (r.sel.NOTED == "สละสิทธิผ่อนผัน")
                            {
                                label16.Text = "สละสิทธิผ่อนผัน";
                            }
                            else
                            {
                                label16.Text = "";
                            }

                            // label17 text depends only on AGREEIN being 'Y'.
                            if (r.sel.AGREEIN == 'Y' && r.sel.AGREEIN != null)
                            {
                                label17.Text = "ร้องขอเข้ากองประจำการ";
                            }
                            else
                            {
                                label17.Text = "";
                            }

                        }
                    }

                    // Position counter advances once per listed row.
                    index = index + 1;
                }

            }
            else
            {
                // Narrowest list: CLASSIFY "1" only, and CALLNAME must equal call exactly.
                var data = (from ss in clientApp.SELECTIONs
                            join regist in clientApp.REGISTRATIONs on ss.IDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER
                            where regist.DISTRICT == dDistrict
                                  && ss.PERSONTYPE == cboAccountType.SelectedValue.ToString()
                                  && ss.SELECTIONDATE.Value == DateTime.Parse(dateP2)
                                  && ss.CLASSIFY == "1"
                                  && ss.CALLNAME.ToString() == call
                            orderby ss.SD16NO
                            select new
                            {
                                ss,
                                regist
                            }).ToList();

                // Numbering restarts at 1 for this filtered list, so runno1 is a position within
                // the chosen CALLNAME only.
                int index = 1;

                foreach (var item in data)
                {

                    //ตรวจสอบจำนวนรายการ และกระโดดไปหน้าที่กำหนด
                    if (index == runno1)
                    {
                        // The year-only comparison again allows a selection row from a different
                        // date than dateP2.
                        var r = (from regist in clientApp.REGISTRATIONs
                                 join sel in clientApp.SELECTIONs on regist.IDENTIFICATIONNUMBER equals sel.IDENTIFICATIONNUMBER
                                 where regist.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER
                                        && sel.PERSONTYPE == cboAccountType.SelectedValue.ToString()
                                        && sel.SELECTIONDATE.Value.Year == DateTime.Parse(dateP2).Year
                                 select new
                                 {
                                     reg = regist,
                                     sel = sel
                                 }).FirstOrDefault();

                        // แสดงข้อมูลรับราชการทหาร ตามเลขบัตรที่กำหนด
                        if (r != null)
                        {
                            // Left unchanged when the lookup finds nothing, so it may still hold
                            // an earlier person's number.
                            selectedIdCardNo = item.ss.IDENTIFICATIONNUMBER;

                            var vsd1 = (from sd in clientApp.SD1
                                        where sd.ID == r.reg.ID
                                        select sd).FirstOrDefault();

                            txtSD43.Text = r.sel.SD43NO.ToString();
                            txtFirstName.Text = r.reg.FIRSTNAME + "  " + r.reg.LASTNAME;
                            txtIdCardNo.Text = Sysaza.Client.WinApp.General.Common.format_id(r.reg.IDENTIFICATIONNUMBER);
                            // Shows the SD16NO of the looked-up row, which can differ from the
                            // list entry's SD16NO.
                            radTextBox1.Text = r.sel.SD16NO.ToString();

                            if (r.sel.HEIGHT == null)
                            {
                                txtHeight.Text = "";
                            }
                            else
                            {
                                txtHeight.Text = r.sel.HEIGHT.ToString();
                            }


                            if (r.sel.CHESTBREATHOUT == null)
                            {
                                txtChestOut.Text = "";
                            }
                            else
                            {
                                txtChestOut.Text = r.sel.CHESTBREATHOUT.ToString();
                            }

                            if (r.sel.NOTED == "สละสิทธิผ่อนผัน")
                            {
                                label16.Text = "สละสิทธิผ่อนผัน";
                            }
                            else
                            {
                                label16.Text = "";
                            }

                            // Clears label17 for every value except 'Y', so a previous person's
                            // request text never remains.
                            if (r.sel.AGREEIN == 'Y' && r.sel.AGREEIN != null)
                            {
                                label17.Text = "ร้องขอเข้ากองประจำการ";
                            }
                            else
                            {
                                label17.Text = "";
                            }

                        }
                    }

                    // Incremented unconditionally so only the row at position runno1 triggers the
                    // lookup and display.
                    index = index + 1;
                }
            }
        }
    }
}
