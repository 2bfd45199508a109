/*
 * Deletes the selection records with person type "3" that match the chosen subdistrict, the date
 * in this.datee and the team in this.idTeam, then refreshes both grids. Matches are collected
 * first, then each is looked up again and deleted with its own save.
 */
using System;
using System.Linq;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;


namespace Sysaza.Client.WinApp.Selection
{
    public partial class FrmSD16 : RadForm
    {
        private void button6_Click_1(object sender, EventArgs e)
        {
            // The join keeps only selections whose identification number is registered in the
            // subdistrict chosen in cboTamboon.
            var q2 = from rg in clientApp.REGISTRATIONs
                     join ss in clientApp.SELECTIONs on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                     where rg.CENSUSSUBDISTRICT == cboTamboon.SelectedValue.ToString() &&
                           ss.PERSONTYPE == "3" &&
                           ss.SELECTIONDATE.Value == DateTime.Parse(this.datee) &&
                           ss.TEAM_ID.ToString() == this.idTeam
                     select ss;
            // The list is built before any delete, so the loop works over a fixed set.
            var d2 = q2.ToList();

            foreach (var item in d2)
            {
                // The same filters run again for each listed number, and only the first match is
                // deleted.
                SELECTION edit2 = clientApp.SELECTIONs.Where(x => x.IDENTIFICATIONNUMBER == item.IDENTIFICATIONNUMBER &&
                                           x.PERSONTYPE == "3" &&
                                           x.SELECTIONDATE.Value == DateTime.Parse(this.datee) &&
                                           x.TEAM_ID.ToString() == this.idTeam).FirstOrDefault();
                if (edit2 != null)
                {
                    clientApp.Delete(edit2);
                    // Each delete is saved at once, so earlier deletes stay saved if a later save
                    // fails.
                    clientApp.SaveChanges();
                }

            }

            Dialogs.SaveConfirm("ลบเรียบร้อย");

            // Each grid is cleared, then reloaded with the loader its checked radio button picks,
            // or left empty if neither is checked.
            if (radioButton1.Checked == true)
            {
                radGridView1.DataSource = "";
                loadGridSD27NoPack();
            }
            else if (radioButton2.Checked == true)
            {
                radGridView1.DataSource = "";
                loadGridSD27ByPack();
            }
            else
            {
                radGridView1.DataSource = "";
            }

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
}
