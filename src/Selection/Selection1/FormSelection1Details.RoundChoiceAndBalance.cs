/*
 * Picks the panel and counting routine that match the account type in typeAcc whenever the round
 * selection changes. If a round is selected, it then rebinds the main grid, choosing the loader
 * from the account type combo box and from whether the round text equals "ทุกครั้ง". A button
 * opens FrmBalanceT1 with the form's dateP2, typeAcc and cboTamBom.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using System.Data.OleDb;
namespace Sysaza.Client.WinApp.Selection.Selection1
{
    public partial class FormSelection1Details : RadForm
    {

        private void cboRound_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Types "1" and "2" share panel5 with count2, and type "5" uses panel6 with
            // count2Ponpan. Any other value, null included, falls back to panel5 with count.
            if (typeAcc == "1" || typeAcc == "2") {
                panel5.Show();
                panel6.Hide();
                count2();
            } else if (typeAcc == "5") {
                panel6.Show();
                panel5.Hide();
                count2Ponpan();
            } else
            {
                panel5.Show();
                panel6.Hide();
                count();
            }

      
            // The grid is rebound only when SelectedText is non-empty; call keeps the round text
            // for the branches below.
            if (cboRound.SelectedText != "") {
                call = cboRound.Text;
                // Index 0 is skipped, so no grid is bound while the first entry is selected.
                if (cboAccountType.SelectedIndex > 0)
                {
                    if (cboAccountType.SelectedValue.ToString() == "3" || cboAccountType.SelectedValue.ToString() == "4")
                    {
                        if (call == "ทุกครั้ง")
                        {
                            BindGridMain();
                        }
                        else {
                            BindGridMain2();
                        }
                    }
                    else if (cboAccountType.SelectedValue.ToString() == "5")
                    {
                        BindGridMainAmphor();
                    }
                    else {
                        if (call == "ทุกครั้ง")
                        {
                            BindGridMainAmphor();
                        }
                        else {
                            BindGridMainAmphor2();
                        }
                    }
                }
            }
        }

        private void button14_Click(object sender, EventArgs e)
        {
            // Show opens the window modelessly, so this form stays usable while it is open.
            FrmBalanceT1 frm = new FrmBalanceT1(dateP2, typeAcc, cboTamBom);
            frm.Show();
        }
    }
}
