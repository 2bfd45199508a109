/*
 * Tests the pre-selection screens by setting a user profile, opening the dashboard and clicking
 * its menu buttons, then driving the modal forms they open through the Ui helper. The assertions
 * check grid columns, the rows bound to the Crystal report, and database rows read back through a
 * fresh MyConnection. Open writes the shared General.Common.Profiles before each dashboard is
 * built, so the user and province passed to it decide what the later screens show. Through runs a
 * handler and answers each modal form by its type, then rethrows the first failure raised inside a
 * form along with the messages Ui.Run recorded. Some tests change the seeded rows by moving SD16
 * people, deleting 27(4) exceptions or numbering SD43 days, so checks that other tests can disturb
 * are written against values read back at run time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Sysaza.Client.WinApp.BeforeSelection;
using Sysaza.Client.WinApp.Exceptional.WorkingForms;
using Telerik.WinControls.UI;
using Xunit;

namespace Sysaza.Client.WinApp.Tests
{
    /// <summary>
    /// Pre-selection (menu 05) and its exceptions, opened from the main window as the program does, on the
    /// rows of tests/data/beforeselection.sql (user 1600000000900, Dusit district 1002 of Bangkok, province 10).
    /// </summary>
    [Collection("ui"), CloseForms]
    public class BeforeSelectionTests
    {
        /// <summary>
        /// ListDay is the selection date of the SD16 lists, and NumberDay is the day the SD43 test
        /// numbers. Both are used as SELECTIONDATE keys in Selection.
        /// </summary>
        static readonly DateTime ListDay = new DateTime(2021, 4, 1), NumberDay = new DateTime(2021, 6, 1);

        static FormBeforeSelectionMain Menu(string user = "1600000000900")
        {
            // The default user has every right these tests need. MenuEnablesOnlyTheGrantedButtons
            // passes a second user who lacks most of them.
            return Open<FormBeforeSelectionMain>("ระบบงานก่อนการตรวจเลือก", user);
        }

        // The screen the main window's button of that text opens for the user.
        static T Open<T>(string text, string user, long province = 10) where T : Form
        {
            // The profile is a static field shared by every screen opened afterwards. The district
            // stays 1002 whatever province is passed, which is why SD15's province-40 user still
            // belongs to district 1002.
            General.Common.Profiles = new General.UserProfiles { UserName = user, Unit = "2", ProvinceId = province, DistrictId = 1002 };
            var dash = new FormDashboard("user");
            dash.Show();
            // Single throws if no button, or more than one, carries this text, so a renamed or
            // duplicated menu entry fails here rather than later.
            var button = Ui.Get<Control>(dash, "flowMenu").Controls.OfType<Button>().Single(b => b.Text == text);
            // Button.PerformClick raises no Click on a disabled button, so without this assert a
            // missing right would only show up later as a missing form.
            Assert.True(button.Enabled);
            button.PerformClick();
            // Pumps the message queue so the form opened by the click is listed in OpenForms
            // before it is looked up.
            Application.DoEvents();
            // Last takes the most recently opened form of type T when several are open.
            return Application.OpenForms.OfType<T>().Last();
        }

        // Runs the menu's handler; each modal form it opens gets the step given for its type, or fill when it
        // is a T (run once the form is up, then the form is closed); any other is closed.
        static List<string> Through<T>(Form menu, string handler, Dictionary<Type, Action<Form>> steps, Action<T> fill) where T : Form
        {
            // Set from inside the queued step and read once Ui.Run returns. The ?? keeps only the
            // first exception, because later ones often follow from it.
            Exception failure = null;
            // seen is the list Ui.Run returns. The tests search it for message text, and an empty
            // list means nothing was recorded during the run.
            var seen = Ui.Run(() => Ui.Call(menu, handler, null, EventArgs.Empty), f =>
            {
                Action<Form> step;
                // An entry in steps wins over fill even when the form is a T. For example, with
                // Through<Form> every form is a T, so FrmMenu_SD16 gets its step while all other
                // forms go to fill.
                if (!steps.TryGetValue(f.GetType(), out step)) step = f is T ? (Action<Form>)(g => fill((T)g)) : null;
                // Forms with no step are closed at once, so a handler that shows an unexpected
                // dialog still returns.
                if (step == null) { f.Close(); return; }
                // BeginInvoke queues the step until the modal form's message loop is running, so
                // its controls exist when the step sets them.
                f.BeginInvoke((Action)(() =>
                {
                    // An exception here would otherwise surface inside the modal loop. It is
                    // stored instead, and finally closes the form so the handler that showed it
                    // can go on.
                    try { step(f); }
                    catch (Exception e) { failure = failure ?? e; }
                    finally { if (!f.IsDisposed) f.Close(); }
                }));
            }, DialogResult.Yes);
            // Wraps the stored failure with the form type and the messages seen so far, to show
            // where in the flow it happened.
            if (failure != null) throw new Exception("in " + typeof(T).Name + " after " + string.Join(" | ", seen), failure);
            return seen;
        }

        /// <summary>
        /// Builds a step that invokes the named handler on the form with a null sender, as if its
        /// button were clicked.
        /// </summary>
        static Action<Form> Click(string handler)
        {
            return f => Ui.Call(f, handler, null, EventArgs.Empty);
        }

        /// <summary>
        /// With no arguments this gives an empty map, so only fill and closing apply. Callers add
        /// further types through the indexer.
        /// </summary>
        static Dictionary<Type, Action<Form>> Steps(Type type = null, Action<Form> step = null)
        {
            var steps = new Dictionary<Type, Action<Form>>();
            if (type != null) steps[type] = step;
            return steps;
        }

        // The rows of the report in the last viewer opened; closes the viewers.
        static List<object> Printed()
        {
            // Every report viewer opened by the test is collected, because each print opens its
            // own viewer.
            var viewers = Application.OpenForms.OfType<Registration.frmReportViewer>().ToList();
            Assert.NotEmpty(viewers);
            // The report's data source is enumerated as plain objects, and V reads their fields by
            // reflection.
            var rows = ((IEnumerable)((ReportDocument)viewers.Last().cryReportViewer.ReportSource).DataSource).Cast<object>().ToList();
            // Closing all viewers here means the next call to Printed sees only viewers opened
            // after it.
            viewers.ForEach(v => v.Close());
            return rows;
        }

        static string V(object row, string name)
        {
            // GetProperty returns null for a missing name, which makes this throw, so a misspelt
            // column fails loudly. A null value becomes an empty string.
            return Convert.ToString(row.GetType().GetProperty(name).GetValue(row));
        }

        static List<string> Column(RadGridView grid, int cell)
        {
            // cell is a column index. The tests use column 1 for the ID number in SD16, 4 or 5 in
            // the 27(4) grids, and 5 for SD43 numbers.
            return grid.Rows.Select(r => Convert.ToString(r.Cells[cell].Value)).ToList();
        }

        static SELECTION Selection(string id, string type, DateTime day)
        {
            // A new context on each call reads the current database state after the form's saves.
            // SingleOrDefault gives null when the row is gone and throws on duplicates.
            return new MyConnection().SELECTIONs.SingleOrDefault(s => s.IDENTIFICATIONNUMBER == id && s.PERSONTYPE == type && s.SELECTIONDATE == day);
        }

        [Fact]
        public void MenuEnablesOnlyTheGrantedButtons()
        {
            var menu = Menu("1600000000901");
            // The order of these names matches the expected flags below: only the exceptions
            // button is enabled for this user.
            var enabled = new[] { "ButtonSetTarget", "ButtonException", "ButtonPrint", "radButton10" }.Select(b => Ui.Get<Control>(menu, b).Enabled);
            Assert.Equal(new[] { false, true, false, false }, enabled);
        }

        [Fact]
        public void AccountScreensOpenOnlyWithTheirRights()
        {
            foreach (var user in new[] { "1600000000900", "1600000000901" })
            {
                // Only the first user holds the account rights, so the same checks run once
                // expecting true and once expecting false.
                bool granted = user == "1600000000900";
                var print = Open<FormBeforeSelectionPrintMain>("การจัดทำบัญชี", user);
                Assert.Equal(new[] { granted, granted, granted }, new[] { "ButtonSD14", "ButtonSD15", "ButtonSD16" }.Select(b => Ui.Get<Control>(print, b).Enabled));
                var work = Open<FormBeforeSelectionWork>("ระบบก่อนการตรวจเลือก", user);
                var opened = new List<string>();
                foreach (var b in new[] { "ButtonSD14", "ButtonSD15" })
                {
                    // Modal forms opened by each button are recorded by type name and closed.
                    Ui.Run(() => Ui.Get<RadButtonElement>(work, b).PerformClick(), f => { opened.Add(f.GetType().Name); f.Close(); });
                }
                // FrmMenu_SD15 is not caught as a modal form, so it is collected from OpenForms
                // afterwards. That is why it comes after FrmSD14 in the expected list.
                foreach (var f in Application.OpenForms.OfType<FrmMenu_SD15>().ToList())
                {
                    opened.Add(f.GetType().Name);
                    f.Close();
                }
                Assert.Equal(granted ? new[] { "FrmSD14", "FrmMenu_SD15" } : new string[0], opened);
            }
        }

        // One summary row for the province, in the whole-province option and in the cut-off one (today), with the
        // year picked and today's date, its month in Thai.
        [Fact]
        public void SD14CountsTheMenReaching21AndTheirExceptions()
        {
            var printed = new List<List<object>>();
            // FrmMenu_wanted's step clicks radButton1, which opens FrmSD14, and fill then handles
            // that form.
            var seen = Through<FrmSD14>(Menu(), "ButtonSetTarget_Click", Steps(typeof(FrmMenu_wanted), Click("radButton1_Click")), f =>
            {
                Ui.Get<RadComboBox>(f, "cboYear").SelectedValue = "2021";
                Ui.Get<RadComboBox>(f, "cboProvince").SelectedValue = 10L;
                Ui.Get<RadComboBox>(f, "cboJTB").SelectedValue = 10L;
                // Each option is printed once. Printed closes the viewer between prints so each
                // read gets its own report.
                foreach (var option in new[] { "radioButton1", "radioButton2" })
                {
                    Ui.Get<RadioButton>(f, option).Checked = true;
                    Ui.Call(f, "button1_Click", null, EventArgs.Empty);
                    printed.Add(Printed());
                }
            });
            Assert.Empty(seen);
            Assert.Equal(2, printed.Count);
            foreach (var rows in printed)
            {
                Assert.Equal(new[] { "10", "3", "1", "1", "1", "2", "2", "1" },
                    new[] { "CENSUSCITY", "aAmountAcc", "aAmountEx", "aEx14_1", "aEx27_2", "aExTotal", "TolAmountAcc", "eAmountAcc" }.Select(n => V(rows.Single(), n)));
                // The year 2021 picked is printed in the Buddhist era, 2021 + 543 = 2564. The
                // month name array is zero-based, hence Month - 1.
                Assert.Equal(new[] { "2564", DateTime.Now.Day.ToString(), new Constant.Constants().ThaiMonthName[DateTime.Now.Month - 1], (DateTime.Now.Year + 543).ToString() },
                    new[] { "yYear", "nDay", "nMonth", "nYear" }.Select(n => V(rows.Single(), n)));
            }
        }

        // A user of Khon Kaen (40) picks Bangkok and 2021: Phra Nakhon's man is 20, the exceptions are all Dusit's
        // (of men over 20; Section27_4DeletesOnlyTickedRows may have removed one), so they are the province's;
        // Ban Fang's man of 20, exempted under 14, is not Bangkok's. Each district's called men are its own men of 20
        // less its exceptions.
        [Fact]
        public void SD15PrintsTheProvinceAndYearPicked()
        {
            // A province-40 user opens the menu, so the Bangkok figures appear only because
            // province 10 is picked below.
            var menu = Open<FormBeforeSelectionMain>("ระบบงานก่อนการตรวจเลือก", "1600000000900", 40);
            // fill clicks radButton3 on FrmMenu_wanted. The SD15 screen it opens stays up as a
            // non-modal form and is fetched next.
            var seen = Through<FrmMenu_wanted>(menu, "ButtonSetTarget_Click", Steps(), f => Ui.Call(f, "radButton3_Click", null, EventArgs.Empty));
            var sd15 = Application.OpenForms.OfType<FrmMenu_SD15>().Last();
            Ui.Get<RadComboBox>(sd15, "cboProvince").SelectedValue = 10L;
            Ui.Get<RadComboBox>(sd15, "cboMILITARY").SelectedValue = "2021";
            // Messages from the print run are added to those of the opening run, so the empty
            // check covers both.
            seen.AddRange(Ui.Run(() => Ui.Call(sd15, "button1_Click", null, EventArgs.Empty)));
            sd15.Close();
            Assert.Empty(seen);
            var printed = Printed();
            // Keyed by district name, so two printed rows for the same district would throw here.
            var rows = printed.ToDictionary(r => V(r, "CENSUSDISTRICT"), r => new[] { "NormalPeople", "exNormalpeople", "callNormalpeople", "exAutherpeople" }.Select(n => V(r, n)).ToArray());
            Assert.Equal(2, rows.Count);
            Assert.Equal(new[] { "1", "0", "1", "0" }, rows["พระนคร"]);
            Assert.Equal(new[] { "0", "0", "0" }, rows["ดุสิต"].Take(3));
            // The province totals repeat on every row. Dusit's other-exceptions count is compared
            // with itself because an earlier deletion test may have lowered it.
            Assert.All(printed, r => Assert.Equal(new[] { "0", "1", rows["ดุสิต"][3] },
                new[] { "AllexNormalpeople", "AllcallNormalpeople", "AllexAutherpeople" }.Select(n => V(r, n))));
        }

        // FrmChangAccPerson (the pre-selection menu's radButton6_Click; no button raises it) for type 1 of
        // the list day on the left and type 2 of the same day and team on the right.
        static void SD16Lists(FrmChangAccPerson f, long left = 1, long right = 2)
        {
            Ui.Get<DateTimePicker>(f, "dateTimePicker1").Value = ListDay;
            Ui.Get<DateTimePicker>(f, "dateTimePicker2").Value = ListDay;
            var team = Ui.Get<RadComboBox>(f, "radComboBox5");
            // Setting -1 first makes selecting index 0 a real change, even if 0 was already
            // selected, so the team's change handler runs.
            team.SelectedIndex = -1;
            team.SelectedIndex = 0;
            // The account types are long values, and type 1 goes on the left list.
            Ui.Get<RadComboBox>(f, "radComboBox1").SelectedValue = left;
            Ui.Get<RadComboBox>(f, "radComboBox2").SelectedValue = right;
        }

        [Fact]
        public void SD16ListPagesBySeven()
        {
            List<string> first = null, next = null;
            var seen = Through<FrmChangAccPerson>(Menu(), "radButton6_Click", Steps(), f =>
            {
                SD16Lists(f);
                var left = Ui.Get<RadGridView>(f, "radGridView1");
                first = Column(left, 1);
                Ui.Call(f, "btnNext_Click", null, EventArgs.Empty);
                next = Column(left, 1);
            });
            Assert.Empty(seen);
            // Eight men are on the left list. The first page shows seven, and Next leaves only the
            // eighth.
            Assert.Equal(7, first.Count);
            Assert.Equal(new[] { "1600000000018" }, next);
        }

        [Fact]
        public void SD16MovesPeopleToAnotherAccountAndBack()
        {
            List<string> moved = null, back = null;
            var seen = Through<FrmChangAccPerson>(Menu(), "radButton6_Click", Steps(), f =>
            {
                SD16Lists(f);
                var left = Ui.Get<RadGridView>(f, "radGridView1");
                var right = Ui.Get<RadGridView>(f, "radGridView2");
                // Each index is read from the grid as it stands after the previous move.
                foreach (int i in new[] { 1, 2 })
                {
                    Ui.Call(f, "radGridView1_CellClick", left, new GridViewCellEventArgs(left.Rows[i], null));
                    Ui.Call(f, "button1_Click", null, EventArgs.Empty);
                }
                moved = Column(right, 1);
                // Row 1 of the right list is the first man moved, 1600000000012, and he is moved
                // back.
                Ui.Call(f, "radGridView2_CellClick", right, new GridViewCellEventArgs(right.Rows[1], null));
                Ui.Call(f, "button2_Click", null, EventArgs.Empty);
                back = Column(right, 1);
            });
            // Three confirmations are expected: two moves and one move back.
            Assert.Equal(3, seen.Count(m => m.Contains("ต้องการย้ายบุคคลนี้")));
            Assert.Equal(new[] { "1600000000019", "1600000000012", "1600000000013" }, moved);
            Assert.Equal(new[] { "1600000000019", "1600000000013" }, back);
            // Moving back removes his type 2 row entirely instead of leaving it marked.
            Assert.Null(Selection("1600000000012", "2", ListDay));
            // The moved man who stays is numbered second in the target account, after
            // 1600000000019.
            Assert.Equal(2L, Selection("1600000000013", "2", ListDay).SD16NO);
            Assert.Equal("ย้ายไป บัญชีคนขาด", Selection("1600000000013", "1", ListDay).NOTED);
        }

        // Type 2 on the left, the evaders' list (type 1, nine men once he is in: he is on its second page) on the right.
        [Fact]
        public void SD16MoveBackFromTheEvadersListClearsTheNote()
        {
            const string id = "1600000000019";
            var seen = Through<FrmChangAccPerson>(Menu(), "radButton6_Click", Steps(), f =>
            {
                // The types are reversed, so the left list is type 2 and the right list is the
                // evaders' list.
                SD16Lists(f, 2, 1);
                var left = Ui.Get<RadGridView>(f, "radGridView1");
                var right = Ui.Get<RadGridView>(f, "radGridView2");
                Ui.Call(f, "radGridView1_CellClick", left, new GridViewCellEventArgs(left.Rows.Single(r => Convert.ToString(r.Cells[1].Value) == id), null));
                Ui.Call(f, "button1_Click", null, EventArgs.Empty);
                // Turns the right list to its next page, where the man moved in now appears.
                Ui.Call(f, "radButton3_Click", null, EventArgs.Empty);
                Ui.Call(f, "radGridView2_CellClick", right, new GridViewCellEventArgs(right.Rows.Single(r => Convert.ToString(r.Cells[1].Value) == id), null));
                Ui.Call(f, "button2_Click", null, EventArgs.Empty);
            });
            // Two confirmations are expected: one to move him in and one to move him back.
            Assert.Equal(2, seen.Count(m => m.Contains("ต้องการย้ายบุคคลนี้")));
            Assert.Null(Selection(id, "1", ListDay));
            var source = Selection(id, "2", ListDay);
            // Moving back must clear the note and the change mark set on his type 2 row by the
            // earlier move.
            Assert.Null(source.NOTED);
            Assert.Null(source.MARKCHANGTYPEACC);
        }

        [Fact]
        public void SD43NumbersTheDayInBookAndPrintsAnnexN()
        {
            List<string> numbers = null;
            // FrmMenu_SD43 opens FrmSD43 through radButton9, and fill then drives that form.
            var steps = Steps(typeof(FrmMenu_SD43), Click("radButton9_Click"));
            // Numbering a day with no book yet asks for the book number in FrmBookNoSD43. It is
            // answered with 7 and saved.
            steps[typeof(FrmBookNoSD43)] = book =>
            {
                Ui.Get<RadTextBox>(book, "txtBookNo").Text = "7";
                Ui.Call(book, "btnSave_Click", null, EventArgs.Empty);
            };
            var seen = Through<FrmSD43>(Menu(), "radButton10_Click", steps, f =>
            {
                Ui.Get<DateTimePicker>(f, "dateTimePicker1").Value = NumberDay;
                Ui.Get<RadComboBox>(f, "radComboBox2").SelectedValue = 1L;
                Ui.Call(f, "button1_Click", null, EventArgs.Empty);
                // Column 5 holds the numbers given to the day's three men, 1 to 3.
                numbers = Column(Ui.Get<RadGridView>(f, "radGridView2"), 5);
                // button13 prints the annex read by Printed below.
                Ui.Call(f, "button13_Click", null, EventArgs.Empty);
            });
            Assert.Empty(seen);
            Assert.Equal(new[] { "1", "2", "3" }, numbers);
            // The book number entered is stored on each numbered selection row.
            Assert.Equal(7L, Selection("1600000000023", "1", NumberDay).SD43BOOKNO);
            var row = Printed().Single();
            Assert.Equal(new[] { "7", "1", "3", "บัญชีประเภท 1", "กรุงเทพมหานคร" },
                new[] { "TangPenlemtee", "TangPenChabubTee", "ToChabubTee", "TypeAcc", "Province" }.Select(n => V(row, n)));
        }

        [Fact]
        public void Section27_4IsAddedListedFoundAndDeleted()
        {
            const string id = "1600000000031";
            List<string> added = null, area = null, found = null;
            var seen = Through<FormException27_4>(Menu(), "ButtonException_Click", Steps(typeof(FormExceptionMain), Click("btn27_4_Click")), f =>
            {
                Ui.Get<RadTextBox>(f, "txtIDCardNo").Text = id;
                Ui.Call(f, "btnSearch_Click", null, EventArgs.Empty);
                // Searching by ID number fills the name from the stored person, proving the lookup
                // hit the seeded man.
                Assert.Equal("สามสิบเอ็ด", Ui.Get<RadTextBox>(f, "txtName").Text);
                Ui.Get<RadTextBox>(f, "txtBookNumber").Text = "กห 0461/1";
                Ui.Get<RadTextBox>(f, "txtTitle").Text = "ลาบวช";
                Ui.Call(f, "btnAdd_Click", null, EventArgs.Empty);
                // A number short of 13 digits, typed after that save, is refused: not saved under the last man's.
                Ui.Get<RadTextBox>(f, "txtIDCardNo").Text = "160000000003";
                Ui.Get<RadTextBox>(f, "txtName").Text = "สามสิบเอ็ด";
                Ui.Get<RadTextBox>(f, "txtLastname").Text = "ลาบวช";
                Ui.Call(f, "btnAdd_Click", null, EventArgs.Empty);
                // Column 4 of the added list holds ID numbers. The refused entry must not appear
                // here under another man's number.
                added = Column(Ui.Get<RadGridView>(f, "radGridView1"), 4);
                Ui.Get<RadComboBox>(f, "searchProvince").SelectedValue = 10L;
                Ui.Get<DateTimePicker>(f, "searchDtp1").Value = DateTime.Today;
                Ui.Get<DateTimePicker>(f, "searchDtp2").Value = DateTime.Today;
                // The area search covers today only, and that is when the add above saved its row.
                Ui.Call(f, "btnSearchData_Click", null, EventArgs.Empty);
                area = Column(Ui.Get<RadGridView>(f, "radGridView3"), 4);
                Ui.Get<RadTextBox>(f, "stxtIDCardNo").Text = id;
                Ui.Call(f, "sbtnSearch_Click", null, EventArgs.Empty);
                var grid = Ui.Get<RadGridView>(f, "radGridView2");
                found = Column(grid, 5);
                // Cell 0 is the tick box, and only ticked rows are deleted.
                grid.Rows[0].Cells[0].Value = true;
                Ui.Call(f, "sbtnDelete_Click", null, EventArgs.Empty);
            });
            Assert.Contains(id, added);
            Assert.Equal(new[] { id }, area);
            Assert.Equal(new[] { id }, found);
            // Exactly one error-type message may appear, and it is the refusal of the short ID
            // number.
            Assert.Contains("กรุณากรอกเลขประจำตัวประชาชน", Assert.Single(seen.Where(m => m.Contains("ผิดพลาด") || m.Contains("ไม่สามารถ"))));
            // Every exception row of this man is gone after the delete.
            Assert.Empty(new MyConnection().EXCEPTIONALs.Where(e => e.IDENTIFICATIONNUMBER == id).ToList());
        }

        // 2021-07-01 is numbered up to 100 in book 7: listing it again must not ask for (and save) a new book.
        [Fact]
        public void SD43RelistingANumberedDayIssuesNothing()
        {
            var day = new DateTime(2021, 7, 1);
            List<string> numbers = null;
            var asked = false;
            var steps = Steps(typeof(FrmMenu_SD43), Click("radButton9_Click"));
            steps[typeof(FrmBookNoSD43)] = book =>
            {
                asked = true;
                Ui.Get<RadTextBox>(book, "txtBookNo").Text = "8";
                Ui.Call(book, "btnSave_Click", null, EventArgs.Empty);
            };
            var seen = Through<FrmSD43>(Menu(), "radButton10_Click", steps, f =>
            {
                Ui.Get<DateTimePicker>(f, "dateTimePicker1").Value = day;
                Ui.Get<RadComboBox>(f, "radComboBox2").SelectedValue = 1L;
                Ui.Call(f, "button1_Click", null, EventArgs.Empty);
                // The one man fits on the first page: Next, if it can be clicked, keeps him shown.
                if (Ui.Get<RadButton>(f, "btnNext").Enabled) Ui.Call(f, "radButton3_Click", null, EventArgs.Empty);
                numbers = Column(Ui.Get<RadGridView>(f, "radGridView2"), 5);
            });
            Assert.Empty(seen);
            // The day already has a book, so the book-number form must never come up.
            Assert.False(asked);
            Assert.Equal(new[] { "100" }, numbers);
            // The stored book stays 7 and is not replaced by the 8 the form would have saved.
            Assert.Equal(7L, new MyConnection().SELECTION_BOOK43.Single(b => b.SELECTIONDATE == day).BOOKNO43);
        }

        // 32 is ticked and unticked, then (the whole list shown again) 33 is ticked.
        [Fact]
        public void Section27_4DeletesOnlyTickedRows()
        {
            var seen = Through<FormException27_4>(Menu(), "ButtonException_Click", Steps(typeof(FormExceptionMain), Click("btn27_4_Click")), f =>
            {
                Ui.Get<RadTextBox>(f, "stxtIDCardNo").Text = "1600000000032";
                Ui.Call(f, "sbtnSearch_Click", null, EventArgs.Empty);
                var grid = Ui.Get<RadGridView>(f, "radGridView2");
                grid.Rows[0].Cells[0].Value = true;
                // Unticking must undo the tick, so the delete that follows removes nothing.
                grid.Rows[0].Cells[0].Value = false;
                Ui.Call(f, "sbtnDelete_Click", null, EventArgs.Empty);
                // This search finds 33 in the full list shown again after the first delete.
                grid.Rows.Single(r => Convert.ToString(r.Cells[5].Value) == "1600000000033").Cells[0].Value = true;
                Ui.Call(f, "sbtnDelete_Click", null, EventArgs.Empty);
            });
            Assert.Empty(seen.Where(m => m.Contains("ผิดพลาด") || m.Contains("ไม่สามารถ")));
            // Only 33 may be gone; 32 stays after being ticked and then unticked.
            var left = new MyConnection().EXCEPTIONALs.Where(e => e.TYPE == "CL-27-4").Select(e => e.IDENTIFICATIONNUMBER).ToList();
            Assert.Contains("1600000000032", left);
            Assert.DoesNotContain("1600000000033", left);
        }

        [Fact]
        public void SD16MenuReachesThePrintAndTheHeadcount()
        {
            var menu = Menu();
            var opened = new List<string>();
            foreach (var button in new[] { "radButton1_Click", "radButton6_Click" })
            {
                // Through<Form> sends every form except FrmMenu_SD16 to fill, which records its
                // name. Each button's run must record no message.
                Assert.Empty(Through<Form>(menu, "ButtonPrint_Click", Steps(typeof(FrmMenu_SD16), Click(button)), f => opened.Add(f.GetType().Name)));
            }
            Assert.Equal(new[] { "FrmMenuPrintSD16", "FrmMenuPrintYodkom" }, opened);
        }

        // 2021-08-02: Dusit's team comes first, then one of Khon Kaen's district 4003, also named Dusit (added here
        // alone, so the other tests' district lists of Khon Kaen keep theirs).
        [Fact]
        public void HeadcountPrintsTheProvinceAndDistrictPicked()
        {
            List<string> districts = null;
            List<object> rows = null;
            var db = new MyConnection();
            // The district is added to province 40 only for this test, and finally removes it even
            // if the run throws.
            var dusit = new AMPHUR { AMPHUR_ID = 4003, AMPHUR_NAME = "ดุสิต", PROVINCE_CID = 40 };
            db.Add(dusit);
            db.SaveChanges();
            List<string> seen;
            try
            {
                seen = Through<Selection.FrmMenuPrintYodkom>(Menu(), "ButtonPrint_Click", Steps(typeof(FrmMenu_SD16), Click("radButton6_Click")), f =>
                {
                    Ui.Get<DateTimePicker>(f, "dateTimePicker6").Value = new DateTime(2021, 8, 2);
                    // The province list here takes its value as a string, unlike the long values
                    // used by the other screens.
                    Ui.Get<RadComboBox>(f, "cboProvince2").SelectedValue = "40";
                    var amphur = Ui.Get<RadComboBox>(f, "scboAmphur");
                    // The district list is read before choosing, to prove the added district is
                    // the province's only entry.
                    districts = amphur.Items.OfType<RadComboBoxItem>().Select(i => Convert.ToString(i.Value)).ToList();
                    // As in SD16Lists, -1 then 0 forces the district's change handler to run.
                    amphur.SelectedIndex = -1;
                    amphur.SelectedIndex = 0;
                    Ui.Call(f, "button1_Click", null, EventArgs.Empty);
                    rows = Printed();
                });
            }
            finally
            {
                db.Delete(dusit);
                db.SaveChanges();
            }
            Assert.Empty(seen);
            Assert.Equal(new[] { "4003" }, districts);
            // The report's header shows the province and district picked.
            Assert.Equal(new[] { "ขอนแก่น", "ดุสิต" }, new[] { "Province", "District" }.Select(n => V(rows.Single(), n)));
        }
    }
}
