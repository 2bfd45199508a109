/*
 * Drives the three selection-day desk windows through their print buttons and checks the report
 * each print produces and the rows it carries. Each test fills the shared profile and opens a desk
 * on the fixture day and district through Desk, finds one person by ID with Search, then presses
 * print handlers through Click. One then requires exactly one report from that click and hands
 * back its name and rows. Every string handed back while a handler runs piles into the same seen
 * list, and each test ends by requiring it to be empty, so any message raised during the search or
 * any print fails the test.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Sysaza.Client.WinApp.Registration;
using Sysaza.Client.WinApp.Selection.Selection1;
using Sysaza.Client.WinApp.Selection.Selection2;
using Sysaza.Client.WinApp.Selection.Selection3;
using Telerik.WinControls.UI;
using Xunit;

namespace Sysaza.Client.WinApp.Tests
{
    /// <summary>
    /// Prints of the three selection-day desks on the day of tests/data/deskprint.sql: team 21001 of
    /// Chom Thong district 5002 on 2022-03-05. Desks are opened with the constructors the main window uses.
    /// </summary>
    [Collection("ui"), CloseForms]
    public class DeskPrintTests
    {
        /// <summary>
        /// Day feeds both the profile's selectionDate string and the desk's date picker, so the
        /// profile and the desk agree on the fixture day.
        /// </summary>
        static readonly DateTime Day = new DateTime(2022, 3, 5);
        /// <summary>
        /// ID numbers from the fixture. Sound is searched on every desk; Class3 and Class4 are only
        /// used on desk 2, where they must bring up the pSD4 and pSD5 certificate buttons.
        /// </summary>
        const string Sound = "1600021000001", Class3 = "1600021000003", Class4 = "1600021000004";

        /// <summary>
        /// Profiles is shared static state, so every field the desks rely on is set before the form
        /// is shown.
        /// </summary>
        static T Show<T>(T form) where T : Form
        {
            var p = General.Common.Profiles;
            p.UserName = "1101700123456"; p.Unit = "2"; p.ProvinceId = 50; p.DistrictId = 5002;
            p.selectionTeam = "21001"; p.selectionDistrict = "5002"; p.selectionProvince = "50";
            // selectionDate holds the day as a short-date string in the current culture, not as a
            // DateTime.
            p.selectionDate = Day.ToShortDateString();
            Ui.Run(form.Show);
            return form;
        }

        /// <summary>
        /// Fails unless the click produced exactly one report with the expected name, then returns
        /// that entry.
        /// </summary>
        static (string Report, DataTable Rows) One(List<(string Report, DataTable Rows)> shown, string report)
        {
            Assert.Equal(report, Assert.Single(shown).Report);
            return shown[0];
        }

        /// <summary>
        /// Presses a desk button by its handler name with a null sender and empty event args. The
        /// same seen list is passed along on every call, so messages keep accumulating across
        /// clicks.
        /// </summary>
        static List<(string Report, DataTable Rows)> Click(Form desk, string handler, List<string> seen)
        {
            return Ui.Printed(() => Ui.Call(desk, handler, null, EventArgs.Empty), seen);
        }

        /// <summary>Types an ID number into the desk's search box and presses its search button.</summary>
        static void Search(Form desk, string box, string button, string id, List<string> seen)
        {
            // The text is set first, and the search handler then reads it when it runs.
            Ui.Get<RadTextBox>(desk, box).Text = id;
            seen.AddRange(Ui.Run(() => Ui.Call(desk, button, null, EventArgs.Empty)));
        }

        /// <summary>The desk on the day (its hidden picker carries the day), the district and account type 1 chosen.</summary>
        static T Desk<T>(T desk) where T : Form
        {
            Show(desk);
            Ui.Run(() => Ui.Get<DateTimePicker>(desk, "dateTimePicker1").Value = Day);
            var amphur = Ui.Get<RadComboBox>(desk, "cboAmphor");
            // Resetting to -1 first makes the next assignment a real change even when the last
            // item is already selected, so selection-change handling runs either way. The last
            // item is the district the tests use.
            Ui.Run(() => { amphur.SelectedIndex = -1; amphur.SelectedIndex = amphur.Items.Count - 1; });
            Ui.Run(() => Ui.Get<RadComboBox>(desk, "cboAccountType").SelectedValue = 1L);
            return desk;
        }

        static DataRow DistrictRow(DataTable rows)
        {
            // Picks the annex row whose District is Chom Thong's name; Single fails if that
            // district is listed twice or not at all.
            return rows.Rows.Cast<DataRow>().Single(r => (string)r["District"] == "จอมทอง");
        }

        [Fact]
        public void Desk1PrintsSd16Sd43AndAnnex10()
        {
            var seen = new List<string>();
            // Desk 1: SD16 lists three rows, SD43 lists one row for the searched person, and annex
            // 10 counts 3 in both Type1 and pCome with call time 0800.
            var desk = Desk(new FormSelection1Details());
            Search(desk, "radTextBox3", "btnSearchPID_Click", Sound, seen);
            var sd16 = One(Click(desk, "button11_Click", seen), "rptSD16_type125");
            Assert.Equal(3, sd16.Rows.Rows.Count);
            var sd43 = One(Click(desk, "button12_Click", seen), "rptSD43");
            Assert.Equal("ยี่สิบเอ็ด", Assert.Single(sd43.Rows.Rows.Cast<DataRow>())["FirstName"]);
            var annex10 = DistrictRow(One(Click(desk, "button13_Click", seen), "rptPanuang10").Rows);
            Assert.Equal("3", annex10["Type1"]);
            Assert.Equal("3", annex10["pCome"]);
            Assert.Equal("0800", annex10["CallNameTimeStart"]);
            Assert.Empty(seen);
        }

        [Fact]
        public void Desk2PrintsSd16Sd43Annex12AndTheSd4AndSd5Certificates()
        {
            var seen = new List<string>();
            var desk = Desk(new FormSelection2Details());
            Search(desk, "radTextBox3", "btnSearchPID_Click", Sound, seen);
            var sd16 = One(Click(desk, "button11_Click", seen), "rptSD16_type125");
            Assert.Equal(3, sd16.Rows.Rows.Count);
            // On desk 2 the first SD16 row must be the searched person.
            Assert.Equal("ยี่สิบเอ็ด", sd16.Rows.Rows[0]["Firstname"]);
            var sd43 = One(Click(desk, "button12_Click", seen), "rptSD43");
            Assert.Equal("พิมพ์โต๊ะ", Assert.Single(sd43.Rows.Rows.Cast<DataRow>())["LastName"]);
            var annex12 = DistrictRow(One(Click(desk, "button13_Click", seen), "rptPanuang12").Rows);
            Assert.Equal("1", annex12["Classify1"]);
            Assert.Equal("0900", annex12["TimeStartT2"]);

            // each certificate closes the desk after its viewer
            Search(desk, "radTextBox3", "btnSearchPID_Click", Class3, seen);
            // Searching Class3 must leave the SD4 certificate button visible before it is clicked.
            Assert.True(Ui.Get<Control>(desk, "pSD4").Visible);
            var sd4 = One(Click(desk, "pSD4_Click", seen), "rptSD4");
            Assert.Equal("ยี่สิบสาม", Assert.Single(sd4.Rows.Rows.Cast<DataRow>())["Firstname"]);

            // A new desk is opened because printing SD4 closed the previous one.
            desk = Desk(new FormSelection2Details());
            Search(desk, "radTextBox3", "btnSearchPID_Click", Class4, seen);
            Assert.True(Ui.Get<Control>(desk, "pSD5").Visible);
            var sd5 = One(Click(desk, "pSD5_Click", seen), "rptSD5");
            // Contains rather than Equal: Mark only has to include that phrase among other text.
            Assert.Contains("โรคหัวใจพิการ", (string)Assert.Single(sd5.Rows.Rows.Cast<DataRow>())["Mark"]);
            Assert.Empty(seen);
        }

        [Fact]
        public void Desk3PrintsSd16Sd43AndAnnex11()
        {
            var seen = new List<string>();
            var desk = Desk(new FormSelection3Details());
            // Desk 3 names its search box and button differently (radTextBox5, button17_Click);
            // the rest of the flow is the same as on the other desks.
            Search(desk, "radTextBox5", "button17_Click", Sound, seen);
            var sd16 = One(Click(desk, "button11_Click", seen), "rptSD16_type125");
            Assert.Equal(3, sd16.Rows.Rows.Count);
            var sd43 = One(Click(desk, "button12_Click", seen), "rptSD43");
            Assert.Equal("ยี่สิบเอ็ด", Assert.Single(sd43.Rows.Rows.Cast<DataRow>())["FirstName"]);
            var annex11 = DistrictRow(One(Click(desk, "button13_Click", seen), "rptPanuang11").Rows);
            // Annex 11 counts 2 in More160 and 1 in Down159 for the district, with size start time
            // 1030.
            Assert.Equal("2", annex11["More160"]);
            Assert.Equal("1", annex11["Down159"]);
            Assert.Equal("1030", annex11["SizeStartTime"]);
            Assert.Empty(seen);
        }
    }
}
