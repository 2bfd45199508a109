/*
 * Lets the user choose a year, then a team from that year, and passes that team's SELECTIONDATa
 * rows for the year to FrmMenuPrint_Place.ShowPlaces. Load fills the year box, and each change of
 * year refills the team box, so the print button can only work after both boxes hold a value.
 */
using System;
using System.Linq;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.Selection
{
    /// <summary>
    /// Prints the selection places and days of one team (SELECTION_TEAM) of a year, with the rows of
    /// FrmMenuPrint_Place. Opened from FrmStartSelection.
    /// </summary>
    public partial class FrmMenu_PrintTeamPlace : Telerik.WinControls.UI.RadForm
    {
        private MyConnection connection = new MyConnection();

        public FrmMenu_PrintTeamPlace()
        {
            InitializeComponent();
        }

        private void FrmMenu_PrintTeamPlace_Load(object sender, EventArgs e)
        {
            mCommon.BindYear(connection, cboYear);
        }

        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            string year = Convert.ToString(cboYear.SelectedValue);
            // Teams are matched by comparing the year of SELECTIONYEAR, as text, with the selected
            // year's text. The first ToList loads the teams, and Select then turns them into
            // ID/Name pairs for the combo box.
            cboTeam.DataSource = connection.SELECTION_TEAMs.Where(t => t.SELECTIONYEAR.Value.Year.ToString() == year).ToList()
                .Select(t => new { ID = t.IDTEAMSELECTION, Name = t.NAMETEAMSELECTION }).ToList();
            cboTeam.DisplayMember = "Name";
            cboTeam.ValueMember = "ID";
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // If either box is empty, a warning is shown and nothing is printed.
            if (cboYear.SelectedValue == null || cboTeam.SelectedValue == null)
            {
                Dialogs.Error("กรุณาเลือกปี และชุดตรวจเลือก", "แจ้งเตือน");
                return;
            }
            string year = cboYear.SelectedValue.ToString();
            long team = Convert.ToInt64(cboTeam.SelectedValue);
            // Rows are kept when they belong to the chosen team and the year of DATETIME matches,
            // using the same text comparison as the team list.
            FrmMenuPrint_Place.ShowPlaces(connection, connection.SELECTIONDATa.Where(d => d.TEAM_ID == team && d.DATETIME.Value.Year.ToString() == year).ToList());
        }
    }
}
