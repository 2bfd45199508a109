/*
 * Handles ticking, team lookup and paging for the SD16 selection form. Ticked rows in radGridView1
 * are looked up by ID card number, sorted by running number and bound into radGridView2. Choosing
 * a date reloads the team combo box. Paired buttons page through userListSe five rows at a time
 * and userListCe seven at a time, working out each offset from column 1 of the rows on screen.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Sysaza.Client.WinApp.General;
using System.Data.SqlClient;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.Registration.ReportEntity;

namespace Sysaza.Client.WinApp.Selection
{
    public partial class FrmSD16 : Telerik.WinControls.UI.RadForm
    {
        #region "FUNCTION"

       
        private void anyselect()
        {
            for (int i = 0; i < radGridView1.Rows.Count; i++)
            {
                if (Convert.ToBoolean(radGridView2.Rows[i].Cells[0].Value))
                {
                }
            }
        }


        private void MoveTickedToSD16Grid()
        {
            List<SelectionAllClass> qq = new List<SelectionAllClass>();

            for (int i = 0; i < radGridView1.Rows.Count; i++)
            {
                if (Convert.ToBoolean(radGridView1.Rows[i].Cells[0].Value))
                {
                    // Column 2 of a ticked row holds the ID card number. A row with no matching
                    // SD1 record is left out of the result.
                    string idno = radGridView1.Rows[i].Cells[2].Value.ToString();
                    var sql = (from ss in clientApp.REGISTRATIONs
                               join sd1 in clientApp.SD1 on ss.IDENTIFICATIONNUMBER equals sd1.REGISTRATIONID
                               where ss.IDENTIFICATIONNUMBER  == idno
                               select new { ss, sd1 }).FirstOrDefault();
                   
                    if (sql != null)
                    {
                        SelectionAllClass t = new SelectionAllClass();
                        t.runningID = int.Parse(sql.sd1.RUNNINGNO.ToString());
                        t.IdCardNo = sql.ss.IDENTIFICATIONNUMBER.ToString();
                        // The display name is the first and last name joined by two spaces.
                        t.FirstName = sql.ss.FIRSTNAME + "  " + sql.ss.LASTNAME;
                        qq.Add(t);
                    }
                }
            }
            List<SelectionAllClass> userList = new List<SelectionAllClass>();
            // Sorting happens only after every ticked row is collected, so radGridView2 lists them
            // by running number rather than in the order they were ticked.
            var topSelected = from f in qq
                              orderby f.runningID ascending
                              select f;

            foreach (var d in topSelected.ToList())
            {
                
                SelectionAllClass t = new SelectionAllClass();
                // Each copied row starts with ID "0" and carries over only the running number,
                // name and ID card number.
                t.ID = "0";
                t.runningID = d.runningID;
                t.FirstName = d.FirstName;
                t.IdCardNo = d.IdCardNo;
                userList.Add(t);
            }

            radGridView2.DataSource = userList;
        }


        private void button5_Click(object sender, EventArgs e)
        {
            b=1;
            SelectSave();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            b = 1;
            // Ticks column 0 of every row currently in radGridView2, so only rows on the page
            // being shown are affected.
            for (int i = 0; i < radGridView2.Rows.Count; i++)
            {
                radGridView2.Rows[i].Cells[0].Value=true;
            }
        }

        private void radGridView1_RowFormatting(object sender, RowFormattingEventArgs e)
        {
            e.RowElement.BackColor = Color.Beige;
        }

        private void dateTimePicker2_ValueChanged(object sender, EventArgs e)
        {
            // The date is kept as a short date string. bindTeam parses it back, which gives
            // midnight of that day.
            datee = dateTimePicker2.Value.ToShortDateString();

            bindTeam();
        }

        private void bindTeam()
        {
            MyConnection ctmTeam = new MyConnection();
            // Only teams whose SELECTIONYEAR equals the parsed date exactly are loaded, in
            // ascending IDTEAMSELECTION order.
            List<SELECTION_TEAM> sqlTeam = ctmTeam.SELECTION_TEAMs.Where(M=>M.SELECTIONYEAR == DateTime.Parse(datee)).OrderBy(M=>M.IDTEAMSELECTION).ToList();
            List<rptSD2Entity> DataTeam = new List<rptSD2Entity>();
            foreach (var M in sqlTeam)
            {
                rptSD2Entity Team = new rptSD2Entity();
                Team.NoInt = Convert.ToInt32( M.IDTEAMSELECTION);
                Team.WrittenDate = M.NAMETEAMSELECTION;
                DataTeam.Add(Team);
            }
            // Teams that share a name collapse into one entry. The inner loop keeps the last id in
            // each group, which is the highest one because of the earlier sort. For example,
            // (3,"A") and (5,"A") become "A" with value 5.
            var groups = DataTeam.GroupBy(f => new { f.WrittenDate });
            List<rptSD2Entity> mergedTeams = new List<rptSD2Entity>();
            foreach (var g in groups)
            {
                rptSD2Entity merged = new rptSD2Entity();

                merged.WrittenDate = g.Key.WrittenDate.ToString();
                foreach (var f in g)
                {
                    merged.NoInt = f.NoInt;
                }
                mergedTeams.Add(merged);
            }

            radComboBox1.DataSource = mergedTeams;
           
            // The text is cleared so the combo shows no team until the user picks one.
            radComboBox1.Text = "";
            radComboBox1.DisplayMember = "WrittenDate";
            radComboBox1.ValueMember = "NoInt";
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            // Column 1 is read as the position of the first row shown. If the first row holds 6,
            // Skip(0).Take(5) shows items 1 to 5.
            radGridView1.DataSource = userListSe.Skip(Convert.ToInt32(radGridView1.Rows[0].Cells[1].Value.ToString()) - 6).Take(5).ToList();
            btnPrev.Enabled = true;
            btnNext.Enabled = true;
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Skips as many items as the last visible row's column 1 value. If that value is 10,
            // items 11 to 15 are shown.
            radGridView1.DataSource = userListSe.Skip(Convert.ToInt32(radGridView1.Rows[radGridView1.Rows.Count - 1].Cells[1].Value)).Take(5).ToList();

            // The grid has just been rebound, so this reads the new last row. When it equals the
            // list size, there is no further page.
            if (Convert.ToInt32(radGridView1.Rows[radGridView1.Rows.Count - 1].Cells[1].Value) == userListSe.Count)
            {
                btnNext.Enabled = false;
                btnPrev.Enabled = true;
            }
            else
            {
                btnNext.Enabled = true;
            }
        }

        private void radButton4_Click(object sender, EventArgs e)
        {
            // Same stepping as btnPrev but with seven-row pages. A first row of 15 gives Skip(7)
            // and shows items 8 to 14.
            radGridView2.DataSource = userListCe.Skip(Convert.ToInt32(radGridView2.Rows[0].Cells[1].Value.ToString()) - 8).Take(7).ToList();
            // A new first row of 1 means the start of userListCe has been reached, so Previous is
            // disabled.
            if (Convert.ToInt32(radGridView2.Rows[0].Cells[1].Value) == 1)
            {
                radB_Prev.Enabled = false;
                radB_Next.Enabled = true;
            }
            else
            {
                radB_Prev.Enabled = true;
            }
        }

        private void radButton3_Click(object sender, EventArgs e)
        {
            // Seven-row forward page. A last row of 7 skips 7 and shows items 8 to 14.
            radGridView2.DataSource = userListCe.Skip(Convert.ToInt32(radGridView2.Rows[radGridView2.Rows.Count - 1].Cells[1].Value)).Take(7).ToList();

            if (Convert.ToInt32(radGridView2.Rows[radGridView2.Rows.Count - 1].Cells[1].Value) == userListCe.Count)
            {
                radB_Next.Enabled = false;
                radB_Prev.Enabled = true;
            }
            else
            {
                radB_Next.Enabled = true;
            }

        }

        #endregion

        private void radGridView1_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Cells in the column with this header text are painted gold unless their value is the
            // string "-". A non-string value never equals "-", so it is highlighted too.
            if (e.CellElement.ColumnInfo.HeaderText == "หมายเหตุ" && !"-".Equals(e.CellElement.Value))
            {
                e.CellElement.DrawFill = true;
                e.CellElement.ForeColor = Color.Black;
                // A single fill colour gives a solid gold background instead of a gradient.
                e.CellElement.NumberOfColors = 1;
                e.CellElement.BackColor = Color.Gold;
            }

        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on both checking and unchecking. Either way, the paging buttons
            // appear and the grid is cleared before loadGridSD27ByPack reloads it.
            btnPrev.Show();
            btnNext.Show();
            radGridView1.DataSource = "";
            radGridView1.Refresh();
            loadGridSD27ByPack();
        }

    }
}
