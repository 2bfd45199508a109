/*
 * Builds a per-team table of the districts where selection records fall on twelve fixed dates in a
 * chosen year, for the provinces of a chosen army region, and shows it as the rptPlaceYear report.
 * On load the form fills the year and army combo boxes; toggling the print button checks that an
 * army is chosen, then runs printDataPlaceYear. That method reads provinces, selection records,
 * teams and districts through one MyConnection and builds one rptPlaceYearEntity per record. It
 * then merges rows that share a team name and number, and passes the merged list to the report in
 * a new frmReportViewer. Running province, district and other-district counts live in form fields
 * that printDataPlaceYear resets before each run; yYear is also written by the year combo's change
 * handler.
 */
#region Using Directives

using System;
using Telerik.WinControls.UI;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using Sysaza.Client.WinApp.General;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using Common = Sysaza.Client.WinApp.General.mCommon;




#endregion

namespace Sysaza.Client.WinApp.Selection
{
    public partial class FrmMenu_PrintPlaceYear : Form
    {
        /// <summary>
        /// Every query on this form goes through this single connection, reading its PROVINCEs,
        /// SELECTIONDATa, SELECTION_TEAMs and AMPHURs sets.
        /// </summary>
        private MyConnection connection = new MyConnection();
        public FrmMenu_PrintPlaceYear()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Both print methods read SelectedValue from cboYear and cboArmy, so these two bindings
        /// supply the values every later query filters on.
        /// </summary>
        private void FrmMenu_PrintPlaceYear_Load(object sender, EventArgs e)
        {
            Common.BindYear(connection, cboYear);
            Common.mGETMILITARYshortName(connection, cboArmy);
        }

        /// <summary>
        /// Number of provinces seen so far, in PROVINCE_CID order, that have at least one record in
        /// the year; each row copies the value current at its creation, so rows from the third
        /// province with data carry "3".
        /// </summary>
        private int provinceCount = 0;
        /// <summary>
        /// Walks each province of the army, turns each of its records for the year into a row of
        /// districts per date plus running counts, then merges rows per team and opens the report;
        /// results depend on the form-level counters being reset at the start.
        /// </summary>
        private void printDataPlaceYear()
        {
            // ปีพ.ศ
            yYear = cboYear.SelectedValue.ToString();
            // The counts start again on each print.
            provinceCount = 0;
            districtCount = 0;
            katDistrictCount = 0;
            lastDistrict = "";
            lastKatDistrict = "";

            //กองทัพภาค
            var army = cboArmy.SelectedValue.ToString();
            // Provinces are walked in PROVINCE_CID order. That order decides the running province
            // count and the sequence in which lastDistrict and lastKatDistrict see district ids.
            var provinces = connection.PROVINCEs.Where(p => p.MILITARY_ID.ToString() == army).OrderBy(p => p.PROVINCE_CID).ToList();


            // Holds one entity per selection record before the rows are merged by team.
            var rows = new List<rptPlaceYearEntity>();
            foreach (var item in provinces)
            {
                item.PROVINCE_CID.ToString();
                //ตัดตามจังหวัด
                List<SELECTIONDATum> datas = connection.SELECTIONDATa
                .Where(data =>
                    data.DATETIME.Value.Year.ToString() == this.yYear &&
                    data.PROVINCE == item.PROVINCE_CID.ToString()).ToList();

                //นับว่า จังหวัดส่งเข้ากี่จังหวัด
                if (datas.Count > 0)
                {
                    // Only provinces with records in the year raise the count; a province with
                    // none adds no rows and leaves the count unchanged.
                    provinceCount++;
                }

                // Each record becomes its own row, so a team with records on several dates in one
                // province gives several rows here, which are merged further down.
                foreach (var item1 in datas)
                {
                    var rpt = new rptPlaceYearEntity();
                    rpt.ProvinceCount = provinceCount.ToString();
                    // Team number and team name are looked up separately by TEAM_ID;
                    // FirstOrDefault means a TEAM_ID with no matching team gives no exception,
                    // just an empty value.
                    rpt.TeamNo = Convert.ToString(connection.SELECTION_TEAMs.Where(ss => ss.IDTEAMSELECTION == item1.TEAM_ID).Select(ss => ss.NOTEAM).FirstOrDefault());

                    rpt.Militaly = Sysaza.Client.WinApp.General.mCommon.GetNameMilitary(army);
                    
                    // Takes the two characters after the first two of the year text, so "2560"
                    // gives "60"; a year text shorter than four characters throws here.
                    rpt.ShortyYear = this.cboYear.Text.Substring(2, 2);
                    // The row keeps the year combo's display text, while this.yYear holds its
                    // SelectedValue; the date strings below are built from the text.
                    rpt.yYear = cboYear.Text;
                    rpt.TeamName = connection.SELECTION_TEAMs.Where(ss => ss.IDTEAMSELECTION == item1.TEAM_ID).Select(ss => ss.NAMETEAMSELECTION).FirstOrDefault();

                    // The PROVINCE column is compared as a string, so the numeric id is converted
                    // once and reused by every date query below.
                    string provinceId = item.PROVINCE_CID.ToString();

                    //ดึงแต่ละวันไป Save ตัวแปรเลย

                    string date1 = "1/4/" + rpt.yYear;
                    // The date string is "1/4/" plus the year text, for example "1/4/2560", parsed
                    // by DateTime.Parse under the current culture; matching records share the
                    // date, team and province, and when several match the loop leaves the district
                    // of the last one in day1.
                    var Day1 = connection.SELECTIONDATa.Where(data => data.DATETIME.Value.Date == DateTime.Parse(date1).Date && data.TEAM_ID == item1.TEAM_ID && data.PROVINCE == provinceId).ToList();
                    foreach (var item0 in Day1)
                    {
                        if (Day1 != null)
                        {
                            rpt.day1 = Sysaza.Client.WinApp.General.Common.GetDistrict(item0.AMPHUR);
                        }
                    }

                    // Same lookup for the second date; the last matching record wins.
                    string date2 = "2/4/" + rpt.yYear;
                    var Day2 = connection.SELECTIONDATa.Where(data => data.DATETIME.Value.Date == DateTime.Parse(date2).Date && data.TEAM_ID == item1.TEAM_ID && data.PROVINCE == provinceId).ToList();
                    foreach (var item2 in Day2)
                    {
                        if (Day2 != null)
                        {
                            rpt.day2 = Sysaza.Client.WinApp.General.Common.GetDistrict(item2.AMPHUR);
                        }
                    }

                    // Same lookup for the third date; the last matching record wins.
                    string date3 = "3/4/" + rpt.yYear;
                    var Day3 = connection.SELECTIONDATa.Where(data => data.DATETIME.Value.Date == DateTime.Parse(date3).Date && data.TEAM_ID == item1.TEAM_ID && data.PROVINCE == provinceId).ToList();
                    foreach (var item3 in Day3)
                    {
                        if (Day3 != null)
                        {
                            rpt.day3 = Sysaza.Client.WinApp.General.Common.GetDistrict(item3.AMPHUR);
                        }
                    }

                    string date4 = "4/4/" + rpt.yYear;
                    // From the fourth date on, only the first matching record is used, and the day
                    // stays null when none matches.
                    var Day4 = connection.SELECTIONDATa.Where(data => data.DATETIME.Value.Date == DateTime.Parse(date4).Date && data.TEAM_ID == item1.TEAM_ID && data.PROVINCE == provinceId).FirstOrDefault();
                    if (Day4 != null)
                    {
                        rpt.day4 = Sysaza.Client.WinApp.General.Common.GetDistrict(Day4.AMPHUR);
                    }

                    string date5 = "5/4/" + rpt.yYear;
                    var Day5 = connection.SELECTIONDATa.Where(data => data.DATETIME.Value.Date == DateTime.Parse(date5).Date && data.TEAM_ID == item1.TEAM_ID && data.PROVINCE == provinceId).FirstOrDefault();
                    if (Day5 != null)
                    {
                        rpt.day5 = Sysaza.Client.WinApp.General.Common.GetDistrict(Day5.AMPHUR);
                    }

                    string date6 = "6/4/" + rpt.yYear;
                    var Day6 = connection.SELECTIONDATa.Where(data => data.DATETIME.Value.Date == DateTime.Parse(date6).Date && data.TEAM_ID == item1.TEAM_ID && data.PROVINCE == provinceId).FirstOrDefault();
                    if (Day6 != null)
                    {
                        rpt.day6 = Sysaza.Client.WinApp.General.Common.GetDistrict(Day6.AMPHUR);
                    }

                    string date7 = "7/4/" + rpt.yYear;
                    var Day7 = connection.SELECTIONDATa.Where(data => data.DATETIME.Value.Date == DateTime.Parse(date7).Date && data.TEAM_ID == item1.TEAM_ID && data.PROVINCE == provinceId).FirstOrDefault();
                    if (Day7 != null)
                    {
                        rpt.day7 = Sysaza.Client.WinApp.General.Common.GetDistrict(Day7.AMPHUR);
                    }

                    string date8 = "8/4/" + rpt.yYear;
                    // Same single-record lookup for the eighth date.
                    var Day8 = connection.SELECTIONDATa.Where(data => data.DATETIME.Value.Date == DateTime.Parse(date8).Date && data.TEAM_ID == item1.TEAM_ID && data.PROVINCE == provinceId).FirstOrDefault();
                    if (Day8 != null)
                    {
                        rpt.day8 = Sysaza.Client.WinApp.General.Common.GetDistrict(Day8.AMPHUR);
                    }

                    string date9 = "9/4/" + rpt.yYear;
                    var Day9 = connection.SELECTIONDATa.Where(data => data.DATETIME.Value.Date == DateTime.Parse(date9).Date && data.TEAM_ID == item1.TEAM_ID && data.PROVINCE == provinceId).FirstOrDefault();
                    if (Day9 != null)
                    {
                        rpt.day9 = Sysaza.Client.WinApp.General.Common.GetDistrict(Day9.AMPHUR);
                    }

                    string date10 = "10/4/" + rpt.yYear;
                    var Day10 = connection.SELECTIONDATa.Where(data => data.DATETIME.Value.Date == DateTime.Parse(date10).Date && data.TEAM_ID == item1.TEAM_ID && data.PROVINCE == provinceId).FirstOrDefault();
                    if (Day10 != null)
                    {
                        rpt.day10 = Sysaza.Client.WinApp.General.Common.GetDistrict(Day10.AMPHUR);
                    }

                    string date11 = "11/4/" + rpt.yYear;
                    var Day11 = connection.SELECTIONDATa.Where(data => data.DATETIME.Value.Date == DateTime.Parse(date11).Date && data.TEAM_ID == item1.TEAM_ID && data.PROVINCE == provinceId).FirstOrDefault();
                    if (Day11 != null)
                    {
                        rpt.day11 = Sysaza.Client.WinApp.General.Common.GetDistrict(Day11.AMPHUR);
                    }

                    string date12 = "12/4/" + rpt.yYear;
                    // The twelfth and final date; after it the row holds up to twelve district
                    // names, one per date the team had a record.
                    var Day12 = connection.SELECTIONDATa.Where(data => data.DATETIME.Value.Date == DateTime.Parse(date12).Date && data.TEAM_ID == item1.TEAM_ID && data.PROVINCE == provinceId).FirstOrDefault();
                    if (Day12 != null)
                    {
                        rpt.day12 = Sysaza.Client.WinApp.General.Common.GetDistrict(Day12.AMPHUR);
                    }

                    // Province CID 10 counts its districts into KatCount and katDistrictCount. Every
                    // other province counts into DistrictCount and districtCount.
                    if (item.PROVINCE_CID != 10)
                    {
                        // District list for the current province; the loop below runs for every
                        // record, but the counting inside is limited to the province's first
                        // record.
                        var districts = connection.AMPHURs.Where(ss => ss.PROVINCE_CID == item.PROVINCE_CID).ToList();
                        foreach (var icheck in districts.ToList())
                        {
                            // The province's districts are counted on its first record only, so its
                            // other records do not count them again.
                            if(item1 == datas[0] && lastDistrict != icheck.AMPHUR_ID.ToString())
                            { 
                                // A district counts if any record in the year carries its id, in
                                // any province and for any team, because this query is not
                                // filtered by province or team; for districts A, B and C where
                                // only A and C have such records, the count grows by 2.
                                var districtData = connection.SELECTIONDATa.Where(ss => ss.DATETIME.Value.Year.ToString() == this.yYear && ss.AMPHUR == icheck.AMPHUR_ID.ToString()).FirstOrDefault();
                            
                                if (districtData != null)
                                {
                                    if (lastDistrict != districtData.AMPHUR.ToString())
                                    {
                                        districtCount++;
                                    }
                                    // lastDistrict moves only when the district had data, so a district
                                    // without records does not reset the comparison.
                                    lastDistrict = icheck.AMPHUR_ID.ToString();
                                } 
                            }
                            // Set on every pass, so each row gets the running total after its
                            // province's districts, including rows after the first that do no
                            // counting; a province with no districts leaves DistrictCount unset on
                            // its rows.
                            rpt.DistrictCount = districtCount.ToString();
                        }
                    }
                    else
                    {
                        // Same counting as above, applied to the district list of province 10.
                        var katDistricts = connection.AMPHURs.Where(ss => ss.PROVINCE_CID == item.PROVINCE_CID).ToList();
                        foreach (var icheck2 in katDistricts.ToList()) 
                        {
                            if (item1 == datas[0] && lastKatDistrict != icheck2.AMPHUR_ID.ToString())
                            {
                                var katData = connection.SELECTIONDATa.Where(ss => ss.DATETIME.Value.Year.ToString() == this.yYear && ss.AMPHUR == icheck2.AMPHUR_ID.ToString()).FirstOrDefault();
                                if (katData != null)
                                {
                                    if (lastKatDistrict != katData.AMPHUR.ToString())
                                    {
                                        katDistrictCount++;
                                    }
                                    lastKatDistrict = icheck2.AMPHUR_ID.ToString();
                                }
                            }
                            // Rows from province 10 set only KatCount and rows from other
                            // provinces set only DistrictCount, so each row carries one of the two
                            // counts.
                            rpt.KatCount = katDistrictCount.ToString();
                        }
                    }

                    // A row is added even when none of the twelve dates matched, in which case all
                    // its day fields are null.
                    rows.Add(rpt);
                }
            }
            // Rows are grouped by team name and team number. Each day takes the last non-empty
            // district in its group; the other fields come from the last row of the group.
            var grps = rows.GroupBy(f => new { f.TeamName, f.TeamNo }).ToList();

            // Gets one merged entity per team name and number pair, in the order the groups first
            // appear in rows.
            List<rptPlaceYearEntity> list = new List<rptPlaceYearEntity>();
            foreach (var grp in grps)
            {
                var item = new rptPlaceYearEntity();
                item.TeamName = grp.Key.TeamName.ToString();
                // Other fields are overwritten on each pass; a null day in a later row keeps the
                // district name set by an earlier row.
                foreach (rptPlaceYearEntity fc in grp)
                {
                    // Example for one group: day1 values "A" then null leave "A"; "A" then "B"
                    // leave "B".
                    item.day1 = fc.day1 ?? item.day1;
                    item.day10 = fc.day10 ?? item.day10;
                    item.day11 = fc.day11 ?? item.day11;
                    item.day12 = fc.day12 ?? item.day12;
                    item.day2 = fc.day2 ?? item.day2;
                    item.day3 = fc.day3 ?? item.day3;
                    item.day4 = fc.day4 ?? item.day4;
                    item.day5 = fc.day5 ?? item.day5;
                    item.day6 = fc.day6 ?? item.day6;
                    item.day7 = fc.day7 ?? item.day7;
                    item.day8 = fc.day8 ?? item.day8;
                    item.day9 = fc.day9 ?? item.day9;
                    // The counts are running totals, so a team's merged row shows the counts as
                    // they stood at its last record, not the final totals for the region.
                    item.DistrictCount = fc.DistrictCount;
                    item.KatCount = fc.KatCount;
                    item.Militaly = fc.Militaly;
                    item.ProvinceCount = fc.ProvinceCount;
                    item.Remark = fc.Remark;
                    item.ShortyYear = fc.ShortyYear;
                    item.TeamCount = fc.TeamCount;
                    item.TeamName = fc.TeamName;
                    item.TeamNo = fc.TeamNo;
                    item.yYear = fc.yYear;

                }
                list.Add(item);
            }

            // The report is given the merged list as its data source and shown in a new viewer
            // window.
            var cr = new Sysaza.Client.WinApp.Registration.Report.rptPlaceYear();

            cr.SetDataSource(list);

            frmReportViewer fr = new frmReportViewer();
            fr.cryReportViewer.ReportSource = cr;
            // Show is non-modal, so each print opens its own viewer and this form stays usable.
            fr.Show();

        }

        #region ------------ ตัวใหม่ --------------//

        /// <summary>
        /// Follows the same path as printDataPlaceYear but fills only the first two dates, each
        /// from the first matching record, and computes no district counts.
        /// </summary>
        private void printDataPlaceYear2()
        {
            // ปีพ.ศ
            yYear = cboYear.SelectedValue.ToString();
            // Only provinceCount is reset here; DistrictCount and KatCount are never set on these
            // rows.
            provinceCount = 0;


            //กองทัพภาค
            var army = cboArmy.SelectedValue.ToString();
            var provinces = connection.PROVINCEs.Where(p => p.MILITARY_ID.ToString() == army).OrderBy(p => p.PROVINCE_CID).ToList();


            var rows = new List<rptPlaceYearEntity>();
            foreach (var item in provinces)
            {
                item.PROVINCE_CID.ToString();
                //ตัดตามจังหวัด
                List<SELECTIONDATum> datas = connection.SELECTIONDATa
                .Where(data =>
                    data.DATETIME.Value.Year.ToString() == this.yYear &&
                    data.PROVINCE == item.PROVINCE_CID.ToString()).ToList();

                //นับว่า จังหวัดส่งเข้ากี่จังหวัด
                if (datas.Count > 0)
                {
                    provinceCount++;
                }

                foreach (var item1 in datas)
                {
                    var rpt = new rptPlaceYearEntity();
                    rpt.ProvinceCount = provinceCount.ToString();
                    rpt.TeamNo = Convert.ToString(connection.SELECTION_TEAMs.Where(ss => ss.IDTEAMSELECTION == item1.TEAM_ID).Select(ss => ss.NOTEAM).FirstOrDefault());

                    rpt.Militaly = Sysaza.Client.WinApp.General.mCommon.GetNameMilitary(army);

                    rpt.ShortyYear = this.cboYear.Text.Substring(2, 2);
                    rpt.yYear = cboYear.Text;
                    rpt.TeamName = connection.SELECTION_TEAMs.Where(ss => ss.IDTEAMSELECTION == item1.TEAM_ID).Select(ss => ss.NAMETEAMSELECTION).FirstOrDefault();

                    string provinceId = item.PROVINCE_CID.ToString();

                    //ดึงแต่ละวันไป Save ตัวแปรเลย

                    string date1 = "1/4/" + rpt.yYear;
                    // First matching record for the first date, by the same date, team and
                    // province filter as above; the day stays null when none matches.
                    var Day1 = connection.SELECTIONDATa.Where(data => data.DATETIME.Value.Date == DateTime.Parse(date1).Date && data.TEAM_ID == item1.TEAM_ID && data.PROVINCE == provinceId).FirstOrDefault();
                    if (Day1 != null)
                    {
                        rpt.day1 = Sysaza.Client.WinApp.General.Common.GetDistrict(Day1.AMPHUR);
                    }

                    string date2 = "2/4/" + rpt.yYear;
                    var Day2 = connection.SELECTIONDATa.Where(data => data.DATETIME.Value.Date == DateTime.Parse(date2).Date && data.TEAM_ID == item1.TEAM_ID && data.PROVINCE == provinceId).FirstOrDefault();
                    if (Day2 != null)
                    {
                        rpt.day2 = Sysaza.Client.WinApp.General.Common.GetDistrict(Day2.AMPHUR);
                    }

                    // As above, each record adds a row, and rows are later merged by team.
                    rows.Add(rpt);
                }
            }
            var grps = rows.GroupBy(f => new { f.TeamName, f.TeamNo }).ToList();

            List<rptPlaceYearEntity> list = new List<rptPlaceYearEntity>();
            foreach (var grp in grps)
            {
                var item = new rptPlaceYearEntity();
                item.TeamName = grp.Key.TeamName.ToString();
                foreach (rptPlaceYearEntity fc in grp)
                {
                    // day1 and day2 keep an earlier non-null value across the group; the other
                    // days are copied plainly and are always null on these rows.
                    item.day1 = fc.day1 ?? item.day1;
                    item.day10 = fc.day10;
                    item.day11 = fc.day11;
                    item.day12 = fc.day12;
                    item.day2 = fc.day2 ?? item.day2;
                    item.day3 = fc.day3;
                    item.day4 = fc.day4;
                    item.day5 = fc.day5;
                    item.day6 = fc.day6;
                    item.day7 = fc.day7;
                    item.day8 = fc.day8;
                    item.day9 = fc.day9;
                    item.DistrictCount = fc.DistrictCount;
                    item.KatCount = fc.KatCount;
                    item.Militaly = fc.Militaly;
                    item.ProvinceCount = fc.ProvinceCount;
                    item.Remark = fc.Remark;
                    item.ShortyYear = fc.ShortyYear;
                    item.TeamCount = fc.TeamCount;
                    item.TeamName = fc.TeamName;
                    item.TeamNo = fc.TeamNo;
                    item.yYear = fc.yYear;

                }
                list.Add(item);
            }

            // The same report type and viewer as printDataPlaceYear, fed with the two-date list.
            var cr = new Sysaza.Client.WinApp.Registration.Report.rptPlaceYear();

            cr.SetDataSource(list);

            frmReportViewer fr = new frmReportViewer();
            fr.cryReportViewer.ReportSource = cr;
            fr.Show();

        }

        #endregion

        /// <summary>
        /// Updates yYear only for an index above 0, so picking the first entry leaves the previous
        /// value; printDataPlaceYear reads SelectedValue itself before its queries.
        /// </summary>
        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboYear.SelectedIndex > 0)
            {
                yYear = cboYear.SelectedValue.ToString();
            }
        }

        /// <summary>
        /// These counters and markers live on the form; printDataPlaceYear resets them at each
        /// print.
        /// </summary>
        private int districtCount = 0;
        private int katDistrictCount = 0;
        private string lastDistrict = "";
        private string lastKatDistrict = "";
        /// <summary>
        /// Compared against DATETIME.Value.Year.ToString(), so a record matches only when its
        /// stored year as text equals this value exactly, for example "2017" for a date in 2017.
        /// </summary>
        private string yYear;
        /// <summary>
        /// ToggleStateChanged fires on every state change, on and off alike, so each click of the
        /// button starts a print once an army is chosen.
        /// </summary>
        private void radToggleButton14_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            // With no army chosen, an error dialog is shown and nothing is printed.
            if (cboArmy.SelectedValue == null)
            {
                General.Dialogs.Error("กรุณา เลือกกองทัพภาค", "แจ้งเตือน");
                return;
            }
            // The full print: all twelve days of April and the counts.
            printDataPlaceYear();
        }
    }
}
