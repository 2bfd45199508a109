/*
 * Lists people from registration records joined to their selection records for one selection date,
 * filtered by a person type picked in radComboBox1 and by either a district or a subdistrict. On
 * load, both type combo boxes are filled from SELECTION_ACCTYPEs, the two picker dates are
 * captured as short-date strings, and the province list is loaded and preset. Changing
 * radComboBox1 decides which query runs. Both queries rebuild the shared userListSe, update
 * countLeft, show the first seven rows and set the paging buttons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;
using Telerik.WinControls.Data;
using Sysaza.Client.WinApp.Registration.ReportEntity;

namespace Sysaza.Client.WinApp.BeforeSelection
{
    public partial class FrmChangAccPerson : RadForm
    {
        /// <summary>
        /// Data context used by every query here and passed to the Common lookups.
        /// </summary>
        MyConnection clientApp = new MyConnection();
        /// <summary>
        /// Set in Load from dateTimePicker1; the queries turn it back into a date with
        /// DateTime.Parse, so it must stay in a format the current culture can parse.
        /// </summary>
        public string sDate;
        public string cDate;
        /// <summary>
        /// Cleared and refilled by both grid loaders; the grid is bound to its first seven entries.
        /// </summary>
        List<rptSD16Entity> userListSe = new List<rptSD16Entity>();
        List<rptSD16Entity> userListCe = new List<rptSD16Entity>();

        /// <summary>
        /// InitializeComponent runs first, so any control used by InitializeComponent2 already
        /// exists.
        /// </summary>
        public FrmChangAccPerson()
        {
            InitializeComponent();
            InitializeComponent2();
        }

        private void FrmChangAccPerson_Load(object sender, EventArgs e)
        {
            BindACCSelect();
            BindACCChange();

            // Each date string is captured just before the call that follows it.
            sDate = dateTimePicker1.Value.ToShortDateString();
            bindTeam1();
            cDate = dateTimePicker2.Value.ToShortDateString();
            Common.GetChangwat(clientApp, cboProvince);
            // Presets the province from the user's profile once the list is bound.
            cboProvince.SelectedValue = Common.Profiles.ProvinceId;
            bindTeam2();
        }

        /// <summary>
        /// Inserts a blank entry with id 0 at index 0, so the first item means no type is chosen.
        /// If the table is empty, the combo box is left unbound.
        /// </summary>
        private void BindACCSelect()
        {
            var res = (from f in clientApp.SELECTION_ACCTYPEs
                       select f).ToList();

            if (res.Count > 0)
            {
                res.Insert(0, new SELECTION_ACCTYPE { ACCTYPE_ID = 0, ACCTYPE_NAME = ""});
                radComboBox2.DataSource = res;
                radComboBox2.DisplayMember = "ACCTYPE_NAME";
                radComboBox2.ValueMember = "ACCTYPE_ID";
            }
        }

        /// <summary>
        /// Same as BindACCSelect, but radComboBox1 gets its own freshly queried list.
        /// </summary>
        private void BindACCChange()
        {
            var res = (from f in clientApp.SELECTION_ACCTYPEs
                       select f).ToList();

            if (res.Count > 0)
            {
                res.Insert(0, new SELECTION_ACCTYPE { ACCTYPE_ID = 0, ACCTYPE_NAME = "" });
                radComboBox1.DataSource = res;
                radComboBox1.DisplayMember = "ACCTYPE_NAME";
                radComboBox1.ValueMember = "ACCTYPE_ID";
            }
        }

        /// <summary>
        /// Tambons are reloaded only for a selection after the first entry, using the district id
        /// as a nullable long.
        /// </summary>
        private void cboAmphur_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboAmphur.SelectedIndex > 0)
            {
                Common.GetTambon(clientApp, cboTamboon, (long?)cboAmphur.SelectedValue);
            }
        }

        /// <summary>
        /// Filters by subdistrict, person type and selection date, comparing values as strings. It
        /// needs cboTamboon and radComboBox1 to have a selected value.
        /// </summary>
        private void loadGridSelectACCType34()
        {
            userListSe.Clear();
            var query = clientApp.REGISTRATIONs
                .Join(clientApp.SELECTIONs, ss => ss.IDENTIFICATIONNUMBER, sc => sc.IDENTIFICATIONNUMBER, (ss, sc) => new { ss, sc })
                .Where(h => (h.ss.CENSUSSUBDISTRICT.ToString() == cboTamboon.SelectedValue.ToString() && h.sc.PERSONTYPE.ToString() == radComboBox1.SelectedValue.ToString()) && h.sc.SELECTIONDATE.Value == DateTime.Parse(sDate))
                .OrderBy(h => h.sc.SD16NO)
                .Select(h => new { ss = h.ss, sc = h.sc })
                .ToList();

            if (query == null)
            {
                return;
            }

            // jj numbers rows from 1 in SD16NO order and is stored in Age. For example, rows with
            // SD16NO 4, 9 and 12 get 1, 2 and 3, while No keeps 4, 9 and 12.
            int jj = 0;
            foreach (var s in query)
            {
                jj += 1;
                rptSD16Entity users = new rptSD16Entity();
                users.No = s.sc.SD16NO.ToString();
                users.IDENTIFICATIONNUMBER = s.sc.IDENTIFICATIONNUMBER.ToString();
                users.Firstname = s.ss.FIRSTNAME + "  " + s.ss.LASTNAME;
                users.Type = s.sc.SD43NO.ToString();
                users.Age = jj.ToString();
                userListSe.Add(users);
            }

            // Replaces the designer text with the bare row count.
            countLeft.Text = userListSe.Count.ToString();

            // Shows the first page of seven rows. With 10 rows, seven are shown, Next is enabled
            // and Prev stays disabled.
            radGridView1.DataSource = userListSe.Take(7);

            if (userListSe.Count <= 7)
            {
                btnPrev.Enabled = false;
                btnNext.Enabled = false;
            }
            else
            {
                btnPrev.Enabled = false;
                btnNext.Enabled = true;
            }
        }

        /// <summary>
        /// Same as loadGridSelectACCType34, but filters by district instead of subdistrict.
        /// </summary>
        private void loadGridSelectACC()
        {
            userListSe.Clear();
            var query = clientApp.REGISTRATIONs
                .Join(clientApp.SELECTIONs, ss => ss.IDENTIFICATIONNUMBER, sc => sc.IDENTIFICATIONNUMBER, (ss, sc) => new { ss, sc })
                .Where(h => (h.sc.PERSONTYPE.ToString() == radComboBox1.SelectedValue.ToString() && h.sc.SELECTIONDATE.Value == DateTime.Parse(sDate)) && h.ss.CENSUSDISTRICT.ToString() == cboAmphur.SelectedValue.ToString())
                .OrderBy(h => h.sc.SD16NO)
                .Select(h => new { ss = h.ss, sc = h.sc })
                .ToList();

            if (query == null)
            {
                return;
            }

            int jj = 0;
            foreach (var s in query)
            {
                jj += 1;
                rptSD16Entity users = new rptSD16Entity();
                users.No = s.sc.SD16NO.ToString();
                users.IDENTIFICATIONNUMBER = s.sc.IDENTIFICATIONNUMBER.ToString();
                users.Firstname = s.ss.FIRSTNAME + "  " + s.ss.LASTNAME;
                users.Type = users.Type = s.sc.SD43NO.ToString();
                users.Age = jj.ToString();
                userListSe.Add(users);
            }

            countLeft.Text = userListSe.Count.ToString();

            radGridView1.DataSource = userListSe.Take(7);

            if (userListSe.Count <= 7)
            {
                btnPrev.Enabled = false;
                btnNext.Enabled = false;
            }
            else
            {
                btnPrev.Enabled = false;
                btnNext.Enabled = true;
            }
        }

        /// <summary>
        /// Types 1, 2 and 5 disable the subdistrict box, matching the district-only query. Index 0
        /// leaves its state unchanged.
        /// </summary>
        private void setTamboonEnabled()
        {
            if (radComboBox1.SelectedIndex > 0)
            {
                if (radComboBox1.SelectedValue.ToString() == "1" || radComboBox1.SelectedValue.ToString() == "2" || radComboBox1.SelectedValue.ToString() == "5")
                {
                    cboTamboon.Enabled = false;
                }
                else
                {
                    cboTamboon.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Loads nothing until a district is shown. Types 1, 2 and 5 use the district query; any
        /// other type uses the subdistrict query.
        /// </summary>
        private void radComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
                if (cboAmphur.Text != "")
                {
                    if (radComboBox1.SelectedValue.ToString() == "1" || radComboBox1.SelectedValue.ToString() == "2" || radComboBox1.SelectedValue.ToString() == "5")
                    {
                        loadGridSelectACC();
                    }
                    else
                    {
                        loadGridSelectACCType34();
                    }
                }
        }

        private void radComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The blank first entry has empty text, so choosing it does not call chkLoadGrid2.
        /// </summary>
        private void radComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (radComboBox2.SelectedText != "")
            {
                chkLoadGrid2();
            }
        }
    }
}
