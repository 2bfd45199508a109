/*
 * Reloads two grids according to radio-button choices and pages the second grid through the
 * in-memory list userListCe, seven rows at a time. Clicking a row in the first grid stores its
 * third cell in Identification. The confirm button saves, then reloads both grids. Paging reads a
 * running number in the sixth cell of the first or last shown row to pick the next slice.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.Selection
{
    public partial class FrmSd16_Sd20 : Telerik.WinControls.UI.RadForm
    {
        private void button1_Click(object sender, EventArgs e)
        {
            // Any answer other than No goes on to save and reload.
            var dr1 = Dialogs.Show("ต้องการย้ายบุคคลนี้", "แจ้งเตือน");
            if (dr1 == DialogResult.No)
            {
                return;
            }
            else
            {
                saveData();
                chkLoadGrid2();
            }
        }

        /// <summary>
        /// Each grid is cleared before loading, and stays empty if neither of its radio buttons is
        /// checked.
        /// </summary>
        private void chkLoadGrid2()
        {
            if (radioButton4.Checked)
            {
                radGridView2.DataSource = "";
                loadGridSD16NoPack();
            }
            else if (radioButton3.Checked)
            {
                radGridView2.DataSource = "";
                loadGridSD16ByPack();
            }
            else
            {
                radGridView2.DataSource = "";
            }

            if (radioButton1.Checked)
            {
                radGridView1.DataSource = "";
                loadGridSD27NoPack();
            }
            else if (radioButton2.Checked)
            {
                radGridView1.DataSource = "";
                loadGridSD27ByPack();
            }
            else
            {
                radGridView1.DataSource = "";
            }

        }
        private void radGridView1_CellClick(object sender, GridViewCellEventArgs e)
        {
            if (e.Row.Cells[2].Value != null) Identification = e.Row.Cells[2].Value.ToString();
        }

        private void radB_Prev_Click(object sender, EventArgs e)
        {
            // The sixth cell holds a 1-based running number; if the first row shows 15,
            // Skip(7).Take(7) yields rows 8 to 14.
            radGridView2.DataSource = userListCe.Skip(Convert.ToInt32(radGridView2.Rows[0].Cells[5].Value.ToString()) - 8).Take(7).ToList();

            // Rows now refers to the new page, so Prev is disabled once row 1 is shown.
            if (Convert.ToInt32(radGridView2.Rows[0].Cells[5].Value) == 1)
            {
                radB_Prev.Enabled = false;
                radB_Next.Enabled = true;
            }
            else
            {
                radB_Prev.Enabled = true;
                radB_Next.Enabled = true;
            }

        }

        private void radB_Next_Click(object sender, EventArgs e)
        {
            // If the last shown row is numbered 14, Skip(14) yields rows 15 to 21.
            radGridView2.DataSource = userListCe.Skip(Convert.ToInt32(radGridView2.Rows[radGridView2.Rows.Count - 1].Cells[5].Value)).Take(7).ToList();

            // Next is disabled when the last row's number equals the list count.
            if (Convert.ToInt32(radGridView2.Rows[radGridView2.Rows.Count - 1].Cells[5].Value) == userListCe.Count)
            {
                radB_Next.Enabled = false;
                radB_Prev.Enabled = true;
            }
            else
            {
                radB_Next.Enabled = true;
                radB_Prev.Enabled = true;
            }
        }
    }
}
