/*
 * Handles the measurement step of the selection form. A grid row click sets selectedIdCardNo and
 * runno1 and loads that person's registration and selection data for the chosen person type and
 * year. Editing height or chest-out runs changHeight, which fills the chest-in box and sets
 * Measuresult. btnSave_Click reads selectedIdCardNo and Measuresult to write the selection record,
 * or to wipe its measurements when a box is empty, then moves to the next person and rebinds the
 * grid and counts. Next and Prev page userList seven rows at a time, using the position number in
 * column 11.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

using Sysaza;
using Sysaza.Client.WinApp.General;
using Telerik.WinControls;

namespace Sysaza.Client.WinApp.Selection.Selection3
{
    public partial class FormSelection3Details : Telerik.WinControls.UI.RadForm
    {
        // ----------------------------------------{ Initial Method()

        private void cleardata()
        {
            // Resets the measurement boxes and puts "-" in the display fields, so a row with no
            // matching record never shows the previous person's data.
            radTextBox1.Text = "";
            txtHeight.Text = "";
            txtChestOut.Text = "";
            txtChestIn.Text = "";
            txtSD43.Text = "";
            txtFirstName.Text = "-";
            txtIdCardNo.Text = "-";
            txtSD43.Text = "-";
            label14.Text = "-";
            label16.Text = "";
            label17.Text = "";
        }

        // ----------------------------------------{ GridView Action()

        private void GridMain_CellClick(Object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            cleardata();
            // Rows whose column 10 value is missing or "0" stop here after clearing, and
            // selectedIdCardNo keeps whatever it held before.
            if (e.Row.Cells[10].Value == null || e.Row.Cells[10].Value == "" || e.Row.Cells[10].Value.ToString() == "0")
            {
                return;
            }

            // runno1 is the clicked row's running number, and btnSave_Click increments it after
            // each save.
            runno1 = int.Parse(e.Row.Cells[10].Value.ToString());
            search43 = false;
            label17.Text = "";

            // Set SelectedIdCardNo when Grid Clicked in Overall Selection Process!!!
            selectedIdCardNo = e.Row.Cells[9].Value.ToString();

            // Joins registrations to selections on the identification number and keeps the first
            // pair for this person whose person type matches the combo and whose selection year
            // equals the year parsed from dateP2.
            var regist = clientApp.REGISTRATIONs
                .Join(clientApp.SELECTIONs,
                      reg => reg.IDENTIFICATIONNUMBER, sel => sel.IDENTIFICATIONNUMBER, (reg, sel) => new { reg, sel })
                .Where(@t => @t.reg.IDENTIFICATIONNUMBER == selectedIdCardNo
                        && @t.sel.PERSONTYPE == cboAccountType.SelectedValue.ToString()
                        && @t.sel.SELECTIONDATE.Value.Year == DateTime.Parse(this.dateP2).Year)
                .Select(@t => new { @t.reg, @t.sel })
                .FirstOrDefault();

            if (regist != null)
            {
                clientApp.SD1.Where(sd => sd.ID == regist.reg.ID).FirstOrDefault();

                // When no pair matches, this block is skipped, so the placeholders set by
                // cleardata remain while the colouring and row selection below still refresh.
                txtSD43.Text = e.Row.Cells[2].Value.ToString();
                txtFirstName.Text = regist.reg.FIRSTNAME + "  " + regist.reg.LASTNAME;
                txtIdCardNo.Text = Sysaza.Client.WinApp.General.Common.format_id(regist.reg.IDENTIFICATIONNUMBER);
                radTextBox1.Text = regist.sel.SD16NO.ToString();
                // A null value shows as an empty box. Assigning these Text values fires the
                // TextChanged handlers, so changHeight recomputes chest-in and the size label for
                // the loaded data.
                if (regist.sel.HEIGHT == null)
                    txtHeight.Text = "";
                else txtHeight.Text = regist.sel.HEIGHT.ToString();

                if (regist.sel.CHESTBREATHOUT == null)
                    txtChestOut.Text = "";
                else txtChestOut.Text = regist.sel.CHESTBREATHOUT.ToString();

                // label16 is filled only when NOTED equals this exact text.
                if (regist.sel.NOTED == "สละสิทธิผ่อนผัน")
                {
                    label16.Text = "สละสิทธิผ่อนผัน";
                }
                else
                {
                    label16.Text = "";
                }

                // label17 is filled only when AGREEIN is 'Y', otherwise it stays empty after being
                // cleared above.
                if (regist.sel.AGREEIN == 'Y' && regist.sel.AGREEIN != null)
                {
                    label17.Text = "ร้องขอเข้ากองประจำการ";
                }
            }

            databindColorAndSelectlist();
            selectrow();
        }

        // ----------------------------------------{ Selection Work()

        private void changHeight()
        {
            int chestOut, height;
            // Both boxes must parse as integers. If either fails, chest-in and the label are
            // reset, but Measuresult keeps its earlier value.
            if (txtChestOut.Text != "" && txtHeight.Text != "" && int.TryParse(txtChestOut.Text, out chestOut) && int.TryParse(txtHeight.Text, out height))
            {
                Outt = chestOut;
                // Chest-in is derived as chest-out plus 3, so 80 gives 83.
                txtChestIn.Text = (Outt + 3).ToString();

                // With chest-out of 76 or more, height decides the result: below 146 gives '3',
                // 146 to 159 gives '2', and 160 or more gives '1'. For example, chest 80 with
                // height 155 gives '2'. A chest-out below 76 gives '3' whatever the height.
                if (Outt >= 76)
                {
                    if (int.Parse(txtHeight.Text) < 146)
                    {
                        label14.Text = "ไม่ได้ขนาด";
                        Measuresult = '3';
                    }
                    else if (int.Parse(txtHeight.Text) <= 159)
                    {
                        label14.Text = "ถัดรอง";
                        Measuresult = '2';
                    }
                    else if (int.Parse(txtHeight.Text) >= 160)
                    {
                        label14.Text = "ได้ขนาด";
                        Measuresult = '1';
                    }
                }
                else
                {
                    label14.Text = "ไม่ได้ขนาด";
                    Measuresult = '3';
                }
            }
            else
            {
                txtChestIn.Text = "";
                label14.Text = "-";
            }
        }

        /// <summary>
        /// Both text boxes share changHeight, so the classification follows whichever value was
        /// typed last.
        /// </summary>
        private void txtChestOut_TextChanged(object sender, EventArgs e)
        {
            changHeight();
        }

        private void txtHeight_TextChanged(object sender, EventArgs e)
        {
            changHeight();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // A person must have been picked by a row click first.
                if (selectedIdCardNo == null)
                {
                    Dialogs.Error("กรุณาเลือกบุคคล เพื่อทำรายการ", "แจ้งเตือน");
                    return;
                }
                else
                {
                    SELECTION Add1, Add2;
                    // txtChestIn is only filled by changHeight when both other boxes parse, so all
                    // three being non-empty means a full measurement. Otherwise the clearing
                    // branch below runs.
                    if (txtHeight.Text != "" && txtChestOut.Text != "" && txtChestIn.Text != "")
                    {
                        // Uses the same person, type and year filter as the row click. Any
                        // exception in this block, including a failed int.Parse, ends in the catch
                        // that asks for complete data.
                        Add1 = clientApp.SELECTIONs.Where(sta => sta.IDENTIFICATIONNUMBER == selectedIdCardNo && sta.PERSONTYPE == cboAccountType.SelectedValue.ToString() && sta.SELECTIONDATE.Value.Year == DateTime.Parse(this.dateP2).Year).FirstOrDefault();
                        // A person who asked to enter ('Y') but now measures '2' or '3' loses the
                        // request: the SELECTION_AGREEIN row is deleted and AGREEIN is reset to
                        // 'N' with NOTED cleared.
                        if (Add1.AGREEIN == 'Y' && Add1.AGREEIN != null)
                        {
                            if (Measuresult == '2' || Measuresult == '3')
                            {
                                ClearAgreeIN();
                                Add1.AGREEIN = 'N';
                                Add1.NOTED = null;
                            }
                        }

                        Add1.CHESTBREATHOUT = int.Parse(txtChestOut.Text);
                        Add1.CHESTBREATHIN = int.Parse(txtChestIn.Text);
                        Add1.HEIGHT = int.Parse(txtHeight.Text);
                        // Measuresult comes from the last run of changHeight.
                        Add1.MEASURERESULTFLAG = Measuresult;
                        Add1.RESULTDATETIME_T3 = System.DateTime.Now.ToShortTimeString();
                        Add1.SELECTIONLASTUPDATE = System.DateTime.Now;
                        clientApp.Add(Add1);
                        // All measurement fields are committed in one SaveChanges before the
                        // confirmation dialog.
                        clientApp.SaveChanges();
                        Dialogs.SaveComplete("วัดขนาด");
                        // Person types "3" and "4" move to the next person by Tambon, and all
                        // other types by Amphor.
                        runno1 = runno1 + 1;
                        if (cboAccountType.SelectedValue.ToString() == "3" || cboAccountType.SelectedValue.ToString() == "4")
                        {
                            nextPeopleTambon();
                        }
                        else
                        {
                            nextPeopleAmphor();
                        }
                    }
                    else
                    {
                        // Here any empty box wipes every measurement and the result flag, and also
                        // removes the entry request whatever it was.
                        Add2 = clientApp.SELECTIONs.Where(sta => sta.IDENTIFICATIONNUMBER == selectedIdCardNo && sta.PERSONTYPE == cboAccountType.SelectedValue.ToString() && sta.SELECTIONDATE.Value.Year == DateTime.Parse(this.dateP2).Year).FirstOrDefault();
                        ClearAgreeIN();
                        Add2.AGREEIN = 'N';
                        Add2.NOTED = null;
                        Add2.CHESTBREATHOUT = null;
                        Add2.CHESTBREATHIN = null;
                        Add2.HEIGHT = null;
                        Add2.MEASURERESULTFLAG = null;
                        Add2.RESULTDATETIME_T3 = System.DateTime.Now.ToShortTimeString();
                        Add2.SELECTIONLASTUPDATE = System.DateTime.Now;
                        clientApp.Add(Add2);
                        clientApp.SaveChanges();
                        Dialogs.SaveComplete("การมา ตรวจเลือก");
                        runno1 = runno1 + 1;
                        if (cboAccountType.SelectedValue.ToString() == "3" || cboAccountType.SelectedValue.ToString() == "4")
                        {
                            nextPeopleTambon();
                        }
                        else
                        {
                            nextPeopleAmphor();
                        }
                    }
                }

                // The grid is rebound only when the combo index is above 0. radComboBox2 chooses
                // between the full list and the call list.
                if (cboAccountType.SelectedIndex > 0)
                {
                    if (cboAccountType.SelectedValue.ToString() == "3" || cboAccountType.SelectedValue.ToString() == "4")
                    {
                        if (radComboBox2.Text == "ทั้งหมด")
                        {
                            BindGridMainAll();
                        }
                        else
                        {
                            BindGridMainCall();
                        }
                    }
                    else
                    {
                        if (radComboBox2.Text == "ทั้งหมด")
                        {
                            BindGridMainAmphorAll();
                        }
                        else
                        {
                            BindGridMainAmphorCall();
                        }
                    }
                }

                // Counts branch on accType rather than the combo value. Types "1", "2" and "5" are
                // counted by Amphor.
                if (accType == "1" || accType == "2" || accType == "5")
                {
                    countByAmphor();
                }
                else
                {
                    countByTambon();
                }

                // numberSD43 advances and search43 is reset before the grid colouring moves on to
                // the next row.
                numberSD43++;
                search43 = false;
                databindColorAndNext();
                selectrow();
            }
            catch
            {
                Dialogs.Error("กรุณาใส่ข้อมูลให้ครบถ้วน", "แจ้งเตือน");
            }
        }

        private void ClearAgreeIN()
        {
            // Takes the first request row for the selected person. If one exists, it is deleted
            // and saved at once, so the delete is committed before the caller's own SaveChanges.
            SELECTION_AGREEIN Add = clientApp.SELECTION_AGREEINs
                                         .Where(ss => ss.IDENTIFICATION == selectedIdCardNo)
                                         .FirstOrDefault();

            if (Add != null)
            {
                clientApp.Delete(Add);
                clientApp.SaveChanges();
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                // Column 11 of the last visible row holds its position in userList, and skipping
                // that many rows gives the next seven. For example, a last row of 14 shows rows 15
                // to 21. radLabel14 holds the page number.
                GridMain.DataSource = userList.Skip(Convert.ToInt32(GridMain.Rows[GridMain.Rows.Count - 1].Cells[11].Value)).Take(7).ToList();
                this.radLabel14.Text = (int.Parse(this.radLabel14.Text) + 1).ToString();

                // Checked on the newly bound page: Next is disabled once its last row number
                // equals userList.Count.
                if (Convert.ToInt32(GridMain.Rows[GridMain.Rows.Count - 1].Cells[11].Value) == userList.Count)
                {
                    btnNext.Enabled = false;
                    btnPrev.Enabled = true;
                }
                else
                {
                    btnNext.Enabled = true;
                    btnPrev.Enabled = true;
                }
                selectrow();
            }
            catch
            {
                Dialogs.Error("ผิดพลาด", "แจ้งเตือน");
            }
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            try
            {
                // The first row's position minus 8 gives the previous page's start. For example, a
                // first row of 15 skips 7 and shows rows 8 to 14.
                GridMain.DataSource = userList.Skip(Convert.ToInt32(GridMain.Rows[0].Cells[11].Value.ToString()) - 8).Take(7).ToList();
                this.radLabel14.Text = (int.Parse(this.radLabel14.Text) - 1).ToString();

                // Prev is disabled when the page starts at position 1.
                if (Convert.ToInt32(GridMain.Rows[0].Cells[11].Value) == 1)
                {
                    btnPrev.Enabled = false;
                    btnNext.Enabled = true;
                }
                else
                {
                    btnNext.Enabled = true;
                    btnPrev.Enabled = true;
                }
                selectrow();
            }
            catch
            {
                Dialogs.Error("ผิดพลาด", "แจ้งเตือน");
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Emptying these boxes fires changHeight, which also resets the size label to "-".
            this.txtHeight.Text = "";
            this.txtChestOut.Text = "";
            this.txtChestIn.Text = "";
        }
    }
}
