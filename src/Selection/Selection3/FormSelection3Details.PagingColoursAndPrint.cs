/*
 * Steps through examinees one at a time, shows a shared userList in seven-row pages of GridMain
 * around the current person, colours the rows and starts print reports. The next and previous
 * buttons change the counters runno1 and numberSD43. They then load a person through the tambon or
 * amphor routine chosen by account type, rebind the page, and call selectrow to make the matching
 * grid row current. The search button sets search43, so GridMain_RowFormatting stops highlighting
 * by runno1 in column 10 and highlights by numberSD43 in column 2 instead. Every page binder maps
 * a 1-based position n to page ceil(n/7) and binds rows 7*(page-1)+1 to 7*page.
 */
using System;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;

namespace Sysaza.Client.WinApp.Selection.Selection3
{
    public partial class FormSelection3Details : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Makes the grid row whose column 2 text equals txtSD43 the current row. It scans every
        /// row, so if several rows match, the last one stays current.
        /// </summary>
        void selectrow()
        {
            for (int i = 0; i < GridMain.Rows.Count; i++)
            {
                // A null in column 1 skips the row before column 2 is read.
                if (GridMain.Rows[i].Cells[1].Value != null)
                {
                    if (GridMain.Rows[i].Cells[2].Value.ToString() == txtSD43.Text)
                    {
                        GridViewRowInfo rr = GridMain.CurrentRow;
                        GridViewCellInfo cc = GridMain.CurrentCell;
                        GridMain.Rows[i].IsCurrent = true;
                    }
                }
            }
        }

        /// <summary>
        /// Moves to the next examinee. Fields from the previous person are cleared first so they
        /// are not shown against the new one.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            try
            {
                txtHeight.Text = "";
                txtChestOut.Text = "";
                txtChestIn.Text = "";
                // With runno1 at 0 nobody has been shown yet, so the first press moves straight to
                // position 1 without touching the button states.
                if (runno1 == 0)
                {
                    runno1 = 1;
                    // Account types "3" and "4" load people through the tambon routine, and every
                    // other type through the amphor routine. The same split appears in every
                    // handler below.
                    if (cboAccountType.SelectedValue.ToString() == "3" || cboAccountType.SelectedValue.ToString() == "4")
                    {
                        nextPeopleTambon();
                    }
                    else
                    {
                        nextPeopleAmphor();
                    }
                    numberSD43 += 1;
                    // Clearing search43 makes GridMain_RowFormatting highlight by runno1 again
                    // instead of by a searched exam number.
                    search43 = false;
                    this.databindColorAndNext();
                }
                else
                {
                    runno1 = runno1 + 1;
                    // Previous is enabled once the position passes 1, and Next is disabled when
                    // runno1 equals runno, the upper bound, so the counter cannot step past it
                    // through this button.
                    if (runno1 > 1)
                    {
                        button7.Enabled = true;
                    }
                    else if (runno1 == 1)
                    {
                        button7.Enabled = false;
                    }
                    if (runno1 == runno)
                    {
                        button6.Enabled = false;
                    }
                    if (cboAccountType.SelectedValue.ToString() == "3" || cboAccountType.SelectedValue.ToString() == "4")
                    {
                        nextPeopleTambon();
                    }
                    else
                    {
                        nextPeopleAmphor();
                    }
                    numberSD43 += 1;
                    search43 = false;
                    this.databindColorAndNext();
                }
                // Runs after the rebind so the current row is searched for in the newly bound
                // seven-row page.
                this.selectrow();
            }
            catch
            {
                // Any exception in the steps above ends here and shows the generic error dialog.
                // Counters already changed are not rolled back.
                General.Dialogs.Error("ผิดพลาด", "แจ้งเตือน");
            }
        }
        /// <summary>
        /// Moves back one examinee, with the same load, counter and rebind order as the Next
        /// handler, but decrementing.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            try
            {
                runno1 = runno1 - 1;
                // Reaching position 0 or 1 disables Previous. Both branches re-enable Next, since
                // stepping back always leaves room to go forward.
                if (runno1 == 0 || runno1 == 1)
                {
                    button7.Enabled = false;
                    button6.Enabled = true;
                    if (cboAccountType.SelectedValue.ToString() == "3" || cboAccountType.SelectedValue.ToString() == "4")
                    {
                        nextPeopleTambon();
                    }
                    else
                    {
                        nextPeopleAmphor();
                    }
                    numberSD43 += -1;
                    search43 = false;
                    // Rebinds the page for the position one below radTextBox1. For example, 8
                    // gives 7, ty=1, tr=0, which is page 1, rows 1 to 7.
                    this.databindColorAndPrev();
                }
                else
                {
                    button7.Enabled = true;
                    button6.Enabled = true;
                    if (cboAccountType.SelectedValue.ToString() == "3" || cboAccountType.SelectedValue.ToString() == "4")
                    {
                        nextPeopleTambon();
                    }
                    else
                    {
                        nextPeopleAmphor();
                    }
                    numberSD43 += -1;
                    search43 = false;
                    this.databindColorAndPrev();
                }
                this.selectrow();
            }
            catch
            {
                General.Dialogs.Error("ผิดพลาด", "แจ้งเตือน");
            }
        }

        //change filiter
        private void radComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
                // Keeps the chosen filter text in the form field call before rebinding.
                call = radComboBox2.Text;
            if (cboAccountType.SelectedValue.ToString() == "3" || cboAccountType.SelectedValue.ToString() == "4")
            {
                // If the combo text equals this literal, the ...All binder runs, and any other
                // text runs the ...Call binder. Account type picks the tambon or amphor variants.
                if (radComboBox2.Text == "ทั้งหมด")
                {
                    this.BindGridMainAll();
                }
                else
                {
                    this.BindGridMainCall();
                }
            }
            else
            {
                if (radComboBox2.Text == "ทั้งหมด")
                {
                    this.BindGridMainAmphorAll();
                }
                else
                {
                    this.BindGridMainAmphorCall();
                }
            }

        }

        /// <summary>
        /// Searches for an examinee by the exam number typed in txtSD43 and jumps the grid to the
        /// page holding that position.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            string sd43 = txtSD43.Text;
            if (!string.IsNullOrEmpty(txtSD43.Text))
            {
                // Joins registrations to selections on identification number. It keeps rows whose
                // SD43NO text equals the input, whose PERSONTYPE equals the selected account type,
                // and whose selection year equals the year of dateP2, then takes the first match.
                var regist = clientApp.REGISTRATIONs.Join(clientApp.SELECTIONs, p1 => p1.IDENTIFICATIONNUMBER, p2 => p2.IDENTIFICATIONNUMBER, (reg, sel) => new { reg, sel })
                    .Where(p1 => p1.sel.SD43NO.ToString() == sd43 && p1.sel.PERSONTYPE == cboAccountType.SelectedValue.ToString())
                    .Where(p => (p.sel.SELECTIONDATE.Value.Year == DateTime.Parse(dateP2).Year))
                    .Select(reg => new { reg = reg.reg, sel = reg.sel }).FirstOrDefault();

                // When nothing matches, the detail fields keep their old values, but the paging
                // below still runs from the typed number.
                if(regist !=null)
                {
                    SD1 query = clientApp.SD1.Where(sd => sd.ID == regist.reg.ID).FirstOrDefault();
                    txtFirstName.Text = regist.reg.FIRSTNAME + "  " + regist.reg.LASTNAME;
                    txtIdCardNo.Text = General.Common.format_id(regist.reg.IDENTIFICATIONNUMBER);
                    // radTextBox1 receives SD16NO, which the Next, Previous and select-list
                    // binders later read as the current position.
                    radTextBox1.Text = regist.sel.SD16NO.ToString();
                    // Nullable measurements are shown as blank rather than left over from the
                    // previous person.
                    if (regist.sel.HEIGHT != null)
                    {
                        txtHeight.Text = regist.sel.HEIGHT.ToString();
                    }
                    else
                    {
                        txtHeight.Text = "";

                    }

                    if (regist.sel.CHESTBREATHOUT != null)
                    {
                        txtChestOut.Text = regist.sel.CHESTBREATHOUT.ToString();
                    }
                    else
                    {
                        txtChestOut.Text = "";
                    }

                    if (regist.sel.NOTED == "สละสิทธิผ่อนผัน")
                    {
                        label16.Text = "สละสิทธิผ่อนผัน";
                    }
                    else
                    {
                        label16.Text = "";
                    }

                    // label17 is filled only when AGREEIN is 'Y'. Any other value, including null,
                    // clears it.
                    if (regist.sel.AGREEIN == 'Y' && regist.sel.AGREEIN != null)
                    {
                        label17.Text = "ร้องขอเข้ากองประจำการ";
                    }
                    else
                    {
                        label17.Text = "";
                    }
                }
                // The exam number must parse as an int. A non-numeric entry shows the generic
                // error dialog and leaves the list as it is.
                int parsedSD43;
                if (!int.TryParse(this.txtSD43.Text, out parsedSD43))
                {
                    General.Dialogs.Error("ผิดพลาด", "แจ้งเตือน");
                    return;
                }
                numberSD43 = parsedSD43;
                // Setting search43 makes GridMain_RowFormatting highlight the row whose column 2
                // equals numberSD43.
                search43 = true;
                // Treats the typed number as a 1-based position. For example, 10 gives ty=1 and
                // tr=3, so page 2 is bound with Skip(7).Take(7), which is rows 8 to 14.
                int ty = int.Parse(txtSD43.Text) / 7;
                int tr = int.Parse(txtSD43.Text) % 7;
                if (tr == 0)
                {
                    GridMain.DataSource = userList.Skip(7 * ty - 7).Take(7).ToList();
                    radLabel14.Text = ty.ToString();
                }
                else if (tr > 0)
                {
                    GridMain.DataSource = userList.Skip(7 * (ty + 1) - 7).Take(7).ToList();
                    radLabel14.Text = (ty + 1).ToString();
                }
            }
            // Runs even when txtSD43 is empty, so the current row is re-sought on whatever page is
            // bound.
            this.selectrow();
        }

        /// <summary>
        /// Rebinds the page that holds position radTextBox1, but only after navigation has started,
        /// since runno1 is above 0.
        /// </summary>
        private void databindColorAndSelectlist()
        {
            if (runno1 > 0)
            {
                int tx1 = int.Parse(radTextBox1.Text) / 7;
                int tr1 = int.Parse(radTextBox1.Text) % 7;
                if (tr1 == 0)
                {
                    GridMain.DataSource = userList.Skip(7 * tx1 - 7).Take(7).ToList();
                    radLabel14.Text = tx1.ToString();
                }
                else if (tr1 > 0)
                {
                    GridMain.DataSource = userList.Skip(7 * (tx1 + 1) - 7).Take(7).ToList();
                    radLabel14.Text = (tx1 + 1).ToString();
                }
            }
        }

        /// <summary>
        /// Binds the page for the position one past radTextBox1. For example, 13 gives 14, ty=2,
        /// tr=0, which is page 2, rows 8 to 14, while 14 gives 15, which is page 3.
        /// </summary>
        private void databindColorAndNext()
        {
            int ty = (int.Parse(radTextBox1.Text) + 1) / 7;
            int tr = (int.Parse(radTextBox1.Text) + 1) % 7;
            if (tr == 0)
            {
                GridMain.DataSource = userList.Skip(7 * ty - 7).Take(7).ToList();
                radLabel14.Text = ty.ToString();
            }
            else if (tr > 0)
            {
                GridMain.DataSource = userList.Skip(7 * (ty + 1) - 7).Take(7).ToList();
                radLabel14.Text = (ty + 1).ToString();
            }
        }

        /// <summary>
        /// A position of 0 gives -1, and C# remainder keeps the sign of the dividend, so tr is -1.
        /// Neither branch runs and the grid keeps its current page.
        /// </summary>
        private void databindColorAndPrev()
        {
            int ty = (int.Parse(radTextBox1.Text) - 1) / 7;
            int tr = (int.Parse(radTextBox1.Text) - 1) % 7;
            if (tr == 0)
            {
                GridMain.DataSource = userList.Skip(7 * ty - 7).Take(7).ToList();
                radLabel14.Text = ty.ToString();
            }
            else if (tr > 0)
            {
                GridMain.DataSource = userList.Skip(7 * (ty + 1) - 7).Take(7).ToList();
                radLabel14.Text = (ty + 1).ToString();
            }
        }

        /// <summary>
        /// Binds the last page. For example, 20 users give ty=2 and tr=6, so page 3 shows rows 15
        /// to 20. An empty list gives Skip(-7), which binds an empty list and labels the page 0.
        /// </summary>
        private void databindLastpage()
        {
            int ty = userList.Count / 7;
            int tr = userList.Count % 7;
            if (tr == 0)
            {
                GridMain.DataSource = userList.Skip(7 * ty - 7).Take(7).ToList();
                radLabel14.Text = ty.ToString();
            }
            else if (tr > 0)
            {
                GridMain.DataSource = userList.Skip(7 * (ty + 1) - 7).Take(7).ToList();
                radLabel14.Text = (ty + 1).ToString();
            }
        }

        //graid color
        private void GridMain_RowFormatting(object sender, RowFormattingEventArgs e)
        {
            // Telerik reuses row elements as rows scroll, so locally set colours are cleared
            // first. Without this, a highlight could carry over to an unrelated row.
            e.RowElement.ResetValue(LightVisualElement.DrawFillProperty, Telerik.WinControls.ValueResetFlags.Local);
            e.RowElement.ResetValue(LightVisualElement.ForeColorProperty, Telerik.WinControls.ValueResetFlags.Local);
            e.RowElement.ResetValue(LightVisualElement.NumberOfColorsProperty, Telerik.WinControls.ValueResetFlags.Local);
            e.RowElement.ResetValue(LightVisualElement.BackColorProperty, Telerik.WinControls.ValueResetFlags.Local);
            // Each pass tests only the row being formatted, so repeated passes give the same
            // result as one pass. No passes run when the grid has no rows.
            for (int i = 0; i < GridMain.Rows.Count; i++)
            {
                if (e.RowElement.RowInfo.Cells[10].Value != null)
                {
                    // A column 10 value of "0" greys the row out on a Gainsboro background.
                    if (e.RowElement.RowInfo.Cells[10].Value.ToString() == "0")
                    {
                        e.RowElement.DrawFill = true;
                        e.RowElement.ForeColor = Color.Gray;
                        e.RowElement.NumberOfColors = 1;
                        e.RowElement.BackColor = Color.Gainsboro;
                    }
                    continue;
                }
            }

            for (int i = 0; i < GridMain.Rows.Count; i++)
            {
                // In navigation mode, the row whose column 10 equals the current runno1 is painted
                // GreenYellow. "0" rows keep grey text and the Gainsboro background set above.
                if (search43 == false)
                {
                    if (e.RowElement.RowInfo.Cells[10].Value != null)
                    {
                        if (e.RowElement.RowInfo.Cells[10].Value.ToString() == "0")
                        {
                            e.RowElement.DrawFill = true;
                            e.RowElement.ForeColor = Color.Gray;
                            e.RowElement.NumberOfColors = 1;
                        }
                        else if (e.RowElement.RowInfo.Cells[10].Value.ToString() == runno1.ToString())
                        {
                            e.RowElement.DrawFill = true;
                            e.RowElement.ForeColor = Color.Black;
                            e.RowElement.NumberOfColors = 1;
                            e.RowElement.BackColor = Color.GreenYellow;
                        }
                        continue;
                    }
                }
                else if (search43 == true)
                {
                    if (e.RowElement.RowInfo.Cells[2].Value != null)
                    {
                        // In search mode, the row whose column 2 equals the searched numberSD43 is
                        // highlighted, unless the search box holds "-".
                        if (txtSD43.Text != "-")
                        {
                            if (e.RowElement.RowInfo.Cells[2].Value.ToString() == numberSD43.ToString())
                            {
                                e.RowElement.DrawFill = true;
                                e.RowElement.ForeColor = Color.Black;
                                e.RowElement.NumberOfColors = 1;
                                e.RowElement.BackColor = Color.GreenYellow;
                            }
                        }
                        continue;
                    }
                }
            }

        }

        /// <summary>
        /// Prints by account type. Types "3" and "4" pass the tambon combo and district, and the
        /// others pass only the district. The data is limited to the dateP2 period.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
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
            // Prints the SD43 report for the selected identification number, period and account
            // type.
            General.rptSD.SD43(dateP2, selectedIdCardNo, cboAccountType.SelectedValue.ToString());
        }

        private void button13_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception from the print shows this dialog with a fixed message instead of
                // the generic error.
                printPanuang11();
            }
            catch
            {
                Sysaza.Client.WinApp.General.Dialogs.Error("กรุณาใส่ข้อมูลเวลา", "แจ้งเตือน");
            }
        }
    }
}
