/*
 * Backs a form with two person grids: radGridView1 pages through userListSe for the day in sDate,
 * and radGridView2 pages through userListCe for the day in cDate. Clicking a row copies the value
 * in column 1 into Identification or Identification2, and later steps read those fields. Both
 * grids show seven rows per page and use the running number in column 4 to find the next or
 * previous page. Each date picker stores its day as a short-date string and rebuilds a team combo
 * box from SELECTION_TEAM rows for that day. saveBack removes one SELECTION row for the chosen
 * person, type and sDate day, but only if its SD16NO is still "0".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Sysaza.Client.WinApp.General;
using Telerik.WinControls.UI;

using Telerik.WinControls;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using Sysaza.Client.WinApp.Selection;

using System.Web;

namespace Sysaza.Client.WinApp.BeforeSelection
{
    public partial class FrmChangAccPerson : RadForm
    {
        private void radGridView1_CellClick(object sender, GridViewCellEventArgs e)
        {

            // Column 1 holds the identification number. Identification is kept for the first grid,
            // and Identification2 for the second.
            this.Identification = e.Row.Cells[1].Value.ToString();

        }



        /// <summary>
        /// Uses Identification2, the person type in radComboBox2 and sDate, so a row in the second
        /// grid and a date in dateTimePicker1 must be chosen first. sDate comes from
        /// ToShortDateString, so DateTime.Parse gives back that day at midnight in the same
        /// culture.
        /// </summary>
        private void saveBack()
        { 
            //<--------------เช็คการเรียงแล้ว
            string hasMax = clientApp.SELECTIONs.Where(basicData => basicData.IDENTIFICATIONNUMBER == Identification2
                                                  && basicData.PERSONTYPE == radComboBox2.SelectedValue.ToString()
                                                  && basicData.SELECTIONDATE.Value == DateTime.Parse(this.sDate)
                                   ).Select(basicData => basicData.SD16NO).FirstOrDefault().ToString();

            // A value other than "0" means the row already has an SD16NO, so it shows an error and
            // leaves the row as it is.
            if (hasMax != "0")
            {

                Sysaza.Client.WinApp.General.Dialogs.Error("ไม่สามารถย้ายได้ เนื่องจากทำการจัดเรียงแล้ว", "แจ้งเตือน");
                return;  
            }


            // The delete matches the same exact date in sDate as the check above, and removes
            // only the first matching row.
            SELECTION bsdataReceip = clientApp.SELECTIONs.Where(basicData => basicData.IDENTIFICATIONNUMBER == Identification2
                                                                && basicData.PERSONTYPE == radComboBox2.SelectedValue.ToString()
                                                                && basicData.SELECTIONDATE.Value == DateTime.Parse(this.sDate)
                                                               
                                                               ).FirstOrDefault();

            // If no row matches, nothing is deleted and no message is shown.
            if (bsdataReceip!=null)
            {
                try
                {
                    clientApp.Delete(bsdataReceip);
                    // SaveChanges sends the delete to the store. Any exception during delete or
                    // save is caught and turned into an error dialog, so the form stays open.
                    clientApp.SaveChanges();
                  
                }
               catch(Exception)
                {
                    Dialogs.ErrorSave("ไม่สามารถลบข้อมูลได้");
                }
            }
         
            
        }



        /// <summary>
        /// The person is moved only after the user confirms. Answering No returns before changeBack
        /// runs.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            //------ยืนยันการบันทึก-------

            if (Sysaza.Client.WinApp.General.Dialogs.Show("ต้องการย้ายบุคคลนี้กลับ", "แจ้งเตือน") == DialogResult.No)
            {
                return;
            }

            changeBack();


        }

        private void reloadChangeGrid()
        {
            // The grid is reloaded only for person types "1", "2" and "5", and only when a
            // district other than "0" is selected. For any other type, nothing happens here.
            if (radComboBox2.SelectedValue.ToString() == "1" || radComboBox2.SelectedValue.ToString() == "2" || radComboBox2.SelectedValue.ToString() == "5")
            {
                if (cboAmphur.SelectedValue.ToString() != "0")
                {
                    loadGridChangeACC();
                }
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {

            // Column 4 holds the row's 1-based running number, so skipping the last shown number
            // gives the next page. For example, a last row of 14 loads rows 15 to 21.
            this.radGridView1.DataSource = userListSe
                                                .Skip(Convert.ToInt32((radGridView1.Rows[radGridView1.Rows.Count - 1].Cells[4].Value)))
                                                .Take(7).ToList();

            // This check runs after rebinding, so it reads the new last row. When that row's
            // number equals the list count, the final page is shown and Next is turned off.
            if (Convert.ToInt32((radGridView1.Rows[radGridView1.Rows.Count - 1].Cells[4].Value)) == userListSe.Count)
            {
                this.btnNext.Enabled = false;
                this.btnPrev.Enabled = true;
            }
            else
            {
                this.btnNext.Enabled = true;
                this.btnPrev.Enabled = true;
            }

        }

        private void btnPrev_Click(object sender, EventArgs e)
        {


            // Subtracting 8 from the first shown number skips back one page of seven. For example,
            // a first row of 15 skips 7 and shows rows 8 to 14. A first row of 8 skips 0 and shows
            // rows 1 to 7. LINQ treats a negative skip as zero.
            this.radGridView1.DataSource = userListSe
                                               .Skip(Convert.ToInt32((radGridView1.Rows[0].Cells[4].Value).ToString()) - 8)
                                               .Take(7).ToList();

            // Reads the first row of the page that was just bound. A value of 1 means the first
            // page is shown, so Prev is turned off.
            if (Convert.ToInt32((radGridView1.Rows[0].Cells[4].Value)) == 1)
            {
                this.btnPrev.Enabled = false;
                this.btnNext.Enabled = true;
            }
            else
            {
                this.btnPrev.Enabled = true;
                this.btnNext.Enabled = true;
            }

        }

        /// <summary>
        /// Goes back one page in the second grid, using the same first-row-minus-8 step as
        /// btnPrev_Click. It reads Rows[0], so the grid must already hold at least one row.
        /// </summary>
        private void radButton4_Click(object sender, EventArgs e)
        {

            this.radGridView2.DataSource = userListCe
                                               .Skip(Convert.ToInt32((radGridView2.Rows[0].Cells[4].Value).ToString()) - 8)
                                               .Take(7).ToList();

            if (Convert.ToInt32((radGridView2.Rows[0].Cells[4].Value)) == 1)
            {
                this.radButton4.Enabled = false;
                this.radButton3.Enabled = true;
            }
            else
            {
                this.radButton4.Enabled = true;
                this.radButton3.Enabled = true;
            }


        }

        /// <summary>
        /// Goes forward one page in the second grid by skipping the last shown running number. For
        /// example, a last row of 7 loads rows 8 to 14.
        /// </summary>
        private void radButton3_Click(object sender, EventArgs e)
        {

            this.radGridView2.DataSource = userListCe
                                                .Skip(Convert.ToInt32((radGridView2.Rows[radGridView2.Rows.Count - 1].Cells[4].Value)))
                                                .Take(7).ToList();

            if (Convert.ToInt32((radGridView2.Rows[radGridView2.Rows.Count - 1].Cells[4].Value)) == userListCe.Count)
            {
                this.radButton3.Enabled = false;
                this.radButton4.Enabled = true;
            }
            else
            {
                this.radButton4.Enabled = true;
                this.radButton3.Enabled = true;
            }

        }

        private void radButton2_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the print menu closes. Only then does this form close
            // itself.
            FrmMenuPrintSD16 fr = new FrmMenuPrintSD16();
            fr.ShowDialog();
            this.Close();
        }

        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void button3_Click(object sender, EventArgs e)
        {

        }

        private void radGridView2_CellClick(object sender, GridViewCellEventArgs e)
        {

            this.Identification2 = e.Row.Cells[1].Value.ToString();
        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            // sDate keeps only the date part. saveBack parses it back later, so its match is on
            // the exact day at midnight.
            this.sDate = dateTimePicker1.Value.ToShortDateString();
            bindTeam1();
        }
        /// <summary>
        /// The team query compares SELECTIONYEAR with the picked day at midnight, so a team matches
        /// only if it is stored with that exact date and time.
        /// </summary>
        private void bindTeam1()
        {
            MyConnection context = new MyConnection();
            List<SELECTION_TEAM> team = (from M in context.SELECTION_TEAMs
                                         where M.SELECTIONYEAR.Value == DateTime.Parse(dateTimePicker1.Value.ToShortDateString())
                                         orderby M.IDTEAMSELECTION
                                         select M).ToList();

            List<rptSD2Entity> userSd2 = new List<rptSD2Entity>();
            rptSD2Entity s;

            foreach (var user in team)
            {
                s = new rptSD2Entity();

                // rptSD2Entity is reused as a carrier here: NoInt holds the team id, and
                // WrittenDate holds the team name.
                s.NoInt = Convert.ToInt32(user.IDTEAMSELECTION);
                s.WrittenDate = user.NAMETEAMSELECTION;


                userSd2.Add(s);

            }


            // Groups the teams by name, so each name appears once in the combo box.
            var grptdef2 = from f in userSd2
                           group f by new { f.WrittenDate } into g
                           select g;

            rptSD2Entity rpdeft2;
            List<rptSD2Entity> files12 = new List<rptSD2Entity>();
            foreach (var items in grptdef2)
            {
                rpdeft2 = new rptSD2Entity();
                rpdeft2.WrittenDate = items.Key.WrittenDate.ToString();

                // The loop leaves the last item's id in NoInt. Because the query sorts by
                // IDTEAMSELECTION, that is the highest id for the name. For example, teams
                // (3,"A"), (4,"B") and (5,"A") give "A" with 5 and "B" with 4.
                foreach (var item in items)
                {

                    rpdeft2.NoInt = item.NoInt;

                }

                files12.Add(rpdeft2);
            }

            this.radComboBox3.DataSource = files12;
            // Clearing Text keeps the combo from showing a team the user has not picked after the
            // list is rebuilt.
            this.radComboBox3.Text = "";
            this.radComboBox3.DisplayMember = "WrittenDate";
            this.radComboBox3.ValueMember = "NoInt";
        }

         /// <summary>
         /// Same team list as bindTeam1, but it reads the day from cDate and fills radComboBox5. So
         /// dateTimePicker2_ValueChanged must set cDate before this runs.
         /// </summary>
         private void bindTeam2()
        {
            MyConnection context = new MyConnection();
            List<SELECTION_TEAM> team = (from M in context.SELECTION_TEAMs
                                         where M.SELECTIONYEAR.Value == DateTime.Parse(this.cDate)
                                         orderby M.IDTEAMSELECTION
                                         select M).ToList();

            List<rptSD2Entity> userSd2 = new List<rptSD2Entity>();
            rptSD2Entity s;

            foreach (var user in team)
            {
                s = new rptSD2Entity();

                s.NoInt = Convert.ToInt32(user.IDTEAMSELECTION);
                s.WrittenDate = user.NAMETEAMSELECTION;


                userSd2.Add(s);

            }


            var grptdef2 = from f in userSd2
                           group f by new { f.WrittenDate } into g
                           select g;

            rptSD2Entity rpdeft2;
            List<rptSD2Entity> files12 = new List<rptSD2Entity>();
            foreach (var items in grptdef2)
            {
                rpdeft2 = new rptSD2Entity();
                rpdeft2.WrittenDate = items.Key.WrittenDate.ToString();

                foreach (var item in items)
                {

                    rpdeft2.NoInt = item.NoInt;

                }

                files12.Add(rpdeft2);
            }

            this.radComboBox5.DataSource = files12;
            this.radComboBox5.Text = "";
            this.radComboBox5.DisplayMember = "WrittenDate";
            this.radComboBox5.ValueMember = "NoInt";
        }
        private void dateTimePicker2_ValueChanged(object sender, EventArgs e)
        {
            // cDate is also passed to FrmAddClassify3 on a double-click in the second grid.
            this.cDate = dateTimePicker2.Value.ToShortDateString();
            bindTeam2();
        }

        private void cboProvince2_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cboAmphur2_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cboTamboon_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cboTamboon2_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void chkLoadGrid2()
        {
            // Person types "1", "2" and "5" use loadGridChangeACC. Every other type uses
            // loadGridChangeACC34. Unlike reloadChangeGrid, this does not check the district.
            if (radComboBox2.SelectedValue.ToString() == "1" || radComboBox2.SelectedValue.ToString() == "2" || radComboBox2.SelectedValue.ToString() == "5")
            {
                loadGridChangeACC();
            }
            else
            {
                loadGridChangeACC34();
            }
        }

        private void radLabel7_Click(object sender, EventArgs e)
        {

        }

        private void backType()
        {
            clientApp.SELECTIONs.Where(basicData => basicData.PERSONTYPE == radComboBox2.SelectedValue.ToString()
                                                 && basicData.SELECTIONDATE.Value == DateTime.Parse(this.cDate)
                                  ).Max();
            var squad = clientApp.SELECTIONs.Where(basicData => basicData.PERSONTYPE == radComboBox2.SelectedValue.ToString()
                                                 && basicData.SELECTIONDATE.Value == DateTime.Parse(this.cDate)
                                 ).ToList();
            foreach (var user3 in squad)
            {
              
            }
        }

        private void radGridView2_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            // Updates Identification2 here as well, so the person passed to the new form is the
            // one that was double-clicked.
            this.Identification2 = e.Row.Cells[1].Value.ToString();



            // Passes the person, the cDate day and the current person type. Show opens the form
            // without blocking, so this form stays usable while it is open.
            FrmAddClassify3 formClassify3 = new FrmAddClassify3(Identification2, cDate, radComboBox2.SelectedValue.ToString());
                formClassify3.Show();
            
        }
    }
}
