/*
 * Handlers for the selection details form. They look up a person by draw number, fill the detail
 * fields and page the grid to that number. They also refresh the buttons and grid after the opn5
 * form closes, and start report printing. The lookup joins registration and selection data,
 * filtered by the person type in cboAccountType and the year of the shared dateP2 string, which
 * most handlers parse or pass on. Person types 3 and 4 take BindGridMain and the tambon SD16
 * print; other types take BindGridMainAmphor and the amphor print.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.Selection.Selection2;
using Sysaza.Client.WinApp.General;
using Telerik.WinControls;


namespace Sysaza.Client.WinApp.Selection.Selection2
{
    public partial class FormSelection2Details : RadForm
    {
        private void btnSearchNumber_Click(object sender, EventArgs e) //เรียกผลด้วยเลขติดหมาย
        {
            var sd43 = txtSD43.Text;
            // Joins registrations to selections on the identification number. It keeps the first
            // row whose SD43NO text equals the typed text exactly, whose person type matches the
            // combo, and whose selection year is the year of dateP2.
            var regist = clientApp.REGISTRATIONs.Join(clientApp.SELECTIONs,
                                                      reg => reg.IDENTIFICATIONNUMBER,
                                                      sel => sel.IDENTIFICATIONNUMBER,
                                                      (reg, sel) => new { reg, sel })
                                                                          .Where(ss => ss.sel.SD43NO.ToString() == sd43 
                                                                          && ss.sel.PERSONTYPE == cboAccountType.SelectedValue.ToString() 
                                                                          && ss.sel.SELECTIONDATE.Value.Year == DateTime.Parse(dateP2).Year)
                                                                          .Select(ss => new { ss.reg, ss.sel })
                                                                          .FirstOrDefault();

            // With no match the detail fields keep their earlier values, but selectrow still runs
            // at the end.
            if (regist != null)
            {
                var acc = clientApp.SD1.Where(sd => sd.REGISTRATIONID == regist.reg.IDENTIFICATIONNUMBER).FirstOrDefault();

                txtFirstName.Text = regist.reg.FIRSTNAME + "  " + regist.reg.LASTNAME;
                txtIdCardNo.Text = Sysaza.Client.WinApp.General.Common.format_id(regist.reg.IDENTIFICATIONNUMBER);
                radTextBox1.Text = regist.sel.SD16NO.ToString();
                // label8 is cleared in the else branch so that a note from an earlier search does
                // not stay on screen.
                if (regist.sel.NOTED == "สละสิทธิผ่อนผัน")
                {
                    label8.Text = "สละสิทธิผ่อนผัน";
                }
                else { label8.Text = ""; }
                // label7 is cleared first and is filled only when an agree-in row is found.
                label7.Text = "";
                if (regist.sel.AGREEIN == 'Y') //ขอเหตุผล
                {
                    // Unlike the main lookup, which matches only the year, this matches the full
                    // date parsed from dateP2.
                    var all = clientApp.SELECTION_AGREEINs.Where(ss => ss.IDENTIFICATION == regist.reg.IDENTIFICATIONNUMBER && ss.SELECTIONDATE.Value == DateTime.Parse(dateP2));

                    var a = all.FirstOrDefault();
                    // Adding "" turns each id into a string for the mCommon name lookups, and the
                    // three names are joined after the fixed prefix.
                    if (a != null)
                        label7.Text = "ร้องขอ " + mCommon.GetNameSection(a.SECTION_ID + "") + mCommon.GetNameDuty(a.UNIT_ID + "") + "  " + mCommon.GetNameSendHelp(a.SENDHELP_ID + "");

                }
                var tb = clientApp.MARKs.Where(ss => ss.IDENTIFICATION == regist.reg.IDENTIFICATIONNUMBER)
                                        .Select(ss => ss.DATEMARK).FirstOrDefault();
                // This looks at the selection rows for the ID in the year of dateP2, with no
                // person type filter, so a classification of this year disables all four buttons.
                var idcard = clientApp.SELECTIONs.Where(ss => ss.CLASSIFY != null && ss.IDENTIFICATIONNUMBER == regist.reg.IDENTIFICATIONNUMBER && ss.SELECTIONDATE.Value.Year == DateTime.Parse(dateP2).Year).FirstOrDefault();
                if (idcard != null)
                {
                    btnType1.Enabled = false;
                    btnType2.Enabled = false;
                    btnType3.Enabled = false;
                    btnType4.Enabled = false;
                }
                else
                {
                    btnType1.Enabled = true;
                    btnType2.Enabled = true;
                    btnType3.Enabled = true;
                    btnType4.Enabled = true;
                }
                // numberSD43 and search43 keep the found number and a search flag in form fields.
                numberSD43 = int.Parse(txtSD43.Text);
                search43 = true;
                // Page size is seven and pages count from one, so this finds the page holding the
                // draw number: 14 gives fullPages 2 and remainder 0, so skip 7 and show page 2; 15
                // gives fullPages 2 and remainder 1, so skip 14 and show page 3.
                int fullPages = int.Parse(txtSD43.Text) / 7;
                int remainder = int.Parse(txtSD43.Text) % 7;
                // A multiple of seven is the last row of its page, so the page index is fullPages
                // itself. For 0, Skip gets -7, which LINQ treats as skipping nothing, and
                // radLabel14 shows 0.
                if (remainder == 0)
                {
                    var select = userList.Skip(7 * fullPages - 7).Take(7).ToList();
                    GridMain.DataSource = select;
                    radLabel14.Text = fullPages.ToString();
                }
                else if (remainder > 0)
                {
                    var select = userList.Skip(7 * (fullPages + 1) - 7).Take(7).ToList();
                    GridMain.DataSource = select;
                    radLabel14.Text = (fullPages + 1).ToString();
                }
            }
            // selectrow runs whether or not a person was found.
            selectrow();
        }

        private void opn5_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (typeAcc == "1")
            {
                btnType1.Hide();
                btnType2.Hide();
            }
            else
            {
                btnType1.Show();
                btnType2.Show();
            }
            // This is the same person type split that button11 uses for printing.
            if (cboAccountType.SelectedValue.ToString() == "3" || cboAccountType.SelectedValue.ToString() == "4")
            {
                BindGridMain(); //ถ้าเลี้อกรายชื่อคนยิงไม่ถูกให้รีเฟรช
            }
            else
            {
                BindGridMainAmphor();
            }
            // txtIdCardNo holds the display form made by format_id, so backIdPadding turns it back
            // before the comparison with IDENTIFICATIONNUMBER.
            string IDC = Sysaza.Client.WinApp.General.Common.backIdPadding(txtIdCardNo.Text);
            var ss = clientApp.SELECTIONs.Where(sta => sta.IDENTIFICATIONNUMBER == IDC && sta.PERSONTYPE == cboAccountType.SelectedValue.ToString() && sta.SELECTIONDATE.Value == DateTime.Parse(dateP2) && sta.CLASSIFY == "ไม่ขัดต่อการเป็นทหารกองประจำการ").FirstOrDefault();
            // Both branches hide btnType1 and btnType2, so they end hidden whatever the typeAcc
            // check above did. Only btnType3 and btnType4 depend on whether the exact-date row
            // carries this classification.
            if (ss != null)
            {
                label6.Text = "ไม่ขัดต่อการเป็นทหารกองประจำการ";
                btnType1.Hide();
                btnType2.Hide();
                btnType3.Enabled = false;
                btnType4.Enabled = false;
            }
            else
            {
                btnType1.Hide();
                btnType2.Hide();
                btnType3.Enabled = true;
                btnType4.Enabled = true;
            }
        }

        private void button11_Click(object sender, EventArgs e)
        {
            // GC.Collect runs before and after the report call to force a collection around it.
            // The tambon print takes cboTamBom and the district, while the amphor print takes only
            // the district.
            GC.Collect();
            if (cboAccountType.SelectedValue.ToString() == "3" || cboAccountType.SelectedValue.ToString() == "4")
            {
                reportSD16.MarkprindSD16ByTambon(cboAccountType.SelectedValue.ToString(), cboTamBom, dateP2, dDistrict);
            }
            else
            {
                reportSD16.MarkprindSD16ByAmphor(cboAccountType.SelectedValue.ToString(), dDistrict, dateP2);
            }
            GC.Collect();
        }

        private void button12_Click(object sender, EventArgs e)
        {

            // Prints SD43 for the stored selectedIdCardNo, not the text in the ID box, with the
            // form's dateP2 and typeAcc.
            Sysaza.Client.WinApp.General.rptSD.SD43(this.dateP2, this.selectedIdCardNo, this.typeAcc);
        }

        private void button13_Click(object sender, EventArgs e)
        {
            // Any exception from printPanuang12 is caught and replaced by the fixed warning
            // dialog; the exception itself is neither shown nor kept.
            try
            {
                printPanuang12();
            }
            catch
            {
                Sysaza.Client.WinApp.General.Dialogs.Error("กรุณาใส่ข้อมูลเวลา", "แจ้งเตือน"); return;

            }
        }
    }
}
