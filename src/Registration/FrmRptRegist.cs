/*
 * Builds a per-district report for one birth year and opens it in a viewer. The button handler
 * turns the typed Buddhist-era year into a Gregorian year. For each district of the profile's
 * province it then runs three queries over the shared connection, tallies the results into
 * month-indexed arrays and fills one row. The collected rows become the data source of
 * rptAllRegist.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;
using Sysaza.Client.WinApp.Registration.Report;
using Sysaza.Client.WinApp.Registration.ReportEntity;

namespace Sysaza.Client.WinApp.Registration
{
    /// <summary>
    /// Report of Thai male data ("รายงานข้อมูลชายไทย"): for a birth year (Buddhist era), one row per
    /// district of the office's province, counted as FormRegistrationResultReport counts: the men of
    /// the population file (MIA_DATA0), their SD44 registrations by month of report and their SD1
    /// entries by month of entry; each balance is the population less the monthly total. Yearhead
    /// and Age are left empty: nothing shows which year they refer to.
    /// </summary>
    public partial class FrmRptRegist : RadForm
    {
        /// <summary>
        /// One context lives as long as the form, and every click reuses it, so all queries go
        /// through the same connection.
        /// </summary>
        MyConnection connection = new MyConnection();

        public FrmRptRegist()
        {
            InitializeComponent();
            // The default is the Buddhist-era year 18 years back: in 2024, 2024 + 543 - 18 = 2549.
            txtYear.Text = (DateTime.Now.Year + 543 - 18).ToString();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            int year;
            // Non-numeric text ends the click silently, with no message and no report.
            if (!int.TryParse(txtYear.Text, out year)) return;
            // Registration birth dates are Gregorian, so 2549 becomes 2006 for those queries,
            // while the population file is matched on the Buddhist-era text.
            int birth = year - 543;
            long? provinceId = Common.Profiles.ProvinceId;
            string province = Common.GetProvince(provinceId.ToString());

            var table = new List<rptAllRegistEntity>();
            foreach (AMPHUR amphur in connection.AMPHURs.Where(a => a.PROVINCE_CID == provinceId).OrderBy(a => a.AMPHUR_ID).ToList())
            {
                // Population rows match on characters 3-4 of the district id, so 1001 gives 01. An
                // id shorter than four characters makes Substring throw.
                string dDistrict = amphur.AMPHUR_ID.ToString();
                // The population file keeps the province code and the last two digits of the
                // district code, as FormRegistrationResultReport reads them.
                var data = connection.MIA_DATA0.Where(data0 => data0.DOB_Y == year.ToString() && data0.CC == provinceId.ToString() && data0.AA == dDistrict.Substring(2, 2)).ToList();
                var registration = connection.REGISTRATIONs.Where(regis => regis.BIRTHDATE.Value.Year == birth && regis.CENSUSDISTRICT == dDistrict).ToList();
                // Only SD1 rows whose ID matches a registration of this district and birth year
                // are counted.
                var sd1 = (from sd44 in connection.REGISTRATIONs
                           join s in connection.SD1 on sd44.ID equals s.ID
                           where sd44.BIRTHDATE.Value.Year == birth && sd44.CENSUSDISTRICT == dDistrict
                           select s).ToList();
                // A size of 13 lets a month number from 1 to 12 index the array directly. Slot 0
                // stays zero, so Sum gives the yearly total.
                int[] sd44Month = new int[13], sd1Month = new int[13];
                // Rows with no report or create date are left out of the monthly tallies, so
                // sd44All and sd1All can be lower than registration.Count and sd1.Count.
                foreach (var r in registration.Where(r => r.REPORTTODATETIME != null)) sd44Month[r.REPORTTODATETIME.Value.Month]++;
                foreach (var s in sd1.Where(s => s.CREATEDATE != null)) sd1Month[s.CREATEDATE.Value.Month]++;
                int sd44All = sd44Month.Sum(), sd1All = sd1Month.Sum();

                var row = new rptAllRegistEntity();
                row.No = table.Count + 1;
                row.Province = province;
                row.District = amphur.AMPHUR_NAME;
                row.BirthYear = year.ToString();
                row.TotalManThai = data.Count.ToString();
                // This counts rows with SECTION set, apart from the monthly date counts, so the
                // two need not agree.
                row.Account44 = registration.Count(regis => regis.SECTION != null).ToString();
                row.Account1_9 = sd1.Count.ToString();
                row.sd44Month1 = sd44Month[1].ToString();
                row.sd44Month2 = sd44Month[2].ToString();
                row.sd44Month3 = sd44Month[3].ToString();
                row.sd44Month4 = sd44Month[4].ToString();
                row.sd44Month5 = sd44Month[5].ToString();
                row.sd44Month6 = sd44Month[6].ToString();
                row.sd44Month7 = sd44Month[7].ToString();
                row.sd44Month8 = sd44Month[8].ToString();
                row.sd44Month9 = sd44Month[9].ToString();
                row.sd44Month10 = sd44Month[10].ToString();
                row.sd44Month11 = sd44Month[11].ToString();
                row.sd44Month12 = sd44Month[12].ToString();
                // For example, 120 population rows and 95 dated registrations give 25. The value
                // goes negative when dated rows outnumber population rows.
                row.sd44Balance = (data.Count - sd44All).ToString();
                row.sd1Month1 = sd1Month[1].ToString();
                row.sd1Month2 = sd1Month[2].ToString();
                row.sd1Month3 = sd1Month[3].ToString();
                row.sd1Month4 = sd1Month[4].ToString();
                row.sd1Month5 = sd1Month[5].ToString();
                row.sd1Month6 = sd1Month[6].ToString();
                row.sd1Month7 = sd1Month[7].ToString();
                row.sd1Month8 = sd1Month[8].ToString();
                row.sd1Month9 = sd1Month[9].ToString();
                row.sd1Month10 = sd1Month[10].ToString();
                row.sd1Month11 = sd1Month[11].ToString();
                row.sd1Month12 = sd1Month[12].ToString();
                row.sd1Balance = (data.Count - sd1All).ToString();
                row.sd44All = sd44All.ToString();
                row.sd1All = sd1All.ToString();
                table.Add(row);
            }
            // The viewer is shown modeless, so this form stays usable and each click opens another
            // viewer.
            var report = new rptAllRegist();
            report.SetDataSource(table);
            var form = new frmReportViewer();
            form.cryReportViewer.ReportSource = report;
            form.Show();
        }
    }
}
