/*
 * Builds and displays a yearly summary report of selection days by district. It reads every
 * SELECTIONDATa row in the calendar year of dateP2 and turns each distinct pair of day and
 * district into one numbered row. Each row gets per-code counts of SELECTIONs for that day and for
 * that day's whole year. It also gets start and end times from the SELECTION_TIMEs row for dateP2.
 * The rows become the data source of rptPanuang12, which opens in a new frmReportViewer.
 */
namespace Sysaza.Client.WinApp.Selection.Selection2
{
    using CrystalDecisions.CrystalReports.Engine;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Sysaza.Client.WinApp;
    using Sysaza.Client.WinApp.General;
    using Sysaza.Client.WinApp.Registration;
    using Sysaza.Client.WinApp.Registration.Report;
    using Sysaza.Client.WinApp.Registration.ReportEntity;
    using Telerik.WinControls.UI;

    /// <summary>
    /// ตรวจร่างกาย
    /// </summary>
    public partial class FormSelection2Details : RadForm
    {
        /// <summary>
        /// One database context serves every query below, including the per-row counts run inside
        /// the loop.
        /// </summary>
        private void printPanuang12()
        {
            MyConnection connection = new MyConnection();    
            List<rptPanuang12Entity> items = new List<rptPanuang12Entity>();
            // DATETIME.Value is read for every row, so each SELECTIONDATa row is expected to carry
            // a timestamp; ordering by time fixes the order in which groups are later met.
            var rr = (from rg in connection.SELECTIONDATa
                     where rg.DATETIME.Value.Year == DateTime.Parse(this.dateP2).Year
                     orderby rg.DATETIME
                     select new {rg}).ToList();
            // With no records for the year, nothing is built and no viewer opens.
            if (rr.Count == 0) return;
            foreach (var r1 in rr)
            {
                rptPanuang12Entity item = new rptPanuang12Entity();
                // Formatting as "d MMMyy" keeps only the day, so several records on one day and in
                // one district fall into a single group below.
                item.Remark = r1.rg.DATETIME.Value.ToString("d MMMyy");
                item.District = r1.rg.AMPHUR;
                items.Add(item);
            }
                      

            int i = 1;
            string s6 = "";
            // Grouping by day text and district gives one report row per distinct pair, in
            // first-seen order.
            var result = (from f in items
                             group f by new { f.Remark, f.District} into g


                             select g).ToList();

            List<rptPanuang12Entity> reportItems = new List<rptPanuang12Entity>();
            foreach (var f in result)
            {
                rptPanuang12Entity item = new rptPanuang12Entity();
                string ss6 = f.Key.District;
                // c1 is raised only when a group's district equals the previous group's. With c1
                // starting at 0 and districts A, A, B, the rows get no suffix, then "(1)", then
                // "(1)".
                if (ss6 == s6)
                {
                    c1++;
                    s6 = ss6;
                }
                else
                {
                    s6 = ss6;
                }
                // No is the 1-based position of the row, taken from i.
                item.No = i.ToString();
                string s9 = "";
                if (c1 == 0)
                {
                    s9 = "";
                }
                else
                {
                    s9 = "(" + c1.ToString() + ")";
                }
                item.No = i.ToString();
                item.District = Common.GetDistrict(f.Key.District) + s9;
                // The two-digit year comes from dateTimePicker1, not from dateP2.
                item.yYear = dateTimePicker1.Value.ToString("yy");
                item.Province = Common.GetProvince(Common.Profiles.ProvinceId.ToString());
                item.Remark = f.Key.Remark;
                // The day's counts join SELECTIONs to REGISTRATIONs on identification number and
                // match the day parsed back from Remark, once for each CLASSIFY code "1" to "4".
                // They are not filtered by district, so rows for the same day repeat the same
                // counts.
                item.Classify1 = (from rg in connection.REGISTRATIONs
                          join ss in connection.SELECTIONs on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                          where ss.SELECTIONDATE.Value == DateTime.Parse(f.Key.Remark)
                          && ss.CLASSIFY == "1" select ss).Count().ToString();
    
                item.Classify2 = (from rg in connection.REGISTRATIONs
                          join ss in connection.SELECTIONs on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                          where ss.SELECTIONDATE.Value == DateTime.Parse(f.Key.Remark)
                          && ss.CLASSIFY == "2" select ss).Count().ToString();
    
                item.Classify3 = (from rg in connection.REGISTRATIONs
                          join ss in connection.SELECTIONs on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                          where ss.SELECTIONDATE.Value == DateTime.Parse(f.Key.Remark)
                          && ss.CLASSIFY == "3" select ss).Count().ToString();
    
                item.Classify4 = (from rg in connection.REGISTRATIONs
                          join ss in connection.SELECTIONs on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                          where ss.SELECTIONDATE.Value == DateTime.Parse(f.Key.Remark)
                          && ss.CLASSIFY == "4" select ss).Count().ToString();
                // The four counts are parsed back from text and summed, e.g. 3, 1, 0 and 2 give
                // "6".
                item.AllResult = (int.Parse(item.Classify1) + int.Parse(item.Classify2) + int.Parse(item.Classify3) + int.Parse(item.Classify4)).ToString();
                // Year totals count SELECTIONs in the year of the row's day, per code, without the
                // REGISTRATIONs join.
                item.TotalClassify1 = (from ss in connection.SELECTIONs
                           where ss.SELECTIONDATE.Value.Year == DateTime.Parse(f.Key.Remark).Year
                           && ss.CLASSIFY == "1"
                           select ss).Count().ToString();
                item.TotalClassify2 = (from ss in connection.SELECTIONs
                           where ss.SELECTIONDATE.Value.Year == DateTime.Parse(f.Key.Remark).Year
                           && ss.CLASSIFY == "2"
                           select ss).Count().ToString();
                item.TotalClassify3 = (from ss in connection.SELECTIONs
                           where ss.SELECTIONDATE.Value.Year == DateTime.Parse(f.Key.Remark).Year
                           && ss.CLASSIFY == "3"
                           select ss).Count().ToString();
                item.TotalClassify4 = (from ss in connection.SELECTIONs
                           where ss.SELECTIONDATE.Value.Year == DateTime.Parse(f.Key.Remark).Year
                           && ss.CLASSIFY == "4"
                           select ss).Count().ToString();
                item.TotalAllResult =( int.Parse(item.TotalClassify1) + int.Parse(item.TotalClassify2) + int.Parse(item.TotalClassify3) + int.Parse(item.TotalClassify4)).ToString();
                // The time row is looked up by dateP2 rather than by the row's day, so every row
                // gets the same times.
                var t = (from tt in connection.SELECTION_TIMEs
                         where tt.SELECTIONDATE.Value == DateTime.Parse(this.dateP2)
                         select tt).FirstOrDefault();
                if (t.TIMESTART_T2 == null)
                {
                    item.TimeStartT2 = "";
                }
                else
                {
                    // A five-character value such as "08:30" becomes "0830" by dropping the
                    // character at index 2. Four characters are kept as they are, and any other
                    // length leaves TimeStartT2 unset.
                    if (t.TIMESTART_T2.Length == 5)
                    {
                        item.TimeStartT2 = t.TIMESTART_T2.Substring(0, 2) + t.TIMESTART_T2.Substring(3, 2);
                    }
                    else if (t.TIMESTART_T2.Length == 4)
                    {
                        item.TimeStartT2 = t.TIMESTART_T2;
                    }
                }
                if (t.TIMEEND_T2 == null)
                {
                    item.TimeEndT2 = "";
                }
                else
                {
                    // End times follow the same rule, e.g. "16:45" becomes "1645".
                    if (t.TIMEEND_T2.Length == 5)
                    {
                        item.TimeEndT2 = t.TIMEEND_T2.Substring(0, 2) + t.TIMEEND_T2.Substring(3, 2);
                    }
                    else if (t.TIMEEND_T2.Length == 4)
                    {
                        item.TimeEndT2 = t.TIMEEND_T2;
                    }
                }
                reportItems.Add(item);
                i++;

            }



            // The viewer opens with Show, so it is not modal and this method returns at once.
            rptPanuang12 report = new rptPanuang12();
            report.SetDataSource(reportItems);
            new frmReportViewer { cryReportViewer = { ReportSource = report } }.Show();
        }
    }
}
