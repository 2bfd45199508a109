/*
 * Builds the selection screen's lists from the data context: a team combo filtered by the
 * selection date, and a grid of people born in the chosen year in the chosen subdistrict who have
 * no selection record yet. Each grid row gets a status label derived from that person's open
 * exceptional record, if any. The loaded rows are kept in userListSe so the paging buttons can
 * slice them again without querying. Changing the date rebinds the teams; changing the birth year
 * or the paging mode reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Linq;

using Telerik.WinControls.UI;
using System.Linq.Expressions;
using System.Data.SqlClient;
using System.Data.Common;
using Sysaza.Client.WinApp.General;
using Sysaza.Client.WinApp.Registration.ReportEntity;


namespace Sysaza.Client.WinApp.Selection
{
    public partial class FrmSd16_age : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Shared data context for the load handler and the grid query; bindTeam uses its own local
        /// one instead.
        /// </summary>
        MyConnection clientApp = new MyConnection();
        /// <summary>
        /// Rows last loaded into the grid; btnPrev pages through this list, so it must be filled
        /// before paging.
        /// </summary>
        List<SelectionAllClass> userListSe = new List<SelectionAllClass>();
        List<SelectionAllClass> userListCe = new List<SelectionAllClass>();
        public FrmSd16_age()
        {
            InitializeComponent();
        }

        private void panel4_Paint(object sender, PaintEventArgs e)
        {

        }

        private void FrmSd16_age_Load(object sender, EventArgs e)
        {
            mCommon.BindYearOfBirth(clientApp, cboYearBirth);
            mCommon.BindACCSelect(clientApp, radComboBox2);
            
            // Defaults the selection date to 1 April of the current year, then stores it as a
            // short date string that bindTeam parses back.
            dateTimePicker2.Value = new DateTime(DateTime.Now.Year, 04, 01);
            datee = dateTimePicker2.Value.ToShortDateString();
            bindTeam();

            Common.GetChangwat(clientApp, cboProvince);
            cboProvince.SelectedValue = Common.Profiles.ProvinceId;
        }

        private void dateTimePicker2_ValueChanged(object sender, EventArgs e)
        {
            datee = dateTimePicker2.Value.ToShortDateString();
            this.bindTeam();
        }
        private void bindTeam()
        {
            MyConnection clientApp = new MyConnection();
            // Only teams whose SELECTIONYEAR equals the picked date exactly are taken, ordered by
            // id so the grouping below sees ids ascending.
            List<SELECTION_TEAM> dataSource1 = clientApp.SELECTION_TEAMs.Where(M => M.SELECTIONYEAR.Value == DateTime.Parse(datee)).OrderBy(M => M.IDTEAMSELECTION).ToList();
            List<rptSD2Entity> ListDatasource1 = new List<rptSD2Entity>();

            rptSD2Entity datasource;
            foreach (var lst in dataSource1)
            {
                datasource = new rptSD2Entity();

                datasource.NoInt = Convert.ToInt32(lst.IDTEAMSELECTION);
                datasource.WrittenDate = lst.NAMETEAMSELECTION;
                ListDatasource1.Add(datasource);

            }
            // Collapses teams sharing a name into one combo entry. Because the inner loop
            // overwrites NoInt, each name keeps its last, highest id: ids 3 "A", 4 "B", 5 "A" give
            // A→5 and B→4.
            var query =
                from data in ListDatasource1
                group data by new { data.WrittenDate } into g
                select g;

            List<rptSD2Entity> dataSource = new List<rptSD2Entity>();
            rptSD2Entity updatasource;
            foreach (var y in query)
            {
                updatasource = new rptSD2Entity();
                updatasource.WrittenDate = y.Key.WrittenDate.ToString();
                foreach (var d in y)
                {

                    updatasource.NoInt = d.NoInt;
                }

                dataSource.Add(updatasource);

            }

            this.radComboBox1.DataSource = dataSource;
            // Clears the text after rebinding.
            radComboBox1.Text = "";
            radComboBox1.DisplayMember = "WrittenDate";
            radComboBox1.ValueMember = "NoInt";
        }

        private void loadGridSD27NoPack()
        {
            // Cleared first so an early return below leaves an empty list rather than the previous
            // subdistrict's rows.
            userListSe.Clear();
            if (cboTamboon.SelectedValue == null)
            {
                return;
            }
            // Needs a selected birth year; it is compared as text against each birth date's year,
            // e.g. "1999".
            string n = cboYearBirth.SelectedValue.ToString();
            
            var ReaderData = (from ss in clientApp.REGISTRATIONs
                              join sd1 in clientApp.SD1 on ss.IDENTIFICATIONNUMBER equals sd1.REGISTRATIONID
                              where (ss.CENSUSSUBDISTRICT == cboTamboon.SelectedValue.ToString()) 
                              && (ss.BIRTHDATE.Value.Year.ToString() == n)
                              orderby sd1.RUNNINGNO
                              select new { ss, sd1 }).ToList();

            if (ReaderData == null)
            {
                return;
            }
            else
            {
                chk = 0;
                foreach (var item in ReaderData)
                {
                    // People who already have a SELECTION row are skipped, so chk counts only the
                    // rows added to the list.
                    string idCards = (from sd in clientApp.SELECTIONs where sd.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER select sd.IDENTIFICATIONNUMBER).FirstOrDefault();
                    if (idCards == null)
                    {
                        chk += 1;
                        SelectionAllClass c = new SelectionAllClass();
                        
                        // Takes the first open exceptional record, meaning no end date, and keeps
                        // only its two-letter prefix.
                        string ex=(from ee in clientApp.EXCEPTIONALs
                                   where ee.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER && ee.ENDDATE.Value == null
                                       select ee.TYPE.Substring(0,2)).FirstOrDefault();
                        if (ex != null)
                        {
                            if (ex == "DE")
                            {
                                c.PersonType = "ตาย";
                            }
                            else if (ex == "ST")
                            {
                                c.PersonType = "เข้ากองประจำการ";
                            }
                            else
                            {
                                // Looks up the same person's open record again, this time reading
                                // the full TYPE, because the label needs more than the prefix.
                                string m = (from ee in clientApp.EXCEPTIONALs
                                            where ee.IDENTIFICATIONNUMBER == item.sd1.REGISTRATIONID && ee.ENDDATE.Value == null
                                            select ee.TYPE).FirstOrDefault().ToString();

                                if (m == "MOVE")
                                {
                                    c.PersonType = "ย้ายภูมิลำเนาฯ";
                                }
                                else
                                {
                                    // Reads a section and subsection from fixed positions: a type
                                    // of "AB-12-3" gives m1 "12" and m2 "3", so the label becomes
                                    // the prefix's description followed by " ตามม. 12(3)". TYPE
                                    // must therefore be at least seven characters long.
                                    string m1 = m.Substring(3,2);
                                    string m2=m.Substring(6,1);
                                    c.PersonType = (from ee in clientApp.MS_EXCEPTIONTYPEs
                                                  where ee.EXCEPTIONTYPEID == ex
                                                  select ee.EXCEPTIONDESCRIPTION).FirstOrDefault()+" ตามม. "+m1+"("+m2+")\n";
                                }
                                
                            }
                        }
                        else 
                        {
                            // People with no open exceptional record get "-" as their status.
                            c.PersonType = "-";
                        }
                        c.ID = item.sd1.RUNNINGNO.ToString();
                        c.IdCardNo = item.sd1.REGISTRATIONID.ToString();
                        // First and last name are joined with two spaces.
                        c.FirstName = item.ss.FIRSTNAME + "  " + item.ss.LASTNAME + "";

                        userListSe.Add(c);

                    }
                    
                }
            }
            this.radGridView1.DataSource = userListSe;
            // The counter shows the number of people added to the list, which is also the grid's
            // row count.
            countSd27.Text = chk.ToString();
            txtPersonFilter.Text = "";
        }

        private void cboYearBirth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads only when the text is a full four-digit year, so partial typing does not
            // start a query.
            if (cboYearBirth.Text.Length == 4)
            {
                this.radGridView1.DataSource = "";
                loadGridSD27NoPack();
            }
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {

            // Pages back by five rows: the running number in column 1 of the first visible row is
            // looked up in the list, and its position there minus 5 gives the skip.
            if (this.radGridView1.Rows.Count == 0)
            {
                return;
            }
            var firstId = Convert.ToString(this.radGridView1.Rows[0].Cells[1].Value);
            // Example: if the first visible id sits at index 10, the skip is 5 and rows 5 to 9 are
            // shown. If it sits at an index under 5, LINQ's Skip treats the negative count as zero
            // and the first five rows are shown.
            this.radGridView1.DataSource = userListSe.Skip(userListSe.TakeWhile(x => x.ID != firstId).Count() - 5).Take(5).ToList();
            btnPrev.Enabled = true;
            btnNext.Enabled = true;
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {

            btnPrev.Show();
            btnNext.Show();
            // Clears the grid before loadGridSD27ByPack fills it, so rows from the other mode do
            // not stay visible.
            this.radGridView1.DataSource = "";
            this.radGridView1.Refresh();
            loadGridSD27ByPack();
        }
    }
}
