using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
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
    /// Selection day and its planning (issues 12 and 13) on the day of tests/data/selection.sql: team 5001 of
    /// Chiang Mai district 5001 on 2019-03-02. Screens are opened with the constructors the main window uses.
    /// </summary>
    [Collection("ui"), CloseForms]
    public class SelectionTests
    {
        static readonly DateTime Day = new DateTime(2019, 3, 2);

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
        public void LotteryGivesARedCardWithinTheQuotaAndABlackCard()
        {
            var desk = new FrmWorkLabel();
            // the day is chosen before the screen loads: changing it later leaves the province list of
            // the load day, and on a day without teams the empty list fails (reported)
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
            var shown = Ui.Printed(() => Ui.Get<RadToggleButton>(form, "radToggleButton14").ToggleState = Telerik.WinControls.ToggleState.On);
            form.Close();
            // the team's place of 1 April (2562) fills the first day's column
            var team = shown.Single().Rows.Rows.Cast<System.Data.DataRow>().Single(r => (string)r["TeamName"] == "ชุด 51");
            Assert.Equal(new object[] { "2562", "เมืองเชียงใหม่" }, new[] { team["yYear"], team["day1"] });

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
            var form = new FrmReceiptDoc();
            Ui.Get<DateTimePicker>(form, "dateTimePicker2").Value = Day;
            Show(form);
            var grid = Ui.Get<RadGridView>(form, "radGridView1");
            Assert.Equal(1, grid.Rows.Count);
            // add: the man of SD43 5006 has no slip yet
            Ui.Get<Control>(form, "textBox1").Text = "5006";
            Click(form, "button1_Click");
            Assert.Equal("หก", Ui.Get<Control>(form, "textBox2").Text);
            Ui.Get<RadComboBox>(form, "radComboBox4").SelectedValue = 5001L;
            Ui.Get<Control>(form, "radTextBox5").Text = "ร.7 พัน.1";
            Click(form, "radButton6_Click", answer: DialogResult.Yes);
            var slips = new MyConnection().SELECTION_RESULTs;
            var added = slips.Single(r => r.IDENTIFICATION == "1500000000006");
            Assert.Equal("5001", added.QUALIFICATION);
            Assert.Equal("1 ปี", added.LENGTHTIME);
            Assert.Equal(2, grid.Rows.Count);
            // print RB.1 and RB.4 for him
            Ui.Get<Control>(form, "textBox1").Text = "5006";
            Ui.Get<Control>(form, "radTextBox5").Text = "ร.7 พัน.1";
            Assert.NotEmpty(Ui.Printed(() => Ui.Call(form, "button2_Click", null, EventArgs.Empty)));
            Assert.NotEmpty(Ui.Printed(() => Ui.Call(form, "button3_Click", null, EventArgs.Empty)));
            // edit the slip of SD43 5007
            var row = grid.Rows.First(r => r.Cells[9].Value.ToString() == "5001");
            Ui.Run(() => Ui.Call(form, "radGridView1_CellClick", grid, new GridViewCellEventArgs(row, null)));
            Ui.Get<Control>(form, "radTextBox5").Text = "ร.17";
            Click(form, "radButton5_Click", answer: DialogResult.Yes);
            Assert.Equal("ร.17", new MyConnection().SELECTION_RESULTs.Single(r => r.ID == 5001).PREMISE);
            // delete
            Click(form, "radButton7_Click", answer: DialogResult.Yes);
            form.Close();
            Assert.False(new MyConnection().SELECTION_RESULTs.Any(r => r.SELECTIONDATE == Day));
        }
    }
}
