/*
 * Prints one year's selection places for the provinces of a chosen army region. Load fills the
 * year and region combos through the form's connection. The print button refuses to run until both
 * are chosen, collects that region's province codes, keeps the places whose year and province
 * match, and passes them to ShowPlaces. ShowPlaces is static and takes its connection and rows as
 * arguments, so it uses no form state; it builds report rows and opens the viewer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sysaza.Client.WinApp.General;
using Sysaza.Client.WinApp.Registration;
using Sysaza.Client.WinApp.Registration.Report;
using Sysaza.Client.WinApp.Registration.ReportEntity;

namespace Sysaza.Client.WinApp.Selection
{
    /// <summary>
    /// Prints the selection places (SELECTIONDATa) of a year in the provinces of an army region,
    /// one row per place and day, as FrmMenu_PrintPlaceYear chooses its region and year; the rows
    /// go to rptPlace in the report viewer. Opened from FrmStartSelection.
    /// </summary>
    public partial class FrmMenuPrint_Place : Telerik.WinControls.UI.RadForm
    {
        private MyConnection connection = new MyConnection();

        public FrmMenuPrint_Place()
        {
            InitializeComponent();
        }

        private void FrmMenuPrint_Place_Load(object sender, EventArgs e)
        {
            mCommon.BindYear(connection, cboYear);
            mCommon.mGETMILITARYshortName(connection, cboArmy);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (cboYear.SelectedValue == null || cboArmy.SelectedValue == null)
            {
                Dialogs.Error("กรุณาเลือกปี และกองทัพภาค", "แจ้งเตือน");
                return;
            }
            string year = cboYear.SelectedValue.ToString(), army = cboArmy.SelectedValue.ToString();
            // The province rows are loaded before their codes are taken, and region IDs are
            // compared as text.
            List<string> provinces = connection.PROVINCEs.Where(p => p.MILITARY_ID.ToString() == army).ToList().Select(p => p.PROVINCE_CID.ToString()).ToList();
            // The province filter runs in memory after ToList, against the local code list.
            ShowPlaces(connection, connection.SELECTIONDATa.Where(d => d.DATETIME.Value.Year.ToString() == year).ToList().Where(d => provinces.Contains(d.PROVINCE)));
        }

        /// <summary>One report row per place and day (team number and name, province, district, place, day), by date.</summary>
        internal static void ShowPlaces(MyConnection connection, IEnumerable<SELECTIONDATum> places)
        {
            // The th-TH culture formats with the Thai Buddhist calendar, so a 2017 date prints its
            // year as 2560.
            var th = new System.Globalization.CultureInfo("th-TH");
            var list = new List<rptTeamSelectionEntity>();
            // Rows are grouped by team and then dated, so each team's places come together.
            foreach (SELECTIONDATum d in places.OrderBy(d => d.TEAM_ID).ThenBy(d => d.DATETIME))
            {
                // Each row runs its own team query; with no team found, the team number is 0 and
                // the name is empty.
                SELECTION_TEAM t = connection.SELECTION_TEAMs.Where(s => s.IDTEAMSELECTION == d.TEAM_ID).FirstOrDefault();
                var row = new rptTeamSelectionEntity();
                row.noTeam = t == null || t.NOTEAM == null ? 0 : Convert.ToInt32(t.NOTEAM);
                row.TeamNo = t == null ? "" : t.NAMETEAMSELECTION;
                row.Province = Common.GetProvince(d.PROVINCE);
                row.Amphor = Common.GetDistrict(d.AMPHUR);
                row.Place = d.PLACE;
                // A place without a date keeps its day, month and year fields unset.
                if (d.DATETIME != null)
                {
                    row.sDay = d.DATETIME.Value.Day.ToString();
                    row.sMonth = Common.GetMonthName(d.DATETIME.Value.Month);
                    row.sYear = d.DATETIME.Value.ToString("yyyy", th);
                }
                list.Add(row);
            }
            rptPlace report = new rptPlace();
            report.SetDataSource(list);
            frmReportViewer viewer = new frmReportViewer();
            viewer.cryReportViewer.ReportSource = report;
            viewer.Show();
        }
    }
}
