/*
 * Fills the detail panel for the person clicked in the main grid and refreshes mark data after a
 * child form closes. GridMain_CellClick takes the row's running number and ID, joins registration
 * and selection records for the chosen person type and year of dateP2, and copies the results into
 * labels and text boxes. The SD1 row, the scar lookup, the agree-in request and the MARKs row set
 * extra labels and decide which buttons show. opn_FormClosed rebinds the grid and re-reads the
 * mark date for the ID shown in txtIdCardNo.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Sysaza.Client.WinApp.General;



namespace Sysaza.Client.WinApp.Selection.Selection1
{
    public partial class FormSelection1Details : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Does nothing when the round combo holds the literal round text tested below. Otherwise
        /// it clears the panel and fills it from the clicked row, then calls selectrow.
        /// </summary>
        private void GridMain_CellClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            try
            {
                call = (cboRound.Text);
                if(call != "ทุกครั้ง")
                {
                    string dateMark;
                    long nosd35;
                    SELECTION_AGREEIN agree;

                    // Clearing comes before the empty-row check, so clicking a row without a
                    // running number still leaves the panel blank.
                    cleardata();

                    if (e.Row.Cells[7].Value == null || e.Row.Cells[7].Value == "")
                    {
                        return;
                    }

                    // Cells[7] holds the person's 1-based position, which is checked against
                    // userList.Count. For example, 5 of 5 turns off the Next button and 1 turns
                    // off the Previous button.
                    runningNo = int.Parse(e.Row.Cells[7].Value.ToString());

                    if (runningNo > 1)
                    {
                        btnPrevPerson.Enabled = true;
                    }
                    else if (runningNo == 1)
                    {
                        btnPrevPerson.Enabled = false;

                    }

                    // The Next button is only disabled here and is never re-enabled in this
                    // method.
                    if (runningNo == userList.Count)
                    {
                        btnNextPerson.Enabled = false;
                    }

                    search43 = false;

                    btnAcceptSd35.Hide();
                    btnRepresent.Enabled = true;
                    // Cells[6] holds the ID used by every later query, so it must be set before
                    // addCallNum and the join.
                    selectedIdCardNo = e.Row.Cells[6].Value.ToString();
                    addCallNum();

                    // Only the first match is used. If no registration and selection pair matches
                    // the person type and the year of dateP2, the panel stays cleared and only the
                    // colour and list rebinding runs.
                    var sdJoin = (from sd in clientApp.REGISTRATIONs
                                  join ss in clientApp.SELECTIONs on sd.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                                  where sd.IDENTIFICATIONNUMBER == selectedIdCardNo && ss.PERSONTYPE == cboAccountType.SelectedValue.ToString() && ss.SELECTIONDATE.Value.Year == DateTime.Parse(dateP2).Year
                                  select new
                                  {
                                      sd,
                                      ss
                                  }).FirstOrDefault();

                    if (sdJoin != null)
                    {
                        // A non-null MARKEXCEPTION is shown inside the section 29 label text.
                        if (sdJoin.ss.MARKEXCEPTION != null)
                        {
                            label7.Text = "ผ่อนผัน มาตรา 29(" + sdJoin.ss.MARKEXCEPTION + ")";
                            label7.Show();

                        }
                        else
                        {
                            label7.Hide();
                        }


                        // The SD1 row may be missing, so later uses of sd are null-checked.
                        var sd = (from ss in clientApp.SD1
                                  where ss.ID == sdJoin.sd.ID
                                  select ss).FirstOrDefault();

                        txtSD43No.Text = e.Row.Cells[1].Value.ToString();
                        txtFirstName.Text = sdJoin.sd.FIRSTNAME + "  " + sdJoin.sd.LASTNAME;

                        // The age is the year difference only. For example, a dateP2 in 2024 and a
                        // birth date in 2003 give 21, whatever the month.
                        label3.Text = (DateTime.Parse(dateP2).Year - ((DateTime)sdJoin.sd.BIRTHDATE).Year).ToString();
                        txtIdCardNo.Text = Sysaza.Client.WinApp.General.Common.format_id(sdJoin.sd.IDENTIFICATIONNUMBER);
                        label1.Text = (sdJoin.sd.REPORTTODATETIME).Value.ToString("d MMM yy");
                        label4.Text = sd == null ? "" : sd.NOSD9.ToString();
                        txtSD16No.Text = (sdJoin.ss.SD16NO).ToString();
                        lb_birthYear.Text = sdJoin.sd.BIRTHDATE.Value.ToString("yyyy");


                        // An agree-in request is shown only when a SELECTION_AGREEIN row matches
                        // the ID and the exact dateP2. Otherwise the label and the edit button are
                        // hidden.
                        if (sdJoin.ss.AGREEIN == 'Y' && sdJoin.ss.AGREEIN!= null)
                        {
                            agree = (from ss in clientApp.SELECTION_AGREEINs
                                     where ss.IDENTIFICATION == selectedIdCardNo && ss.SELECTIONDATE.Value == DateTime.Parse(dateP2)
                                     select ss).FirstOrDefault();
                            if (agree == null)
                            {
                                lb_agreeIn.Hide();
                                btnEdit.Hide();
                            }
                            else
                            {
                                lb_agreeIn.Show();
                                lb_agreeIn.Text = "ร้องขอ " + mCommon.GetNameSection(agree.SECTION_ID.ToString()) + mCommon.GetNameDuty(agree.UNIT_ID.ToString()) + "  " + mCommon.GetNameSendHelp(agree.SENDHELP_ID.ToString());
                                btnEdit.Show();
                                
                            }
                        }
                        else
                        {
                            btnEdit.Hide();
                            lb_agreeIn.Hide();
                        }

                        if (sd == null || sd.FLAW == null)
                        {
                            cboScar.Text = "";
                        }
                        else
                        {
                            // The scar name comes through a new MyConnection, not clientApp, by
                            // matching codes compared as strings.
                            var sb = new MyConnection();
                            cboScar.Text = (from Scar in sb.SCARs
                                            where Scar.SCARCD.ToString() == sd.FLAW.ToString()
                                            select Scar.SCARNAME).FirstOrDefault();
                        }

                        // With no MARKs row, FirstOrDefault gives the default value, so the label
                        // shows 0.
                        nosd35 = (from ss in clientApp.MARKs where ss.IDENTIFICATION == sdJoin.sd.IDENTIFICATIONNUMBER select ss.NOSD35).FirstOrDefault();
                        lblSD35No.Text = nosd35.ToString();
                        // A missing MARKs row and a null DATEMARK both give empty text, because
                        // ToString on an empty nullable returns an empty string.
                        dateMark = (from ss in clientApp.MARKs where ss.IDENTIFICATION == sdJoin.sd.IDENTIFICATIONNUMBER select ss.DATEMARK).FirstOrDefault().ToString();

                        // With no mark date, the accept button is shown, Nomark is set to Y and
                        // the user is warned. Present stays as cleardata left it.
                        if (dateMark == "")
                        {
                            btnAbsent.Enabled = true;
                            btnAcceptSd35.Show();
                            Nomark = "Y";
                            Dialogs.Error("บุคคลนี้ไม่มีข้อมูลการรับหมาย", "แจ้งเตือน");
                        }
                        else
                        {
                            // The query runs again to format the same date, which the check above
                            // has already shown to be non-null.
                            lblAcceptSd35Date.Text = (from ss in clientApp.MARKs where ss.IDENTIFICATION == sdJoin.sd.IDENTIFICATIONNUMBER select ss.DATEMARK).FirstOrDefault().Value.ToString("d MMM yy");
                            Nomark = "N";
                            btnAbsent.Enabled = true;
                            btnPresent.Enabled = true;
                            btnAcceptSd35.Hide();
                            btnRepresent.Enabled = true;
                        }

                    }

                    databindColorAndSelectlist();
                }

                else
                {
                    return;
                }
                
                // Reached only on the non-skipped path, after the panel is filled.
                selectrow();

            }
            catch (Exception ex)
            {
                // The raw exception text is shown first, then a generic error dialog.
                MessageBox.Show(ex.Message);
                Dialogs.Error("ผิดพลาด", "แจ้งเตือน");
            }
        }

        /// <summary>
        /// Refreshes the grid and the mark date after a child form closes, so a mark recorded there
        /// appears at once.
        /// </summary>
        private void opn_FormClosed(object sender, FormClosedEventArgs e)
        {
            string dateMark;

            // Person types 3 and 4 use BindGridMain2. All other types use the district binding.
            if (cboAccountType.SelectedValue.ToString() == "3" || cboAccountType.SelectedValue.ToString() == "4")
            {
                BindGridMain2();
            }
            else
            {
                BindGridMainAmphor2();
            }

            // txtIdCardNo holds the ID as formatted by format_id, so it goes through backIdPadding
            // before it is matched against MARKs.
            string IDC = Sysaza.Client.WinApp.General.Common.backIdPadding(txtIdCardNo.Text);
            dateMark = (from ss in clientApp.MARKs where ss.IDENTIFICATION == IDC select ss.DATEMARK).FirstOrDefault().ToString();

            // Empty text means no mark row or no date. In that case a dash is shown and the
            // buttons are left unchanged.
            if (dateMark == "")
            {
                this.lblAcceptSd35Date.Text = "-";
                return;
            }
            else
            {
                // The date is parsed back from its own ToString output with the current culture,
                // then shown in the short day-month-year format.
                this.lblAcceptSd35Date.Text = DateTime.Parse(dateMark).ToString("d MMM yy");
                btnAcceptSd35.Hide();
                btnPresent.Enabled = true;
            }
        }

        private void panel3_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
