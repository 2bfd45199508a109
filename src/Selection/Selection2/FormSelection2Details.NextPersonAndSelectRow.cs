using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;
using System;
using System.Windows.Forms;

namespace Sysaza.Client.WinApp.Selection.Selection2
{
    public partial class FormSelection2Details : RadForm
    {
#if DUPLICATE_FIELDS // repeats fields that FormSelection2Details.cs and .Designer.cs declare; one copy is built
        int runno1 = 0;
        int numberSD43 = 0;
        bool search43 = false;
        int runno = 0;
#endif

        private void button6_Click(object sender, EventArgs e)
        {
            // Any exception here, including a null SelectedValue, ends in the same error dialog
            // with no detail.
            try
            {
                btnType1.Enabled = true;
                btnType2.Enabled = true;
                btnType3.Enabled = true;
                btnType4.Enabled = true;

                if (runno1 == 0)
                {
                    runno1 = 1;
                    // Account types "3" and "4" take the next person from the subdistrict list;
                    // every other value uses the district list.
                    if (cboAccountType.SelectedValue.ToString() == "3" || cboAccountType.SelectedValue.ToString() == "4")
                    {
                        nextPeopleTambon();
                    }
                    else
                    {
                        nextPeopleAmphor();
                    }
                    numberSD43++;
                    search43 = false;
                    databindColorAndNext();
                    button7.Enabled = false;
                    button6.Enabled = true;
                }
                else
                {
                    // The counter is incremented before choosing button states, so the states
                    // reflect the position being moved to.
                    runno1++;
                    if (runno1 > 1)
                    {
                        button6.Enabled = true;
                        button7.Enabled = true;
                    }
                    else if (runno1 == 1)
                    {
                        button7.Enabled = false;
                        button6.Enabled = true;
                    }
                    // Checked after the runno1 > 1 branch, so on the last step this overrides it
                    // and disables button6 while leaving button7 enabled.
                    if (runno1 == runno)
                    {
                        button7.Enabled = true;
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
                    numberSD43++;
                    search43 = false;
                    databindColorAndNext();
                }
                selectrow();
            }
            catch
            {
                Dialogs.Error("ผิดพลาด", "แจ้งเตือน");
            }
        }
        /// <summary>
        /// Makes current every row whose second cell text equals txtSD43.Text; when several match,
        /// the last one in grid order ends up current. Rows with a null cell are skipped so
        /// ToString is never called on null.
        /// </summary>
        private void selectrow()
        {
            for (int i = 0; i < GridMain.Rows.Count; i++)
            {
                if (GridMain.Rows[i].Cells[1].Value != null)
                {
                    if (GridMain.Rows[i].Cells[1].Value.ToString() == txtSD43.Text)
                    {
                        var row = GridMain.CurrentRow;
                        var cell = GridMain.CurrentCell;
                        GridMain.Rows[i].IsCurrent = true;
                    }
                }
            }
        }
    }
}
