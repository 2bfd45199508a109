/*
 * Handles the search form's results grid, its filter inputs and its paging. Clicking a row copies
 * its first three cells into the text boxes and keeps the ID in selectedIdCardNo, and
 * double-clicking passes that ID to frmwork. After each bind, location code cells are swapped for
 * their names. The province and district combos fill the next combo down. The two paging buttons
 * rebind the grid to 100-item slices of userList. The ID text box takes only digits and keeps
 * idcard set only while it holds a valid 13-character number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System.Windows.Forms;
using Sysaza.Client.WinApp.General;
namespace Sysaza.Client.WinApp.Registration
{
    public partial class FormSearch : RadForm
    {
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);
        }
       
        private void dtgSearchResult_CellClick(object sender, GridViewCellEventArgs e)
        {
            // A null or empty first cell leaves the text boxes and selectedIdCardNo unchanged and
            // radButton3 hidden.
            if (e.Row.Cells[0].Value != null)
            {
                if (e.Row.Cells[0].Value == "")
                {

                    return;

                }
                radButton3.Show();
                txtIdCardNo.Text = e.Row.Cells[0].Value.ToString();
                txtName.Text = e.Row.Cells[1].Value.ToString();
                txtLastName.Text = e.Row.Cells[2].Value.ToString();

                selectedIdCardNo = Sysaza.Client.WinApp.General.Common.backIdPadding(e.Row.Cells[0].Value.ToString());
            }
        }

        private void dtgSearchResult_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            // With an empty first cell the previous selectedIdCardNo is kept, and that older value
            // is still passed on below.
            if (e.Row.Cells[0].Value != null
               && e.Row.Cells[0].Value != "")
            {
                selectedIdCardNo = Sysaza.Client.WinApp.General.Common.backIdPadding(e.Row.Cells[0].Value.ToString());
            }
            frmwork.getIDfromSearch(selectedIdCardNo);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dtgSearchResult_Paint(object sender, PaintEventArgs e)
        {
        }

        private void dtgSearchResult_CellPaint(object sender, GridViewCellPaintEventArgs e)
        {
        }

        private void dtgSearchResult_DataBindingComplete(object sender, GridViewBindingCompleteEventArgs e)
        {
            // Runs after every bind, page changes included, so each page's location code cells are
            // converted. Null cells are left as they are.
            foreach (GridViewRowInfo rows in dtgSearchResult.Rows)
            {
                foreach (GridViewCellInfo cta in rows.Cells)
                {
                  

                    if (cta.ColumnInfo.Name == "city" &&  cta.Value != null)
                    {
                        cta.Value = Sysaza.Client.WinApp.General.Common.GetProvince(cta.Value.ToString());
                    }

                    if (cta.ColumnInfo.Name == "district" && cta.Value != null)
                    {
                        cta.Value = Sysaza.Client.WinApp.General.Common.GetDistrict(cta.Value.ToString());
                    }

                    if (cta.ColumnInfo.Name == "subdistrict" && cta.Value != null)
                    {
                        cta.Value = Sysaza.Client.WinApp.General.Common.GetSubDistrict(cta.Value.ToString());
                    }

                }
            }
        }

        private void txtIdCardNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows the digits 0 to 9 (codes 48 to 57), backspace (8) and Enter. Any other key is
            // blocked, and the whole box is cleared, not just the key.
            if ((e.KeyChar >= 48 && e.KeyChar <= 57) || (e.KeyChar == 8) || (e.KeyChar == '\n' || e.KeyChar == '\r'))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
                MessageBox.Show("กรุณากรอกเฉพาะตัวเลข");
                txtIdCardNo.Text = "";
                txtIdCardNo.Focus();

            }
        }

        private void txtIdCardNo_TextChanged(object sender, EventArgs e)
        {

            // Checking starts only at exactly 13 characters. Clearing the text re-enters this
            // handler with length 0, which drops the ID filter, as does any text that is not a
            // whole ID.
            if (txtIdCardNo.Text.Replace("-", "").Trim().Length != 13) idcard = "";
            if (txtIdCardNo.Text.Trim().Length == 13)
            {
                // idcard takes the text before format_id rewrites it. Setting Text here runs this
                // handler again with the rewritten value.
                if (Sysaza.Client.WinApp.General.Common.IsValidIdCardNumber(txtIdCardNo.Text))
                {
                    idcard = txtIdCardNo.Text;
                    txtIdCardNo.Text = Sysaza.Client.WinApp.General.Common.format_id(txtIdCardNo.Text);
                }

                else if (!Sysaza.Client.WinApp.General.Common.IsValidIdCardNumber(txtIdCardNo.Text))
                {

                    Dialogs.Error("กรุณากรอกหมายเลขประจำตัวประชาชนให้ถูกต้อง", "ผิดพลาด");
                    txtIdCardNo.Text = "";
                }

            }

        }

        private void cboProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 resets both lower combos. A real province loads its districts into
            // radComboBox1 through GetAmpho.
            if (cboProvince.SelectedIndex > 0)
            {
                long province = (long)cboProvince.SelectedValue;
                General.Common.GetAmpho(clientApp, radComboBox1, province);
            }
            else if (cboProvince.SelectedIndex == 0)
            {
                radComboBox1.SelectedIndex = 0;
                radComboBox2.SelectedIndex = 0;
            }
        }

        private void radComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same cascade one level down: a real district loads radComboBox2 through GetTambon,
            // and index 0 resets it.
            if (radComboBox1.SelectedIndex > 0)
            {
                long ampho = (long)radComboBox1.SelectedValue;
                General.Common.GetTambon(clientApp, radComboBox2, ampho);
            }
            else if (radComboBox1.SelectedIndex == 0)
            {
                radComboBox2.SelectedIndex = 0;
            }
        }

        private void radButton2_Click(object sender, EventArgs e)
        {

            // The arithmetic treats cell 10 as the one-based position of the row in userList. If
            // the last row shows 100, the skip is 100 and rows 101 to 200 are shown.
            dtgSearchResult.DataSource = userList.Skip(
                Convert.ToInt32(dtgSearchResult.Rows[dtgSearchResult.Rows.Count - 1].Cells[10].Value)).Take(100).ToList();
            // This reads the last row after the rebind. With 250 items, the page ending at 250
            // matches userList.Count and turns off Next.
            if (Convert.ToInt32(dtgSearchResult.Rows[dtgSearchResult.Rows.Count - 1].Cells[10].Value) == userList.Count)
            {
                radButton2.Enabled = false;
            }
            radButton1.Enabled = true;
        }

        private void radButton1_Click(object sender, EventArgs e)
        {

            // If the first row shows 101, the skip is 101 − 101 = 0, so rows 1 to 100 come back.
            // That page starts at 1, which turns off Previous below.
            dtgSearchResult.DataSource = userList.Skip(
                Convert.ToInt32(dtgSearchResult.Rows[0].Cells[10].Value.ToString()) - 101).Take(100).ToList();
            if (Convert.ToInt32(dtgSearchResult.Rows[0].Cells[10].Value) == 1)
            {
                radButton1.Enabled = false;
            }
            radButton2.Enabled = true;
        }

        private void FormSearch_Load(object sender, EventArgs e)
        {
            radButton3.Hide();
            // Province is set before district because its change handler fills radComboBox1, so
            // the district value can only be found after that.
            cboProvince.SelectedValue = Common.Profiles.ProvinceId;
            radComboBox1.SelectedValue = Common.Profiles.DistrictId; 
            
            
            
            // Some profile unit types lock the province combo. Type 68 also locks the district
            // combo.
            if (General.Common.Profiles.TypeUnit == "68")
            {
                cboProvince.Enabled = false;
                radComboBox1.Enabled = false;
            }
            else if (General.Common.Profiles.TypeUnit == "69")
            {
                cboProvince.Enabled = false;
            }
            else if (General.Common.Profiles.TypeUnit == "70")
            {
                cboProvince.Enabled = false;
            }
        }

       
    }
}
