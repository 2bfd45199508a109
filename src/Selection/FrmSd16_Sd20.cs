/*
 * Lists the people in the chosen sub-district whose registration has a matching exceptional record
 * with an end date, ordered by that record's creation date, and shows each with the running number
 * and ID from the first matching SD1 row. On load the form fills the type, team and province
 * boxes. The team box is refilled whenever the date changes. Two radio buttons choose between the
 * whole list at once and five-row pages with Prev and Next. Both modes rebuild the shared
 * userListSe. The paging buttons find the shown rows in that list by reference, so the grid must
 * stay bound to items taken from it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.OpenAccess;
using Sysaza.Client.WinApp.General;
using Sysaza.Client.WinApp.Registration.ReportEntity;

namespace Sysaza.Client.WinApp.Selection
{
    public partial class FrmSd16_Sd20 : Telerik.WinControls.UI.RadForm
    {
        private MyConnection clientApp = new MyConnection();
        public FrmSd16_Sd20()
        {
            InitializeComponent();
        }

        private void panel4_Paint(object sender, PaintEventArgs e)
        {           
        }

        List<General.SelectionAllClass> userListSe = new List<General.SelectionAllClass>();
        List<General.SelectionAllClass> userListCe = new List<General.SelectionAllClass>();

        private void FrmSd16_Sd20_Load(object sender, EventArgs e)
        {
            mCommon.BindCboType(radComboBox2);
            // The date is kept as a short date string so bindTeam can parse it back to midnight of
            // the picked day.
            datee = dateTimePicker2.Value.ToShortDateString();
            bindTeam();
           Sysaza.Client.WinApp.General.Common.GetChangwat(clientApp, cboProvince);
            // The province box starts on the province held in the current profile.
            cboProvince.SelectedValue = Sysaza.Client.WinApp.General.Common.Profiles.ProvinceId;
        }

        private void dateTimePicker2_ValueChanged(object sender, EventArgs e)
        {
            datee = dateTimePicker2.Value.ToShortDateString();
            bindTeam();
        }
        private void bindTeam()
        {
            MyConnection Clientapp = new MyConnection();
          
            // Only teams whose SELECTIONYEAR equals midnight of the picked date match, taken in
            // ascending team ID order.
            List<SELECTION_TEAM> fee = (from M in Clientapp.SELECTION_TEAMs
                                  where M.SELECTIONYEAR.Value == DateTime.Parse(datee)
                                  orderby M.IDTEAMSELECTION
                                  select M).ToList<SELECTION_TEAM>();
            List<rptSD2Entity> obj = new List<rptSD2Entity>();
            foreach (SELECTION_TEAM f in fee)
            {
                rptSD2Entity ent = new rptSD2Entity();
                ent.NoInt = Convert.ToInt32(f.IDTEAMSELECTION);
                ent.WrittenDate = f.NAMETEAMSELECTION;
                obj.Add(ent);
            }
            // Teams are grouped by name, so a name stored under several IDs appears once in the
            // box.
            var s = from x in obj
                    group x by new { x.WrittenDate } into alldata

                    select alldata;

            List<rptSD2Entity> r = new List<rptSD2Entity>();
            foreach (var q in s)
            {
                rptSD2Entity rr = new rptSD2Entity();
                rr.WrittenDate = q.Key.WrittenDate.ToString();
                // The last item of the group wins, which is the highest ID because of the earlier
                // ordering. For example, name A with IDs 3 and 7 becomes one entry A whose value
                // is 7.
                foreach (var j in q)
                {
                    rr.NoInt = j.NoInt;
                }
                r.Add(rr);
            }

            radComboBox1.DataSource = r;

            radComboBox1.Text = "";
            radComboBox1.DisplayMember = "WrittenDate";
            radComboBox1.ValueMember = "NoInt";
        }

        private void loadGridSD27NoPack()
        {
            // The list is cleared first, so repeated loads don't append duplicates.
            userListSe.Clear();
            var join = (from ss in clientApp.REGISTRATIONs
                        join ex in clientApp.EXCEPTIONALs on ss.IDENTIFICATIONNUMBER equals ex.IDENTIFICATIONNUMBER
                        select new { ss, ex }).Where(ss => ss.ss.CENSUSSUBDISTRICT == cboTamboon.SelectedValue.ToString() && ss.ex.ENDDATE != null).OrderBy(ss => ss.ex.CREATEDATE).Select(ss => new { ss.ss, ss.ex });

            var join11 = join.ToList();
            if (join11 == null) return;
            chk = 0;
            foreach (var item in join11)
            {
                // chk ends equal to the number of rows added and is shown as the total.
                chk = chk + 1;
                General.SelectionAllClass com = new General.SelectionAllClass();
                var getdata = (from rg in clientApp.SD1 where rg.REGISTRATIONID == item.ss.IDENTIFICATIONNUMBER select rg).FirstOrDefault();
                com.ID = getdata.RUNNINGNO.ToString();
                com.IdCardNo = getdata.REGISTRATIONID.ToString();
                // First and last names are joined with two spaces.
                com.FirstName = item.ss.FIRSTNAME + "  " + item.ss.LASTNAME;
                userListSe.Add(com);
            }
            // In this mode the whole list is bound and no paging takes place.
            radGridView1.DataSource = userListSe;
            countSd27.Text = chk.ToString();
        }
        private void cboYearBirth_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        
        private void btnPrev_Click(object sender, EventArgs e)
        {
            // The position in userListSe of the first shown row goes back one page. If it is 10,
            // Skip(5).Take(5) shows entries 6 to 10. On the first page this gives a negative skip,
            // which Skip treats as zero.
            radGridView1.DataSource = userListSe.Skip(userListSe.IndexOf((General.SelectionAllClass)radGridView1.Rows[0].DataBoundItem) - 5).Take(5).ToList();

            // Both buttons are turned on again, even when the first page is reached.
            btnPrev.Enabled = true;
            btnNext.Enabled = true;

        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            btnPrev.Show();
            btnNext.Show();
            // The grid is emptied before the paged reload.
            radGridView1.DataSource = "";
            radGridView1.Refresh();
            loadGridSD27ByPack();
        }

        private void loadGridSD27ByPack()
        {
            userListSe.Clear();

            // This is the same query and row building as loadGridSD27NoPack; only the binding
            // afterwards differs.
            var join = (from ss in clientApp.REGISTRATIONs
                        join ex in clientApp.EXCEPTIONALs on ss.IDENTIFICATIONNUMBER equals ex.IDENTIFICATIONNUMBER
                        select new { ss, ex }).Where(ss => ss.ss.CENSUSSUBDISTRICT == cboTamboon.SelectedValue.ToString() && ss.ex.ENDDATE != null).OrderBy(ss => ss.ex.CREATEDATE).Select(ss => new { ss.ss, ss.ex });



            var join11 = join.ToList();
            if (join11 == null) return;
            chk = 0;
            foreach (var item in join11)
            {
                chk = chk + 1;
                General.SelectionAllClass com = new General.SelectionAllClass();
                var getdata = (from rg in clientApp.SD1 where rg.REGISTRATIONID == item.ss.IDENTIFICATIONNUMBER select rg).FirstOrDefault();
                com.ID = getdata.RUNNINGNO.ToString();
                com.IdCardNo = getdata.REGISTRATIONID.ToString();
                com.FirstName = item.ss.FIRSTNAME + "  " + item.ss.LASTNAME;
                userListSe.Add(com);
            }
            radGridView1.DataSource = userListSe;

            // Only the first five entries are shown. This replaces the full binding on the line
            // above.
            radGridView1.DataSource = userListSe.Take(5);
            // Five or fewer entries fit on one page, so neither button is needed. Otherwise paging
            // starts at the first page with only Next turned on.
            if (userListSe.Count <= 5)
            {
                btnPrev.Enabled = false;
                btnNext.Enabled = false;
            }
            else
            {
                btnPrev.Enabled = false;
                btnNext.Enabled = true;
                
            }
            countSd27.Text = chk.ToString();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // The position in userListSe of the last shown row is taken as the count of entries
            // already passed. If it is 10, Skip(10).Take(5) shows entries 11 to 15.
            radGridView1.DataSource = userListSe.Skip(userListSe.IndexOf((General.SelectionAllClass)radGridView1.Rows[radGridView1.Rows.Count-1].DataBoundItem) + 1).Take(5).ToList();
            // This is checked after rebinding, so it uses the new last row. With 12 entries and
            // rows 6 to 10 shown, Next shows 11 and 12. Index 11 plus one equals the count of 12,
            // so Next is turned off.
            if (userListSe.IndexOf((General.SelectionAllClass)radGridView1.Rows[radGridView1.Rows.Count - 1].DataBoundItem) + 1 == userListSe.Count)
            {
                btnNext.Enabled = false;
                btnPrev.Enabled = true;
            }
            else
            {
                btnNext.Enabled = true;
            }
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            btnPrev.Hide();
            btnNext.Hide();
            // The grid is emptied before the full list is loaded.
            radGridView1.DataSource = "";
            loadGridSD27NoPack();
        }
    }
}
