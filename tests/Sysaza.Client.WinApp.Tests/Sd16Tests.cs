/*
 * Drives the SD16 list screens and their print menus through their own event handlers against the
 * seeded database, then checks both the grids and the SELECTION rows the screens wrote. Each test
 * opens a form with Show, which first fills the shared user profile for district 5002, then makes
 * its choices with ChooseDay and the radio buttons, clicks rows and buttons by handler name, and
 * reads rows back with Row through a new MyConnection. The choices are made in the order the
 * screens ask for them: district before sub-district, day and team before both. Each test keeps to
 * its own day, so the lists of different tests never share rows.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Sysaza.Client.WinApp.Selection;
using Telerik.WinControls.UI;
using Xunit;

namespace Sysaza.Client.WinApp.Tests
{
    /// <summary>
    /// The SD16 lists of a day on tests/data/sd16.sql: teams 'ชุด 91' and 'ชุด 92' select
    /// sub-district 500201 of Chom Thong on 2023-03-07 and 2023-03-09 (one list per day, account type and
    /// sub-district: each test keeps to its own). The screens are opened as the main window opens them.
    /// </summary>
    [Collection("ui"), CloseForms]
    public class Sd16Tests
    {
        /// <summary>
        /// Day and Day2 are the days of the two teams' lists, Day3 the day of the print tests and
        /// Day4 the day whose saved list already holds six men; keeping each test on its own day
        /// keeps one test's takes and give-backs out of another's asserts.
        /// </summary>
        static readonly DateTime Day = new DateTime(2023, 3, 7), Day2 = new DateTime(2023, 3, 9), Day3 = new DateTime(2024, 3, 5), Day4 = new DateTime(2023, 3, 14);

        /// <summary>
        /// The profile is set before the form is shown so it is in place when the form's load runs;
        /// district 5002 and its selection district match the value ChooseDay later selects in
        /// cboAmphur.
        /// </summary>
        static T Show<T>(T form) where T : Form
        {
            var p = General.Common.Profiles;
            p.UserName = "1101700123456"; p.Unit = "2"; p.ProvinceId = 50; p.DistrictId = 5002; p.selectionDistrict = "5002";
            Ui.Run(form.Show);
            return form;
        }

        /// <summary>
        /// Calls a handler by name with no sender and empty event args, as a button click would;
        /// answer goes to Ui.Run with the call, and tests pass Yes where the handler asks a yes/no
        /// question.
        /// </summary>
        static void Click(object form, string handler, DialogResult answer = DialogResult.OK)
        {
            Ui.Run(() => Ui.Call(form, handler, null, EventArgs.Empty), null, answer);
        }

        /// <summary>Clicks a row of a grid as a user does: it becomes the current row and the grid's click handler runs.</summary>
        static void ClickRow(object form, string grid, string handler, int row)
        {
            // The row is made current before the handler is called with it, so the grid's current
            // row agrees with the row in the event args, as after a real click.
            var r = Ui.Get<RadGridView>(form, grid).Rows[row];
            r.IsCurrent = true;
            Ui.Run(() => Ui.Call(form, handler, Ui.Get<RadGridView>(form, grid), new GridViewCellEventArgs(r, null)));
        }

        /// <summary>Chooses the day, the team, the district and the sub-district, as the SD16 screens ask in turn.</summary>
        static void ChooseDay(Form form, DateTime day)
        {
            Ui.Run(() =>
            {
                // The district is first set to index 0 and only then to 5002L, so the value change
                // is raised even when the binding already shows that district. The value is a
                // long, which matters because a boxed int 5002 would not be equal to a boxed long;
                // the sub-district value is a string for the same reason.
                Ui.Get<DateTimePicker>(form, "dateTimePicker2").Value = day;
                Ui.Get<RadComboBox>(form, "radComboBox1").SelectedIndex = 0;
                Ui.Get<RadComboBox>(form, "cboAmphur").SelectedIndex = 0;
                Ui.Get<RadComboBox>(form, "cboAmphur").SelectedValue = 5002L;
                Ui.Get<RadComboBox>(form, "cboTamboon").SelectedValue = "500201";
            });
        }

        static SELECTION Row(string id, DateTime day)
        {
            // SingleOrDefault gives null when the man has no row on that day, which the give-back
            // asserts rely on; it throws if he has two rows on the same day.
            return new MyConnection().SELECTIONs.SingleOrDefault(s => s.IDENTIFICATIONNUMBER == id && s.SELECTIONDATE == day);
        }

        [Fact]
        public void Sd16ListTakesPeopleFromSd20AndGivesOneBack()
        {
            var form = Show(new FrmSd16_Sd20());
            ChooseDay(form, Day);
            Ui.Run(() =>
            {
                Ui.Get<RadComboBox>(form, "radComboBox2").SelectedValue = 4L;
                Ui.Get<RadioButton>(form, "radioButton4").Checked = true;
                Ui.Get<RadioButton>(form, "radioButton1").Checked = true;
            });
            // The SD20 source grid offers exactly two men for this day, team and sub-district.
            Assert.Equal(2, Ui.Get<RadGridView>(form, "radGridView1").Rows.Count);
            for (int i = 0; i < 2; i++)
            {
                // Each pass clicks row i and answers Yes to the handler's question, so both men
                // are taken in grid order and numbered 1 and 2.
                ClickRow(form, "radGridView1", "radGridView1_CellClick", i);
                Click(form, "button1_Click", DialogResult.Yes);
            }
            Assert.Equal(2, Ui.Get<RadGridView>(form, "radGridView2").Rows.Count);
            // Numbers follow the order of taking, so the first man taken is number 1, and the
            // second carries the note the screen writes for men taken from SD20.
            Assert.Equal(1L, Row("1909100000003", Day).SD16NO);
            Assert.Equal("ยกรายชื่อมาจาก สด.20", Row("1909100000004", Day).NOTED);
            // back: the first leaves the list and the second moves up to number 1
            ClickRow(form, "radGridView2", "radGridView2_CellClick", 0);
            Click(form, "button2_Click");
            form.Close();
            Assert.Null(Row("1909100000003", Day));
            Assert.Equal(1L, Row("1909100000004", Day).SD16NO);
            // After the give-back the remaining man keeps the person type 4 he was taken with.
            Assert.Equal("4", Row("1909100000004", Day).PERSONTYPE);
        }

        [Fact]
        public void Sd16ListTakesPeopleByBirthYearAndIsReordered()
        {
            var form = Show(new FrmSd16_age());
            ChooseDay(form, Day2);
            Ui.Run(() =>
            {
                Ui.Get<RadComboBox>(form, "radComboBox2").SelectedValue = 3L;
                Ui.Get<RadioButton>(form, "radioButton4").Checked = true;
                // The birth year is chosen as the string "1999", matching the combo's values,
                // before the last radio choice fills the source grid.
                Ui.Get<RadComboBox>(form, "cboYearBirth").SelectedValue = "1999";
                Ui.Get<RadioButton>(form, "radioButton1").Checked = true;
            });
            Assert.Equal(2, Ui.Get<RadGridView>(form, "radGridView1").Rows.Count);
            for (int i = 0; i < 2; i++)
            {
                // Row 0 is clicked both times: each take moves a man out of the source grid, which
                // is empty after the second, as the assert below shows.
                ClickRow(form, "radGridView1", "radGridView1_CellClick", 0);
                Click(form, "button1_Click", DialogResult.Yes);
            }
            Assert.Equal(1L, Row("1909100000005", Day2).SD16NO);
            Assert.Equal(2L, Row("1909100000006", Day2).SD16NO);
            Assert.Empty(Ui.Get<RadGridView>(form, "radGridView1").Rows);
            // the second moves up
            ClickRow(form, "radGridView2", "radGridView2_CellClick", 1);
            Click(form, "btnOrderUp_Click");
            var grid = Ui.Get<RadGridView>(form, "radGridView2");
            Assert.Equal("1909100000006", grid.Rows[0].Cells[3].Value);
            form.Close();
            Assert.Equal(1L, Row("1909100000006", Day2).SD16NO);
            Assert.Equal(2L, Row("1909100000005", Day2).SD16NO);
        }

        [Fact]
        public void ManLeavesAListLongEnoughToScrollAndTheListStaysUsable()
        {
            var form = Show(new FrmSd16_age());
            ChooseDay(form, Day4);
            Ui.Run(() =>
            {
                Ui.Get<RadComboBox>(form, "radComboBox2").SelectedValue = 3L;
                Ui.Get<RadioButton>(form, "radioButton4").Checked = true;
            });
            var grid = Ui.Get<RadGridView>(form, "radGridView2");
            // The saved list of Day4 already holds six men, enough to make the grid scroll; the
            // last of them, at index 5, is given back.
            Assert.Equal(6, grid.Rows.Count);
            ClickRow(form, "radGridView2", "radGridView2_CellClick", 5);
            Click(form, "button2_Click");
            Assert.Null(Row("1909100000012", Day4));
            // The same grid object must now hold five rows, so the give-back reloads the list in
            // place without failing while scrolled.
            Assert.Equal(5, grid.Rows.Count);
        }

        [Fact]
        public void Sd16ListGivesBackAnUnsavedManAndIsExportedToExcel()
        {
            var form = Show(new FrmSD16());
            ChooseDay(form, Day);
            Ui.Run(() =>
            {
                Ui.Get<RadioButton>(form, "radioButton1").Checked = true;
                Ui.Get<RadioButton>(form, "radioButton4").Checked = true;
            });
            var sd27 = Ui.Get<RadGridView>(form, "radGridView1");
            Assert.Equal(2, sd27.Rows.Count);
            // Ticking the first cell of every row marks both men of the SD27 grid for button1,
            // which moves them to the SD16 grid.
            foreach (var r in sd27.Rows) r.Cells[0].Value = true;
            Click(form, "button1_Click");
            var sd16 = Ui.Get<RadGridView>(form, "radGridView2");
            Assert.Equal(2, sd16.Rows.Count);
            // back: the first man, not numbered yet, leaves the list before it is saved
            sd16.Rows[0].Cells[0].Value = true;
            Click(form, "button2_Click");
            // In this screen's grid the identification number is in Cells[2], not Cells[3] as in
            // the list of FrmSd16_age.
            Assert.Equal("1909100000002", sd16.Rows.Single().Cells[2].Value);
            // button5 saves the list: the man given back was never written, so he has no row, and
            // the remaining man is numbered 1.
            Click(form, "button5_Click");
            Assert.Null(Row("1909100000001", Day));
            Assert.Equal(1L, Row("1909100000002", Day).SD16NO);
            // the export writes the list to its fixed file on drive c:, here the file of that name beside the program
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "output.xls");
            // File.Delete does nothing when the file is missing, and removing an old export makes
            // sure the lines read below come from this click.
            File.Delete(file);
            Click(form, "button6_Click");
            var lines = File.ReadAllLines(file);
            Assert.Equal(2, lines.Length);
            Assert.Contains("เลขประจำตัวประชาชน", lines[0].Split('\t'));
            // The export is tab separated: a header line, then one line per man whose fields are
            // an empty first column, his number, his identification number and his name.
            Assert.Equal(new[] { "", "1", "1909100000002", "เก้าสอง  รุ่นสองห้า" }, lines[1].Split('\t'));
            form.Close();
        }

        /// <summary>
        /// Setting the index to -1 first makes choosing the last item a change even when the list's
        /// binding has already chosen it, so its selection handler always runs.
        /// </summary>
        static void PickLast(RadComboBox combo)
        {
            Ui.Run(() => { combo.SelectedIndex = -1; combo.SelectedIndex = combo.Items.Count - 1; });
        }

        [Fact]
        public void Sd16PrintsWithoutSummonsTakePlacedMenWithoutASlip()
        {
            // 2024-03-05 (tests/data/sd16.sql): a type 1 man and a type 3 volunteer placed without a slip
            var menu = new FrmMenuPrintSD16();
            // The date goes on the picker before Show, so the menu loads its provinces and
            // districts for Day3.
            Ui.Get<DateTimePicker>(menu, "dateTimePicker6").Value = Day3;
            Show(menu);
            PickLast(Ui.Get<RadComboBox>(menu, "cboProvince2"));
            PickLast(Ui.Get<RadComboBox>(menu, "cboAmphur2"));
            // print calls the without-summons handler, asserts that exactly one report is printed
            // and returns that report's table.
            Func<System.Data.DataTable> print = () => Assert.Single(Ui.Printed(() => Ui.Call(menu, "radButton3_Click", null, EventArgs.Empty))).Rows;
            // the print with summons asks for the account type first
            var seen = new System.Collections.Generic.List<string>();
            // With no account type chosen nothing is printed, and the strings collected in seen
            // must include the request to choose one.
            Assert.Empty(Ui.Printed(() => Ui.Call(menu, "radButton4_Click", null, EventArgs.Empty), seen));
            Assert.Contains(seen, s => s.Contains("กรุณาเลือกประเภทบัญชี"));
            // account type 1 by district
            Ui.Get<RadComboBox>(menu, "cboAcc").SelectedValue = 1L;
            var rows = print();
            // For account type 1 by district the one row's ResultLast begins with the same text as
            // the type 3 rows below.
            Assert.StartsWith("ส่ง", (string)Assert.Single(rows.Rows.Cast<System.Data.DataRow>())["ResultLast"]);
            // account type 3 by sub-district, then for the whole district
            Ui.Get<RadComboBox>(menu, "cboAcc").SelectedValue = 3L;
            PickLast(Ui.Get<RadComboBox>(menu, "cboTambon2"));
            rows = print();
            Assert.Equal(2, rows.Rows.Count);
            Assert.StartsWith("ส่ง", (string)rows.Rows[0]["ResultLast"]);
            // Clearing the sub-district widens the print to the whole district, which here gives
            // the same two rows in the same order.
            Ui.Run(() => Ui.Get<RadComboBox>(menu, "cboTambon2").SelectedIndex = -1);
            rows = print();
            Assert.Equal(2, rows.Rows.Count);
            Assert.StartsWith("ส่ง", (string)rows.Rows[0]["ResultLast"]);
            menu.Close();
        }

        [Fact]
        public void HeadcountOfAChosenDayCountsEachType()
        {
            var form = Show(new FrmMenuPrintYodkom());
            Ui.Run(() => Ui.Get<DateTimePicker>(form, "dateTimePicker6").Value = Day3);
            PickLast(Ui.Get<RadComboBox>(form, "cboProvince2"));
            PickLast(Ui.Get<RadComboBox>(form, "scboAmphur"));
            // The headcount report must be a single report with a single row for the chosen
            // district.
            var row = Assert.Single(Assert.Single(Ui.Printed(() => Ui.Call(form, "button1_Click", null, EventArgs.Empty))).Rows.Rows.Cast<System.Data.DataRow>());
            form.Close();
            // The counts come back as strings: one type 1 man on the day and in total, and two
            // type 3 men in total.
            Assert.Equal("1", row["PersontType1count"]);
            Assert.Equal("1", row["totalPersontType1count"]);
            Assert.Equal("2", row["totalPersontType3count"]);
        }
    }
}
