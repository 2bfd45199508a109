using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Sysaza.Client.WinApp.Selection;
using Sysaza.Client.WinApp.Selection.Selection1;
using Sysaza.Client.WinApp.Selection.Selection2;
using Sysaza.Client.WinApp.Selection.Selection3;
using Telerik.WinControls.UI;
using Xunit;

namespace Sysaza.Client.WinApp.Tests
{
    /// <summary>
    /// Selection day and its planning on the day of tests/data/selection.sql: team 5001 of
    /// Chiang Mai district 5001 on 2019-03-02. Screens are opened with the constructors the main window uses.
    /// </summary>
    [Collection("ui"), CloseForms]
    public class SelectionTests
    {
        static readonly DateTime Day = new DateTime(2019, 3, 2);
        // Desk lists: ten account type 3 men of sub-district 500102, and a day with one man to exempt. Desks 2
        // and 3 read their day back from its text (d MMMM yyyy): where the culture has no month names, 1 January alone survives.
        static readonly DateTime ListDay = new DateTime(2021, 1, 1), ExemptionDay = new DateTime(2021, 3, 13);

        static void Profile()
        {
            var p = General.Common.Profiles;
            p.UserName = "1101700123456"; p.Unit = "2"; p.ProvinceId = 50; p.DistrictId = 5001;
            p.selectionTeam = "5001"; p.selectionDistrict = "5001"; p.selectionProvince = "50";
            p.selectionDate = Day.ToShortDateString();
        }

        static SELECTION Row(string id)
        {
            return new MyConnection().SELECTIONs.Single(s => s.IDENTIFICATIONNUMBER == id && s.SELECTIONDATE == Day);
        }

        static T Show<T>(T form) where T : Form
        {
            Profile();
            Ui.Run(form.Show);
            return form;
        }

        static void Click(object form, string handler, Action<Form> onModal = null, DialogResult answer = DialogResult.OK, List<string> seen = null)
        {
            var m = Ui.Run(() => Ui.Call(form, handler, null, EventArgs.Empty), onModal, answer);
            if (seen != null) seen.AddRange(m);
        }

        /// <summary>Saves a desk's dialog with its own button; it is closed whatever the save does.</summary>
        static void Save(Form dialog)
        {
            try { if (dialog.GetType().GetMethod("btnSave_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic) != null) Ui.Call(dialog, "btnSave_Click", null, EventArgs.Empty); }
            finally { if (!dialog.IsDisposed) dialog.Close(); }
        }

        /// <summary>
        /// A desk showing the account type 3 list of sub-district 500102 on the day. Desks 2 and 3 take the day
        /// from their list of days, written as they write it (d MMMM yyyy).
        /// </summary>
        static T ListDesk<T>(T desk, DateTime day, List<string> seen) where T : Form
        {
            Profile();
            General.Common.Profiles.selectionDate = day.ToShortDateString();
            seen.AddRange(Ui.Run(desk.Show));
            seen.AddRange(Ui.Run(() => Ui.Get<DateTimePicker>(desk, "dateTimePicker1").Value = day));
            if (!(desk is FormSelection1Details))
            {
                var days = Ui.Get<RadComboBox>(desk, "radComboBox1");
                seen.AddRange(Ui.Run(() => days.SelectedIndex = Enumerable.Range(0, days.Items.Count).First(i => days.Items[i].Text == day.ToString("d MMMM yyyy"))));
            }
            var amphur = Ui.Get<RadComboBox>(desk, "cboAmphor");
            seen.AddRange(Ui.Run(() => { amphur.SelectedIndex = -1; amphur.SelectedIndex = amphur.Items.Count - 1; }));
            seen.AddRange(Ui.Run(() => Ui.Get<RadComboBox>(desk, "cboAccountType").SelectedValue = 3L));
            seen.AddRange(Ui.Run(() => Ui.Get<RadComboBox>(desk, desk is FormSelection1Details ? "cboTambon" : "cboTamboon").SelectedValue = "500102"));
            return desk;
        }

        /// <summary>Clicks a cell of a grid as a user does: the grid raises its CellClick (and toggles a tick).</summary>
        static List<string> ClickCell(RadGridView grid, int row, int column, Action<Form> onModal = null)
        {
            var view = Ui.Get<DataGridView>(grid, "view");
            var click = typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic);
            return Ui.Run(() => click.Invoke(view, new object[] { new DataGridViewCellEventArgs(column, row) }), onModal);
        }

        static string[] Column(RadGridView grid, int column)
        {
            return grid.Rows.Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        /// <summary>Chooses the last item of a list as a user does, also when the list's binding already chose it.</summary>
        static void PickLast(RadComboBox combo)
        {
            combo.SelectedIndex = -1;
            combo.SelectedIndex = combo.Items.Count - 1;
        }

        [Fact]
        public void Desk1RecordsPresentAndAbsent()
        {
            var desk = Show(new FormSelection1Details());
            Ui.Run(() => Ui.Get<DateTimePicker>(desk, "dateTimePicker1").Value = Day);
            Ui.Get<RadComboBox>(desk, "cboAccountType").SelectedValue = 1L;
            var seen = new List<string>();
            Ui.Get<RadTextBox>(desk, "radTextBox3").Text = "1500000000011";
            Click(desk, "btnSearchPID_Click", seen: seen);
            Assert.Contains("สิบเอ็ด", Ui.Get<Control>(desk, "txtFirstName").Text);
            Click(desk, "btnPresent_Click", Save, seen: seen);
            Ui.Get<RadTextBox>(desk, "radTextBox3").Text = "1500000000012";
            Click(desk, "btnSearchPID_Click", seen: seen);
            Click(desk, "btnAbsent_Click", Save, seen: seen);
            desk.Close();
            Assert.Equal('Y', Row("1500000000011").COMEFLAG);
            Assert.Equal('N', Row("1500000000011").AGREEIN);
            Assert.Equal('N', Row("1500000000012").COMEFLAG);
        }

        [Fact]
        public void Desk2ClassifiesBodyCategory()
        {
            var desk = Show(new FormSelection2Details());
            // the desk's date list has no handler: the hidden picker (first listed day at load) carries the day
            Ui.Run(() => Ui.Get<DateTimePicker>(desk, "dateTimePicker1").Value = Day);
            Ui.Get<RadComboBox>(desk, "cboAccountType").SelectedValue = 1L;
            Ui.Get<RadTextBox>(desk, "radTextBox3").Text = "1500000000001";
            var seen = new List<string>();
            Click(desk, "btnSearchPID_Click", seen: seen);
            Assert.Contains("หนึ่ง", Ui.Get<Control>(desk, "txtFirstName").Text);
            Click(desk, "btnType1_Click", f => Ui.Call(f, "btnSave_Click", null, EventArgs.Empty), seen: seen);
            desk.Close();
            Assert.Equal("1", Row("1500000000001").CLASSIFY);
            Assert.NotNull(Row("1500000000001").RESULTDATETIME_T2);
        }

        /// <summary>
        /// Desk 2 with volunteers (tests/data/selection2.sql): one without a request row shows his illness as
        /// written; one measured before his category is refused categories 2 and 3 and stays a volunteer.
        /// </summary>
        [Fact]
        public void Desk2ShowsVolunteersAndKeepsOneWhoseCategoryIsRefused()
        {
            var desk = Show(new FormSelection2Details());
            Ui.Run(() => Ui.Get<DateTimePicker>(desk, "dateTimePicker1").Value = Day);
            Ui.Get<RadComboBox>(desk, "cboAccountType").SelectedValue = 1L;
            var seen = new List<string>();
            Ui.Get<RadTextBox>(desk, "radTextBox3").Text = "1500000000201";
            Click(desk, "btnSearchPID_Click", seen: seen);
            Assert.Equal("โรคลมชัก", Ui.Get<Control>(desk, "label6").Text);
            Ui.Get<RadTextBox>(desk, "radTextBox3").Text = "1500000000202";
            Click(desk, "btnSearchPID_Click", seen: seen);
            Click(desk, "btnType2_Click", seen: seen);
            Click(desk, "btnType3_Click", seen: seen);
            desk.Close();
            Assert.Equal(2, seen.Count(m => m.Contains("แก้ตามลำดับ")));
            Assert.Equal('Y', Row("1500000000202").AGREEIN);
            Assert.Null(Row("1500000000202").CLASSIFY);
            Assert.Single(new MyConnection().SELECTION_AGREEINs.Where(a => a.IDENTIFICATION == "1500000000202").ToList());
        }

        [Fact]
        public void Desk3RecordsHeightAndChestAndShowsTheGrade()
        {
            var desk = Show(new FormSelection3Details());
            Ui.Get<RadComboBox>(desk, "cboAccountType").SelectedValue = 1L;
            var days = Ui.Get<RadComboBox>(desk, "radComboBox1");
            Ui.Run(() => days.SelectedIndex = Enumerable.Range(0, days.Items.Count).First(i => days.Items[i].Text.Contains("2562")));
            Ui.Get<RadTextBox>(desk, "radTextBox5").Text = "1500000000002";
            Click(desk, "button17_Click");
            Ui.Get<Control>(desk, "txtHeight").Text = "155";
            Ui.Get<Control>(desk, "txtChestOut").Text = "80";
            Assert.Equal("ถัดรอง", Ui.Get<Control>(desk, "label14").Text);
            Assert.Equal("83", Ui.Get<Control>(desk, "txtChestIn").Text);
            var seen = new List<string>();
            Click(desk, "btnSave_Click", seen: seen);
            desk.Close();
            var row = Row("1500000000002");
            Assert.Equal(155m, row.HEIGHT);
            Assert.Equal(83m, row.CHESTBREATHIN);
            Assert.Equal('2', row.MEASURERESULTFLAG);
        }

        [Fact]
        public void Desks1To3StartRecruitLiteFromTheirButton()
        {
            // the desks name the program from the working folder; the runtime that starts it logs which
            // assembly it ran (the log settings are read at start: they reach the started programs only)
            string dir = Environment.CurrentDirectory;
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Environment.SetEnvironmentVariable("MONO_LOG_LEVEL", "info");
            Environment.SetEnvironmentVariable("MONO_LOG_MASK", "asm");
            try
            {
                foreach (var (desk, button) in new (Form, string)[] { (new FormSelection1Details(), "btnSMC_Click"),
                    (new FormSelection2Details(), "button1_Click"), (new FormSelection3Details(), "button1_Click_1") })
                {
                    string log = Path.GetTempFileName();
                    Environment.SetEnvironmentVariable("MONO_LOG_DEST", log);
                    Click(Show(desk), button);
                    for (int i = 0; i < 100 && !File.ReadAllText(log).Contains("RecruitLite.exe"); i++) System.Threading.Thread.Sleep(100);
                    Assert.Contains("RecruitLite.exe", File.ReadAllText(log));
                }
            }
            finally
            {
                foreach (string v in new[] { "MONO_LOG_LEVEL", "MONO_LOG_MASK", "MONO_LOG_DEST" }) Environment.SetEnvironmentVariable(v, null);
                Environment.CurrentDirectory = dir;
            }
        }

        [Fact]
        public void DesksShowTheManClickedAndPageTheirLists()
        {
            // with nobody listed or chosen, desk 1's show and next-person buttons keep quiet and present/absent ask for a man
            var seen = new List<string>();
            var desk1 = Show(new FormSelection1Details());
            Ui.Run(() => Ui.Get<RadComboBox>(desk1, "cboAccountType").SelectedValue = 3L);
            foreach (string handler in new[] { "button16_Click", "btnNextPerson_Click", "btnPresent_Click", "btnAbsent_Click" })
                Click(desk1, handler, seen: seen);
            Assert.Equal(new[] { "แจ้งเตือน: กรุณาเลือกบุคคล เพื่อทำรายการ", "แจ้งเตือน: กรุณาเลือกบุคคล เพื่อทำรายการ" }, seen.Select(m => m.TrimEnd()));
            desk1.Close();

            // each desk: the fourth man clicked, the next and previous man, the next page (men 8-10) and back;
            // the handlers of the next/previous man and page, and the column of the SD43 number, per desk
            foreach (var (desk, next, prev, nextPage, prevPage, sd43) in new (Form, string, string, string, string, int)[] {
                (new FormSelection1Details(), "btnNextPerson_Click", "btnPrevPerson_Click", "btnNextPage_Click", "btnPrevPage_Click", 1),
                (new FormSelection2Details(), "button6_Click", "button7_Click", "btnNext_Click", "button2_Click", 1),
                (new FormSelection3Details(), "button6_Click", "button7_Click", "btnNext_Click", "btnPrev_Click", 2) })
            {
                var grid = Ui.Get<RadGridView>(ListDesk(desk, ListDay, seen), "GridMain");
                seen.AddRange(ClickCell(grid, 3, 3));
                Assert.Contains("ร้อยสี่", Ui.Get<Control>(desk, "txtFirstName").Text);
                Click(desk, next, seen: seen);
                Assert.Contains("ร้อยห้า", Ui.Get<Control>(desk, "txtFirstName").Text);
                Click(desk, prev, seen: seen);
                Assert.Contains("ร้อยสี่", Ui.Get<Control>(desk, "txtFirstName").Text);
                Click(desk, nextPage, seen: seen);
                Assert.Equal(new[] { "5108", "5109", "5110" }, Column(grid, sd43));
                Click(desk, prevPage, seen: seen);
                Assert.Equal(new[] { "5101", "5102", "5103", "5104", "5105", "5106", "5107" }, Column(grid, sd43));
                desk.Close();
            }
            Assert.Equal(2, seen.Count); // no message on the way
        }

        [Fact]
        public void Desk1ListsAManWhoseSummonsHasNoReceiptDate()
        {
            var seen = new List<string>();
            var grid = Ui.Get<RadGridView>(ListDesk(new FormSelection1Details(), ListDay, seen), "GridMain");
            Assert.Equal(7, grid.Rows.Count);
            Assert.Equal("5103", grid.Rows[2].Cells[1].Value);
            Assert.Equal("", grid.Rows[2].Cells[5].Value);
            Assert.Empty(seen);
        }

        [Fact]
        public void Desk1ShowsAManWithNoSd1Row()
        {
            var seen = new List<string>();
            var desk = ListDesk(new FormSelection1Details(), new DateTime(2021, 3, 20), seen);
            var grid = Ui.Get<RadGridView>(desk, "GridMain");
            seen.AddRange(ClickCell(grid, 0, 3));
            Assert.Contains("ร้อยยี่สิบเอ็ด", Ui.Get<Control>(desk, "txtFirstName").Text);
            var view = Ui.Get<DataGridView>(grid, "view");
            var twice = typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic);
            seen.AddRange(Ui.Run(() => twice.Invoke(view, new object[] { new DataGridViewCellEventArgs(3, 0) })));
            Assert.Contains("ร้อยยี่สิบเอ็ด", Ui.Get<Control>(desk, "txtFirstName").Text);
            Assert.Empty(seen);
        }

        /// <summary>
        /// Desk 1's second call (round 2) numbers the men who did not come; one with no SD43 number who
        /// entered active service takes no number and gives none back.
        /// </summary>
        [Fact]
        public void Desk1SecondCallNumbersPastAManInActiveService()
        {
            var seen = new List<string>();
            var desk = ListDesk(new FormSelection1Details(), new DateTime(2021, 3, 27), seen);
            seen.AddRange(Ui.Run(() => Ui.Get<RadComboBox>(desk, "cboRound").SelectedIndex = 1));
            Assert.Equal(new[] { "1", "", "2" }, Column(Ui.Get<RadGridView>(desk, "GridMain"), 7));
            Assert.Empty(seen);
        }

        /// <summary>
        /// Desk 1 listing the first call and every call, and its searches by name and by name and surname in
        /// every call: a man deferred under section 29(3) and one moved to the absentees' list keep their notes
        /// and take no call number.
        /// </summary>
        [Fact]
        public void Desk1LeavesDeferredAndMovedMenUnnumbered()
        {
            var seen = new List<string>();
            var desk = ListDesk(new FormSelection1Details(), new DateTime(2021, 4, 3), seen);
            var grid = Ui.Get<RadGridView>(desk, "GridMain");
            Assert.Equal(new[] { "1", "", "", "2" }, Column(grid, 7));
            Assert.Equal(new[] { "", "ขอผ่อนผันตาม ม.29(3)", "ย้ายไป บัญชีคนขาด", "" }, Column(grid, 8));
            seen.AddRange(Ui.Run(() => Ui.Get<RadComboBox>(desk, "cboRound").SelectedIndex = 2));
            Assert.Equal(new[] { "1", "", "", "2" }, Column(grid, 7));
            Assert.Equal(new[] { "", "ขอผ่อนผันตาม ม.29(3)", "ย้ายไป บัญชีคนขาด", "" }, Column(grid, 8));
            Ui.Get<RadTextBox>(desk, "txtName").Text = "ร้อยสี่สิบ";
            Click(desk, "btnSearchName_Click", seen: seen);
            Assert.Equal(new[] { "1", "", "", "2" }, Column(grid, 7));
            Assert.Equal(new[] { "", "ขอผ่อนผันตาม ม.29(3)", "ย้ายไป บัญชีคนขาด", "" }, Column(grid, 8));
            Ui.Get<RadTextBox>(desk, "txtName").Text = "ร้อยสี่สิบสาม";
            Ui.Get<RadTextBox>(desk, "txtLastname").Text = "ผ่อนผัน";
            Click(desk, "btnSearchName_Click", seen: seen);
            Assert.Equal(new[] { "" }, Column(grid, 7));
            Assert.Equal(new[] { "ย้ายไป บัญชีคนขาด" }, Column(grid, 8));
            Assert.Empty(seen);
        }

        /// <summary>
        /// Desk 1's searches by first name, in the first call and in every call, page their results as its list
        /// does: the ten account type 3 men of the list, searched for from its last page, show men 8-10 on the
        /// next page, and the eight account type 1 men of 2021-04-10 (searched district-wide) their eighth.
        /// </summary>
        [Fact]
        public void Desk1NameSearchesPageTheirResults()
        {
            var seen = new List<string>();
            foreach (var (day, type, name, page2) in new (DateTime, long, string, string[])[] {
                (ListDay, 3L, "ร้อย", new[] { "5108", "5109", "5110" }), (new DateTime(2021, 4, 10), 1L, "ร้อยห้าสิบ", new[] { "5158" }) })
            {
                var desk = ListDesk(new FormSelection1Details(), day, seen);
                seen.AddRange(Ui.Run(() => Ui.Get<RadComboBox>(desk, "cboAccountType").SelectedValue = type));
                var grid = Ui.Get<RadGridView>(desk, "GridMain");
                foreach (int round in new[] { 0, 2 })
                {
                    seen.AddRange(Ui.Run(() => Ui.Get<RadComboBox>(desk, "cboRound").SelectedIndex = round));
                    Click(desk, "btnNextPage_Click", seen: seen);
                    Ui.Get<RadTextBox>(desk, "txtName").Text = name;
                    Click(desk, "btnSearchName_Click", seen: seen);
                    Assert.True(Ui.Get<Button>(desk, "btnNextPage").Enabled);
                    Click(desk, "btnNextPage_Click", seen: seen);
                    Assert.Equal(page2, Column(grid, 1));
                }
                desk.Close();
            }
            Assert.Empty(seen);
        }

        /// <summary>
        /// Desk 3: its show button keeps quiet while nobody is chosen, and an exam number that is no
        /// number (the "-" a cleared desk shows) is answered with a message.
        /// </summary>
        [Fact]
        public void Desk3ShowsItsListQuietlyAndAnswersAnExamNumberThatIsNoNumber()
        {
            var seen = new List<string>();
            var desk = ListDesk(new FormSelection3Details(), ListDay, seen);
            var grid = Ui.Get<RadGridView>(desk, "GridMain");
            Click(desk, "button16_Click", seen: seen);
            Assert.Equal(7, grid.Rows.Count);
            Ui.Get<Control>(desk, "txtSD43").Text = "-";
            Click(desk, "button10_Click", seen: seen);
            Assert.Equal(7, grid.Rows.Count);
            desk.Close();
            Assert.Equal(new[] { "แจ้งเตือน: ผิดพลาด" }, seen.Select(m => m.TrimEnd()));
        }

        [Fact]
        public void Desk1ExemptionIsNamedInTheListAfterwards()
        {
            var seen = new List<string>();
            var desk = ListDesk(new FormSelection1Details(), ExemptionDay, seen);
            var grid = Ui.Get<RadGridView>(desk, "GridMain");
            seen.AddRange(ClickCell(grid, 0, 3));
            Click(desk, "btnPresent_Click", approve =>
            {
                Ui.Get<CheckBox>(approve, "cbxException").Checked = true;
                var exemption = Application.OpenForms.OfType<FormException>().Single();
                Ui.Get<RadComboBox>(exemption, "cboType").SelectedValue = "EX-14-1";
                Ui.Call(exemption, "btnSave_Click", null, EventArgs.Empty);
                Save(approve);
            }, seen: seen);
            Click(desk, "button16_Click", seen: seen);
            Assert.Equal("EX-14-1", new MyConnection().EXCEPTIONALs.Single(e => e.IDENTIFICATIONNUMBER == "1500000000111").TYPE);
            Assert.Equal("ยกเว้นตาม ม. 14(1)", grid.Rows[0].Cells[8].Value);
            Assert.Empty(seen);
        }

        [Fact]
        public void Desk2PrintsSd4ForAnIllnessPickedFromTheList()
        {
            var seen = new List<string>();
            var desk = ListDesk(new FormSelection2Details(), ListDay, seen);
            seen.AddRange(ClickCell(Ui.Get<RadGridView>(desk, "GridMain"), 1, 2));
            Click(desk, "btnType3_Click", f =>
            {
                Ui.Get<RadComboBox>(f, "cboSick").SelectedValue = 5101L;
                typeof(FrmConfirmType1).GetMethod("btnSave_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { null, EventArgs.Empty });
            }, seen: seen);
            // the desk has moved on to the next man: search him again
            Ui.Get<RadTextBox>(desk, "radTextBox3").Text = "1500000000102";
            Click(desk, "btnSearchPID_Click", seen: seen);
            Assert.Equal("ร่างกายยังเติบโตไม่เต็มที่", Ui.Get<Control>(desk, "label6").Text);
            var sd4 = Assert.Single(Ui.Printed(() => Ui.Call(desk, "pSD4_Click", null, EventArgs.Empty), seen));
            Assert.Contains("ร่างกายยังเติบโตไม่เต็มที่", (string)Assert.Single(sd4.Rows.Rows.Cast<DataRow>())["Mark"]);
            Assert.Empty(seen);
        }

        [Fact]
        public void Desk1OnlineLookupReachesTheRegistryStandIn()
        {
            var desk = Show(new FormSelection1Details());
            var seen = new List<string>();
            Click(desk, "btnWCFService_Click", f =>
            {
                Ui.Get<RadTextBox>(f, "txtPID").Text = "1500000000101";
                seen.AddRange(Ui.Run(() => Ui.Call(f, "btnSearch_Click", null, EventArgs.Empty)));
                f.Close();
            }, seen: seen);
            Assert.Equal(new[] { "แจ้งเตือน: ไม่พบข้อมูล" }, seen.Select(m => m.TrimEnd()));
        }

        [Fact]
        public void LotteryGivesARedCardWithinTheQuotaAndABlackCard()
        {
            var desk = new FrmWorkLabel();
            // the day is chosen before the screen loads: changing it later leaves the province list of
            // the load day, and on a day without teams the empty list fails
            try { Ui.Get<DateTimePicker>(desk, "dateTimePicker6").Value = Day; } catch (ArgumentOutOfRangeException) { }
            Show(desk);
            int drawn = int.Parse(Ui.Get<Control>(desk, "label19").Text);
            Ui.Get<Control>(desk, "txtSD43").Text = "5003";
            var seen = new List<string>();
            Click(desk, "searchBt_Click", seen: seen);
            Click(desk, "button1_Click", seen: seen);
            var red = Row("1500000000003");
            Assert.Equal("RED", red.RABEL);
            Assert.Equal(1L, red.SECTION_ID);
            Assert.Equal(3L, red.LABELNO);
            Assert.Equal(drawn + 1, int.Parse(Ui.Get<Control>(desk, "label19").Text));

            Ui.Get<Control>(desk, "txtSD43").Text = "5004";
            Click(desk, "searchBt_Click", seen: seen);
            Click(desk, "button12_Click", seen: seen);
            desk.Close();
            var black = Row("1500000000004");
            Assert.Equal("BLACK", black.RABEL);
            Assert.Null(black.SECTION_ID);
            Assert.Equal(4L, black.LABELNO);
        }

        [Fact]
        public void VolunteerIsPlacedWithinTheQuota()
        {
            // a save question the list binding may raise before anyone is chosen is declined
            FrmAgreeIn form = null;
            Profile();
            Ui.Run(() => { form = new FrmAgreeIn(Day.ToShortDateString()); form.Show(); }, null, DialogResult.No);
            Ui.Get<Control>(form, "radTextBox3").Text = "1500000000005";
            Click(form, "button17_Click");
            Assert.Contains("ห้า", Ui.Get<Control>(form, "txtFirstName").Text);
            var seen = Ui.Run(() => Ui.Get<RadComboBox>(form, "cboAgreeIn").SelectedValue = "23", null, DialogResult.Yes);
            form.Close();
            var row = Row("1500000000005");
            Assert.Equal('Y', row.AGREEIN);
            Assert.Equal(2L, row.SECTION_ID);
            Assert.Equal(3L, row.UNIT_ID);
            Assert.Null(row.WORKLABEL);
        }

        /// <summary>
        /// The volunteer screen lists the team's districts in the province picked, and its sub-districts in the
        /// district picked: on the day team 'ชุด 51' also selects in Khon Kaen and in Chom Thong (rows added here
        /// alone).
        /// </summary>
        [Fact]
        public void VolunteerScreenListsTheDistrictsOfTheProvincePicked()
        {
            var db = new MyConnection();
            var khonKaen = new SELECTION_TEAM { ID = 5190, IDTEAMSELECTION = 5001, NAMETEAMSELECTION = "ชุด 51", ARMY = "3", PROVINCE_CID = 40, DISTRICT_ID = 4001, SUBDISTRICT_ID = 400101, SELECTIONYEAR = Day };
            var chomThong = new SELECTION_TEAM { ID = 5191, IDTEAMSELECTION = 5001, NAMETEAMSELECTION = "ชุด 51", ARMY = "3", PROVINCE_CID = 50, DISTRICT_ID = 5002, SUBDISTRICT_ID = 500201, SELECTIONYEAR = Day };
            db.Add(khonKaen);
            db.Add(chomThong);
            db.SaveChanges();
            try
            {
                FrmAgreeIn form = null;
                Profile();
                Ui.Run(() => { form = new FrmAgreeIn(Day.ToShortDateString()); form.Show(); }, null, DialogResult.No);
                var provinces = Ui.Get<RadComboBox>(form, "radComboBox7");
                var districts = Ui.Get<RadComboBox>(form, "radComboBox9");
                var seen = new List<string>();
                foreach (var (province, inProvince) in new[] { ("ขอนแก่น", new[] { "4001" }), ("เชียงใหม่", new[] { "5001", "5002" }) })
                {
                    seen.AddRange(Ui.Run(() => provinces.SelectedIndex = Enumerable.Range(0, provinces.Items.Count).First(i => provinces.Items[i].Text == province)));
                    Assert.Equal(inProvince, districts.Items.OfType<RadComboBoxItem>().Select(i => Convert.ToString(i.Value)).OrderBy(v => v));
                }
                var subdistricts = Ui.Get<ListBox>(form, "listBox2");
                foreach (var (district, subdistrict) in new[] { ("จอมทอง", 500201), ("เมืองเชียงใหม่", 500101) })
                {
                    seen.AddRange(Ui.Run(() => districts.SelectedIndex = Enumerable.Range(0, districts.Items.Count).First(i => districts.Items[i].Text == district)));
                    Assert.Equal(new[] { subdistrict }, subdistricts.Items.Cast<Registration.ReportEntity.rptSD2Entity>().Select(r => r.NoInt));
                }
                form.Close();
                Assert.Empty(seen);
            }
            finally
            {
                db.Delete(khonKaen);
                db.Delete(chomThong);
                db.SaveChanges();
            }
        }

        [Fact]
        public void Sd16ListTakesPeopleFromTheSd27Cohort()
        {
            var form = Show(new FrmSD16());
            Ui.Get<DateTimePicker>(form, "dateTimePicker2").Value = Day;
            Ui.Get<RadComboBox>(form, "radComboBox1").SelectedIndex = 0;
            Ui.Get<RadioButton>(form, "radioButton1").Checked = true;
            Ui.Get<RadioButton>(form, "radioButton4").Checked = true;
            Ui.Get<RadComboBox>(form, "cboAmphur").SelectedIndex = 0;
            Ui.Get<RadComboBox>(form, "cboAmphur").SelectedValue = 5001L;
            Ui.Get<RadComboBox>(form, "cboTamboon").SelectedValue = "500102";
            var sd27 = Ui.Get<RadGridView>(form, "radGridView1");
            Assert.Equal(2, sd27.Rows.Count);
            foreach (var r in sd27.Rows) r.Cells[0].Value = true;
            var seen = new List<string>();
            Click(form, "button1_Click", seen: seen);
            Assert.Equal(2, Ui.Get<RadGridView>(form, "radGridView2").Rows.Count);
            Click(form, "button5_Click", seen: seen);
            form.Close();
            Assert.Equal(1L, Row("1500000000008").SD16NO);
            Assert.Equal(2L, Row("1500000000009").SD16NO);
            Assert.Equal("3", Row("1500000000009").PERSONTYPE);
        }

        [Fact]
        public void PrintsSd16WithAndWithoutSummonsAndTheHeadcountSummary()
        {
            var menu = new FrmMenuPrintSD16();
            Ui.Get<DateTimePicker>(menu, "dateTimePicker6").Value = Day;
            Show(menu);
            PickLast(Ui.Get<RadComboBox>(menu, "cboProvince2"));
            PickLast(Ui.Get<RadComboBox>(menu, "cboAmphur2"));
            Ui.Get<RadComboBox>(menu, "cboAcc").SelectedValue = 1L;
            Assert.NotEmpty(Ui.Printed(() => Ui.Call(menu, "radButton4_Click", null, EventArgs.Empty)));
            // without summons: the account type 2 list (a type 1 man sent on without his slip stops this print)
            Ui.Get<RadComboBox>(menu, "cboAcc").SelectedValue = 2L;
            Assert.NotEmpty(Ui.Printed(() => Ui.Call(menu, "radButton3_Click", null, EventArgs.Empty)));
            menu.Close();

            var yodkom = new FrmMenuPrintYodkom();
            Ui.Get<DateTimePicker>(yodkom, "dateTimePicker6").Value = Day;
            Show(yodkom);
            PickLast(Ui.Get<RadComboBox>(yodkom, "cboProvince2"));
            PickLast(Ui.Get<RadComboBox>(yodkom, "scboAmphur"));
            Assert.NotEmpty(Ui.Printed(() => Ui.Call(yodkom, "button1_Click", null, EventArgs.Empty)));
            yodkom.Close();
        }

        [Fact]
        public void PrintsThePlaceAndYearListAndThePlaces()
        {
            var form = Show(new FrmMenu_PrintPlaceYear());
            Ui.Get<RadComboBox>(form, "cboYear").SelectedValue = "2019";
            Ui.Get<RadComboBox>(form, "cboArmy").SelectedValue = 3L;
            var toggle = Ui.Get<RadToggleButton>(form, "radToggleButton14");
            var shown = Ui.Printed(() => toggle.ToggleState = Telerik.WinControls.ToggleState.On);
            shown.AddRange(Ui.Printed(() => toggle.ToggleState = Telerik.WinControls.ToggleState.Off)); // pressed again, it prints again
            form.Close();
            Assert.Equal(2, shown.Count);
            foreach (var print in shown)
            {
                // the team's place of 1 April (2562) fills the first day's column, and the days past the second theirs:
                // team 53 at Chom Thong on 3 April, team 201 on 6 April
                var rows = print.Rows.Rows.Cast<System.Data.DataRow>().ToList();
                var team = rows.Single(r => (string)r["TeamName"] == "ชุด 51");
                Assert.Equal(new object[] { "2562", "เมืองเชียงใหม่" }, new[] { team["yYear"], team["day1"] });
                Assert.Equal("จอมทอง", rows.Single(r => (string)r["TeamName"] == "ชุด 53")["day3"]);
                Assert.Equal("เมืองเชียงใหม่", rows.Single(r => (string)r["TeamName"] == "ชุด 201")["day6"]);
                // the year's two districts of Chiang Mai, each counted once, on every print
                Assert.All(rows, r => Assert.Equal("2", r["DistrictCount"]));
            }

            // the main window's place print gives each place's day and month
            var places = Show(new FrmMenuPrint_Place());
            Ui.Get<RadComboBox>(places, "cboYear").SelectedValue = "2019";
            Ui.Get<RadComboBox>(places, "cboArmy").SelectedValue = 3L;
            shown = Ui.Printed(() => Ui.Call(places, "btnPrint_Click", null, EventArgs.Empty));
            places.Close();
            var place = shown.Single().Rows.Rows.Cast<System.Data.DataRow>().Single(r => (string)r["Place"] == "โรงเรียนเมืองเชียงใหม่");
            Assert.Equal(new object[] { "1", "เมษายน", "2562" }, new[] { place["sDay"], place["sMonth"], place["sYear"] });
        }

        [Fact]
        public void IdCardScreenShowsTheCardsDates()
        {
            string card = Path.Combine(Path.GetTempPath(), "selection-card.txt");
            File.WriteAllText(card, "ID=1500000000099\nNAME_TH=นาย#บัตร##ตรวจเลือก\nNAME_EN=Mr.#Bat##Truat\nBIRTH=25320125\nISSUE=25650101\nEXPIRE=25740124\nISSUER=อ.เมืองเชียงใหม่\nCARD_NO=1234567890123\nADDRESS=9#หมู่ที่ 1####ตำบลศรีภูมิ#อำเภอเมืองเชียงใหม่#จังหวัดเชียงใหม่\n");
            Environment.SetEnvironmentVariable("SCAPI_CARD_FILE", card);
            var form = new FrmSmartcard();
            List<string> seen;
            try { seen = Ui.Run(form.Show); }
            finally { Environment.SetEnvironmentVariable("SCAPI_CARD_FILE", null); }
            var labels = new[] { "lblBirthdateTH", "lblBirthdateEN", "lblEndDateTH", "lblEndDateEN" }.Select(n => Ui.Get<Label>(form, n).Text).ToList();
            form.Close();
            Assert.Empty(seen);
            Assert.Equal(new[] { "25 ม.ค. 2532", "25 ม.ค. 1989", "24 ม.ค. 2574", "24 มกราคม 2031" }, labels);
        }

        [Fact]
        public void AssignmentSlipsAreAddedEditedDeletedAndPrinted()
        {
            // the schooling of the slip is one the database is made with (db/seed.sql)
            var form = new FrmReceiptDoc();
            Ui.Get<DateTimePicker>(form, "dateTimePicker2").Value = Day;
            Show(form);
            var grid = Ui.Get<RadGridView>(form, "radGridView1");
            Assert.Equal(1, grid.Rows.Count);
            // add: the man of SD43 5006 has no slip yet
            Ui.Get<Control>(form, "textBox1").Text = "5006";
            Click(form, "button1_Click");
            Assert.Equal("หก", Ui.Get<Control>(form, "textBox2").Text);
            Ui.Get<RadComboBox>(form, "radComboBox4").SelectedValue = 1L;
            Ui.Get<Control>(form, "radTextBox5").Text = "ร.7 พัน.1";
            Click(form, "radButton6_Click", answer: DialogResult.Yes);
            var slips = new MyConnection().SELECTION_RESULTs;
            var added = slips.Single(r => r.IDENTIFICATION == "1500000000006");
            Assert.Equal("1", added.QUALIFICATION);
            Assert.Equal("1 ปี", added.LENGTHTIME);
            Assert.Equal(2, grid.Rows.Count);
            // print RB.1 and RB.4 for him
            Ui.Get<Control>(form, "textBox1").Text = "5006";
            Ui.Get<Control>(form, "radTextBox5").Text = "ร.7 พัน.1";
            Assert.NotEmpty(Ui.Printed(() => Ui.Call(form, "button2_Click", null, EventArgs.Empty)));
            Assert.NotEmpty(Ui.Printed(() => Ui.Call(form, "button3_Click", null, EventArgs.Empty)));
            // the slip of SD43 5007, found by its number, is edited without a click on the grid
            Ui.Get<Control>(form, "textBox1").Text = "5007";
            Click(form, "button1_Click");
            Ui.Get<Control>(form, "radTextBox5").Text = "ร.8";
            Click(form, "radButton5_Click", answer: DialogResult.Yes);
            Assert.Equal("ร.8", new MyConnection().SELECTION_RESULTs.Single(r => r.ID == 5001).PREMISE);
            // edit the slip of SD43 5007
            var row = grid.Rows.First(r => r.Cells[9].Value.ToString() == "5001");
            Ui.Run(() => Ui.Call(form, "radGridView1_CellClick", grid, new GridViewCellEventArgs(row, null)));
            Ui.Get<Control>(form, "radTextBox5").Text = "ร.17";
            Click(form, "radButton5_Click", answer: DialogResult.Yes);
            Assert.Equal("ร.17", new MyConnection().SELECTION_RESULTs.Single(r => r.ID == 5001).PREMISE);
            // delete the ticked slip (of SD43 5007): the other stays
            ClickCell(grid, grid.Rows.First(r => r.Cells[9].Value.ToString() == "5001").Index, 0);
            Click(form, "radButton7_Click", answer: DialogResult.Yes);
            form.Close();
            Assert.Equal("1500000000006", new MyConnection().SELECTION_RESULTs.Single(r => r.SELECTIONDATE == Day).IDENTIFICATION);
        }
    }
}
