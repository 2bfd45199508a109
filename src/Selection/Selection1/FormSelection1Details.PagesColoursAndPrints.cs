/*
 * Shows userList in GridMain seven rows per page and sets lblPageNo to the page number. It can
 * pick the page that holds the number in txtSD16No or the last page. Row formatting greys rows
 * whose cell 7 is empty or zero. It highlights the row matching runningNo, or, when search43 is
 * set, the row whose cell 2 matches numberSD43. A check warns when no classified selection exists
 * for typeAcc on dateP2, and two buttons start report printing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;
using Telerik.OpenAccess;
using System.Linq;
using System.Data.SqlClient;
using Telerik.WinControls;
namespace Sysaza.Client.WinApp.Selection.Selection1
{
    public partial class FormSelection1Details : RadForm
    {
        private void databindColorAndPrev()
        {
            // int.Parse throws if the text box is not a whole number. For example, 10 gives page 1
            // and rest 2, so the rest > 0 branch below shows items 8 to 14 and labels the page 2.
            int page = ((int.Parse(txtSD16No.Text) - 1) / 7);
            int rest = ((int.Parse(txtSD16No.Text) - 1) % 7);
            if (rest == 0)
            {
                GridMain.DataSource = userList.Skip(7 * page - 7).Take(7).ToList();
                lblPageNo.Text = page.ToString();
            }
            else if (rest > 0)
            {
                GridMain.DataSource = userList.Skip(7 * (page + 1) - 7).Take(7).ToList();
                lblPageNo.Text = (page + 1).ToString();
            }

        }
        private void databindLastpage()
        {
            // For 20 records, page is 2 and rest is 6, so Skip(14) shows items 15 to 20 labelled
            // 3. For 14 records, rest is 0, so Skip(7) shows items 8 to 14 labelled 2.
            int page = (userList.Count / 7);
            int rest = userList.Count % 7;
            if (rest == 0)
            {
                GridMain.DataSource = userList.Skip(7 * page - 7).Take(7).ToList();
                lblPageNo.Text = page.ToString();
            }
            else if (rest > 0)
            {
                GridMain.DataSource = userList.Skip(7 * (page + 1) - 7).Take(7).ToList();
                lblPageNo.Text = (page + 1).ToString();
            }

        }


        private void GridMain_RowFormatting(object sender, RowFormattingEventArgs e)
        {
            // Telerik reuses row elements as the grid scrolls, so styles set locally for an
            // earlier row are cleared before this row is styled.
            e.RowElement.ResetValue(LightVisualElement.DrawFillProperty, ValueResetFlags.Local);
            e.RowElement.ResetValue(LightVisualElement.ForeColorProperty, ValueResetFlags.Local);
            e.RowElement.ResetValue(LightVisualElement.NumberOfColorsProperty, ValueResetFlags.Local);
            e.RowElement.ResetValue(LightVisualElement.BackColorProperty, ValueResetFlags.Local);
            // Shading applies only when the round box holds something other than this literal.
            if (cboRound.Text !="ทั้งหมด" ){
            for (int i = 0; i < GridMain.Rows.Count; i++)
            {
                    if (e.RowElement.RowInfo.Cells[7].Value == null || e.RowElement.RowInfo.Cells[7].Value.ToString() == "0" || e.RowElement.RowInfo.Cells[7].Value.ToString() == "")
                    {
                        e.RowElement.DrawFill = true;
                        e.RowElement.ForeColor = Color.Gray;
                        e.RowElement.NumberOfColors = 1;
                        e.RowElement.BackColor = Color.Gainsboro;
                    }
            }

            // This runs after the grey pass, so a matching row turns green even if it was greyed
            // above.
            for (int i = 0; i < GridMain.Rows.Count; i++)
            {
                    if (search43 == false)
                    {
                        if (e.RowElement.RowInfo.Cells[7].Value != null && e.RowElement.RowInfo.Cells[7].Value.ToString() == runningNo.ToString())
                        {
                            e.RowElement.DrawFill = true;
                            e.RowElement.ForeColor = Color.Black;
                            e.RowElement.NumberOfColors = 1;
                            e.RowElement.BackColor = Color.GreenYellow;

                        }

                    }

                    else if (search43 == true)
                    {
                        // A "-" in txtSD43No turns off the cell 2 match, even in search mode.
                        if (e.RowElement.RowInfo.Cells[2].Value != null && txtSD43No.Text != "-" && e.RowElement.RowInfo.Cells[2].Value.ToString() == numberSD43.ToString())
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

        private void chkTbl()
        {
            // DateTime.Parse throws if dateP2 cannot be read as a date. The first match on person
            // type and date is the one checked.
            SELECTION selection = clientApp.SELECTIONs.Where(ss => ss.PERSONTYPE == typeAcc && ss.SELECTIONDATE.Value == DateTime.Parse(dateP2)).FirstOrDefault();
            // A missing selection and a selection with no CLASSIFY value both show the same
            // warning.
            if (selection == null || selection.CLASSIFY == null) {
                Sysaza.Client.WinApp.General.Dialogs.Error("ไม่สามารถแก้ไขได้ กรุณาแก้ตามลำดับ", "แจ้งเตือน");
            }
            
           
            
        }

        private void button12_Click(object sender, EventArgs e)
        {
            // Passes the report date, the selected ID card number and the account type to the SD43
            // report.
            Sysaza.Client.WinApp.General.rptSD.SD43(dateP2, this.selectedIdCardNo,typeAcc);
        }

        private void button13_Click(object sender, EventArgs e)
        {
            printPanuang10();
        }

    }
}
