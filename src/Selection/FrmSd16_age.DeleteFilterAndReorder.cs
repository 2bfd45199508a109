/*
 * Handles editing actions on the selection grids: deleting a person's SELECTION record, filtering
 * the candidate grid by text, loading district and subdistrict combos, editing a row through a
 * dialog, and moving a person up or down by swapping SD16NO values. The fields datee, typeP and
 * Identification are shared across the handlers. Cell clicks set Identification, which delete then
 * uses. The radio and combo handlers set typeP, which the delete, edit and swap queries filter on
 * together with the parsed datee.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Sysaza.Client.WinApp.General;
using System.Linq;
using Telerik.WinControls.Data;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.Registration;
using Sysaza.Client.WinApp.BeforeSelection;

namespace Sysaza.Client.WinApp.Selection
{
    public partial class FrmSd16_age : RadForm
    {
        private void button2_Click(object sender, EventArgs e)
        {

            // The match needs the date, the person type and the Identification set by the last
            // cell click. FirstOrDefault yields null when nothing matches, and then nothing is
            // deleted or renumbered.
            SELECTION delete = clientApp.SELECTIONs.Where(ss => ss.SELECTIONDATE.Value == DateTime.Parse(datee)
                && ss.IDENTIFICATIONNUMBER == Identification && ss.PERSONTYPE == typeP).FirstOrDefault();
            if (delete != null)
            {
                clientApp.Delete(delete);
                clientApp.SaveChanges();
                RenumberAndLoadGrid();
            }
            // Runs whether or not a record was deleted.
            chkLoadGrid2();
        }
        private void radGridView2_CellClick(object sender, GridViewCellEventArgs e)
        {
            // A row with an empty fourth cell leaves Identification and both order buttons
            // unchanged.
            if (e.Row.Cells[3].Value == null)
                return;
            Identification = e.Row.Cells[3].Value.ToString();
            // With 5 rows, clicking index 0 disables Up, index 4 disables Down, and index 2
            // enables both.
            if (e.Row.Index == 0)
                btnOrderUp.Enabled = false;
            else
                btnOrderUp.Enabled = true;
            if (e.Row.Index == radGridView2.Rows.Count - 1)
                btnOrderDown.Enabled = false;
            else
                btnOrderDown.Enabled = true;
        }
        private void cboProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is skipped, so choosing the first entry loads no districts and leaves
            // amphor22 unchanged.
            if (cboProvince.SelectedIndex > 0)
            {
                Common.GetAmpho(clientApp, cboAmphur, (long?)cboProvince.SelectedValue);
                cboAmphur.SelectedValue = Common.Profiles.DistrictId;
                amphor22 = cboProvince.SelectedValue.ToString();
            }
        }
        private void radComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            MyConnection clientApp = new MyConnection();

            // A team id is looked up only for texts of 1 to 7 characters; longer or empty texts
            // keep the previous idTeam.
            if (radComboBox1.Text.Length <= 7)
            {
                if (radComboBox1.Text.Length != 0)
                {
                    var t = from ss in clientApp.SELECTION_TEAMs
                            where ss.NAMETEAMSELECTION == radComboBox1.Text
                            && ss.SELECTIONYEAR.Value == DateTime.Parse(datee)
                            select ss.IDTEAMSELECTION;
                    var c = t.FirstOrDefault();
                    idTeam = c.ToString();
                }
            }

            if (cboAmphur.SelectedIndex > 0)
            {
                mCommon.BindTambonSearch2(this.clientApp, cboTamboon, cboAmphur.SelectedValue.ToString(), datee, idTeam);
            }
        }
        private void cboAmphur_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboAmphur.SelectedIndex > 0)
            {
                mCommon.BindTambonSearch2(clientApp, cboTamboon, cboAmphur.SelectedValue.ToString(), datee, idTeam);
                AmphorTeam = cboAmphur.SelectedValue.ToString();
            }
        }
        private void radGridView2_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            // The grid's second cell supplies the value passed to the dialog, and the fourth
            // supplies the identification number.
            sd16 = e.Row.Cells[1].Value.ToString();
            Identification = e.Row.Cells[3].Value.ToString();
            SELECTION update = clientApp.SELECTIONs.Where(ss => ss.IDENTIFICATIONNUMBER == Identification && ss.PERSONTYPE == typeP && ss.SELECTIONDATE.Value == DateTime.Parse(datee)).FirstOrDefault();
            if (update != null)
            {
                FrmNoSd43 f = new FrmNoSd43(Identification, datee, typeP, sd16);
                f.ShowDialog();
                // The dialog's sd43 is written straight into the bound item, and InvalidateRow
                // repaints only that row instead of reloading the grid.
                SelectionAllClass item = (SelectionAllClass)e.Row.DataBoundItem;
                item.NOsd43 = f.sd43;
                e.Row.InvalidateRow();
            }
        }
        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            // This handler and radioButton4_CheckedChanged share the same body. Radio button 4
            // loads the unpacked list, button 3 loads the list by pack, and neither checked leaves
            // the grid cleared. While radComboBox2 is at index 0, the grid is left as it is.
            if (radComboBox2.SelectedIndex > 0)
            {
                typeP = radComboBox2.SelectedValue.ToString();
                if (radioButton4.Checked == true)
                {
                    radGridView2.DataSource = "";
                    loadGridSD16NoPack();
                }
                else if (radioButton3.Checked == true)
                {
                    radGridView2.DataSource = "";
                    loadGridSD16ByPack();
                }
                else
                {
                    radGridView2.DataSource = "";
                }
            }
        }
        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            if (radComboBox2.SelectedIndex > 0)
            {
                typeP = radComboBox2.SelectedValue.ToString();
                if (radioButton4.Checked == true)
                {
                    radGridView2.DataSource = "";
                    loadGridSD16NoPack();
                }
                else if (radioButton3.Checked == true)
                {
                    radGridView2.DataSource = "";
                    loadGridSD16ByPack();
                }
                else
                {
                    radGridView2.DataSource = "";
                }
            }
        }
        private void txtPersonFilter_TextChanged(object sender, EventArgs e)
        {
            // With an empty source list, the grid and the box colour stay as they are.
            if (userListSe.Count == 0)
            {
                return;
            }
            string sFilter = txtPersonFilter.Text;
            if (sFilter.Length == 0)
            {
                radGridView1.DataSource = userListSe;
            }
            else
            {
                // Contains is case-sensitive and matches anywhere in IdCardNo or FirstName. For
                // example, "12" matches the card number "3120…".
                radGridView1.DataSource = userListSe.Where(t => t.IdCardNo.Contains(sFilter) || t.FirstName.Contains(sFilter));
            }
            // Yellow marks that a filter is active; white means the full list is shown.
            txtPersonFilter.BackColor = (sFilter.Length == 0) ? Color.White : Color.Yellow;
        }
        private void btnOrderUp_Click(object sender, EventArgs e)
        {
            // A row must be selected; otherwise SelectedRows[0] throws.
            int index = this.radGridView2.SelectedRows[0].Index;
            if (index <= 0)
                return;
            SwapPersonSD16(index, index - 1);
        }
        private void SwapPersonSD16(int Index1, int Index2)
        {
            int index = this.radGridView2.SelectedRows[0].Index;
            // The two people are found by the IdCardNo of their bound grid items, then matched to
            // records for the same date and person type.
            var PID1 = ((SelectionAllClass)this.radGridView2.Rows[Index1].DataBoundItem).IdCardNo;
            var PID2 = ((SelectionAllClass)this.radGridView2.Rows[Index2].DataBoundItem).IdCardNo;
            long? SelectNo = new long?(0);
            SELECTION item1 = this.clientApp.SELECTIONs
                .Where(ss => ss.SELECTIONDATE.Value == DateTime.Parse(this.datee) && ss.PERSONTYPE == this.typeP && ss.IDENTIFICATIONNUMBER == PID1)
                .FirstOrDefault();
            SELECTION item2 = this.clientApp.SELECTIONs
                .Where(ss => ss.SELECTIONDATE.Value == DateTime.Parse(this.datee) && ss.PERSONTYPE == this.typeP && ss.IDENTIFICATIONNUMBER == PID2)
                .FirstOrDefault();
            // If either record is missing, no numbers change and the grid is not reloaded.
            if (item1 == null || item2 == null)
                return;
            // The SD16NO values are swapped through a temporary. For example, 3 and 4 become 4 and
            // 3.
            SelectNo = item1.SD16NO;
            item1.SD16NO = item2.SD16NO;
            item2.SD16NO = SelectNo;
            this.clientApp.Add(item1);
            this.clientApp.Add(item2);
            this.clientApp.SaveChanges();
            // The grid is reloaded by calling the combo handler with null arguments, so that
            // handler must not use sender or e.
            this.radComboBox2_SelectedIndexChanged(null, null);
        }
        private void btnOrderDown_Click(object sender, EventArgs e)
        {
            int index = this.radGridView2.SelectedRows[0].Index;
            // The last row cannot move down, which matches the Down button being disabled there.
            if (index >= this.radGridView2.Rows.Count - 1)
                return;
            this.SwapPersonSD16(index, index + 1);
        }
    }
}
