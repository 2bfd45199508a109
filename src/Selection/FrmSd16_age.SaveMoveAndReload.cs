/*
 * Copies the person picked in the first grid into another list type on the selection date, then
 * refreshes both grids. A cell click stores the person's identification number, the confirm button
 * calls saveData to insert a new SELECTION row with the next SD16NO, and chkLoadGrid2 reloads each
 * grid based on its radio buttons. Identification, datee, idTeam and the clientApp context are
 * shared form state. Identification must be set by a grid click before a save can go ahead.
 */
#region Namespace

using System;
using System.Linq;
using System.Windows.Forms;
using Sysaza.Client.WinApp.General;

#endregion

namespace Sysaza.Client.WinApp.Selection
{
    public partial class FrmSd16_age : Telerik.WinControls.UI.RadForm
    {
        #region save

        void saveData()
        {
            // Index 0 counts as no list type chosen, so only a real choice reaches the save path.
            if (radComboBox2.SelectedIndex > 0)
            {
                if (Identification == null)
                {
                    Dialogs.Error("กรุณาเลือกคนที่ต้องการย้าย", "แจ้งเตือน");
                    return;
                }

                // The join with REGISTRATIONs means only selections that have a registration row
                // block a duplicate for this person, type and date.
                SELECTION chkb = (from basicData in clientApp.SELECTIONs
                                  join rg in clientApp.REGISTRATIONs on basicData.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                                 where basicData.PERSONTYPE == radComboBox2.SelectedValue.ToString()
                                        && basicData.SELECTIONDATE.Value == DateTime.Parse(datee)
                                        && basicData.IDENTIFICATIONNUMBER == Identification
                                  select basicData).FirstOrDefault();
                if (chkb != null)
                {
                    System.Windows.Forms.MessageBox.Show("มีข้อมูลของบุคคลนี้ในประเภทบัญชีนี้แล้ว");
                    return;
                }

                    // Type "4" numbers within the subdistrict chosen in cboTamboon, while other
                    // types number across every row of that type on the date.
                    if (radComboBox2.SelectedValue.ToString() == "4")
                    {
                        sIDX = (from basicData in clientApp.SELECTIONs
                                join rg in clientApp.REGISTRATIONs on basicData.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                                where rg.CENSUSSUBDISTRICT == cboTamboon.SelectedValue.ToString()
                                        && basicData.PERSONTYPE == "4"
                                       && basicData.SELECTIONDATE.Value == DateTime.Parse(datee)
                                select basicData.SD16NO).Max().ToString();
                    }
                    else
                    {

                        sIDX = (from basicData in clientApp.SELECTIONs
                                join rg in clientApp.REGISTRATIONs on basicData.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                                where basicData.PERSONTYPE == radComboBox2.SelectedValue.ToString()
                                        && basicData.SELECTIONDATE.Value == DateTime.Parse(datee)
                                select basicData.SD16NO).Max().ToString();
                    }

                SELECTION re = new SELECTION();

                // The next number is one past the highest in use, or 1 when none was found; for
                // example, a max SD16NO of 12 gives 13.
                if (sIDX == null || sIDX == "" || sIDX == "0")
                {
                    sidx_ = "1";

                }
                else
                {
                    sidx_ = (int.Parse(sIDX.ToString()) + 1).ToString();
                }

                re.ID = Guid.NewGuid().ToString();
                re.IDENTIFICATIONNUMBER = Identification;
                re.SD16NO = int.Parse(sidx_);
                re.CREATEDATE = DateTime.Now.Date;
                re.SELECTIONDATE = DateTime.Parse(datee);
                re.PERSONTYPE = radComboBox2.SelectedValue.ToString();
                // New rows start with CALLNAME 1 and are stamped with the current team and time.
                re.CALLNAME = 1;
                re.TEAM_ID = Convert.ToInt64(idTeam);
                re.SELECTIONLASTUPDATE = System.DateTime.Now;

                // This query has the same filters as chkb but no join, so it can only find a row
                // whose identification number has no REGISTRATIONs match. It runs before Add, so
                // it never returns the new row.
                SELECTION sd42 = (from ch in clientApp.SELECTIONs
                                  where ch.IDENTIFICATIONNUMBER == Identification
                                  && ch.PERSONTYPE == radComboBox2.SelectedValue.ToString()
                                    && ch.SELECTIONDATE.Value == DateTime.Parse(datee)
                                  select ch).FirstOrDefault();
                if (sd42 != null)
                {
                    re.SD43NO = sd42.SD43NO;

                    re.SD43BOOKNO = sd42.SD43BOOKNO;
                }

                // SaveChanges commits the new row at once, so the grid reload that follows sees
                // it.
                clientApp.Add(re);

                clientApp.SaveChanges();


                SELECTION se = (from chkb1 in clientApp.SELECTIONs
                                where chkb1.IDENTIFICATIONNUMBER == Identification
                                && chkb1.PERSONTYPE == radComboBox2.SelectedValue.ToString()
                                select chkb1).FirstOrDefault();
                if (radComboBox2.SelectedValue.ToString() == "5")
                {
                    clientApp.Add(se);
                    clientApp.SaveChanges();
                }
            }
            else
            {
                Dialogs.Error("กรุณาเลือกประเภทบัญชีที่ต้องการย้าย", "แจ้งเตือน");
            }

        }

        /// <summary>
        /// Confirms first, then reloads even if saveData returned early after a warning, because
        /// saveData reports nothing back.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (Dialogs.Show("ต้องการย้ายบุคคลนี้", "แจ้งเตือน") == System.Windows.Forms.DialogResult.No)
            {
                return;
            }
            saveData();

            RenumberAndLoadGrid();
            chkLoadGrid2();
        }
        #endregion

        #region save

        /// <summary>
        /// Each grid is cleared before loading, so a grid whose radio buttons are both off is left
        /// empty. Buttons 4 and 3 drive the second grid, and buttons 1 and 2 drive the first.
        /// </summary>
        void chkLoadGrid2()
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

        #endregion ส่วนหารายละเอียดผู้เลือก

        #region ส่วนแสดง Grid SD27

        private void radGridView1_CellClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            // A click on a row with an empty third cell leaves the earlier Identification in
            // place.
            if (e.Row.Cells[2].Value == null)
            {
                return;
            }
            Identification = ((e.Row.Cells[2].Value)).ToString();
        }

        #endregion ส่วนแสดง Grid SD27

        #region ส่วนแสดง Grid SD16NoPack

        private void radB_Prev_Click(object sender, EventArgs e)
        {
            // Treats the first row's sixth cell as a 1-based running number and moves back one
            // page of seven. A first row of 15 skips 7 items and shows items 8 to 14.
            radGridView2.DataSource = userListCe.Skip((Convert.ToInt32(radGridView2.Rows[0].Cells[5].Value.ToString())) - 8).Take(7).ToList();

            // This check reads the new first row, so Prev is turned off only once item 1 is
            // showing.
            if (Convert.ToInt32(radGridView2.Rows[0].Cells[5].Value) == 1)
            {
                radB_Prev.Enabled = false;
                radB_Next.Enabled = true;

            }
            else
            {
                radB_Prev.Enabled = true;
            }
        }

        #endregion ส่วนแสดง Grid SD16NoPack

    }
}
