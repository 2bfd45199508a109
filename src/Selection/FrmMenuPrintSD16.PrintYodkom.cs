/*
 * Builds a printable per-subdistrict summary of selected people by person type for the year in
 * datee and the province chosen in cboProvince2. It reads SELECTION_TEAMs to find the district and
 * subdistrict pairs, then groups them so each pair gives one row. For each row it counts joined
 * REGISTRATIONs and SELECTIONs records for person types "1" to "5", and turns each count into a
 * number of sheets at seven people per sheet, rounded up. Province-wide counts per type are worked
 * out the same way and repeated on every row. The finished list feeds rptYodKoom, which opens in
 * frmReportViewer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Telerik.WinControls.Data;
using Telerik.WinControls.UI;

using Sysaza.Client.WinApp.General;
using System.Data.SqlTypes;
using Sysaza.Client.WinApp.Registration;
using Sysaza.Client.WinApp.Registration.Report;
using Sysaza.Client.WinApp.Registration.ReportEntity;

namespace Sysaza.Client.WinApp.Selection
{
    public partial class FrmMenuPrintSD16 : Telerik.WinControls.UI.RadForm
    {
        #region Declaration

        #endregion

        #region private methods

        /// <summary>
        /// Needs datee to hold text that DateTime.Parse accepts and cboProvince2 to have a selected
        /// value, because both are read many times in the queries below. Every count uses the year
        /// of datee only, so any date in the same year gives the same report.
        /// </summary>
        private void printYodkom()
        { 
            // Every query in this method, team lookup and counts alike, runs through this one
            // connection object.
            MyConnection appProt = new MyConnection();
            List<rptYodkomEntity> areas = new List<rptYodkomEntity>();
            var teams = appProt.SELECTION_TEAMs;

            // Keeps only teams from the selected year and province, comparing the province as
            // text. Sorting by SUBDISTRICT_ID sets the order of the groups below, and so the
            // running No. shown on each report row.
            teams = teams.Where(rg => rg.SELECTIONYEAR.Value.Year == DateTime.Parse(datee).Year && rg.PROVINCE_CID.ToString() == cboProvince2.SelectedValue.ToString()).OrderBy(rg => rg.SUBDISTRICT_ID);

            var teamRows = teams.Select(rg => new { rg = rg }).ToList();

            // When no team matches, the method returns without opening a viewer, so the user sees
            // no report and no message.
            if(teamRows.Count == 0)
            {
                return;
            }
            // Copies just the district and subdistrict IDs, as strings, so they can serve as
            // grouping keys.
            foreach (var v in teamRows)
            {
                rptYodkomEntity w = new rptYodkomEntity();
                w.District = v.rg.DISTRICT_ID.ToString();
                w.subDistrict = v.rg.SUBDISTRICT_ID.ToString();
                areas.Add(w); //add to list

            }

            // Several teams in the same district and subdistrict fold into one group. For example,
            // three teams in subdistrict 101 of district 10 give a single report row.
            var groups = areas.GroupBy(f => new { f.District, f.subDistrict });
            var groupList = groups.ToList();
            // Row number shown in the No. column, starting at 1 and going up by one for each
            // group.
            int i = 1;
            List < rptYodkomEntity > listyodkom = new List<rptYodkomEntity>();
            foreach (var g in groupList.ToList())
            {
                rptYodkomEntity x = new rptYodkomEntity();
                x.No = i.ToString();
                // Swaps the raw IDs in the group key for display names. The province name comes
                // from the combo box, not from the team data.
                x.District = General.Common.GetDistrict(g.Key.District);
                x.subDistrict = General.Common.GetSubDistrict(g.Key.subDistrict);
                x.Province = Sysaza.Client.WinApp.General.Common.GetProvince(cboProvince2.SelectedValue.ToString());
                {
                    // Joins registrations to selections on identification number and counts type
                    // "1" people whose census subdistrict matches this group's subdistrict in the
                    // chosen year. Only the subdistrict key is compared, not the district. The
                    // four blocks that follow repeat this query for types "2" to "5".
                    var count = appProt.REGISTRATIONs.Join(appProt.SELECTIONs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg = rg, ss = ss }).Where(rs => ((rs.rg.CENSUSSUBDISTRICT.ToString() == g.Key.subDistrict) && (rs.ss.SELECTIONDATE.Value.Year == DateTime.Parse(datee).Year)) && (rs.ss.PERSONTYPE == "1")).Select(rs => rs.ss).Count();
                    x.PersontType1count = (count).ToString();
                    double temp = 0;
                    // Sheets needed at seven people per sheet, rounded up. For example, 15 people
                    // give 15 / 7 = 2.14, so 3 sheets; 14 give exactly 2; 0 give 0.
                    temp = Double.Parse(x.PersontType1count) / 7d;
                    x.PersontType1Paper = Math.Ceiling(temp).ToString();
                }
                {
                    var count = appProt.REGISTRATIONs.Join(appProt.SELECTIONs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg = rg, ss = ss }).Where(rs => (((rs.rg.CENSUSSUBDISTRICT.ToString() == g.Key.subDistrict) && (rs.ss.SELECTIONDATE.Value.Year == DateTime.Parse(datee).Year)) && (rs.ss.PERSONTYPE == "2"))).Select(rs => rs.ss).Count();
                    x.PersontType2count = (count).ToString();
                    double temp = 0;
                    temp = Double.Parse(x.PersontType2count) / 7d;
                    x.PersontType2Paper = Math.Ceiling(temp).ToString();
                }
                {
                    var count = appProt.REGISTRATIONs.Join(appProt.SELECTIONs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg = rg, ss = ss }).Where(rs => (((rs.rg.CENSUSSUBDISTRICT.ToString() == g.Key.subDistrict) && (rs.ss.SELECTIONDATE.Value.Year == DateTime.Parse(datee).Year)) && (rs.ss.PERSONTYPE == "3"))).Select(rs => rs.ss).Count();
                    x.PersontType3count = (count).ToString();
                    double temp = 0;
                    temp = Double.Parse(x.PersontType3count) / 7d;
                    x.PersontType3Paper = Math.Ceiling(temp).ToString();
                }
                {
                    var count = appProt.REGISTRATIONs.Join(appProt.SELECTIONs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg = rg, ss = ss }).Where(rs => (((rs.rg.CENSUSSUBDISTRICT.ToString() == g.Key.subDistrict) && (rs.ss.SELECTIONDATE.Value.Year == DateTime.Parse(datee).Year)) && (rs.ss.PERSONTYPE == "4"))).Select(rs => rs.ss).Count();
                    x.PersontType4count = (count).ToString();
                    double temp = 0;
                    temp = Double.Parse(x.PersontType4count) / 7d;
                    x.PersontType4Paper = Math.Ceiling(temp).ToString();
                }
                {
                    var count = appProt.REGISTRATIONs.Join(appProt.SELECTIONs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg = rg, ss = ss }).Where(rs => (((rs.rg.CENSUSSUBDISTRICT.ToString() == g.Key.subDistrict) && (rs.ss.SELECTIONDATE.Value.Year == DateTime.Parse(datee).Year)) && (rs.ss.PERSONTYPE == "5"))).Select(rs => rs.ss).Count();
                    x.PersontType5count = (count).ToString();
                    double temp = 0;
                    temp = Double.Parse(x.PersontType5count) / 7d;
                    x.PersontType5Paper = Math.Ceiling(temp).ToString();
                }
                {
                    // Totals are worked out by parsing the per-type strings back to numbers.
                    // AllPaper adds the rounded sheet counts for each type, so it can be larger
                    // than the total count divided by seven. For example, one type 1 and one type
                    // 2 person need 2 sheets, not 1.
                    x.Allcount = (int.Parse(x.PersontType1count) + int.Parse(x.PersontType2count) + int.Parse(x.PersontType3count) + int.Parse(x.PersontType4count) + int.Parse(x.PersontType5count)).ToString();
                    x.AllPaper = (int.Parse(x.PersontType1Paper) + int.Parse(x.PersontType2Paper) + int.Parse(x.PersontType3Paper) + int.Parse(x.PersontType4Paper) + int.Parse(x.PersontType5Paper)).ToString();
                }

                {
                    // Province-wide count for type "1". It filters on the registration's
                    // CENSUSCITY matching the selected province instead of on the subdistrict, so
                    // the result is the same for every row. Still, it is queried again for each
                    // group.
                    var count = appProt.REGISTRATIONs.Join(appProt.SELECTIONs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg = rg, ss = ss }).Where(rs => (((rs.rg.CENSUSCITY == cboProvince2.SelectedValue.ToString())
                      && (rs.ss.SELECTIONDATE.Value.Year == DateTime.Parse(datee).Year)) && (rs.ss.PERSONTYPE == "1"))).Select(rs => rs.ss).Count();

                    x.totalPersontType1count = (count).ToString();
                    double temp = 0;
                    temp = Double.Parse(x.totalPersontType1count) / 7d;
                    x.totalPersontType1Paper = Math.Ceiling(temp).ToString();
                }
                {
                    var count = appProt.REGISTRATIONs.Join(appProt.SELECTIONs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg = rg, ss = ss }).Where(rs => (((rs.rg.CENSUSCITY == cboProvince2.SelectedValue.ToString())
                     && (rs.ss.SELECTIONDATE.Value.Year == DateTime.Parse(datee).Year)) && (rs.ss.PERSONTYPE == "2"))).Select(rs => rs.ss).Count();
                    // Fills the same province-wide count and sheet fields for type "2" as the
                    // block above does for type "1".
                    x.totalPersontType2count = (count).ToString();
                    double temp = 0;
                    temp = Double.Parse(x.totalPersontType2count) / 7d;
                    x.totalPersontType2Paper = Math.Ceiling(temp).ToString();
                }
                {
                    var count = appProt.REGISTRATIONs.Join(appProt.SELECTIONs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg = rg, ss = ss }).Where(rs => (((rs.rg.CENSUSCITY == cboProvince2.SelectedValue.ToString())
                       && (rs.ss.SELECTIONDATE.Value.Year == DateTime.Parse(datee).Year)) && (rs.ss.PERSONTYPE == "3"))).Select(rs => rs.ss).Count();

                    // Province-wide total for type "3", in the same shape as the type "1" total.
                    x.totalPersontType3count = (count).ToString();
                    double temp = 0;
                    temp = Double.Parse(x.totalPersontType3count) / 7d;
                    x.totalPersontType3Paper = Math.Ceiling(temp).ToString();
                }
                {
                    var count = appProt.REGISTRATIONs.Join(appProt.SELECTIONs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg = rg, ss = ss }).Where(rs => (((rs.rg.CENSUSCITY == cboProvince2.SelectedValue.ToString())
                       && (rs.ss.SELECTIONDATE.Value.Year == DateTime.Parse(datee).Year)) && (rs.ss.PERSONTYPE == "4"))).Select(rs => rs.ss).Count();
                    // Province-wide total for type "4", in the same shape as the type "1" total.
                    x.totalPersontType4count = (count).ToString();
                    double temp = 0;
                    temp = Double.Parse(x.totalPersontType4count) / 7d;
                    x.totalPersontType4Paper = Math.Ceiling(temp).ToString();
                }
                {
                    var count = appProt.REGISTRATIONs.Join(appProt.SELECTIONs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg = rg, ss = ss }).Where(rs => (((rs.rg.CENSUSCITY == cboProvince2.SelectedValue.ToString())
                       && (rs.ss.SELECTIONDATE.Value.Year == DateTime.Parse(datee).Year)) && (rs.ss.PERSONTYPE == "5"))).Select(rs => rs.ss).Count();
                    // Province-wide total for type "5". This is the last of the province-level
                    // figures that are copied onto each row.
                    x.totalPersontType5count = (count).ToString();
                    double temp = 0;
                    temp = Double.Parse(x.totalPersontType5count) / 7d;
                    x.totalPersontType5Paper = Math.Ceiling(temp).ToString();
                }
                // The row is added only once all per-type and total fields are set.
                listyodkom.Add(x); //add to list

                i = i + 1;

            }

            Sysaza.Client.WinApp.Registration.Report.rptYodKoom report = new Sysaza.Client.WinApp.Registration.Report.rptYodKoom();
            // The report reads its rows from listyodkom in the order they were added, which is
            // subdistrict order.
            report.SetDataSource(listyodkom);
            //open report viewer and assign report
            frmReportViewer frm = new frmReportViewer();
            frm.cryReportViewer.ReportSource = report;
            // Show opens the viewer without blocking, so this method returns while the report
            // stays open.
            frm.Show();
        }
        #endregion
    }
}
