/*
 * Shows a list in the grid seven entries per page and colours its rows. The paging methods either
 * read a number from a text box, from the grid's last row or from the list size, then bind the
 * matching seven-entry slice of userList to GridMain and write the page number to radLabel14.
 * button7 steps back and updates the enabled state of the navigation buttons. The combo box
 * handler clears and reloads userList by account type. The row formatter greys or highlights rows
 * using runno1, numberSD43 and search43, so those fields must be set before the grid is rebound.
 */
using System;
using System.Linq;
using System.Drawing;
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;
using Sysaza.Client.WinApp.Selection.Selection2;
using Telerik.WinControls.Primitives;
using Sysaza.Client.WinApp.General;
using System.Windows.Forms;

namespace Sysaza.Client.WinApp.Selection.Selection2
{
    /// <summary>
    /// Class representing an implementation of the <see cref="RadForm"/> class.
    /// </summary>
    public partial class FormSelection2Details : RadForm
    {
        /// <summary>
        /// Steps back one position. When runno1 drops to 0 or 1 the previous button is disabled,
        /// and otherwise both navigation buttons stay enabled. search43 is cleared so the row
        /// formatter highlights by runno1 rather than by numberSD43. Any exception, such as a combo
        /// box with no selected value, shows an error dialog.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            try
            {
                btnType1.Enabled = true;
                btnType2.Enabled = true;
                btnType3.Enabled = true;
                btnType4.Enabled = true;

                runno1 = runno1 - 1;
                if (runno1 == 0 | runno1 == 1)
                {
                    button7.Enabled = false;
                    button6.Enabled = true;
                    numberSD43 = numberSD43 - 1;
                    search43 = false;
                    databindColorAndPrev();
                    if (cboAccountType.SelectedValue.ToString() == "3" | cboAccountType.SelectedValue.ToString() == "4")
                    {
                        nextPeopleTambon();
                    }
                    else { nextPeopleAmphor(); }
                }
                else
                {
                    button7.Enabled = true;
                    button6.Enabled = true;
                    numberSD43 = numberSD43 - 1;
                    search43 = false;
                    databindColorAndPrev();
                    if (cboAccountType.SelectedValue.ToString() == "3" | cboAccountType.SelectedValue.ToString() == "4")
                    {
                        nextPeopleTambon();
                    }
                    else { nextPeopleAmphor(); }
                }

                selectrow();
            }
            catch
            {
                Dialogs.Error("ผิดพลาด", "แจ้งเตือน");
            }
        }

        /// <summary>
        /// userList is emptied on every selection change. It is reloaded only when the combo box
        /// has selected text, so an empty selection leaves the list empty. Account types 3 and 4
        /// use one pair of binders and the other types use the other pair, and the fixed option
        /// text chooses the second binder of each pair. Types 1, 2 and 5 are then counted with
        /// count2 and the others with count.
        /// </summary>
        private void radComboBox2_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            userList.Clear();
            if (radComboBox2.SelectedText != "")
            {
                call = radComboBox2.Text;
                typeAcc = cboAccountType.SelectedValue.ToString();
                if (cboAccountType.SelectedValue.ToString() == "3" | cboAccountType.SelectedValue.ToString() == "4") // ตำบลปี
                {
                    if (radComboBox2.Text == "ทั้งหมด")
                    {
                        BindGridMain2();
                    }
                    else
                    {
                        BindGridMainCome();
                    }
                }

                else if (radComboBox2.Text == "ทั้งหมด")
                {
                    BindGridMainAmphor2();
                }
                else
                {
                    BindGridMainAmphorCome();
                }
                if (typeAcc == "1" | typeAcc == "2" | typeAcc == "5")
                {
                    count2();
                }
                else
                {
                    count();
                }
            }
        }

        /// <summary>
        /// Does nothing unless runno is positive. The value in column 9 of the grid's last row
        /// becomes a one-based position, and the page holding it is ceil(n/7). For n = 15 that is
        /// fullPages 2 and remainder 1, so page 3 is shown with Skip(14).Take(7). For n = 14 the
        /// remainder is 0, so page 2 is shown with Skip(7).
        /// </summary>
        private void databindColorAndSelectlist()
        {
            if (runno > 0)
            {
                int fullPages = int.Parse(GridMain.Rows[GridMain.Rows.Count - 1].Cells[9].Value.ToString()) / 7;
                int remainder = int.Parse(GridMain.Rows[GridMain.Rows.Count - 1].Cells[9].Value.ToString()) % 7;

                if (remainder == 0)
                {
                    GridMain.DataSource = userList.Skip(7 * fullPages - 7).Take(7).ToList();
                    radLabel14.Text = fullPages.ToString();
                }
                else if (remainder > 0)
                {
                    GridMain.DataSource = userList.Skip(7 * (fullPages + 1) - 7).Take(7).ToList();
                    radLabel14.Text = (fullPages + 1).ToString();
                }
            }
        }

        /// <summary>
        /// Shows the page holding the position typed in radTextBox1, worked out as in
        /// databindColorAndSelectlist. A negative entry gives a negative remainder, and since
        /// neither branch runs the grid stays as it was. Text that is not a number makes int.Parse
        /// throw.
        /// </summary>
        private void databindColorAndNext()
        {
            int fullPages = int.Parse(radTextBox1.Text) / 7;
            int remainder = int.Parse(radTextBox1.Text) % 7;

            if (remainder == 0)
            {
                GridMain.DataSource = userList.Skip(7 * fullPages - 7).Take(7).ToList();
                radLabel14.Text = fullPages.ToString();
            }
            else if (remainder > 0)
            {
                GridMain.DataSource = userList.Skip(7 * (fullPages + 1) - 7).Take(7).ToList();
                radLabel14.Text = (fullPages + 1).ToString();
            }
        }

        /// <summary>
        /// Works from the position before the one in radTextBox1. An entry of 8 gives 7, so
        /// fullPages is 1 and the remainder 0, and page 1 is shown with Skip(0).
        /// </summary>
        private void databindColorAndPrev()
        {
            int fullPages = (int.Parse(radTextBox1.Text) - 1) / 7;
            int remainder = (int.Parse(radTextBox1.Text) - 1) % 7;

            if (remainder == 0)
            {
                GridMain.DataSource = userList.Skip(7 * fullPages - 7).Take(7).ToList();
                radLabel14.Text = fullPages.ToString();
            }
            else if (remainder > 0)
            {
                GridMain.DataSource = userList.Skip(7 * (fullPages + 1) - 7).Take(7).ToList();
                radLabel14.Text = (fullPages + 1).ToString();
            }
        }

        /// <summary>
        /// Shows the last page from the size of userList. With 20 entries, fullPages is 2 and the
        /// remainder 6, so page 3 shows the final six entries with Skip(14).
        /// </summary>
        private void databindLastpage()
        {
            int fullPages = (userList.Count) / 7;
            int remainder = userList.Count % 7;

            if (remainder == 0)
            {
                GridMain.DataSource = userList.Skip(7 * fullPages - 7).Take(7).ToList();
                radLabel14.Text = fullPages.ToString();
            }
            else if (remainder > 0)
            {
                GridMain.DataSource = userList.Skip(7 * (fullPages + 1) - 7).Take(7).ToList();
                radLabel14.Text = (fullPages + 1).ToString();
            }
        }

        /// <summary>
        /// Row elements are reused while scrolling, so the local fill and colour values are reset
        /// first and a recycled element does not keep an earlier row's colours. Rows are coloured
        /// only when the combo box text differs from the fixed option.
        /// </summary>
        private void GridMain_RowFormatting(object sender, RowFormattingEventArgs e)
        {
            e.RowElement.ResetValue(LightVisualElement.DrawFillProperty, Telerik.WinControls.ValueResetFlags.Local);
            e.RowElement.ResetValue(LightVisualElement.ForeColorProperty, Telerik.WinControls.ValueResetFlags.Local);
            e.RowElement.ResetValue(LightVisualElement.NumberOfColorsProperty, Telerik.WinControls.ValueResetFlags.Local);
            e.RowElement.ResetValue(LightVisualElement.BackColorProperty, Telerik.WinControls.ValueResetFlags.Local);
            if (radComboBox2.Text != "ทั้งหมด")
            {
                for (int i = 0; i < GridMain.Rows.Count; i++)
                {
                    // Rows with a null or "0" value in column 8 are greyed.
                    if (e.RowElement.RowInfo.Cells[8].Value == null || e.RowElement.RowInfo.Cells[8].Value.ToString() == "0")
                        {
                            e.RowElement.DrawFill = true;
                            e.RowElement.ForeColor = Color.Gray;
                            e.RowElement.NumberOfColors = 1;
                            e.RowElement.BackColor = Color.Gainsboro;
                        }
                    }


                for (int i = 0; i < GridMain.Rows.Count; i++)
                {
                    // Later assignments replace earlier ones on the same element. Without a
                    // search, the row whose column 8 equals runno1 turns green-yellow. With a
                    // search, the row whose column 2 equals numberSD43 turns green-yellow instead,
                    // unless txtSD43 holds "-".
                    if (search43 == false)
                    {
                        if (e.RowElement.RowInfo.Cells[8].Value != null)
                        {

                            if (e.RowElement.RowInfo.Cells[8].Value.ToString() == "0")
                            {
                                e.RowElement.DrawFill = true;
                                e.RowElement.ForeColor = Color.Gray;
                                e.RowElement.NumberOfColors = 1;
                                e.RowElement.BackColor = Color.Gainsboro;
                            }
                            else if (e.RowElement.RowInfo.Cells[8].Value.ToString() == runno1.ToString())
                            {
                                e.RowElement.DrawFill = true;
                                e.RowElement.ForeColor = Color.Black;
                                e.RowElement.NumberOfColors = 1;
                                e.RowElement.BackColor = Color.GreenYellow;
                            }
                        }
                    }
                    else if (search43 == true)
                    {
                        if (e.RowElement.RowInfo.Cells[2].Value != null && txtSD43.Text != "-" && e.RowElement.RowInfo.Cells[2].Value.ToString() == numberSD43.ToString())
                        {
                            e.RowElement.DrawFill = true;
                            e.RowElement.ForeColor = Color.Black;
                            e.RowElement.NumberOfColors = 1;
                            e.RowElement.BackColor = Color.GreenYellow;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Jumps to the last page. Any exception shows the error dialog.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            try
            {
                databindLastpage();

            }
            catch
            {
                Dialogs.Error("ผิดพลาด", "แจ้งเตือน");
            }
        }

        /// <summary>
        /// The first cell of the last row is converted and negated before it is passed to Skip.
        /// Skip treats a negative count as zero, so a positive value there binds the first seven
        /// entries. selectrow then runs on the rebound grid.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            try
            {
                GridMain.DataSource = userList.Skip(-1 * Convert.ToInt32(GridMain.Rows[GridMain.Rows.Count - 1].Cells[0].Value)).Take(7).ToList();
                selectrow();
            }
            catch
            {
                Dialogs.Error("ผิดพลาด", "แจ้งเตือน");
            }
        }
    }
}
