/*
 * Drives the selection details form's present and absent buttons, grid paging, a date-change
 * dialog and a change-account dialog. The present and absent handlers follow one path. Each checks
 * that an ID is entered and that a MARKs row exists for the padded ID. It then loads the person's
 * SELECTIONs row for dateP2 and typeAcc and refuses if CLASSIFY is already set. Otherwise it opens
 * an approval dialog, recounts, rebinds the grid by cboAccountType, bumps runningNo and
 * numberSD43, moves on and reselects. Paging shows userList in slices of seven, using the value in
 * cell index 11 of the grid's first or last row as the position.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Sysaza.Client.WinApp.General;
using Telerik.WinControls.UI;
using Telerik.OpenAccess;

namespace Sysaza.Client.WinApp.Selection.Selection1
{
    public partial class FormSelection1Details : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Records the selected person as present. After FrmApprove closes, it rereads the
        /// SELECTIONs row to decide whether the agree-in label and edit button are shown.
        /// </summary>
        private void btnPresent_Click(object sender, EventArgs e)
        {
            if (txtIdCardNo.Text == "" || txtIdCardNo.Text == null || txtIdCardNo.Text == "-")
            {
                Dialogs.Error("กรุณาเลือกบุคคล เพื่อทำรายการ", "แจ้งเตือน");
                return;
            }
            // backIdPadding is applied before comparing with MARKs.IDENTIFICATION, and the same
            // padded form is used again for the SELECTIONs lookup below.
            var chkID = General.Common.backIdPadding(txtIdCardNo.Text);
            var m = clientApp.MARKs.Where(aa => aa.IDENTIFICATION == chkID).FirstOrDefault();

            // With no MARKs row for this ID, the handler shows an error dialog and returns before
            // anything is counted or opened.
            if (m == null)
            {
                Dialogs.Error("กรุณาออกเลขที่ สด.35 ก่อน", "แจ้งเตือน");
                return;
            }
            else
            {
                if (txtIdCardNo.Text == "" || txtIdCardNo.Text == null || txtIdCardNo.Text == "-")
                {
                    Dialogs.Error("กรุณาเลือกบุคคล เพื่อทำรายการ", "แจ้งเตือน");
                }
                else
                {
                    // addCallNum runs before the CLASSIFY check, so it is called even when the
                    // check below then refuses the record.
                    addCallNum();
                    var ID = General.Common.backIdPadding(txtIdCardNo.Text);

                    //ตรวจสอบ จนท. ลงรายการสำเร็จ
                  
                    var aa = clientApp.SELECTIONs.Where(a => a.IDENTIFICATIONNUMBER == ID && a.SELECTIONDATE.Value == DateTime.Parse(dateP2) && a.PERSONTYPE == typeAcc).FirstOrDefault();

                    // A non-null CLASSIFY means the row already carries a result, so the handler
                    // stops without opening the approval dialog.
                    if (aa.CLASSIFY != null)
                    {
                        Dialogs.Error("ไม่สามารถแก้ไขได้ กรุณาแก้ตามลำดับ", "แจ้งเตือน");
                        return;
                    }

                    // ShowDialog is modal, so the reread and recount below run only after the
                    // dialog has closed and see whatever it saved.
                    FrmApprove op = new FrmApprove(selectedIdCardNo, dateTimePicker1.Value.ToShortDateString(), typeAcc, txtSD43No.Text, Nomark);
                    op.ShowDialog();

                    var bb = clientApp.SELECTIONs.Where(a => a.SELECTIONDATE.Value == DateTime.Parse(dateP2) && a.IDENTIFICATIONNUMBER == selectedIdCardNo && a.PERSONTYPE == typeAcc).FirstOrDefault();

                    // A null AGREEIN hides the label and button. 'Y' looks up the
                    // SELECTION_AGREEINs row. Any other value leaves both controls as they were.
                    if (bb.AGREEIN == null)
                    {
                        lb_agreeIn.Hide();
                        btnEdit.Hide();
                    }
                    else if (bb.AGREEIN == 'Y')
                    {
                        var aaa = clientApp.SELECTION_AGREEINs.Where(ss => ss.IDENTIFICATION == selectedIdCardNo && ss.SELECTIONDATE.Value == DateTime.Parse(dateP2)).FirstOrDefault();
                        if (aaa == null)
                        {
                            lb_agreeIn.Hide();
                            btnEdit.Hide();
                        }
                        else
                        {
                            lb_agreeIn.Show();
                            // The label joins the section, duty and send-help names that mCommon
                            // resolves from the agree-in row's IDs.
                            lb_agreeIn.Text = "ร้องขอ " + mCommon.GetNameSection(aaa.SECTION_ID.ToString()) + mCommon.GetNameDuty(aaa.UNIT_ID.ToString()) + "  " + mCommon.GetNameSendHelp(aaa.SENDHELP_ID.ToString());
                            btnEdit.Show();
                        }

                    }

                    // For typeAcc "1" or "2", panel5 is shown and count2 runs. For "5", panel6 is
                    // shown and count2Ponpan runs. Every other value uses panel5 with count.
                    if (typeAcc == "1" || typeAcc == "2")
                    {
                        panel5.Show();
                        panel6.Hide();
                        count2();
                    }
                    else if (typeAcc == "5")
                    {
                        panel6.Show();
                        panel5.Hide();
                        count2Ponpan();
                    }
                    else
                    {
                        panel5.Show();
                        panel6.Hide();
                        count();
                    }

                    //เช็คว่า ย้อนหลังราย ต.
                    if (cboAccountType.SelectedValue.ToString() == "3" || cboAccountType.SelectedValue.ToString() == "4")
                    {
                        BindGridMain2();
                    }
                    else if (cboAccountType.SelectedValue.ToString() == "5")
                    {
                        BindGridMainAmphor();
                    }
                    else
                    {
                        BindGridMainAmphor2();
                    }


                    // The grid is rebound before runningNo advances and before nextTambon2 or
                    // nextAmphor and databindColorAndNext run. Account types "3" and "4" take the
                    // tambon path and all others take the amphor path.
                    runningNo++;

                    if (cboAccountType.SelectedValue.ToString() == "3" || cboAccountType.SelectedValue.ToString() == "4")
                    {
                        nextTambon2();
                    }
                    else
                    {
                        nextAmphor();
                    }
                   

                    numberSD43++;
                    // search43 is cleared once numberSD43 has advanced, after each recorded
                    // person.
                    search43 = false;

                    databindColorAndNext();
                }
                // This sits outside the inner else, so the row is reselected even when the
                // repeated empty-ID check shows its error.
                selectrow();
            }
        }

        /// <summary>
        /// Records the selected person as absent. It follows the same guards as the present
        /// handler, but opens FrmApprove_nocome with AgreeS. It does not switch panels or touch the
        /// agree-in label.
        /// </summary>
        private void btnAbsent_Click(object sender, EventArgs e)
        {
            if (txtIdCardNo.Text == "" || txtIdCardNo.Text == null || txtIdCardNo.Text == "-")
            {
                Dialogs.Error("กรุณาเลือกบุคคล เพื่อทำรายการ", "แจ้งเตือน");
            }
            else
            {
                var chkID = General.Common.backIdPadding(txtIdCardNo.Text);
                var m = clientApp.MARKs.Where(aa => aa.IDENTIFICATION == chkID).FirstOrDefault();

                if (m == null)
                {
                    Dialogs.Error("กรุณาออกเลขที่ สด.35 ก่อน", "แจ้งเตือน");
                    return;
                }
                addCallNum();
                var ID = General.Common.backIdPadding(txtIdCardNo.Text);

                //ตรวจสอบ จนท. ลงรายการสำเร็จ
                var aa = clientApp.SELECTIONs.Where(a => a.IDENTIFICATIONNUMBER == ID && a.PERSONTYPE == typeAcc && a.SELECTIONDATE.Value == DateTime.Parse(dateP2)).FirstOrDefault();

                // Same rule as for present: a row that already has CLASSIFY cannot be changed
                // here.
                if (aa.CLASSIFY != null)
                {
                    Dialogs.Error("ไม่สามารถแก้ไขได้ กรุณาแก้ตามลำดับ", "แจ้งเตือน");
                    return;
                }

                FrmApprove_nocome op = new FrmApprove_nocome(selectedIdCardNo, AgreeS, dateTimePicker1.Value.ToShortDateString(), typeAcc, txtSD43No.Text);
                op.ShowDialog();

                if (typeAcc == "1" || typeAcc == "2")
                {
                    count2();
                }
                else if (typeAcc == "5")
                {
                    count2Ponpan();
                }
                else
                {
                    count();
                }

                //เช็คว่า ย้อนหลังราย ต.
                if (cboAccountType.SelectedValue.ToString() == "3" || cboAccountType.SelectedValue.ToString() == "4")
                {
                    BindGridMain2();
                }
                else if (cboAccountType.SelectedValue.ToString() == "5")
                {
                    BindGridMainAmphor();
                }
                else
                {
                    BindGridMainAmphor2();
                }


                runningNo++;

                if (cboAccountType.SelectedValue.ToString() == "3" || cboAccountType.SelectedValue.ToString() == "4")
                {
                    nextTambon2();
                }
                else
                {
                    nextAmphor();
                }

                numberSD43++;
                search43 = false;
                databindColorAndNext();
            }

            // selectrow runs after the empty-ID error too, but not after either early return.
            selectrow();
        }

        private void btnNextPage_Click(object sender, EventArgs e)
        {
           
            
            try
            {
               
               // Skips as many items as the last visible row's cell 11 value and takes seven.
               // Example: if that value is 14, items 15 to 21 are shown.
               GridMain.DataSource = userList.Skip(Convert.ToInt32(GridMain.Rows[GridMain.Rows.Count - 1].Cells[11].Value)).Take(7).ToList(); 

                // The page label is read back as an int, so it must already hold a number or the
                // catch below is reached.
                lblPageNo.Text = (int.Parse(lblPageNo.Text) + 1).ToString();


                // Reaching userList.Count marks the last page. Example: with 21 items, the page
                // ending at 21 disables Next.
                if (Convert.ToInt32(GridMain.Rows[GridMain.Rows.Count - 1].Cells[11].Value) == userList.Count)
                {
                    btnNextPage.Enabled = false;
                    btnPrevPage.Enabled = true;
                }
                else
                {
                    btnNextPage.Enabled = true;
                    btnPrevPage.Enabled = true;
                }



                selectrow();

            }
            catch (Exception ex)
            {

                // The raw exception text is shown first, followed by the generic error dialog.
                MessageBox.Show(ex.Message);
                Dialogs.Error("ผิดพลาด", "แจ้งเตือน");
                
            }

        }

        private void btnPrevPage_Click(object sender, EventArgs e)
        {
            try
            {
                // Subtracting 8 steps back one full page from the first row's value. Example: a
                // first value of 15 skips 7 and shows items 8 to 14.
                GridMain.DataSource = userList.Skip(Convert.ToInt32(GridMain.Rows[0].Cells[11].Value.ToString()) - 8).Take(7).ToList();

                lblPageNo.Text = (int.Parse(lblPageNo.Text) - 1).ToString();


                // A first row value of 1 means the first page, so Prev is disabled and Next stays
                // enabled.
                if (Convert.ToInt32(GridMain.Rows[0].Cells[11].Value) == 1)
                {
                    btnPrevPage.Enabled = false;
                    btnNextPage.Enabled = true;
                }
                else
                {
                    btnNextPage.Enabled = true;
                    btnPrevPage.Enabled = true;
                }

                selectrow();

            }
            catch
            {
                // Any failure, such as an empty grid or a non-numeric page label, ends here with
                // no detail shown.
                Dialogs.Error("ผิดพลาด", "แจ้งเตือน");
            }




        }

        private void opn3_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// opnDate_FormClosed is attached before ShowDialog, so the grid and SD35 labels refresh as
        /// the dialog closes and before databindColorAndSelectlist runs. Any exception in this
        /// block shows the issue-SD35-number error.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {

            try
            {
                FrmDate opn3 = new FrmDate(selectedIdCardNo, dateP2);
                opn3.FormClosed += opnDate_FormClosed;
                opn3.ShowDialog();


                databindColorAndSelectlist();
                selectrow();

            }
            catch
            {
                Dialogs.Error("กรุณาออกเลขที่ สด.35 ก่อน", "แจ้งเตือน");
            }




        }

        /// <summary>
        /// Rebinds the grid using the same account-type branches as the record handlers, then
        /// reloads the SD35 date and number for the ID in the text box.
        /// </summary>
        private void opnDate_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (cboAccountType.SelectedValue.ToString() == "3" || cboAccountType.SelectedValue.ToString() == "4")
            {
                BindGridMain2();
            }
            else if (cboAccountType.SelectedValue.ToString() == "5")
            {
                BindGridMainAmphor();
            }
            else
            {
                BindGridMainAmphor2();
            }

            var IDC = General.Common.backIdPadding(txtIdCardNo.Text);
                var m = clientApp.MARKs.Where(aa => aa.IDENTIFICATION == IDC).FirstOrDefault();

                if (m != null)
                {
                    // DATEMARK is a nullable date, and ToString on an empty nullable yields an
                    // empty string. A missing date therefore falls through to the dash labels.
                    if ((m.DATEMARK).ToString() != "")
                    {
                        lblAcceptSd35Date.Text = m.DATEMARK.Value.ToString("d MMM yy");
                        lblSD35No.Text = m.NOSD35.ToString();
                        btnAbsent.Enabled = true;
                        btnPresent.Enabled = true;
                        // With a mark date present, both record buttons are enabled and the accept
                        // button is hidden. The return skips the dash reset below.
                        btnAcceptSd35.Hide();
                        return;
                    }
                }
                lblAcceptSd35Date.Text = "-";
                lblSD35No.Text = "-";
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            // Opens the change-account dialog modally. Nothing on this form is refreshed after it
            // closes.
            Sysaza.Client.WinApp.BeforeSelection.FrmChangAccPerson frmCAcc = new Sysaza.Client.WinApp.BeforeSelection.FrmChangAccPerson();
            frmCAcc.ShowDialog();
        }
    }
}
