/*
 * Checks the post-selection reports against known rows. Each test signs in as district user
 * 1101700700700 and opens the post-selection menu from the main window. It fills the report screen
 * in Ui.Run's callback and presses print. It then reads the rows bound to the newest
 * frmReportViewer and compares their named properties, read through reflection, with expected
 * strings. Account adds a step: the print menu form that the account button opens is pressed by
 * position before the account screen itself reaches the callback.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Sysaza.Client.WinApp.AfterSelection;
using Telerik.WinControls.UI;
using Xunit;

namespace Sysaza.Client.WinApp.Tests
{
    /// <summary>
    /// Post-selection reports (menu 07), opened from the main window as the program does, on the rows of
    /// tests/data/afterselection.sql (user 1101700700700, district 4001 of province 40). A print opens a
    /// report viewer; its report's data source rows are what the report would print.
    /// </summary>
    [Collection("ui"), CloseForms]
    public class AfterSelectionTests
    {
        static FormDashboard SignIn(string user)
        {
            // Only the user varies. Every sign-in is in unit 2, province 40, district 4001.
            General.Common.Profiles = new General.UserProfiles { UserName = user, Unit = "2", ProvinceId = 40, DistrictId = 4001 };
            var dash = new FormDashboard("user");
            dash.Show();
            return dash;
        }

        // The main window's button of that text opens its screen (modeless, owned by the main window).
        static T Open<T>(FormDashboard dash, string text) where T : Form
        {
            Ui.Get<Control>(dash, "flowMenu").Controls.OfType<Button>().Single(b => b.Text == text).PerformClick();
            Application.DoEvents();
            return Application.OpenForms.OfType<T>().Last();
        }

        /// <summary>
        /// Opens the post-selection module's main screen, which every test starts from.
        /// </summary>
        static FormAfterSelectionMain Menu(FormDashboard dash)
        {
            return Open<FormAfterSelectionMain>(dash, "ระบบงานหลังการตรวจเลือกฯ");
        }

        // The rows of the report in the viewer the print opened; closes the viewers.
        static List<object> Printed()
        {
            // The newest viewer holds the report this test printed. Its ReportSource is a
            // ReportDocument, whose DataSource is enumerated as plain objects.
            var viewers = Application.OpenForms.OfType<Registration.frmReportViewer>().ToList();
            Assert.NotEmpty(viewers);
            var rows = ((IEnumerable)((ReportDocument)viewers.Last().cryReportViewer.ReportSource).DataSource).Cast<object>().ToList();
            // Closing every viewer leaves none for the next print to be confused with.
            viewers.ForEach(v => v.Close());
            return rows;
        }

        static string V(object row, string name)
        {
            // Reads a public property by name. A property the row lacks makes GetProperty return
            // null, and the call then throws. A null value becomes "".
            return Convert.ToString(row.GetType().GetProperty(name).GetValue(row));
        }

        // "บัญชี ก" (menu button radButton6) opens the account screen of the given place; fill fills it and prints.
        static List<string> Account(FormAfterSelectionMain menu, int button, Action<Form> fill)
        {
            // radButton6 first opens FrmMenuPrintManage. Its button-th RadButton, counted in
            // Controls order, is pressed through BeginInvoke after the callback returns, and then
            // that form is closed. The account screen it opens comes back to the same callback to
            // be filled, printed and closed.
            return Ui.Run(() => Ui.Call(menu, "radButton6_Click", null, null), f =>
            {
                if (f is BeforeSelection.FrmMenuPrintManage)
                {
                    f.BeginInvoke((Action)(() => { f.Controls.OfType<RadButton>().ElementAt(button).PerformClick(); f.Close(); }));
                    return;
                }
                fill(f);
                f.Close();
            });
        }

        [Fact]
        public void Annex33CountsTheSelectionYearByDistrict()
        {
            var dash = SignIn("1101700700700");
            var messages = Ui.Run(() => Ui.Call(Menu(dash), "radButton4_Click", null, null), f =>
            {
                // Year 2024 is printed as yYear 2567, the Buddhist Era year (2024 + 543).
                Ui.Get<RadComboBox>(f, "cboYear").SelectedValue = "2024";
                Ui.Call(f, "button13_Click", null, null);
                f.Close();
            });
            dash.Close();
            Assert.Empty(messages);
            var row = Printed().Single(r => V(r, "District") == "เมืองขอนแก่น");
            Assert.Equal(new[] { "2567", "1", "1", "1", "1", "3", "7" },
                new[] { "yYear", "Type1", "TypeAgreeIn", "More160", "Down159", "RedLabel", "BlackLabel" }.Select(n => V(row, n)));
        }

        [Fact]
        public void Annex13ListsTheTeamsOfTheChosenDay()
        {
            var dash = SignIn("1101700700700");
            string team = null;
            var messages = Ui.Run(() => Ui.Call(Menu(dash), "radButton5_Click", null, null), f =>
            {
                Ui.Get<RadDateTimePicker>(f, "dateTimePicker1").Value = new DateTime(2024, 4, 5);
                var teams = Ui.Get<RadComboBox>(f, "radComboBox2");
                // Setting the index to -1 before 0 makes choosing the first team a change even
                // when it was already selected.
                teams.SelectedIndex = -1;
                teams.SelectedIndex = 0;
                // Joins the team combo's text with the form's idT field. "ชุดที่ 1/701" means the
                // first team of 5 April 2024 has id 701.
                team = teams.Text + "/" + Ui.Get<string>(f, "idT");
                f.Close();
            });
            dash.Close();
            Assert.Empty(messages);
            Assert.Equal("ชุดที่ 1/701", team);
        }

        [Fact]
        public void SD22CountsRegistrationsOfTwelveCohortsByDistrict()
        {
            var dash = SignIn("1101700700700");
            var form = Open<FrmMenuSD22>(dash, "สด.22");
            // Printing with no year must be refused with a message and must open no viewer.
            Assert.Contains(Ui.Run(() => Ui.Call(form, "button1_Click", null, null)), m => m.Contains("กรุณากรอกปีพ.ศ."));
            Ui.Get<TextBox>(form, "txtYear").Text = "2567";
            var messages = Ui.Run(() => Ui.Call(form, "button1_Click", null, null));
            form.Close();
            dash.Close();
            Assert.Empty(messages);
            var row = Printed().Single(r => V(r, "HeadDistrict") == "เมืองขอนแก่น");
            // y1 and y2 are two cohorts counted by district, and All is their sum: 2 + 1 = 3.
            Assert.Equal(new[] { "2", "1", "3", "ขอนแก่น" }, new[] { "y1", "y2", "All", "HeadProvince" }.Select(n => V(row, n)));
        }

        [Fact]
        public void SD23PrintsOneRowPerDistrictOfTheProvince()
        {
            var dash = SignIn("1101700700700");
            var form = Open<FrmMenuSD23>(dash, "สด.23");
            Assert.Contains(Ui.Run(() => Ui.Call(form, "button1_Click", null, null)), m => m.Contains("กรุณากรอกปีพ.ศ."));
            Ui.Get<TextBox>(form, "txtYear").Text = "2567";
            var messages = Ui.Run(() => Ui.Call(form, "button1_Click", null, null));
            form.Close();
            dash.Close();
            Assert.Empty(messages);
            var row = Printed().Single(r => V(r, "HeadDistrict") == "เมืองขอนแก่น");
            // The row spans twelve years counting the chosen one: yYear1 is 2567 and yYear12 is
            // 2567 − 11 = 2556.
            Assert.Equal(new[] { "2567", "2556", "ขอนแก่น" }, new[] { "yYear1", "yYear12", "HeadProvince" }.Select(n => V(row, n)));
        }

        [Fact]
        public void TP4CountsRegistrationsOfTheDistrictBySubDistrict()
        {
            var dash = SignIn("1101700700700");
            var form = Open<FrmMenuTP4>(dash, "ตพ.4");
            Assert.Contains(Ui.Run(() => Ui.Call(form, "button1_Click", null, null)), m => m.Contains("กรุณากรอกปีพ.ศ."));
            Ui.Get<TextBox>(form, "txtYear").Text = "2567";
            var messages = Ui.Run(() => Ui.Call(form, "button1_Click", null, null));
            form.Close();
            dash.Close();
            Assert.Empty(messages);
            var row = Printed().Single(r => V(r, "CensusSubdistrict") == "ในเมือง");
            // Rows are per census sub-district of the signed-in district. y1 and y2 count as in
            // SD22.
            Assert.Equal(new[] { "2", "1", "เมืองขอนแก่น" }, new[] { "y1", "y2", "HeadDistrict" }.Select(n => V(row, n)));
        }

        [Fact]
        public void AccountOfRegisteredConscriptsCountsTheBirthYearBySubDistrict()
        {
            var dash = SignIn("1101700700700");
            var messages = Account(Menu(dash), 0, f =>
            {
                Ui.Get<RadComboBox>(f, "cboYear").SelectedValue = "2006";
                Ui.Call(f, "button1_Click", null, null);
            });
            dash.Close();
            Assert.Empty(messages);
            // Only one sub-district has registrations of birth year 2006, so Single fails if
            // another row appears.
            var row = Printed().Single();
            Assert.Equal(new[] { "ในเมือง", "2567", "2" }, new[] { "Subdistrict", "yYear", "Amount1" }.Select(n => V(row, n)));
        }

        [Fact]
        public void AccountOfActiveDutyAndCategory2ReservistsCountsTheBirthYear()
        {
            var dash = SignIn("1101700700700");
            // Button 1 of the print menu opens the account of active-duty and category 2
            // reservists.
            var messages = Account(Menu(dash), 1, f =>
            {
                Ui.Get<RadComboBox>(f, "cboYear").SelectedValue = "2006";
                Ui.Call(f, "button1_Click", null, null);
            });
            dash.Close();
            Assert.Empty(messages);
            var row = Printed().Single();
            Assert.Equal(new[] { "ในเมือง", "2" }, new[] { "Subdistrict", "Amount1" }.Select(n => V(row, n)));
        }

        [Fact]
        public void AccountOfActiveDutyCountsAManWithTwoExceptionsOnce()
        {
            var dash = SignIn("1101700700700");
            var messages = Account(Menu(dash), 1, f =>
            {
                Ui.Get<RadComboBox>(f, "cboYear").SelectedValue = "1989";
                Ui.Call(f, "button1_Click", null, null);
            });
            dash.Close();
            Assert.Empty(messages);
            // of the four men of 1989, 704 (moved, then stationed), 705 and 706 are taken out
            var row = Printed().Single();
            // The balance is the count less the exceptions: 4 − 3 = 1. The totals equal the row's
            // values because there is a single row.
            Assert.Equal(new[] { "4", "3", "1", "3", "1" },
                new[] { "Amount1", "AmountEx", "Balanze1", "TotalAmountEx", "TotalBalanze1" }.Select(n => V(row, n)));
        }

        [Fact]
        public void SD27InnerCoverCountsTheBirthYearAndItsExceptionsByDistrictOfTheProvince()
        {
            var dash = SignIn("1101700700700");
            var messages = Account(Menu(dash), 2, f =>
            {
                Ui.Get<RadComboBox>(f, "cboYear").SelectedValue = "1989";
                Ui.Call(f, "button1_Click", null, null);
            });
            dash.Close();
            Assert.Empty(messages);
            // four men: stationed, moved, dead and exempted (left in the balance); the totals are the district's
            var row = Printed().Single();
            // One of the three exceptions is the death, and the balance is again 4 − 3 = 1.
            Assert.Equal(new[] { "เมืองขอนแก่น", "2550", "4", "3", "1", "1", "3", "1" },
                new[] { "Subdistrict", "yYear", "Amount1", "AmountEx", "DEATH", "Balance1", "TotalAmountEx", "TotalBalance1" }.Select(n => V(row, n)));
        }

        [Fact]
        public void Category1ReservistsAreCountedBySectionAndClassYear()
        {
            var dash = SignIn("1101700700700");
            var messages = Account(Menu(dash), 3, f =>
            {
                // Section 1 with class year 2566 gives eight rows, and the last row is expected to
                // hold the single reservist of that year.
                Ui.Get<RadComboBox>(f, "cboSection").SelectedValue = 1L;
                Ui.Get<TextBox>(f, "textBox1").Text = "2566";
                Ui.Call(f, "button1_Click", null, null);
            });
            dash.Close();
            Assert.Empty(messages);
            var rows = Printed();
            Assert.Equal(8, rows.Count);
            Assert.Equal(new[] { "1", "2566", "1", "1" }, new[] { "ClassNO", "yYear", "Amount1", "TotalAmount1" }.Select(n => V(rows.Last(), n)));
        }

        [Fact]
        public void SummaryNgobYot1CountsReserveEntriesOfTheLastTenYears()
        {
            var dash = SignIn("1101700700700");
            var messages = Account(Menu(dash), 4, f =>
            {
                // The summaries take a Buddhist Era year in textBox1, not a combo value.
                Ui.Get<TextBox>(f, "textBox1").Text = "2566";
                Ui.Call(f, "button1_Click", null, null);
            });
            dash.Close();
            Assert.Empty(messages);
            var row = Printed().Single();
            // 703 entered in the tenth year; 704, released in 2563 (class 1 year 4), in the seventh
            Assert.Equal(new[] { "เมืองขอนแก่น", "2566", "2566", "1", "2", "2563", "1", "2" },
                new[] { "District", "headYear", "GongGenYear10", "AmountGongGenYear10", "TotalGongGen", "NoonClass1Year4", "AmountNoonClass1Year4", "TotalClass1" }.Select(n => V(row, n)));
        }

        [Fact]
        public void SummaryNgobYot2CountsTheCohortsOfTheDistrict()
        {
            var dash = SignIn("1101700700700");
            var messages = Account(Menu(dash), 5, f =>
            {
                Ui.Get<TextBox>(f, "textBox1").Text = "2567";
                Ui.Call(f, "button1_Click", null, null);
            });
            dash.Close();
            Assert.Empty(messages);
            var row = Printed().Single();
            // of the cohort of 2550 (class 2 year 5), 705 was released in 2025, the year the class columns count
            Assert.Equal(new[] { "เมืองขอนแก่น", "2567", "2", "1", "2550", "1", "1" },
                new[] { "District", "GongGenYear12", "AmountGongGenYear12", "AmountGongGenYear11", "NoonClass2Year5", "AmountNoonClass2Year5", "TotalClass2" }.Select(n => V(row, n)));
        }

        [Fact]
        public void SummariesPrintedTwiceShowTheSameYears()
        {
            var dash = SignIn("1101700700700");
            // Buttons 4 and 5 are the two summaries. Each is printed twice from one open screen.
            foreach (int button in new[] { 4, 5 })
            {
                var messages = Account(Menu(dash), button, f =>
                {
                    Ui.Get<TextBox>(f, "textBox1").Text = "2567";
                    Ui.Call(f, "button1_Click", null, null);
                    Ui.Call(f, "button1_Click", null, null);
                });
                Assert.Empty(messages);
                var viewers = Application.OpenForms.OfType<Registration.frmReportViewer>().ToList();
                // Each print opens its own viewer, so two viewers are expected. Their GongGenYear1
                // must match, so a second print on the same screen computes the same years as the
                // first.
                var years = viewers.Select(v => V(((IEnumerable)((ReportDocument)v.cryReportViewer.ReportSource).DataSource).Cast<object>().Single(), "GongGenYear1")).ToList();
                viewers.ForEach(v => v.Close());
                Assert.Equal(2, years.Count);
                Assert.Equal(years[0], years[1]);
            }
            dash.Close();
        }

        [Fact]
        public void EachMenuButtonOpensItsScreenWhenTheRightsAllow()
        {
            var dash = SignIn("1101700700700");
            var menu = Menu(dash);
            var opened = new List<string>();
            // Nine buttons open eight screens through the callback. ButtonSD17 opens
            // FrmMenuPrintSD17 without it reaching the callback, so that window is found and
            // closed from OpenForms afterwards.
            foreach (string button in new[] { "radButton6", "radButton7", "radButton1", "radButton5", "ButtonSD17", "radButton3", "radButton2", "radButton4", "ButtonSD43Lose" })
            {
                Assert.True(Ui.Get<Control>(menu, button).Enabled, button);
                Ui.Run(() => Ui.Get<Button>(menu, button).PerformClick(), f => { opened.Add(f.GetType().Name); f.Close(); });
            }
            var sd17 = Application.OpenForms.OfType<BeforeSelection.FrmMenuPrintSD17>().Single();
            sd17.Close();
            dash.Close();
            Assert.Equal(new[] { "FrmMenuPrintManage", "FrmMenuPrintSD18", "FrmMenuCheckResult", "FrmMenuPrint_panuang13", "FrmAccPerson", "FrmSetup", "FrmMenuPrint_panuang9", "FrmMenuResultSelection" }, opened);

            // A user with no post-selection rights (login.sql: menus 01 and 05) finds the module closed.
            dash = SignIn("1101700123456");
            // The module button on the main window is disabled for this user. A
            // FormAfterSelectionMain built directly still disables its own buttons, so the rights
            // are also enforced inside the module.
            Assert.False(Ui.Get<Control>(dash, "flowMenu").Controls.Cast<Control>().Single(b => b.Text == "ระบบงานหลังการตรวจเลือกฯ").Enabled);
            var closed = new FormAfterSelectionMain();
            Assert.False(Ui.Get<Control>(closed, "radButton6").Enabled || Ui.Get<Control>(closed, "ButtonSD43Lose").Enabled);
            closed.Dispose();
            dash.Close();
        }
    }
}
