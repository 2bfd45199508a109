/*
 * Pages a list of people seven rows at a time in a grid and finds a person by SD43 number. The
 * previous-person handler moves a shared running counter back. It rebinds the grid when the SD16
 * number is a multiple of seven and refreshes details through a helper chosen by account type. The
 * number search joins registration and selection records, fills the detail controls, then moves
 * the grid to the page holding that number. All paging arithmetic shares the page size seven and
 * the fields userList, runningNo, numberSD43 and search43. Every handler except button11_Click
 * catches any exception and shows one generic error dialog.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;
using System.Linq;
using Sysaza.Client.WinApp.Properties;

namespace Sysaza.Client.WinApp.Selection.Selection1
{
    public partial class FormSelection1Details : Telerik.WinControls.UI.RadForm
    {
        private void btnPrevPerson_Click(object sender, EventArgs e)
        {
            try
            {
                // Reaching zero only resets the buttons: the grid is not rebound and the detail
                // helpers are not called.
                runningNo--;
                if (runningNo == 0)
                {
                    this.btnPrevPerson.Enabled = false;
                    this.btnNextPerson.Enabled = true;
                }
                else
                {
                    if (runningNo == 1)
                    {
                        this.btnPrevPerson.Enabled = false;
                        this.btnNextPerson.Enabled = true;
                    }
                    btnPrevPerson.Enabled = true;
                    btnNextPerson.Enabled = true;

                    // Int32.Parse throws on empty or non-numeric SD16 text, which lands in the
                    // catch. For SD16 = 14, 14 % 7 is 0, so the grid skips 14 rows and shows rows
                    // 15 to 21. For SD16 = 10 the grid is left as it is.
                    int num = Int32.Parse(txtSD16No.Text) % 7;
                    if (num == 0)
                    {
                        GridMain.DataSource = userList.Skip(Int32.Parse(txtSD16No.Text)).Take(7).ToList();
                    }

                    // Keeps the SD43 position in step with the counter and clears the flag that
                    // btnSearchNumber_Click sets to true.
                    numberSD43--;
                    search43 = false;

                    databindColorAndPrev();

                    // Account types "3" and "4" refresh through nextTambon2 and every other type
                    // through nextAmphor. A null SelectedValue throws and is caught.
                    if ((cboAccountType.SelectedValue).ToString() == "3" || (cboAccountType.SelectedValue).ToString() == "4")
                    {
                        nextTambon2();

                    }
                    else
                    {
                        nextAmphor();
                    }
                }

                // Runs on both paths, including when the counter has just reached zero.
                selectrow();
            }
            catch
            {
                Dialogs.Error("ผิดพลาด", "แจ้งเตือน");
            }

        }

        private void btnFirstPage_Click(object sender, EventArgs e)
        {
            try
            {
                // Negating column 11 of the last visible row gives Skip a count of zero or less
                // whenever that value is non-negative. Enumerable.Skip then skips nothing, so the
                // first seven people are shown. An empty grid makes the row index -1 and fails
                // into the catch.
                GridMain.DataSource = userList.Skip(-1 * Convert.ToInt32(GridMain.Rows[GridMain.Rows.Count - 1].Cells[11].Value)).Take(7).ToList();
                lblPageNo.Text = "1";
                selectrow();
            }
            catch
            {
                Dialogs.Error("ผิดพลาด", "แจ้งเตือน");
            }


        }

        private void btnLastPage_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike the other navigation handlers, this one does not call selectrow
                // afterwards.
                this.databindLastpage();
            }
            catch
            {
                Dialogs.Error("ผิดพลาด", "แจ้งเตือน");
            }

        }

        private void btnRepresent_Click(object sender, EventArgs e)
        {
            try
            {
                // A person must be chosen first. A null or empty ID only shows a prompt, and
                // selectrow still runs.
                if (selectedIdCardNo == "" || selectedIdCardNo == null)
                {
                    Dialogs.Error("กรุณาเลือกบุคคล เพื่อทำรายการ", "แจ้งเตือน");
                }
                else
                {
                    addCallNum();
                    FormOtherCome form = new FormOtherCome(selectedIdCardNo, typeAcc, dateP2, txtSD43No.Text);
                    // The handler is attached before ShowDialog, which blocks until the modal form
                    // closes, so opn_FormClosed runs when it does.
                    form.FormClosed += new FormClosedEventHandler(opn_FormClosed);
                    form.ShowDialog();
                }

                selectrow();
            }
            catch
            {
                Dialogs.Error("ผิดพลาด", "แจ้งเตือน");
            }
        }

        private void btnSearchNumber_Click(object sender, EventArgs e)
        {
            try
            {
                // Empty text skips the whole lookup and paging, leaving only the selectrow call.
                if (txtSD43No.Text != "")
                {
                    var query1 = from reg in clientApp.REGISTRATIONs
                                 join sel in clientApp.SELECTIONs
                                 on reg.IDENTIFICATIONNUMBER equals sel.IDENTIFICATIONNUMBER
                                 select new
                                 {
                                     reg,
                                     sel
                                 };
                    // A match needs the same SD43 number as text, the selected person type and the
                    // selection date parsed from dateP2. FirstOrDefault takes the first such pair
                    // or null.
                    var query2 = query1.Where(x => x.sel.SD43NO.ToString() == txtSD43No.Text && x.sel.PERSONTYPE == cboAccountType.SelectedValue.ToString() && x.sel.SELECTIONDATE == DateTime.Parse(dateP2));
                    var query3 = query2.Select(y => new { y.reg, y.sel });

                    var regist = query3.FirstOrDefault();


                    if (regist != null)
                    {
                        // SD1 is matched by registration ID and may be absent, which the label and
                        // scar code below allow for.
                        SD1 sd1x = clientApp.SD1.Where(sd => sd.ID == regist.reg.ID).FirstOrDefault();

                        txtIdCardNo.Text = Common.format_id(regist.sel.IDENTIFICATIONNUMBER);
                        txtFirstName.Text = regist.reg.FIRSTNAME + "  " + regist.reg.LASTNAME;
                        // Age is the plain difference of years and ignores month and day: a 2024
                        // selection date and a 2003 birth year give 21. A null BIRTHDATE throws
                        // and is caught.
                        label3.Text = (DateTime.Parse(dateP2).Year - regist.reg.BIRTHDATE.Value.Year).ToString();
                        lb_birthYear.Text = regist.reg.BIRTHDATE.Value.ToString("yyyy");
                        txtIdCardNo.Text = Common.format_id(regist.reg.IDENTIFICATIONNUMBER);
                        label4.Text = sd1x == null ? "" : sd1x.NOSD9.ToString();
                        label1.Text = regist.reg.REPORTTODATETIME.Value.ToString("d MMM yy");
                        txtSD16No.Text = regist.sel.SD16NO.ToString();

                        if (sd1x == null || sd1x.FLAW == null)
                        {
                            cboScar.Text = "";
                        }
                        else
                        {

                            // The scar name comes through a separate MyConnection by comparing the
                            // scar code and FLAW as strings. No match leaves the combo text null.
                            var db = new MyConnection();

                            //ใส่รอย
                            cboScar.Text = db.SCARs.Where(Scar => Scar.SCARCD.ToString() == sd1x.FLAW.ToString())
                                    .Select(Scar => Scar.SCARNAME).FirstOrDefault();
                        }

                        #region ใส่ วัน สด.35
                        // A missing MARK row or a null DATEMARK yields a null Nullable<DateTime>,
                        // whose ToString is the empty string, so "" means no SD35 date.
                        string datestrSD35 = this.clientApp.MARKs
                                        .Where(ss => ss.IDENTIFICATION == regist.reg.IDENTIFICATIONNUMBER)
                                        .Select(ss => ss.DATEMARK).FirstOrDefault().ToString();


                        if (datestrSD35 == "")
                        {
                            lblAcceptSd35Date.Text = "-";
                        }
                        else
                        {
                            lblAcceptSd35Date.Text = this.clientApp.MARKs
                                            .Where(ss => ss.IDENTIFICATION == regist.reg.IDENTIFICATIONNUMBER)
                                            .Select(ss => ss.DATEMARK).FirstOrDefault().Value.ToString("d MMM yy");
                        }
                        #endregion

                        #region ใส่เลขที่ สด.35
                        string SD35UnderObject = this.clientApp.MARKs
                                                .Where(ss => ss.IDENTIFICATION == regist.reg.IDENTIFICATIONNUMBER)
                                                .Select(ss => ss.NOSD35).FirstOrDefault().ToString();

                        if (SD35UnderObject != null)
                        {
                            lblSD35No.Text = SD35UnderObject;
                        }
                        #endregion

                        // Without an SD35 date, the accept button is shown and the present button
                        // disabled; with one, the reverse.
                        if (datestrSD35 == "")
                        {
                            lblAcceptSd35Date.Text = "-";
                            btnAcceptSd35.Show();
                            this.btnPresent.Enabled = false;
                        }
                        else
                        {
                            lblAcceptSd35Date.Text = this.clientApp.MARKs
                                                .Where(ss => ss.IDENTIFICATION == regist.reg.IDENTIFICATIONNUMBER)
                                                .Select(ss => ss.DATEMARK).FirstOrDefault().Value.ToString("d MMM yy");
                            btnAcceptSd35.Hide();
                            this.btnPresent.Enabled = true;
                        }

                    }
                    // These run whether or not a match was found, so the page still moves to the
                    // typed number.
                    numberSD43 = Int32.Parse(txtSD43No.Text);

                    search43 = true;
                    // For 14, num 2 and mod 0 give page 2, skipping 7. For 10, num 1 and mod 3
                    // give page 2, also skipping 7. A negative number leaves a negative mod, so
                    // neither branch runs.
                    int num = Int32.Parse(txtSD43No.Text) / 7; int mod = Int32.Parse(txtSD43No.Text) % 7;
                    if (mod == 0)
                    {
                        GridMain.DataSource = userList.Skip((7 * num) - 7).Take(7).ToList(); lblPageNo.Text = (num).ToString();
                    }
                    else if (mod > 0)
                    {
                        GridMain.DataSource = userList.Skip(7 * (num + 1) - 7).Take(7).ToList(); lblPageNo.Text = (num + 1).ToString();
                    }
                }
                selectrow();
            }
            catch
            {
                Dialogs.Error("ผิดพลาด", "แจ้งเตือน");
            }

        }

        private void databindColorAndSelectlist()
        {
            // Uses the same page arithmetic as the number search, but taken from column 11 of the
            // last grid row and only while the counter is above zero. A value of 21 gives page 3,
            // skipping 14.
            if (runningNo > 0)
            {
                int num = Int32.Parse(GridMain.Rows[GridMain.Rows.Count - 1].Cells[11].Value.ToString()) / 7; int mod = Int32.Parse(GridMain.Rows[GridMain.Rows.Count - 1].Cells[11].Value.ToString()) % 7;
                if (mod == 0)
                {
                    GridMain.DataSource = userList.Skip((7 * num) - 7).Take(7).ToList(); lblPageNo.Text = (num).ToString();
                }
                else if (mod > 0)
                {
                    GridMain.DataSource = userList.Skip(7 * (num + 1) - 7).Take(7).ToList(); lblPageNo.Text = (num + 1).ToString();
                }
            }
        }

        private void databindColorAndNext()
        {
            // The page holding the row after the current SD16 number. For SD16 = 7, the page is
            // ceil(8 / 7) = 2, so the grid skips 7 rows and shows page 2. For SD16 = 6, it is
            // ceil(7 / 7) = 1, page 1. With nobody shown yet, it is page 1.
            int num = (int)Math.Ceiling(((txtSD16No.Text == "" ? 0 : double.Parse(txtSD16No.Text)) + 1) / 7);
            GridMain.DataSource = userList.Skip((7 * num) - 7).Take(7).ToList();
            lblPageNo.Text = (num).ToString();
        }

        private void button11_Click(object sender, EventArgs e)
        {
            // Forces a garbage collection before and after the report call. This handler has no
            // try/catch, so a failing report call propagates.
            GC.Collect();

            if ((cboAccountType.SelectedValue).ToString() == "3" || (cboAccountType.SelectedValue).ToString() == "4")
            {
                // The tambon variant is given the tambon combo box itself along with the district
                // and date. The amphor variant gets only the type, district and date.
                reportSD16.MarkprindSD16ByTambon((cboAccountType.SelectedValue).ToString(), cboTamBom, dateP2, dDistrict);
            }
            else
            {
                reportSD16.MarkprindSD16ByAmphor((cboAccountType.SelectedValue).ToString(), dDistrict, dateP2);
            }

            GC.Collect();
        }
    }
}
