/*
 * Runs a form that assigns a person, found by ID number, to an option read from
 * SELECTION_REDLABELs for the chosen date, but only while that option's quota has room. The date
 * picker drives everything: its short-date string is kept in selectedDate and re-parsed in each
 * query. That date filters the team cascade (team, then province, then district, then sub-district
 * list) and the option combo. A 13-character ID typed in the text box is looked up with the search
 * button, and the SD43 number it shows later identifies the SELECTION row to update. Choosing an
 * option splits its value into section, duty and send numbers, counts SELECTION rows already
 * holding them against the summed AMOUNT, and, if there is room and the user confirms, writes them
 * to the person's row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Sysaza.Client.WinApp.General;
using Sysaza.Client.WinApp.Registration.ReportEntity;

namespace Sysaza.Client.WinApp.Selection
{
    public partial class FrmAgreeIn : Form
    {
        /// <summary>
        /// selectedIdCardNo holds the last 13-character entry of the ID box. selectedDate holds the
        /// picker value as a short-date string, so re-parsing it gives midnight of that day: a
        /// picker showing 11:25 compares as 00:00 against the tables.
        /// </summary>
        string selectedIdCardNo;
        string selectedDate;

        /// <summary>
        /// date is only the string given to the second constructor, and it is what Return gives
        /// back; changes to the picker do not update it.
        /// </summary>
        string date;
        /// <summary>
        /// idTeam, provinceTeam and AmphorTeam carry each cascade level's choice, as text, into the
        /// query of the next bind method.
        /// </summary>
        string idTeam;
        string provinceTeam;
        string AmphorTeam;
        /// <summary>
        /// These are split from the chosen cboAgreeIn value and used both for the quota count and
        /// for the fields written by saveSelectRabel; sendId 0 means no send number.
        /// </summary>
        int sectionID;
        int dutyID;
        int sendId;
        public FrmAgreeIn()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Setting the picker from the parsed string raises its ValueChanged handler when the value
        /// differs, which rebinds the team combo; the option combo is then bound for the same date.
        /// </summary>
        public FrmAgreeIn(string Datee)
        {
            InitializeComponent();
            date = Datee;
            dateTimePicker7.Value = DateTime.Parse(date);
            selectedDate = dateTimePicker7.Value.ToShortDateString();
            BindcboAgreeiN();
        }
        /// <summary>
        /// Returns the date string passed to the constructor, or null after the parameterless
        /// constructor.
        /// </summary>
        public string Return()
        {
            return date;
        }
        /// <summary>
        /// One context is shared by the lookups and by saveSelectRabel, so the row loaded there is
        /// saved through the same context.
        /// </summary>
        MyConnection clientApp = new MyConnection();
        /// <summary>
        /// Loads the person for selectedIdCardNo whose SELECTION row falls in the selected year
        /// with WORKLABEL 89, and fills the display labels; only the first matching pair is used.
        /// </summary>
        private void searchID()
        {
            try
            {
                var regist = (from reg in clientApp.REGISTRATIONs
                              join sel in clientApp.SELECTIONs
                                  on reg.IDENTIFICATIONNUMBER equals sel.IDENTIFICATIONNUMBER
                              where reg.IDENTIFICATIONNUMBER == selectedIdCardNo
                              && sel.SELECTIONDATE.Value.Year == DateTime.Parse(selectedDate).Year
                              && sel.WORKLABEL == 89
                              select new { reg, sel }).FirstOrDefault();

                // When nothing matches, a message is shown and the labels keep whatever they
                // showed before.
                if (regist == null)
                {
                    MessageBox.Show(@"ไม่พบข้อมูล");
                }
                if (regist != null)
                {
                    sd43.Text = regist.sel.SD43NO.ToString();
                    txtFirstName.Text = regist.reg.FIRSTNAME + "  " + regist.reg.LASTNAME;
                    txtIdCardNo.Text = Common.format_id(regist.reg.IDENTIFICATIONNUMBER);
                    sd16.Text = regist.sel.SD16NO.ToString();
                    
                    // The SD35 number comes from MARKs by the same ID; if there is no MARK row,
                    // FirstOrDefault gives the default of its type, and that text is shown.
                    var sd35No = (from ss in clientApp.MARKs
                                 where ss.IDENTIFICATION == regist.reg.IDENTIFICATIONNUMBER
                                 select (ss.NOSD35)
                                   ).FirstOrDefault();
                    sd35.Text = sd35No.ToString();
                }
            }
            catch
            { }
        }
        /// <summary>
        /// Fills the option combo from the date's SELECTION_REDLABELs. Each row's value is its
        /// digits joined as text: SECTION_ID 2 and DUTY_ID 1 with no send number give 21, and with
        /// SEND_ID 4 they give 214. The label names the section and duty, plus the send part when
        /// there is one.
        /// </summary>
        private void BindcboAgreeiN()
        {
            var rows = (from red in clientApp.SELECTION_REDLABELs
                             where red.DATETIME.Value == DateTime.Parse(selectedDate)
                             orderby red.DUTY_ID
                             select red).ToList();

            List<rptSD2Entity> query = new List<rptSD2Entity>();
            foreach (var b in rows)
            {
                rptSD2Entity sd2Entity = new rptSD2Entity();
                // A SEND_ID of 0 and a null one are both treated as no send number, so neither
                // adds digits.
                if (b.SEND_ID == 0 || b.SEND_ID == null)
                {
                    sd2Entity.NoInt = int.Parse(b.SECTION_ID.ToString() + b.DUTY_ID.ToString());

                    sd2Entity.WrittenDate = mCommon.GetNameSection(b.SECTION_ID.ToString()) + " " + mCommon.GetNameDuty(b.DUTY_ID.ToString());
                }
                else
                {
                    sd2Entity.NoInt = int.Parse(b.SECTION_ID.ToString() + b.DUTY_ID.ToString() + b.SEND_ID.ToString());
                    sd2Entity.WrittenDate = mCommon.GetNameSection(b.SECTION_ID.ToString()) + " " + mCommon.GetNameDuty(b.DUTY_ID.ToString()) + " ส่งช่วย" + mCommon.GetNameSendHelp(b.SEND_ID.ToString());
                }
                query.Add(sd2Entity);
            }

            // Grouping on label and number keeps one combo entry per distinct pair, however many
            // rows share it; for example, three rows for section 2 duty 1 show once.
            var groups = from f in query
                             group f by
                                 new
                                 {
                                     f.WrittenDate,
                                     f.NoInt
                                 } into g
                             select g;

            List<rptSD2Entity> items = new List<rptSD2Entity>();
            foreach (var m in groups)
            {
                rptSD2Entity item = new rptSD2Entity();
                item.No = m.Key.NoInt.ToString();
                item.WrittenDate = m.Key.WrittenDate.ToString();
                items.Add(item);
            }
            // The value is the string No, which cboAgreeIn_SelectedIndexChanged splits back by
            // position; clearing Text leaves no option shown right after binding.
            cboAgreeIn.DataSource = items;
            cboAgreeIn.Text = "";
            cboAgreeIn.DisplayMember = "WrittenDate";
            cboAgreeIn.ValueMember = "No";
        }


        /// <summary>
        /// Clears the cascade combo texts, reads the picker date and binds teams, then binds the
        /// option combo; the clearing and team steps appear twice with the same inputs.
        /// </summary>
        private void FrmAgreeIn_Load(object sender, EventArgs e)
        {
            radComboBox7.Text = "";
            radComboBox8.Text = "";
            radComboBox9.Text = "";
            selectedDate = dateTimePicker7.Value.ToShortDateString();
            bindTeam();

            radComboBox7.Text = "";
            radComboBox8.Text = "";
            radComboBox9.Text = "";
            selectedDate = dateTimePicker7.Value.ToShortDateString();
            bindTeam();
            BindcboAgreeiN();
        }

        /// <summary>
        /// Only text of exactly 13 characters is stored; text of any other length leaves the
        /// previous complete ID in place, and the search then uses that one.
        /// </summary>
        private void radTextBox3_TextChanged(object sender, EventArgs e)
        {
            if (radTextBox3.Text != null && radTextBox3.Text.Length == 13 || radTextBox3.Text != "" && radTextBox3.Text.Length == 13)
            {
                selectedIdCardNo = radTextBox3.Text;
            }
        }
        /// <summary>
        /// Fills the team combo with the date's teams, one entry per team name. Rows are read in
        /// IDTEAMSELECTION order and the inner loop keeps the last one, so two teams with the same
        /// name and ids 3 and 5 show once with NoInt 5.
        /// </summary>
        private void bindTeam()
        {
            var rows = (from M in clientApp.SELECTION_TEAMs
                             where M.SELECTIONYEAR.Value == DateTime.Parse(selectedDate)
                             orderby M.IDTEAMSELECTION
                             select M).ToList();

            List<rptSD2Entity> query = new List<rptSD2Entity>();
            foreach (var b in rows)
            {
                rptSD2Entity sd2Entity = new rptSD2Entity();
                sd2Entity.NoInt = Convert.ToInt32(b.IDTEAMSELECTION);
                sd2Entity.WrittenDate = b.NAMETEAMSELECTION;
                query.Add(sd2Entity);
            }

            var groups = from f in query
                             group f by
                                 new
                                 {
                                     f.WrittenDate
                                 } into g
                             select g;

            List<rptSD2Entity> items = new List<rptSD2Entity>();
            foreach (var m in groups)
            {
                rptSD2Entity item = new rptSD2Entity();
                item.WrittenDate = m.Key.WrittenDate.ToString();
                foreach (var a in m)
                {
                    item.NoInt = a.NoInt;
                }
                items.Add(item);
            }
            radComboBox8.DataSource = items;
            radComboBox8.DisplayMember = "WrittenDate";
            radComboBox8.ValueMember = "NoInt";
        }

        private void radComboBox8_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Acts only for team text of 1 to 7 characters. The id is looked up again by name and
            // date rather than taken from SelectedValue, so when names repeat, whichever row
            // FirstOrDefault returns decides idTeam.
            if (radComboBox8.Text.Length <= 7 && radComboBox8.Text.Length != 0)
            {
                var teamId = (from ss in clientApp.SELECTION_TEAMs
                             where ss.NAMETEAMSELECTION == radComboBox8.Text && ss.SELECTIONYEAR.Value == DateTime.Parse(selectedDate)
                             select (ss.IDTEAMSELECTION)
                                   ).FirstOrDefault();
                idTeam = teamId.ToString();
                bindTeamCity();
            }
        }
        /// <summary>
        /// Fills the province combo with the distinct province codes of idTeam's rows for the date,
        /// labelled through Common.GetProvince. The value is the code as text, and bindTeamAmphor
        /// matches it as text again.
        /// </summary>
        private void bindTeamCity()
        {
            var rows = (from M in clientApp.SELECTION_TEAMs
                             where M.IDTEAMSELECTION.ToString() == idTeam && M.SELECTIONYEAR.Value == DateTime.Parse(selectedDate)
                             orderby M.PROVINCE_CID
                             select M).ToList();

            List<rptSD2Entity> query = new List<rptSD2Entity>();
            foreach (var b in rows)
            {
                rptSD2Entity sd2Entity = new rptSD2Entity();
                sd2Entity.NoInt = Convert.ToInt32(b.PROVINCE_CID);
                sd2Entity.WrittenDate = Common.GetProvince(b.PROVINCE_CID.ToString());
                query.Add(sd2Entity);
            }

            var groups = from f in query
                             group f by
                                 new
                                 {
                                     f.WrittenDate,
                                     f.NoInt
                                 } into g
                             select g;

            List<rptSD2Entity> items = new List<rptSD2Entity>();
            foreach (var m in groups)
            {
                rptSD2Entity item = new rptSD2Entity();
                item.No = m.Key.NoInt.ToString();
                item.WrittenDate = m.Key.WrittenDate.ToString();
                items.Add(item);
            }
            radComboBox7.DataSource = items;
            radComboBox7.DisplayMember = "WrittenDate";
            radComboBox7.ValueMember = "No";
        }

        /// <summary>
        /// Takes the province picked in the combo and loads the team's districts in it.
        /// </summary>
        private void radComboBox7_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is the province code string from bindTeamCity; a null value becomes an
            // empty string, which matches no row.
            provinceTeam = Convert.ToString(radComboBox7.SelectedValue);
            bindTeamAmphor();
        }
        private void bindTeamAmphor()
        {
            // int.Parse needs idTeam to hold a number, so a team must have been chosen first;
            // while idTeam is still null this throws.
            int tID = int.Parse(idTeam);
            var rows = (from M in clientApp.SELECTION_TEAMs
                             where M.PROVINCE_CID.ToString() == provinceTeam
                             && M.IDTEAMSELECTION == tID
                             && M.SELECTIONYEAR.Value == DateTime.Parse(selectedDate)
                             select M).ToList();

            List<rptSD2Entity> query = new List<rptSD2Entity>();
            foreach (var b in rows)
            {
                rptSD2Entity sd2Entity = new rptSD2Entity();
                sd2Entity.NoInt = Convert.ToInt32(b.DISTRICT_ID);
                sd2Entity.WrittenDate = Common.GetDistrict(b.DISTRICT_ID.ToString());
                query.Add(sd2Entity);
            }
            // Repeated district rows, such as several sub-districts under one district, collapse
            // to one entry.
            var groups = from f in query
                             group f by
                                 new
                                 {
                                     f.WrittenDate,
                                     f.NoInt
                                 } into g
                             select g;

            List<rptSD2Entity> items = new List<rptSD2Entity>();
            foreach (var m in groups)
            {
                rptSD2Entity item = new rptSD2Entity();
                item.No = m.Key.NoInt.ToString();
                item.WrittenDate = m.Key.WrittenDate.ToString();
                items.Add(item);
            }
            radComboBox9.DataSource = items;
            radComboBox9.DisplayMember = "WrittenDate";
            radComboBox9.ValueMember = "No";
        }

        /// <summary>
        /// Takes the district picked in the combo and lists the team's sub-districts in it.
        /// </summary>
        private void radComboBox9_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null SelectedValue becomes an empty string, which matches no district.
            AmphorTeam = Convert.ToString(radComboBox9.SelectedValue);
            bindTeamTambon();
        }
        /// <summary>
        /// Lists every sub-district row of the chosen team, district and date, ordered by
        /// SUBDISTRICT_ID; unlike the combos, these entries are not grouped.
        /// </summary>
        private void bindTeamTambon()
        {
            // A new list for each refill: the list box shows a source it is given again as it
            // first read it.
            sd2Reports = new List<rptSD2Entity>();
            var rows = (from M in clientApp.SELECTION_TEAMs
                             where M.DISTRICT_ID.ToString() == AmphorTeam
                             && M.IDTEAMSELECTION.ToString() == idTeam
                             && M.SELECTIONYEAR.Value == DateTime.Parse(selectedDate)
                             orderby M.SUBDISTRICT_ID
                             select M).ToList();

            foreach (var b in rows)
            {
                rptSD2Entity sd2Entity = new rptSD2Entity();
                sd2Entity.NoInt = Convert.ToInt32(b.SUBDISTRICT_ID);
                sd2Entity.WrittenDate = Common.GetSubDistrict(b.SUBDISTRICT_ID.ToString());
                sd2Reports.Add(sd2Entity);
            }
            listBox2.DataSource = sd2Reports;
            listBox2.DisplayMember = "WrittenDate";
            listBox2.ValueMember = "NoInt";
        }

        /// <summary>
        /// bindTeamTambon replaces this list on each refill; it holds what listBox2 currently
        /// shows.
        /// </summary>
        List<rptSD2Entity> sd2Reports = new List<rptSD2Entity>();

        /// <summary>
        /// A new date clears the list and the cascade combo texts and rebinds the teams. cboAgreeIn
        /// keeps the options bound for the earlier date, and idTeam and the other choices keep
        /// their old text until new choices are made.
        /// </summary>
        private void dateTimePicker7_ValueChanged(object sender, EventArgs e)
        {
            listBox2.DataSource = null;
            radComboBox8.Text = "";
            radComboBox9.Text = "";
            radComboBox7.Text = "";
            selectedDate = dateTimePicker7.Value.ToShortDateString();
            bindTeam();
        }

        private void button17_Click(object sender, EventArgs e)
        {
            // The search uses selectedIdCardNo, so it finds nothing until a 13-character ID has
            // been typed.
            searchID();
        }

        private void cboAgreeIn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs only when SelectedText is not empty.
            if (cboAgreeIn.SelectedText != "")
            {
                // The value is split by position: the first character is the section, the second
                // the duty, and any rest the send number. So 214 gives section 2, duty 1, send 4,
                // and 21 gives send 0.
                string value = cboAgreeIn.SelectedValue.ToString();
                if (value.Length == 2)
                {
                    sectionID = int.Parse(value.Substring(0, 1));
                    dutyID = int.Parse(value.Substring(1, 1));
                    sendId = 0;
                    countChk();
                }
                else
                {
                    sectionID = int.Parse(value.Substring(0, 1));
                    dutyID = int.Parse(value.Substring(1, 1));
                    sendId = int.Parse(value.Substring(2));
                    countChk();
                }
            }
        }
        /// <summary>
        /// Checks the chosen option's quota before saving. The quota is the summed AMOUNT of
        /// matching SELECTION_REDLABELs, and the count is the SELECTION rows on that date already
        /// holding the section, a UNIT_ID equal to the duty, and the send number. Only sendId
        /// decides the branch and it does not change in between, so exactly one branch runs.
        /// </summary>
        private void countChk()
        {
            // A fresh local context here hides the shared field, for these counts only.
            MyConnection clientApp = new MyConnection();
            if (sendId == 0)
            {
                // && binds tighter than ||, so the two groups are alternatives, SEND_ID 0 or
                // SEND_ID null, each on the same date, section and duty.
                var count = (from ss in clientApp.SELECTION_REDLABELs
                             where ss.DATETIME.Value == DateTime.Parse(selectedDate)
                             && ss.SECTION_ID.ToString() == sectionID.ToString()
                             && ss.DUTY_ID.ToString() == dutyID.ToString()
                             && ss.SEND_ID == (long?)0
                             || ss.DATETIME.Value == DateTime.Parse(selectedDate)
                             && ss.SECTION_ID.ToString() == sectionID.ToString()
                             && ss.DUTY_ID.ToString() == dutyID.ToString()
                             && ss.SEND_ID == null
                             select (ss.AMOUNT)
                               ).Sum();
                var count1 = (from ss in clientApp.SELECTIONs
                              where ss.SELECTIONDATE.Value == DateTime.Parse(selectedDate)
                    && ss.SECTION_ID.ToString() == sectionID.ToString()
                    && ss.UNIT_ID.ToString() == dutyID.ToString()
                    && ss.SEND_ID == null
                              select (ss)
                                   ).Count();
                int quota = int.Parse(count.ToString());
                int redLabel = int.Parse(count1.ToString());
                // Saving goes ahead only while fewer rows are taken than the quota. For example,
                // AMOUNT rows of 6 and 4 give 10: with 9 taken the save runs, and with 10 taken
                // the enough message shows.
                if (redLabel < quota)
                {
                    saveSelectRabel();
                }
                else
                {
                    MessageBox.Show("จำนวนมีเพียงพอแล้ว");
                    return;
                }
            }
            if (sendId != 0)
            {
                // Here the send number is compared as text on both tables.
                var count = (from ss in clientApp.SELECTION_REDLABELs
                             where ss.DATETIME.Value == DateTime.Parse(selectedDate)
                             && ss.SECTION_ID.ToString() == sectionID.ToString()
                             && ss.DUTY_ID.ToString() == dutyID.ToString()
                             && ss.SEND_ID.ToString() == sendId.ToString()
                             select (ss.AMOUNT)
                               ).Sum();
                var count2 = (from ss in clientApp.SELECTIONs
                              where ss.SELECTIONDATE.Value == DateTime.Parse(selectedDate)
                     && ss.SECTION_ID.ToString() == sectionID.ToString()
                     && ss.UNIT_ID.ToString() == dutyID.ToString()
                     && ss.SEND_ID.ToString() == sendId.ToString()
                              select (ss)
                                   ).Count();
                int quota = int.Parse(count.ToString());
                int redLabel = int.Parse(count2.ToString());
                if (redLabel < quota)
                {
                    saveSelectRabel();
                }
                else
                {
                    MessageBox.Show("จำนวนมีเพียงพอแล้ว");
                    return;
                }
            }
        }
        /// <summary>
        /// Asks for confirmation, then updates the row searchID displayed. The row is found again
        /// by ID, the SD43 text on screen, the selected year and WORKLABEL 89, so before any search
        /// the label reads - and nothing is found.
        /// </summary>
        private void saveSelectRabel()
        {
            if (Dialogs.SaveConfirm("การเลือกผลัด") == DialogResult.No)
            {
                return;
            }
            var selection = (from sel in clientApp.SELECTIONs
                          where sel.IDENTIFICATIONNUMBER == selectedIdCardNo
                          && sel.SD43NO.ToString() == sd43.Text
                          && sel.SELECTIONDATE.Value.Year == DateTime.Parse(selectedDate).Year
                          && sel.WORKLABEL == 89
                          select (sel)
                                ).FirstOrDefault();
            if (selection != null)
            {
                selection.AGREEIN = 'Y';
                selection.SECTION_ID = sectionID;
                selection.UNIT_ID = dutyID;
                // Clearing WORKLABEL takes the row out of the WORKLABEL 89 filter used here and in
                // searchID, so this row no longer matches a search or a later save.
                selection.WORKLABEL = null;
                // With no send number, SEND_ID keeps its stored value.
                if (sendId != 0)
                {
                    selection.SEND_ID = sendId;
                }
                // The row is passed to Add on the same context it was read from, and SaveChanges
                // then writes it.
                clientApp.Add(selection);
                clientApp.SaveChanges();
            }
        }
    }
}
