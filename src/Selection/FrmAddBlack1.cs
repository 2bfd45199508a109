/*
 * Lets the user pick a selection day and a team of that day, enter a card count, and insert one
 * SELECTION_BLACKLABEL row. Load sets the picker from the date text passed in and fills the team
 * list, and any date change refills it. Save validates the input, builds the row with the next ID
 * and writes it through the form's single MyConnection.
 */
using System;
using System.Linq;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.Selection
{
    /// <summary>
    /// Adds a black-card quota (SELECTION_BLACKLABEL) of a selection day: team and number of cards.
    /// FrmStartSelection opens it with the day's date text.
    /// </summary>
    public partial class FrmAddBlack1 : Telerik.WinControls.UI.RadForm
    {
        private MyConnection connection = new MyConnection();
        private string datee;

        public FrmAddBlack1(string date)
        {
            InitializeComponent();
            datee = date;
        }

        private void FrmAddBlack1_Load(object sender, EventArgs e)
        {
            DateTime day;
            // If the text does not parse, the picker keeps its default value. Setting Value may
            // already rebind the teams through ValueChanged, and the call below still fills the
            // list when the date is unchanged.
            if (DateTime.TryParse(datee, out day)) dateTimePicker1.Value = day;
            bindTeam();
        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            bindTeam();
        }

        private void bindTeam()
        {
            DateTime day = dateTimePicker1.Value.Date;
            // Teams whose SELECTIONYEAR equals the picked date at midnight are loaded, then
            // projected in memory to ID and Name pairs. A day with no team gives an empty list.
            cboTeam.DataSource = connection.SELECTION_TEAMs.Where(t => t.SELECTIONYEAR.Value == day).ToList()
                .Select(t => new { ID = t.IDTEAMSELECTION, Name = t.NAMETEAMSELECTION }).ToList();
            cboTeam.DisplayMember = "Name";
            cboTeam.ValueMember = "ID";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            long amount;
            if (cboTeam.SelectedValue == null || !long.TryParse(txtAmount.Text, out amount))
            {
                Dialogs.Error("กรุณาเลือกชุด และใส่จำนวน", "แจ้งเตือน");
                return;
            }
            long team = Convert.ToInt64(cboTeam.SelectedValue);
            SELECTION_TEAM t = connection.SELECTION_TEAMs.Where(s => s.IDTEAMSELECTION == team).FirstOrDefault();
            SELECTION_BLACKLABEL black = new SELECTION_BLACKLABEL();
            // The new ID is the largest existing ID plus one, or 1 when the table is empty. For
            // example, IDs 3 and 7 give 8.
            black.ID = connection.SELECTION_BLACKLABELs.Select(r => r.ID).ToList().DefaultIfEmpty(0).Max() + 1;
            black.DATETIME = dateTimePicker1.Value.Date;
            black.TEAM_ID = team;
            black.AMOUNT = amount;
            // Province and district are copied from the team only when it is found; otherwise they
            // stay unset.
            if (t != null) { black.PROVINCE = t.PROVINCE_CID; black.DISTRICT = t.DISTRICT_ID; }
            connection.Add(black);
            connection.SaveChanges();
            Dialogs.SaveComplete("ใบดำ");
            Close();
        }
    }
}
