/*
 * Tests the selection-planning screens by setting their controls by field name and calling their
 * private event handlers through Ui. After each action they read the stored rows back through a
 * new MyConnection and compare them with the rows seeded in planning.sql. Show writes the shared
 * General.Common.Profiles before building FrmStartSelection, so each test picks the user, unit and
 * office type the form sees. The import tests note the highest row ids before importing.
 * Afterwards they delete every row above those ids, so the other tests still find each seeded row
 * exactly once.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Sysaza.Client.WinApp.Selection;
using Telerik.WinControls.UI;
using Xunit;

namespace Sysaza.Client.WinApp.Tests
{
    /// <summary>
    /// Selection setup (FrmStartSelection as the main window opens it) on tests/data/planning.sql:
    /// province 8001, its teams 'ชุด 81' (2018-08-08) and 'ชุด 82' (2018-09-09).
    /// </summary>
    [Collection("ui"), CloseForms]
    public class PlanningTests
    {
        /// <summary>
        /// Day is the date of team 'ชุด 81'. DayText formats it with the current culture's month
        /// names, and Pick compares item texts exactly, so it must match how the form writes its
        /// date items.
        /// </summary>
        static readonly DateTime Day = new DateTime(2018, 8, 8);
        static string DayText { get { return Day.ToString("d MMMM yyyy"); } }

        /// <summary>
        /// Tests call this again after each save or import instead of keeping one instance, so each
        /// check starts from a new connection.
        /// </summary>
        static MyConnection Db() { return new MyConnection(); }

        /// <summary>
        /// The defaults describe the province office: type unit 69, unit 2 and one user id. Other
        /// tests change typeUnit (68, 70), user or unit to reach other offices and rights.
        /// </summary>
        static FrmStartSelection Show(string user = "1800000008001", string unit = "2", string typeUnit = "69")
        {
            // Profiles is shared static state. Every call overwrites all five fields, so none of
            // them carries over from an earlier test.
            var p = General.Common.Profiles;
            p.UserName = user; p.Unit = unit; p.TypeUnit = typeUnit; p.ProvinceId = 8001; p.DistrictId = 8001;
            var form = new FrmStartSelection();
            Ui.Run(form.Show);
            return form;
        }

        /// <summary>
        /// This is shorthand for Ui.Get, which reads a control of type T from the form by field
        /// name.
        /// </summary>
        static T C<T>(object form, string name) { return Ui.Get<T>(form, name); }

        /// <summary>
        /// The handler gets a null sender and null event args. onModal and answer go on to Ui.Run.
        /// The returned list is what the tests search for the texts a handler shows.
        /// </summary>
        static List<string> Click(object form, string handler, Action<Form> onModal = null, DialogResult answer = DialogResult.OK)
        {
            return Ui.Run(() => Ui.Call(form, handler, null, null), onModal, answer);
        }

        static void Tab(FrmStartSelection form, string page)
        {
            // Setting SelectedPage inside Ui.Run switches pages the way a click on the tab would,
            // rather than calling a handler by name.
            Ui.Run(() => C<RadPageView>(form, "radPageView1").SelectedPage = C<RadPageViewPage>(form, page));
        }

        /// <summary>Chooses the item of that text as a user does, also when the list's binding already chose it.</summary>
        static void Pick(RadComboBox combo, string text)
        {
            // First throws if no item has exactly this text, so a date or name the form did not
            // list fails the test here.
            int i = Enumerable.Range(0, combo.Items.Count).First(n => combo.Items[n].Text == text);
            Ui.Run(() => { combo.SelectedIndex = -1; combo.SelectedIndex = i; });
        }

        static void ClickRow(FrmStartSelection form, string grid, int column, string value)
        {
            // The row is the first one whose cell in that column, converted with Convert.ToString,
            // equals value. A null cell converts to an empty string and never matches.
            var g = C<RadGridView>(form, grid);
            var row = g.Rows.First(r => Convert.ToString(r.Cells[column].Value) == value);
            // The handler is found by the grid's field name plus "_CellClick". It gets the grid as
            // sender and event args that carry only the row, with no column.
            Ui.Run(() => Ui.Call(form, grid + "_CellClick", g, new GridViewCellEventArgs(row, null)));
        }

        static void Tick(FrmStartSelection form, string grid, int column, string value)
        {
            // Cell 0 of the matching row is set to true to mark it before a delete handler is
            // clicked.
            C<RadGridView>(form, grid).Rows.First(r => Convert.ToString(r.Cells[column].Value) == value).Cells[0].Value = true;
        }

        /// <summary>Answers the open or save dialog whose window is f with the file name.</summary>
        static void File(Form f, string name)
        {
            // Walks from f's own type up through its base types. It stops at the first type with a
            // non-public instance field of a CommonDialog type and takes that field's value.
            object dialog = null;
            for (Type t = f.GetType(); t != null && dialog == null; t = t.BaseType)
                dialog = t.GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(x => typeof(CommonDialog).IsAssignableFrom(x.FieldType)).Select(x => x.GetValue(f)).FirstOrDefault();
            // The file name goes into FileDialog's non-public fileNameComboBox, then its
            // non-public OnClickOpenSaveButton is invoked with a null sender. A save and an open
            // dialog are answered the same way.
            var fd = typeof(FileDialog);
            ((ComboBox)fd.GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).Text = name;
            fd.GetMethod("OnClickOpenSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, new object[] { null, EventArgs.Empty });
            // The dialog's window is detached from its owner after the button call.
            f.Owner = null;
        }

        [Fact]
        public void TeamsAreAddedEditedAndDeleted()
        {
            // Date, province, district, team radio button and one tambon are set in this order
            // before the add button.
            var form = Show();
            C<DateTimePicker>(form, "dateTimePicker6").Value = Day;
            Ui.Run(() => C<RadComboBox>(form, "cboProvince").SelectedValue = 8001L);
            Ui.Run(() => C<RadComboBox>(form, "radComboBox1").SelectedValue = 8001L);
            Ui.Run(() => C<RadioButton>(form, "radioButton2").Checked = true);
            var tambons = C<CheckedListBox>(form, "checkedListBox2");
            // The tambon is the first list item whose text contains 800101.
            tambons.SetItemChecked(Enumerable.Range(0, tambons.Items.Count).First(i => tambons.Items[i].ToString().Contains("800101")), true);
            // With team number 2 chosen, the assertions below expect id 3100112 and name 'ปพ.(2)'.
            // The edit with team number 3 expects 3100113 and 'ปพ.(3)'.
            Click(form, "radButton1_Click");
            // Single fails if the add saved no team, or more than one, for this province, tambon
            // and day.
            var team = Db().SELECTION_TEAMs.Single(t => t.PROVINCE_CID == 8001 && t.SUBDISTRICT_ID == 800101 && t.SELECTIONYEAR == Day);
            Assert.Equal(3100112L, team.IDTEAMSELECTION);
            Assert.Equal("ปพ.(2)", team.NAMETEAMSELECTION);
            Assert.Equal("3", team.ARMY);
            Assert.Equal(80801L, team.JTB_ID);
            Assert.Equal(8001L, team.DISTRICT_ID);

            // edit: the row's team comes back in the boxes; team number 3 gives its id and name
            ClickRow(form, "radGridView5", 7, team.ID.ToString());
            Ui.Run(() => C<RadioButton>(form, "radioButton3").Checked = true);
            Click(form, "radButton3_Click");
            var edited = Db().SELECTION_TEAMs.Single(t => t.ID == team.ID);
            Assert.Equal(3100113L, edited.IDTEAMSELECTION);
            Assert.Equal("ปพ.(3)", edited.NAMETEAMSELECTION);

            Tick(form, "radGridView5", 7, team.ID.ToString());
            // Yes answers the delete confirmation. The row must then be gone from the table.
            Click(form, "radToggleButton6_ToggleStateChanged", answer: DialogResult.Yes);
            Assert.False(Db().SELECTION_TEAMs.Any(t => t.ID == team.ID));
            form.Close();
        }

        [Fact]
        public void OfficialsAndPlacesOfTheTeamAreRecorded()
        {
            // The officials tab is filled for a new member of team 8001 and saved with
            // radToggleButton3.
            var form = Show();
            Tab(form, "radPageViewPage2");
            // The year is chosen as 2561 but stored as "2018", since 2561 − 543 = 2018.
            Pick(C<RadComboBox>(form, "radComboBox8"), "2561");
            Ui.Run(() => C<RadComboBox>(form, "radComboBox9").SelectedValue = 8001);
            C<RadTextBox>(form, "txt_identification").Text = "1800000008003";
            C<RadTextBox>(form, "txt_idno").Text = "0800000003";
            C<RadTextBox>(form, "txt_name").Text = "กรรม";
            C<RadTextBox>(form, "txt_lastname").Text = "แปดพัน";
            C<RadComboBox>(form, "cboRank").SelectedValue = 4L;
            C<RadComboBox>(form, "cboPosition").SelectedValue = 2L;
            C<RadComboBox>(form, "cbo_positionTeam").SelectedValue = 8002L;
            // The 2 typed here is asserted below as the team's NOTEAM.
            C<RadTextBox>(form, "radTextBox1").Text = "2";
            Click(form, "radToggleButton3_ToggleStateChanged");
            var man = Db().PERSONALSELECTIONs.Single(p => p.IDENTIFICATION == "1800000008003");
            Assert.Equal(8001L, man.TEAM_ID);
            Assert.Equal("2018", man.SELECTIONYEAR);
            Assert.Equal(4L, man.RANK_ID);
            Assert.Equal(8002L, man.POSITIONTEAM_ID);
            Assert.Equal(2L, Db().SELECTION_TEAMs.Single(t => t.ID == 8001).NOTEAM);

            // the chairman's surname is edited, the new official deleted
            ClickRow(form, "radGridView1", 2, General.Common.format_id("1800000008002"));
            C<RadTextBox>(form, "txt_lastname").Text = "แปดพันหนึ่ง";
            Click(form, "radToggleButton2_ToggleStateChanged");
            // Seeded official 8001 carries id 1800000008002, which the assertion uses as the
            // chairman, and only the surname changed.
            Assert.Equal("แปดพันหนึ่ง", Db().PERSONALSELECTIONs.Single(p => p.ID == 8001).PERSONALS_LASTNAME);
            Tick(form, "radGridView1", 2, General.Common.format_id("1800000008003"));
            Click(form, "radButton2_Click", answer: DialogResult.Yes);
            Assert.False(Db().PERSONALSELECTIONs.Any(p => p.IDENTIFICATION == "1800000008003"));

            // a second place of the team's day
            Tab(form, "radPageViewPage3");
            // The places tab is keyed by the date text, so Day must be listed as a team's day.
            Pick(C<RadComboBox>(form, "cboSelectionDate"), DayText);
            Ui.Run(() => C<RadComboBox>(form, "radComboBox2").SelectedValue = 8001);
            C<RadTextBox>(form, "txtPlace").Text = "โรงเรียนในเมือง";
            C<RadTextBox>(form, "sTxtNo").Text = "81";
            C<RadTextBox>(form, "txt_time").Text = "09.00";
            Ui.Run(() => C<RadComboBox>(form, "scboProvince").SelectedValue = 8001L);
            Ui.Run(() => C<RadComboBox>(form, "scboAmphur").SelectedValue = 8001L);
            Ui.Run(() => C<RadComboBox>(form, "scboTambon").SelectedValue = 800101L);
            Click(form, "radToggleButton5_ToggleStateChanged");
            var place = Db().SELECTIONDATa.Single(p => p.PLACE == "โรงเรียนในเมือง");
            Assert.Equal(Day, place.DATETIME);
            Assert.Equal(8001L, place.TEAM_ID);
            // The place stores the tambon code 800101 in DISTRICT and the amphur code 8001 in
            // AMPHUR, both as strings.
            Assert.Equal("800101", place.DISTRICT);
            Assert.Equal("8001", place.AMPHUR);
            Assert.Equal("09.00", place.TIME);
            form.Close();
        }

        [Fact]
        public void RedAndBlackCardQuotasAndSd40AreRecorded()
        {
            var form = Show();
            Tab(form, "radPageViewPage5");
            Pick(C<RadComboBox>(form, "radComboBox4"), DayText);
            // another province's team of the day is also 'ชุด 81' (planning.sql): both lists give team 8001
            Pick(C<RadComboBox>(form, "radComboBox6"), "ชุด 81");
            // This toggle opens FrmAddRed2. Last takes the last one in OpenForms, so a window left
            // over from an earlier test is not used.
            Click(form, "radToggleButton10_ToggleStateChanged");
            var red = Application.OpenForms.OfType<FrmAddRed2>().Last();
            Ui.Run(() => C<RadComboBox>(red, "cboTeam").SelectedValue = 8001L);
            Ui.Run(() => C<RadComboBox>(red, "cboSection").SelectedValue = 1L);
            C<RadComboBox>(red, "cboDuty").SelectedValue = 1L;
            C<RadComboBox>(red, "cboSendHelp").SelectedValue = 8001L;
            // Only Text is needed, so the amount box is read as a plain Control.
            C<Control>(red, "txtAmount").Text = "4";
            Click(red, "btnSave_Click");
            var quota = Db().SELECTION_REDLABELs.Single(r => r.TEAM_ID == 8001 && r.DATETIME == Day);
            Assert.Equal(1L, quota.SECTION_ID);
            Assert.Equal(1L, quota.DUTY_ID);
            Assert.Equal(8001L, quota.SEND_ID);
            Assert.Equal(4L, quota.AMOUNT);
            Assert.Equal(8001L, quota.PROVINCE_ID);
            // After the save the main form shows the quota's amount 4 and one row in radGridView3.
            Assert.Equal("4", C<Label>(form, "label37").Text);
            Assert.Equal(1, C<RadGridView>(form, "radGridView3").Rows.Count);

            // The black-card window works like the red one, but its date is set on the window
            // itself.
            Click(form, "radToggleButton9_ToggleStateChanged");
            var black = Application.OpenForms.OfType<FrmAddBlack1>().Last();
            Ui.Run(() => C<DateTimePicker>(black, "dateTimePicker1").Value = Day);
            C<RadComboBox>(black, "cboTeam").SelectedValue = 8001L;
            C<Control>(black, "txtAmount").Text = "2";
            Click(black, "btnSave_Click");
            Assert.Equal(2L, Db().SELECTION_BLACKLABELs.Single(b => b.TEAM_ID == 8001 && b.DATETIME == Day).AMOUNT);

            // SD40: where and when the army section's men of the day collect their summons
            Tab(form, "radPageViewPage6");
            Pick(C<RadComboBox>(form, "radComboBox10"), DayText);
            Pick(C<RadComboBox>(form, "cboTeamSD40"), "ชุด 81");
            // Province then amphur are chosen by their names. The amphur choice fills the place
            // box checked next.
            Pick(C<RadComboBox>(form, "cboProvinceSD40"), "แปดพัน");
            Pick(C<RadComboBox>(form, "cboAmphorSD40"), "เมืองแปดพัน");
            Assert.Equal("ที่ว่าการอำเภอ เมืองแปดพัน", C<TextBox>(form, "sdTxtPlace").Text);
            Ui.Run(() => C<RadComboBox>(form, "sdSection").SelectedValue = 1L);
            // sdDuty takes the string "1" as its value, while the stored DUTY_ID is asserted as
            // 1L.
            Ui.Run(() => C<RadComboBox>(form, "sdDuty").SelectedValue = "1");
            C<TextBox>(form, "sdTxtTime").Text = "09.00";
            Click(form, "radButton6_Click");
            var sd40 = Db().SD40DATa.Single(s => s.SELECTION_DATE == Day && s.SECTION_ID == 1);
            Assert.Equal(1L, sd40.DUTY_ID);
            Assert.Equal("ที่ว่าการอำเภอ เมืองแปดพัน", sd40.PLACE);
            Assert.Equal("09.00", sd40.COMINGTIME);
            // COMINGDATE is not entered in this test, yet 2018-05-01 is expected to be stored.
            Assert.Equal(new DateTime(2018, 5, 1), sd40.COMINGDATE);
            form.Close();
        }

        /// <summary>
        /// Matches any cell of any row whose text equals text exactly, whatever its column.
        /// </summary>
        static bool Shows(RadGridView grid, string text)
        {
            return grid.Rows.Any(r => r.Cells.Any(c => Convert.ToString(c.Value) == text));
        }

        [Fact]
        public void TeamPlaceAndSd40RowAreEdited()
        {
            // team 'ชุด 83', its place and SD40 row of 2018-10-10 (tests/data/planning.sql)
            var day = new DateTime(2018, 10, 10).ToString("d MMMM yyyy");
            var form = Show();
            // Clicking the row of team 8003 must fill its number and name into the boxes before
            // the edit.
            ClickRow(form, "radGridView5", 7, "8003");
            Assert.Equal("8003", C<RadTextBox>(form, "txt_idTeamselection").Text);
            Assert.Equal("ชุด 83", C<RadTextBox>(form, "txt_nameTeamselection").Text);
            C<RadTextBox>(form, "txt_nameTeamselection").Text = "ชุด 83 ก";
            Click(form, "radButton3_Click");
            var team = Db().SELECTION_TEAMs.Single(t => t.ID == 8003);
            Assert.Equal(8003L, team.IDTEAMSELECTION);
            Assert.Equal("ชุด 83 ก", team.NAMETEAMSELECTION);
            // The grid is checked as well as the table, so the edit must also refresh
            // radGridView5.
            Assert.True(Shows(C<RadGridView>(form, "radGridView5"), "ชุด 83 ก"));

            // the place, through its แก้ไข button
            Tab(form, "radPageViewPage3");
            Pick(C<RadComboBox>(form, "cboSelectionDate"), day);
            // In radGridView6 the row's ID is in column 8.
            ClickRow(form, "radGridView6", 8, "8003");
            Assert.Equal("08.00", C<RadTextBox>(form, "txt_time").Text);
            C<RadTextBox>(form, "txtPlace").Text = "วัดในเมือง";
            C<RadTextBox>(form, "txt_time").Text = "08.30";
            // The save runs by turning radToggleButton4 on, so its toggle handler fires through
            // the control's own event.
            Ui.Run(() => C<RadToggleButton>(form, "radToggleButton4").ToggleState = Telerik.WinControls.ToggleState.On);
            Assert.Equal("วัดในเมือง", Db().SELECTIONDATa.Single(p => p.IDX == 8003).PLACE);
            Assert.Equal("08.30", Db().SELECTIONDATa.Single(p => p.IDX == 8003).TIME);
            Assert.True(Shows(C<RadGridView>(form, "radGridView6"), "วัดในเมือง"));

            // the SD40 row keeps its duty, also when another row of another section was clicked first
            Tab(form, "radPageViewPage6");
            Pick(C<RadComboBox>(form, "radComboBox10"), day);
            // Row 8004 is clicked before row 8003. The expected duty 3 then shows that the saved
            // duty is row 8003's, not one left in the boxes by the first click.
            ClickRow(form, "radGridView4", 9, "8004");
            ClickRow(form, "radGridView4", 9, "8003");
            C<TextBox>(form, "sdTxtPlace").Text = "วัดในเมือง";
            C<TextBox>(form, "sdTxtTime").Text = "10.00";
            Click(form, "radButton5_Click");
            var sd40 = Db().SD40DATa.Single(s => s.ID == 8003);
            Assert.Equal(3L, sd40.DUTY_ID);
            Assert.Equal("วัดในเมือง", sd40.PLACE);
            Assert.Equal("10.00", sd40.COMINGTIME);
            Assert.True(Shows(C<RadGridView>(form, "radGridView4"), "วัดในเมือง"));
            form.Close();
            Show().Close();
        }

        [Fact]
        public void PlacePrintAsksForTheArmyRegion()
        {
            var form = new FrmMenuPrint_Place();
            Ui.Run(form.Show);
            Ui.Run(() => C<RadComboBox>(form, "cboYear").SelectedIndex = 0);
            var seen = new List<string>();
            Assert.Empty(Ui.Printed(() => Ui.Call(form, "btnPrint_Click", null, EventArgs.Empty), seen));
            Assert.Contains(seen, s => s.Contains("กรุณาเลือกปี และกองทัพภาค"));
            form.Close();
        }

        [Fact]
        public void SetupIsExportedToXmlAndImportedInAnotherOffice()
        {
            // A new folder under the temp path, named with 8 hex digits of a GUID, keeps the XML
            // files of different runs apart.
            string dir = Path.Combine(Path.GetTempPath(), "sysaza-planning-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(dir);
            // the province office sends its teams, red-card quotas and officials
            var form = Show(typeUnit: "69");
            // File answers the dialog the export opens with province.xml in that folder.
            var seen = Ui.Run(() => Ui.Call(form, "radToggleButton11_ToggleStateChanged", null, null), f => File(f, Path.Combine(dir, "province.xml")));
            Assert.Contains(seen, s => s.Contains("บันทึกข้อมูลสำเร็จ"));
            form.Close();

            // the district office of province 8001 takes the teams and quotas of its province
            var db = Db();
            // The highest ids before the import mark the boundary: every row with a greater id
            // came from it. This relies on new rows getting greater ids.
            long team0 = db.SELECTION_TEAMs.Max(t => t.ID), red0 = db.SELECTION_REDLABELs.Max(r => r.ID), man0 = db.PERSONALSELECTIONs.Max(p => p.ID);
            // typeUnit 68 is the district office, which imports the province's file through
            // radToggleButton7.
            form = Show(typeUnit: "68");
            seen = Ui.Run(() => Ui.Call(form, "radToggleButton7_ToggleStateChanged", null, null), f => File(f, Path.Combine(dir, "province.xml")));
            Assert.Contains(seen, s => s.Contains("นำเข้าข้อมูลสำเร็จ"));
            db = Db();
            var teams = db.SELECTION_TEAMs.Where(t => t.ID > team0).ToList();
            var reds = db.SELECTION_REDLABELs.Where(r => r.ID > red0).ToList();
            var men = db.PERSONALSELECTIONs.Where(p => p.ID > man0).ToList();
            Assert.Contains(teams, t => t.IDTEAMSELECTION == 8002 && t.NAMETEAMSELECTION == "ชุด 82" && t.SELECTIONYEAR == new DateTime(2018, 9, 9));
            // Every imported team must belong to province 8001.
            Assert.All(teams, t => Assert.Equal(8001L, t.PROVINCE_CID));
            Assert.Contains(reds, r => r.TEAM_ID == 8002 && r.AMOUNT == 5);
            Assert.Contains(men, p => p.IDENTIFICATION == "1800000008004" && p.TEAM_ID == 8002);

            // the district office sends its places and SD40 data back; the MTB office takes them
            Ui.Run(() => Ui.Call(form, "radToggleButton11_ToggleStateChanged", null, null), f => File(f, Path.Combine(dir, "district.xml")));
            form.Close();
            // These maxima come from the connection opened after the district import. Only rows
            // added by the office 70 import lie above them.
            long place0 = db.SELECTIONDATa.Max(p => p.IDX), sd40_0 = db.SD40DATa.Max(s => s.ID);
            form = Show(typeUnit: "70");
            seen = Ui.Run(() => Ui.Call(form, "radToggleButton7_ToggleStateChanged", null, null), f => File(f, Path.Combine(dir, "district.xml")));
            Assert.Contains(seen, s => s.Contains("นำเข้าข้อมูลสำเร็จ"));
            form.Close();
            db = Db();
            var places = db.SELECTIONDATa.Where(p => p.IDX > place0).ToList();
            var sd40s = db.SD40DATa.Where(s => s.ID > sd40_0).ToList();
            Assert.Contains(places, p => p.PLACE == "โรงเรียนริมน้ำ" && p.TEAM_ID == 8002 && p.DATETIME == new DateTime(2018, 9, 9));
            Assert.Contains(sd40s, s => s.PLACE == "โรงเรียนริมน้ำ" && s.SELECTION_DATE == new DateTime(2018, 9, 9));

            // the other offices' copies go, so that the other tests find the rows of their own data once
            db = Db();
            // Imported teams, quotas, officials, places and SD40 rows are gathered into one list
            // before any delete, then saved once.
            foreach (object row in db.SELECTION_TEAMs.Where(t => t.ID > team0).Cast<object>().Concat(db.SELECTION_REDLABELs.Where(r => r.ID > red0))
                .Concat(db.PERSONALSELECTIONs.Where(p => p.ID > man0)).Concat(db.SELECTIONDATa.Where(p => p.IDX > place0)).Concat(db.SD40DATa.Where(s => s.ID > sd40_0)).ToList())
                db.Delete(row);
            db.SaveChanges();
        }

        [Fact]
        public void ProvinceFileWithEmptyFieldsIsImported()
        {
            // a red-card quota with no province or district, written empty as the province's export writes a null
            string file = Path.Combine(Path.GetTempPath(), "sysaza-planning-" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".xml");
            // Empty elements such as PROVINCE_ID stand for null. DATETIME is written with
            // DateTime's default ToString, so it uses the current culture.
            System.IO.File.WriteAllText(file, "<Data><SELECTION_REDLABEL><AMOUNT>6</AMOUNT><CONFIRM /><DATETIME>" + new DateTime(2018, 9, 9) + "</DATETIME>" +
                "<DISTRICT_ID /><DUTY_ID>3</DUTY_ID><ID>1</ID><PROVINCE_ID /><SECTION_ID>2</SECTION_ID><SEND_ID>0</SEND_ID><TEAM_ID>8002</TEAM_ID><UNITSELECTION_ID /></SELECTION_REDLABEL></Data>");
            long red0 = Db().SELECTION_REDLABELs.Max(r => r.ID);
            var form = Show(typeUnit: "68");
            // Both import methods get the same file, so the quota is added twice. That is why the
            // count below is 2, each with null province and district.
            foreach (var import in new[] { "ImportFromProvince", "ImportFromDistrict" })
                Assert.Contains(Ui.Run(() => Ui.Call(form, import), f => File(f, file)), s => s.Contains("นำเข้าข้อมูลเสร็จ"));
            form.Close();
            var db = Db();
            var reds = db.SELECTION_REDLABELs.Where(r => r.ID > red0).ToList();
            Assert.Equal(2, reds.Count(r => r.TEAM_ID == 8002 && r.AMOUNT == 6 && r.SECTION_ID == 2 && r.PROVINCE_ID == null && r.DISTRICT_ID == null));
            // Only rows above red0 are removed, so the seeded quotas stay for other tests.
            reds.ForEach(db.Delete);
            db.SaveChanges();
        }

        [Fact]
        public void TabsFollowTheUsersRights()
        {
            // The pages whose Enabled state is compared. radPageViewPage4 is not among them.
            var pages = new[] { "radPageViewPage1", "radPageViewPage2", "radPageViewPage3", "radPageViewPage5", "radPageViewPage6" };
            // rights per person (group 2): teams and quotas only
            var form = Show(user: "1800000008009");
            // Where keeps the array's order, so the enabled pages are compared in that order.
            Assert.Equal(new[] { "radPageViewPage1", "radPageViewPage5" }, pages.Where(p => C<RadPageViewPage>(form, p).Enabled));
            form.Close();
            // rights of the user's group: places only
            form = Show(unit: "8001");
            Assert.Equal(new[] { "radPageViewPage3" }, pages.Where(p => C<RadPageViewPage>(form, p).Enabled));
            form.Close();
        }
    }
}
