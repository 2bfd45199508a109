/*
 * Builds a yearly registration summary for one area and shows it in a Crystal Reports viewer when
 * the button is clicked. The handler validates the year and area selections and converts the
 * chosen year by subtracting 543 so it can be compared with stored dates. It then produces
 * thirteen rows, one per age from 17 to 29. Each row combines a count of population records from
 * MIA_DATA0 with counts of REGISTRATIONs in the chosen district, split by the month of
 * REPORTTODATETIME. The finished list becomes the data source of a ResultRegistration report,
 * opened in a new frmReportViewer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;
using Sysaza.Client.WinApp.Registration.Report;
using CrystalDecisions.CrystalReports.Engine;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using Telerik.WinControls.Data;

namespace Sysaza.Client.WinApp.Registration
{
    public partial class FormRegistrationResultReport : RadForm
    {
        private void button1_Click(object sender, EventArgs e)
        {
            // Each of the two guards shows an error dialog and stops before any query runs; only
            // the year and province selections are checked here.
            if(cboYear.SelectedValue == null)
            {
                Dialogs.Error("กรุณาเลือกปีที่ลงบัญชี", "แจ้งเตือน");
                return;
            }
            if (radComboBox1.SelectedValue == null)
            {
                Dialogs.Error("กรุณาเลือก", "แจ้งเตือน");
                return;
            }

            // Index 0 of the district list or the year list counts as no selection, and the
            // handler then ends silently, without a dialog.
            if (radComboBox2.SelectedIndex > 0 && cboYear.SelectedIndex > 0)
            {

                // The year comes from cboYear.Text, not its value, so the text must parse as an
                // integer or int.Parse throws; for example, 2560 gives selectyear 2017, which is
                // compared with the Gregorian year of REPORTTODATETIME.
                int selectyear = int.Parse(cboYear.Text) - 543;

                var yearcheck = connection.REGISTRATIONs.Where(regis => regis.REPORTTODATETIME.Value.Year == selectyear).ToList();
                // If no one registered in that year, the method returns without a message and no
                // report opens.
                if (yearcheck.Count == 0)
                {
                    return;
                }

                var count = 1;
                // birthyear feeds the printed label and birth2 feeds the queries; both start at
                // the selected year minus 17 and drop by one per row, so for 2560 the rows cover
                // birth years 2543 down to 2531 while age climbs from 17 to 29.
                var birthyear = int.Parse(cboYear.Text) - 17;
                var birth2 = int.Parse(cboYear.Text) - 17;
                var age = 17;
                // The population filter uses the whole province value plus the two characters at
                // positions 2 and 3 of the district value, which therefore needs at least four
                // characters (1234 gives 34); the registration filter uses the whole district
                // value.
                var getProvince = radComboBox1.SelectedValue.ToString();
                var getAmphur = radComboBox2.SelectedValue.ToString().Substring(2, 2);
                var getDistrict = radComboBox2.SelectedValue.ToString();

                var table = new List<ResultRegistrationEntity>();
                // Runs thirteen times, and count rises in step with k, so every pass adds exactly
                // one row.
                for (int k = 1; k <= 13; k++)
                {

                    if (count <= 13)
                    {
                        var row = new ResultRegistrationEntity();
                        // Province value 10 gets the two names joined by a space with no prefix
                        // words; any other value gets the prefixed province-and-district form.
                        if(radComboBox1.SelectedValue.ToString() == "10")
                        {
                            row.Province = radComboBox1.Text + " " + radComboBox2.Text;
                        }else
                        {
                            row.Province = "จังหวัด"+radComboBox1.Text + " อำเภอ" + radComboBox2.Text;
                        }
                        // Year, birth-year and age labels are converted to Thai digits with
                        // ArabicToThai before being stored in the row.
                        row.RegistrationYear = "ปี พ.ศ." + Sysaza.Client.WinApp.General.Common.ArabicToThai(cboYear.Text);
                        row.Birthyear1 = Sysaza.Client.WinApp.General.Common.ArabicToThai(birthyear.ToString());
                        birthyear = birthyear - 1;
                        row.Age1 = Sysaza.Client.WinApp.General.Common.ArabicToThai(age.ToString());
                        age = age + 1;
                        // MIA_DATA0 stores the birth year as a string, so it is matched against
                        // birth2 unconverted, while REGISTRATIONs are matched by converting birth2
                        // back with minus 543 (2543 becomes 2000).
                        var data = connection.MIA_DATA0.Where(data0 => data0.DOB_Y == birth2.ToString() && data0.CC == getProvince && data0.AA == getAmphur).ToList();
                        row.Total1 = data.Count.ToString();
                        // regis counts everyone of that birth year in the district whose SECTION
                        // is set, with no limit to the selected reporting year.
                        var registration = connection.REGISTRATIONs.Where(regis => regis.BIRTHDATE.Value.Year == birth2 - 543 && regis.SECTION != null && regis.CENSUSDISTRICT == getDistrict).ToList();
                        row.regis = registration.Count.ToString();
                        // The twelve monthly queries differ only in the month number; each one
                        // restricts to the district, the row's birth year and the selected
                        // reporting year.
                        var registration2 = connection.REGISTRATIONs.Where(regis => regis.BIRTHDATE.Value.Year == (birth2 - 543) && regis.CENSUSDISTRICT == getDistrict && regis.REPORTTODATETIME.Value.Year == selectyear && regis.REPORTTODATETIME.Value.Month == 1).ToList();
                        row.Jan1 = Sysaza.Client.WinApp.General.Common.ArabicToThai(registration2.Count.ToString());
                        var registration3 = connection.REGISTRATIONs.Where(regis => regis.BIRTHDATE.Value.Year == (birth2 - 543) && regis.CENSUSDISTRICT == getDistrict && regis.REPORTTODATETIME.Value.Year == selectyear && regis.REPORTTODATETIME.Value.Month == 2).ToList();
                        row.Feb1 = Sysaza.Client.WinApp.General.Common.ArabicToThai(registration3.Count.ToString());
                        var registration4 = connection.REGISTRATIONs.Where(regis => regis.BIRTHDATE.Value.Year == (birth2 - 543) && regis.CENSUSDISTRICT == getDistrict && regis.REPORTTODATETIME.Value.Year == selectyear && regis.REPORTTODATETIME.Value.Month == 3).ToList();
                        row.Mar1 = Sysaza.Client.WinApp.General.Common.ArabicToThai(registration4.Count.ToString());
                        var registration5 = connection.REGISTRATIONs.Where(regis => regis.BIRTHDATE.Value.Year == (birth2 - 543) && regis.CENSUSDISTRICT == getDistrict && regis.REPORTTODATETIME.Value.Year == selectyear && regis.REPORTTODATETIME.Value.Month == 4).ToList();
                        row.April1 = Sysaza.Client.WinApp.General.Common.ArabicToThai(registration5.Count.ToString());
                        var registration6 = connection.REGISTRATIONs.Where(regis => regis.BIRTHDATE.Value.Year == (birth2 - 543) && regis.CENSUSDISTRICT == getDistrict && regis.REPORTTODATETIME.Value.Year == selectyear && regis.REPORTTODATETIME.Value.Month == 5).ToList();
                        row.May1 = Sysaza.Client.WinApp.General.Common.ArabicToThai(registration6.Count.ToString());
                        var registration7 = connection.REGISTRATIONs.Where(regis => regis.BIRTHDATE.Value.Year == (birth2 - 543) && regis.CENSUSDISTRICT == getDistrict && regis.REPORTTODATETIME.Value.Year == selectyear && regis.REPORTTODATETIME.Value.Month == 6).ToList();
                        row.Jun = Sysaza.Client.WinApp.General.Common.ArabicToThai(registration7.Count.ToString());
                        var registration8 = connection.REGISTRATIONs.Where(regis => regis.BIRTHDATE.Value.Year == (birth2 - 543) && regis.CENSUSDISTRICT == getDistrict && regis.REPORTTODATETIME.Value.Year == selectyear && regis.REPORTTODATETIME.Value.Month == 7).ToList();
                        row.Jul1 = Sysaza.Client.WinApp.General.Common.ArabicToThai(registration8.Count.ToString());
                        var registration9 = connection.REGISTRATIONs.Where(regis => regis.BIRTHDATE.Value.Year == (birth2 - 543) && regis.CENSUSDISTRICT == getDistrict && regis.REPORTTODATETIME.Value.Year == selectyear && regis.REPORTTODATETIME.Value.Month == 8).ToList();
                        row.Aug1 = Sysaza.Client.WinApp.General.Common.ArabicToThai(registration9.Count.ToString());
                        var registration10 = connection.REGISTRATIONs.Where(regis => regis.BIRTHDATE.Value.Year == (birth2 - 543) && regis.CENSUSDISTRICT == getDistrict && regis.REPORTTODATETIME.Value.Year == selectyear && regis.REPORTTODATETIME.Value.Month == 9).ToList();
                        row.Sep1 = Sysaza.Client.WinApp.General.Common.ArabicToThai(registration10.Count.ToString());
                        var registration11 = connection.REGISTRATIONs.Where(regis => regis.BIRTHDATE.Value.Year == (birth2 - 543) && regis.CENSUSDISTRICT == getDistrict && regis.REPORTTODATETIME.Value.Year == selectyear && regis.REPORTTODATETIME.Value.Month == 10).ToList();
                        row.Oct1 = Sysaza.Client.WinApp.General.Common.ArabicToThai(registration11.Count.ToString());
                        var registration12 = connection.REGISTRATIONs.Where(regis => regis.BIRTHDATE.Value.Year == (birth2 - 543) && regis.CENSUSDISTRICT == getDistrict && regis.REPORTTODATETIME.Value.Year == selectyear && regis.REPORTTODATETIME.Value.Month == 11).ToList();
                        row.Nov1 = Sysaza.Client.WinApp.General.Common.ArabicToThai(registration12.Count.ToString());
                        var registration13 = connection.REGISTRATIONs.Where(regis => regis.BIRTHDATE.Value.Year == (birth2 - 543) && regis.CENSUSDISTRICT == getDistrict && regis.REPORTTODATETIME.Value.Year == selectyear && regis.REPORTTODATETIME.Value.Month == 12).ToList();
                        row.Dec1 = Sysaza.Client.WinApp.General.Common.ArabicToThai(registration13.Count.ToString());
                        // Sum1 and Credit1, like Total1 and regis, stay in Arabic digits, while
                        // the month columns hold Thai digits.
                        var sumtotal = registration2.Count + registration3.Count + registration4.Count + registration5.Count + registration6.Count + registration7.Count + registration8.Count + registration9.Count + registration10.Count + registration11.Count + registration12.Count + registration13.Count;
                        row.Sum1 = sumtotal.ToString();
                        // Credit1 is the population count minus this year's registrations: 40
                        // records and 25 monthly registrations give 15. It goes negative if
                        // registrations exceed the population records.
                        row.Credit1 = (data.Count - sumtotal).ToString();
                        count = count + 1;
                        // Moving birth2 back one year here keeps the query year aligned with the
                        // birthyear label, which was already decremented above.
                        birth2 = birth2 - 1;
                        table.Add(row);
                    }
                }
                // The report takes its fields from the ResultRegistrationEntity list. The viewer
                // form is shown without blocking, so each click opens another window.
                var report = new ResultRegistration();
                report.SetDataSource(table);
                var form = new frmReportViewer();
                form.cryReportViewer.ReportSource = report;
                form.Show();
            }
        }

    }

}
