/*
 * Lets the user pick a selection day, a team of that day, a section with one of its duties, an
 * optional send-help unit and a card count, then inserts one SELECTION_REDLABEL row. Teams follow
 * the picked date, and duties follow the picked section. Save validates the input, numbers the row
 * after the current largest ID and writes it through the form's single MyConnection.
 */
using System;
using System.Linq;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.Selection
{
    /// <summary>
    /// Adds a red-card quota (SELECTION_REDLABEL) of a selection day: team, section, duty, send-help
    /// unit and number of cards. FrmStartSelection opens it with the day's date text and reloads its
    /// red-card list when it closes.
    /// </summary>
    public partial class FrmAddRed2 : Telerik.WinControls.UI.RadForm
    {
        private MyConnection connection = new MyConnection();
        private string datee;

        public FrmAddRed2(string date)
        {
            InitializeComponent();
            datee = date;
        }

        private void FrmAddRed2_Load(object sender, EventArgs e)
        {
            DateTime day;
            // An unparseable date text leaves the picker at its default value, and teams are then
            // listed for that date.
            if (DateTime.TryParse(datee, out day)) dateTimePicker1.Value = day;
            bindTeam();
            // cboDuty is filled only from cboSection_SelectedIndexChanged, so duties appear once a
            // section is selected.
            mCommon.GetSection(connection, cboSection);
            mCommon.GetSendHelp(connection, cboSendHelp);
        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            bindTeam();
        }

        private void bindTeam()
        {
            DateTime day = dateTimePicker1.Value.Date;
            cboTeam.DataSource = connection.SELECTION_TEAMs.Where(t => t.SELECTIONYEAR.Value == day).ToList()
                .Select(t => new { ID = t.IDTEAMSELECTION, Name = t.NAMETEAMSELECTION }).ToList();
            cboTeam.DisplayMember = "Name";
            cboTeam.ValueMember = "ID";
        }

        private void cboSection_SelectedIndexChanged(object sender, EventArgs e)
        {
            string section = Convert.ToString(cboSection.SelectedValue);
            // The selected section value is turned to text and compared with each duty's
            // SECTION_ID as text, so both sides must format alike for a duty to match.
            cboDuty.DataSource = connection.SELECTION_DUTies.Where(d => d.SECTION_ID.ToString() == section).ToList();
            cboDuty.DisplayMember = "DUTY_NAME";
            cboDuty.ValueMember = "DUTY_ID";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            long amount;
            // Section is not checked on its own here; if no section is selected, Convert.ToInt64
            // stores 0 for SECTION_ID.
            if (cboTeam.SelectedValue == null || cboDuty.SelectedValue == null || !long.TryParse(txtAmount.Text, out amount))
            {
                Dialogs.Error("กรุณาเลือกชุด แผนก ผลัด และใส่จำนวน", "แจ้งเตือน");
                return;
            }
            long team = Convert.ToInt64(cboTeam.SelectedValue);
            SELECTION_TEAM t = connection.SELECTION_TEAMs.Where(s => s.IDTEAMSELECTION == team).FirstOrDefault();
            SELECTION_REDLABEL red = new SELECTION_REDLABEL();
            // The new ID is the largest existing ID plus one, or 1 for an empty table. For
            // example, IDs 4 and 9 give 10.
            red.ID = connection.SELECTION_REDLABELs.Select(r => r.ID).ToList().DefaultIfEmpty(0).Max() + 1;
            red.DATETIME = dateTimePicker1.Value.Date;
            red.TEAM_ID = team;
            red.SECTION_ID = Convert.ToInt64(cboSection.SelectedValue);
            red.DUTY_ID = Convert.ToInt64(cboDuty.SelectedValue);
            // Send-help is optional; with nothing selected, SEND_ID is stored as 0.
            red.SEND_ID = cboSendHelp.SelectedValue == null ? 0 : Convert.ToInt64(cboSendHelp.SelectedValue);
            red.AMOUNT = amount;
            // Province and district are copied into PROVINCE_ID and DISTRICT_ID only when the team
            // row exists.
            if (t != null) { red.PROVINCE_ID = t.PROVINCE_CID; red.DISTRICT_ID = t.DISTRICT_ID; }
            connection.Add(red);
            connection.SaveChanges();
            Dialogs.SaveComplete("ใบแดง");
            Close();
        }
    }
}
