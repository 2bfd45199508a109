/*
 * Builds and shows a yearly selection report: it takes the SELECTIONDATa entries in dateP2's year,
 * merges them into one row per day and district, and fills each row with daily counts, label sums
 * and year-wide totals. It then hands the rows to the rptPanuang11 report and opens it in a
 * frmReportViewer. The day travels as text in Remark, and every later lookup parses it back with
 * DateTime.Parse. Row numbers come from the local counter i. The district suffix depends on c1,
 * which is not declared in this method, so it starts from whatever value the form holds. Nothing
 * is shown when no entry falls in the year, and no report is built if the loop throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using Sysaza.Client.WinApp.Registration.Report;
using CrystalDecisions.CrystalReports.Engine;

namespace Sysaza.Client.WinApp.Selection.Selection3
{
    public partial class FormSelection3Details : RadForm
    {
        /// <summary>
        /// Each row runs 25 lookups on oSelection, so the work grows with the number of
        /// day-and-district groups.
        /// </summary>
        private void printPanuang11()
        {
            // A single MyConnection instance serves the whole method, and every query below goes
            // through it, including those inside the loop.
            MyConnection oSelection = new MyConnection();

            // Only the year of dateP2 is used here, so the entries cover the whole calendar year,
            // taken in DATETIME order.
            var query = (from rg in oSelection.SELECTIONDATa
                         where rg.DATETIME.Value.Year == DateTime.Parse(this.dateP2).Year
                         orderby rg.DATETIME.Value
                         select new
                         {
                             rg
                         }).ToList();

            // With no entry in that year the method returns before building any report, so no
            // viewer opens.
            if (query.Count == 0)
                return;

            List<rptPanuang11Entity> rp = new List<rptPanuang11Entity>();

            //Fetch Data
            foreach (var va in query)
            {
                // The day is stored as text, e.g. 5 March 2024 becomes "5 Mar24" with the current
                // culture's month name. The time of day is dropped, so several entries on one day
                // in one district fall into a single group later.
                rptPanuang11Entity row = new rptPanuang11Entity();
                row.Remark = va.rg.DATETIME.Value.ToString("d MMMyy");
                row.District = va.rg.AMPHUR;
                rp.Add(row);
            }
            // i numbers the report rows from 1. tokens holds the previous group's district so that
            // a repeat can be spotted.
            int i = 1;
            string tokens = "";

            // GroupBy keeps the order in which keys first occur, so the groups follow the date
            // order of the query. A district that appears on two days gives two groups.
            var _oQuery = rp.GroupBy(f => new { f.Remark, f.District }).ToList();

            List<rptPanuang11Entity> _ListData = new List<rptPanuang11Entity>();

            foreach (var get in _oQuery)
            {
                rptPanuang11Entity data = new rptPanuang11Entity();

                // When this group's district equals the previous group's, c1 goes up by one.
                // Otherwise only tokens moves on and c1 keeps its value. Both branches leave
                // tokens at the current district for the next comparison.
                string tokens2 = get.Key.District;
                if (tokens2 == tokens)
                {
                    c1 += 1;
                    tokens = tokens2;
                }
                else
                {
                    tokens = tokens2;
                }

                data.No = i.ToString();

                // A nonzero c1 becomes a suffix. With c1 starting at 0 and two consecutive groups
                // of one district, the first row shows the plain name and the second gets "(1)".
                string n2 = "";
                if (c1 == 0)
                    n2 = "";
                else
                    n2 = "(" + c1.ToString() + ")";

                data.District = Common.GetDistrict(get.Key.District) + n2;
                // The two-digit year comes from dateTimePicker1, not from dateP2, so the printed
                // year differs from the year the rows were chosen by if the two are set
                // differently.
                data.yYear = this.dateTimePicker1.Value.ToString("yy");

                data.Province = Common.GetProvince(Common.Profiles.ProvinceId.ToString());

                // Remark is also the date for every lookup below. DateTime.Parse turns it back
                // into a midnight DateTime, so the == comparisons only match dates stored without
                // a time of day.
                data.Remark = get.Key.Remark;

                //จำนวนผู้ประสงค์สมัครงาน 160
                data.More160 = (from rg in oSelection.REGISTRATIONs
                                join ss in oSelection.SELECTIONs
                                on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                                where rg.CENSUSDISTRICT == get.Key.District && ss.SELECTIONDATE.Value == DateTime.Parse(get.Key.Remark)
                                && ss.MEASURERESULTFLAG == 49
                                select ss).Count().ToString();

                //จำนวนผู้ประสงค์สมัครงาน ลด 159
                data.Down159 = (from rg in oSelection.REGISTRATIONs
                                join ss in oSelection.SELECTIONs
                                on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                                where rg.CENSUSDISTRICT == get.Key.District && ss.SELECTIONDATE.Value == DateTime.Parse(get.Key.Remark)
                                && ss.MEASURERESULTFLAG == 50
                                select ss).Count().ToString();

                // This uses the same join and filter as the two counts above, but with flag 51.
                // Each count is kept as a string and parsed back for AllSize.
                data.NoBalanceSize = (from rg in oSelection.REGISTRATIONs
                                      join ss in oSelection.SELECTIONs
                                      on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                                      where rg.CENSUSDISTRICT == get.Key.District && ss.SELECTIONDATE.Value == DateTime.Parse(get.Key.Remark)
                                      && ss.MEASURERESULTFLAG == 51
                                      select ss).Count().ToString();

                // AllSize adds the three flag counts, e.g. 12 + 7 + 1 = "20". Selections with any
                // other flag value are left out.
                data.AllSize = (int.Parse(data.More160) + int.Parse(data.Down159) + int.Parse(data.NoBalanceSize)).ToString();

                // BlackLabel sums AMOUNT for the day whose DISTRICT, as text, equals the group's
                // district. Unlike AllLabel, this string and the four section strings are shown
                // exactly as the sum renders them.
                data.BlackLabel = oSelection.SELECTION_BLACKLABELs.Where(rg => rg.DATETIME.Value == DateTime.Parse(get.Key.Remark)
                                    && rg.DISTRICT.ToString() == get.Key.District)
                                    .Select(rg => rg.AMOUNT).Sum().ToString();

                // TB, TR, TO and Police split the day's red-label amounts in the district by
                // SECTION_ID 1 to 4, compared as text.
                data.TB = oSelection.SELECTION_REDLABELs.Where(rg => rg.DATETIME.Value == DateTime.Parse(get.Key.Remark)
                            && rg.SECTION_ID.ToString() == "1" && rg.DISTRICT_ID.ToString() == get.Key.District).Select(rg => rg.AMOUNT).Sum().ToString();

                data.TR = oSelection.SELECTION_REDLABELs.Where(rg => rg.DATETIME.Value == DateTime.Parse(get.Key.Remark)
                            && rg.SECTION_ID.ToString() == "2" && rg.DISTRICT_ID.ToString() == get.Key.District).Select(rg => rg.AMOUNT).Sum().ToString();

                data.TO = oSelection.SELECTION_REDLABELs.Where(rg => rg.DATETIME.Value == DateTime.Parse(get.Key.Remark)
                            && rg.SECTION_ID.ToString() == "3" && rg.DISTRICT_ID.ToString() == get.Key.District).Select(rg => rg.AMOUNT).Sum().ToString();

                data.Police = oSelection.SELECTION_REDLABELs.Where(rg => rg.DATETIME.Value == DateTime.Parse(get.Key.Remark)
                            && rg.SECTION_ID.ToString() == "4" && rg.DISTRICT_ID.ToString() == get.Key.District).Select(rg => rg.AMOUNT).Sum().ToString();

                // The sum of the four sections 1 to 4, e.g. 10 + 8 + 5 + 2 = "25"; an empty sum counts as 0.
                data.AllLabel = new[] { data.TB, data.TR, data.TO, data.Police }.Sum(s => string.IsNullOrEmpty(s) ? 0 : int.Parse(s)).ToString();

                // The Total fields drop the district and day filters and keep only the year parsed
                // back from Remark. All rows were taken from dateP2's year, so the totals repeat
                // from row to row, recomputed on every pass. These four counts are not limited to
                // any province.
                data.TotalMore160 = (from rg in oSelection.REGISTRATIONs
                                     join ss in oSelection.SELECTIONs
                                     on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                                     where ss.SELECTIONDATE.Value.Year == DateTime.Parse(get.Key.Remark).Year && ss.MEASURERESULTFLAG == 49
                                      select ss).Count().ToString();

                data.TotalDown159 = (from rg in oSelection.REGISTRATIONs
                                     join ss in oSelection.SELECTIONs
                                     on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                                     where ss.SELECTIONDATE.Value.Year == DateTime.Parse(get.Key.Remark).Year && ss.MEASURERESULTFLAG == 50
                                      select ss).Count().ToString();

                data.TotalNoBalanceSize = (from rg in oSelection.REGISTRATIONs
                                           join ss in oSelection.SELECTIONs
                                           on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                                           where ss.SELECTIONDATE.Value.Year == DateTime.Parse(get.Key.Remark).Year && ss.MEASURERESULTFLAG == 51
                                            select ss).Count().ToString();

                // TotalAllSize counts every selection of the year that has a HEIGHT, not only
                // flags 49 to 51, so it need not equal the sum of the three totals above.
                data.TotalAllSize = (from rg in oSelection.REGISTRATIONs
                                     join ss in oSelection.SELECTIONs
                                     on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                                     where ss.SELECTIONDATE.Value.Year == DateTime.Parse(get.Key.Remark).Year && ss.HEIGHT != null
                                      select ss).Count().ToString();
                
                // TotalBlackLabel and the red-label totals below limit the year to
                // Common.Profiles.ProvinceId instead of a district.
                data.TotalBlackLabel = oSelection.SELECTION_BLACKLABELs.Where(rg => rg.DATETIME.Value.Year == DateTime.Parse(get.Key.Remark).Year
                    && rg.PROVINCE == Common.Profiles.ProvinceId).Select(rg => rg.AMOUNT).Sum().ToString();

                data.TotalTB = oSelection.SELECTION_REDLABELs.Where(rg => rg.DATETIME.Value.Year == DateTime.Parse(get.Key.Remark).Year
                            && rg.SECTION_ID.ToString() == "1" && rg.PROVINCE_ID == Common.Profiles.ProvinceId).Select(rg => rg.AMOUNT).Sum().ToString();

                data.TotalTR = oSelection.SELECTION_REDLABELs.Where(rg => rg.DATETIME.Value.Year == DateTime.Parse(get.Key.Remark).Year
                            && rg.SECTION_ID.ToString() == "2" && rg.PROVINCE_ID == Common.Profiles.ProvinceId).Select(rg => rg.AMOUNT).Sum().ToString();

                data.TotalTO = oSelection.SELECTION_REDLABELs.Where(rg => rg.DATETIME.Value.Year == DateTime.Parse(get.Key.Remark).Year
                            && rg.SECTION_ID.ToString() == "3" && rg.PROVINCE_ID == Common.Profiles.ProvinceId).Select(rg => rg.AMOUNT).Sum().ToString();

                data.TotalPolice = oSelection.SELECTION_REDLABELs.Where(rg => rg.DATETIME.Value.Year == DateTime.Parse(get.Key.Remark).Year
                            && rg.SECTION_ID.ToString() == "4" && rg.PROVINCE_ID == Common.Profiles.ProvinceId).Select(rg => rg.AMOUNT).Sum().ToString();

                // TotalAllLabel sums every section of the province at once, so unlike AllLabel it
                // also takes in any SECTION_ID outside 1 to 4.
                data.TotalAllLabel = oSelection.SELECTION_REDLABELs.Where(rg => rg.DATETIME.Value.Year == DateTime.Parse(get.Key.Remark).Year
                            && rg.PROVINCE_ID == Common.Profiles.ProvinceId).Select(rg => rg.AMOUNT).Sum().ToString();
                
                //ป้ายแดงภายในจังหวัด
                string x = (from personal in oSelection.SELECTIONs
                            join rg in oSelection.REGISTRATIONs
                            on personal.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                            where personal.SELECTIONDATE.Value == DateTime.Parse(get.Key.Remark)
                            && personal.PERSONTYPE == "1"
                            && personal.COMEFLAG == 89
                            && personal.SECTION_ID != null
                            select personal).Count().ToString();

                // y counts the day's selections with AGREEIN 89 in section 1 or 2, or in section 3
                // with flag 49. x above counts those with PERSONTYPE "1", COMEFLAG 89 and any
                // section. Neither filters on district or province; the join only requires a
                // matching registration.
                string y = (from personal in oSelection.SELECTIONs
                            join rg in oSelection.REGISTRATIONs
                            on personal.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                            where personal.SELECTIONDATE.Value == DateTime.Parse(get.Key.Remark)
                            && ((personal.AGREEIN == 89 && personal.SECTION_ID == 1)
                            || (personal.AGREEIN == 89 && personal.SECTION_ID == 2)
                            || (personal.AGREEIN == 89 && personal.SECTION_ID == 3 && personal.MEASURERESULTFLAG == 49))
                            select personal).Count().ToString();

                // z is the day's red-label AMOUNT over all districts and sections. It compares
                // DATETIME itself rather than its Value, with the same exact-midnight match.
                string z = oSelection.SELECTION_REDLABELs.Where(personal => personal.DATETIME == DateTime.Parse(get.Key.Remark)).Select(personal => personal.AMOUNT).Sum().ToString();

                string t;
                // An empty z gives "0". Otherwise the figure is z less x and y, e.g. 20 - (5 + 3)
                // = "12", and it goes negative when x + y exceeds z.
                if (string.IsNullOrEmpty(z))
                {
                    t = "0";
                }
                else
                {
                    int tx = int.Parse(z) - (int.Parse(x) + int.Parse(y));
                    t = tx.ToString();
                }
                data.RedLabel = t;

                //ป้ายแดงภายในจังหวัด ทั้งหมด
                string at = (from personal in oSelection.SELECTIONs
                             join rg in oSelection.REGISTRATIONs
                             on personal.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                             where personal.SELECTIONDATE.Value.Year == DateTime.Parse(get.Key.Remark).Year
                             && rg.CENSUSCITY == Common.Profiles.ProvinceId.ToString()
                             && personal.PERSONTYPE == "1"
                             && personal.COMEFLAG == 89
                             && personal.SECTION_ID != null
                             select personal).Count().ToString();

                // at and ax repeat x and y for the whole year, but keep only registrations whose
                // CENSUSCITY equals the profile's province id as text.
                string ax = (from personal in oSelection.SELECTIONs
                            join rg in oSelection.REGISTRATIONs
                            on personal.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                            where personal.SELECTIONDATE.Value.Year == DateTime.Parse(get.Key.Remark).Year
                            && rg.CENSUSCITY == Common.Profiles.ProvinceId.ToString()
                            && ((personal.AGREEIN == 89 && personal.SECTION_ID == 1)
                            || (personal.AGREEIN == 89 && personal.SECTION_ID == 2)
                            || (personal.AGREEIN == 89 && personal.SECTION_ID == 3 && personal.MEASURERESULTFLAG == 49))
                            select personal).Count().ToString();

                // ba sums the year's red-label amounts with no province filter, while at and ax
                // are limited to the province.
                string ba = oSelection.SELECTION_REDLABELs.Where(personal => personal.DATETIME.Value.Year == DateTime.Parse(get.Key.Remark).Year).Select(personal => personal.AMOUNT).Sum().ToString();

                string @as;
                // The same rule as the daily figure applies: an empty ba gives "0", otherwise ba
                // minus at and ax, e.g. 300 - (40 + 25) = "235". The @ prefix lets the keyword as
                // serve as a variable name.
                if (string.IsNullOrEmpty(ba))
                {
                    @as = "0";
                }
                else
                {
                    int bd = int.Parse(ba) - (int.Parse(at) + int.Parse(ax));
                    @as = bd.ToString();
                }
                data.TotalRedLabel = @as;


                // The times are looked up for dateP2, not for the row's own day, so every row
                // shows the same start and end time. With no record getTT is null, the next line
                // throws, and the caller asks for the time data to be entered.
                var getTT = oSelection.SELECTION_TIMEs.Where(tt => tt.SELECTIONDATE.Value == DateTime.Parse(dateP2)).FirstOrDefault();

                // A five-character time such as "08:30" loses its separator and becomes "0830",
                // and a four-character one is kept. Any other length leaves SizeStartTime
                // unassigned.
                if (getTT.TIMESTART_T3 == null)
                {
                    data.SizeStartTime = "";
                }
                else if (getTT.TIMESTART_T3.Length == 5)
                {
                    data.SizeStartTime = getTT.TIMESTART_T3.Substring(0, 2) + getTT.TIMESTART_T3.Substring(3, 2);
                }
                else if (getTT.TIMESTART_T3.Length == 4)
                {
                    data.SizeStartTime = getTT.TIMESTART_T3;
                }

                // The end time follows the same three cases as the start time.
                if (getTT.TIMEEND_T3 == null)
                {
                    data.SizeEntTime = "";
                }
                else if (getTT.TIMEEND_T3.Length == 5)
                {
                    data.SizeEntTime = getTT.TIMEEND_T3.Substring(0, 2) + getTT.TIMEEND_T3.Substring(3, 2);
                }
                else if (getTT.TIMEEND_T3.Length == 4)
                {
                    data.SizeEntTime = getTT.TIMEEND_T3;
                }

                _ListData.Add(data);

                // i grows only after a row has been added, so the numbers stay consecutive.
                i += 1;
            }

            // The report is bound only after the loop has finished, so an exception in any row
            // stops the viewer from opening.
            rptPanuang11 rpt = new rptPanuang11();
            rpt.SetDataSource(_ListData);

            frmReportViewer frm = new frmReportViewer();
            frm.cryReportViewer.ReportSource = rpt;
            frm.Show();
        }
    }
}
