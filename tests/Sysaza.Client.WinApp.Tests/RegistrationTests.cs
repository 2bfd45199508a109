/*
 * Drives the registration screens through their event handlers against the seeded test database,
 * then checks what reaches the database, the message boxes and the report viewers. Each test
 * builds its forms directly or through the registration workspace, reads and sets controls by name
 * with C, and fires handlers by name with Ui.Call. Every action runs inside Run, which gathers the
 * message texts shown and hands any modal window to a callback that closes it afterwards. Helpers
 * build on each other: FillSd44 and SaveSd44 create a man, TypeId and Load fetch a stored one, and
 * Reports and Printed collect viewer titles. The constructor resets the shared
 * General.Common.Profiles before each test, so a test that changes it must restore it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Sysaza.Client.WinApp.Registration;
using Telerik.WinControls.UI;
using Xunit;

namespace Sysaza.Client.WinApp.Tests
{
    /// <summary>
    /// Registration module: the registration menu (01) and SD35 (03) of the main window, signed in as the
    /// registrar of Mueang Khon Kaen (tests/data/registration.sql).
    /// </summary>
    [Collection("ui"), CloseForms]
    public class RegistrationTests
    {
        /// <summary>
        /// Current Gregorian year, read once when the class loads. Every age, birth year and
        /// selection year below is derived from it, and Buddhist-era texts add 543: a man of 18 is
        /// born in Y - 18, so his combo text is (Y - 18 + 543).
        /// </summary>
        static readonly int Y = DateTime.Today.Year;

        /// <summary>
        /// xUnit creates a new instance for each test, so this profile is applied again before
        /// every test. A test that changes a field (Sd1NumbersOfAYearAreClearedAndSortedAgain
        /// changes DistrictId) affects only itself, and it still restores the value in a finally
        /// block.
        /// </summary>
        public RegistrationTests()
        {
            var p = General.Common.Profiles;
            // Province 40, district 4001 and sub-district 400101 follow the nesting the tests
            // select throughout (cboChangwat 40, cboAmpho 4001, cboKhawang 400101), so the
            // registrar's own area is the one most fixtures use.
            p.UserName = "3100000000012"; p.Unit = "2"; p.ProvinceId = 40; p.DistrictId = 4001;
            p.DistrictName = "เมืองขอนแก่น"; p.ProvinceName = "ขอนแก่น"; p.TypeUnit = "68";
            // The handler is called with null sender and null arguments. Tests later pick road "3"
            // in cboThanon and expect it stored, which relies on the list this call loads.
            Ui.Call(new FormLogin(), "FormLogin_Load", null, null); // the road list the login window loads
        }

        /// <summary>
        /// Short form of Ui.Get used for every control lookup by name. T must be a reference type,
        /// so value-typed members such as SelectedValue are read as object through the control
        /// instead.
        /// </summary>
        static T C<T>(object o, string name) where T : class { return Ui.Get<T>(o, name); }

        /// <summary>The registration menu's button opens the workspace, which starts with a blank details form.</summary>
        static FormRegistrationDetails OpenDetails(out FormRegistrationWork work)
        {
            // The menu is built only to check that its registration button is enabled for this
            // profile. It is disposed without being shown, and the workspace below is created on
            // its own.
            var main = new FormRegistrationMain();
            Assert.True(C<Control>(main, "ButtonRegistration").Enabled);
            main.Dispose();
            // AutorunModule "Registration" makes the workspace start on the details form that
            // m_ActiveRegistration returns.
            work = new FormRegistrationWork { AutorunModule = "Registration" };
            work.Show();
            // DoEvents processes the window messages pending after Show before the active details
            // form is read, so callers receive a form that has finished its start-up.
            Application.DoEvents();
            return work.m_ActiveRegistration;
        }

        static void TypeId(FormRegistrationDetails d, string id)
        {
            // Setting Text alone does not run the lookup here. The KeyUp handler is fired with a
            // digit key, as a typed keystroke would, and the tests then read what it filled in.
            C<Control>(d, "txtPidSd44").Text = id;
            Ui.Call(d, "txtPidSd44_KeyUp", null, new KeyEventArgs(Keys.D0));
        }

        /// <summary>Loads a registered man by his ID. One with an SD1 entry draws the duplicate-number warning
        /// for his own SD1 number (SD1txtNO_TextChanged does not leave him out): that message is let pass.</summary>
        static void Load(FormRegistrationDetails d, string id)
        {
            // Assert.All passes on an empty list, so a man with no SD1 entry (no message at all)
            // loads cleanly too. Any message that does appear must be the duplicate warning naming
            // his own ID as formatted by General.Common.format_id, and anything else fails.
            var msgs = Run(() => TypeId(d, id));
            Assert.All(msgs, m => Assert.Contains("เลขที่ สด.1 ซ้ำกับ " + General.Common.format_id(id), m));
        }

        /// <summary>Runs a modal window's handler and closes it; an exception is kept to be thrown afterwards.</summary>
        static Action<Form> Modal(Action<Form> body, List<Exception> errors)
        {
            // Exceptions from the handler are caught so that the window is still closed, which
            // lets the call that opened it return. Run rethrows the first one after everything
            // finishes.
            return f =>
            {
                try { body(f); } catch (Exception e) { errors.Add(e); }
                // The handler may already have closed the window, for example through its own save
                // button. Close is called only if the window is still visible.
                if (f.Visible) f.Close();
            };
        }

        /// <summary>
        /// A null body means no modal handler is passed to Ui.Run. answer is passed to Ui.Run as
        /// well; it is OK by default, and tests that must confirm a save or a delete pass
        /// DialogResult.Yes.
        /// </summary>
        static List<string> Run(Action action, Action<Form> body = null, DialogResult answer = DialogResult.OK)
        {
            var errors = new List<Exception>();
            // The returned list is what the tests assert on: an empty list means the action showed
            // no message.
            var msgs = Ui.Run(action, body == null ? null : Modal(body, errors), answer);
            // Only the first captured exception is thrown; later ones are dropped. It surfaces
            // after Ui.Run returns, so no modal window is left open when the test fails.
            if (errors.Count > 0) throw errors[0];
            return msgs;
        }

        /// <summary>The reports a click shows (the viewer's title: report class and row count), modal or not;
        /// their first rows go to rows.</summary>
        static List<string> Reports(Action click, Action<Form> other = null, List<System.Data.DataRow> rows = null)
        {
            // Reports can open in two ways. A modal viewer reaches the callback while the click
            // runs. A modeless one stays open and is found afterwards by comparing the open
            // viewers with this snapshot.
            var names = new List<string>();
            var before = Application.OpenForms.OfType<frmReportViewer>().ToList();
            var msgs = Run(click, f =>
            {
                // Names and rows are added in the same order for both kinds of viewer, so rows[i]
                // is the first row of the report titled names[i]. Tests rely on this when they use
                // FindIndex on names to index rows.
                if (f is frmReportViewer v) { names.Add(v.cryReportViewer.ReportName); rows?.Add(v.cryReportViewer.Tables[0].Rows[0]); }
                else other?.Invoke(f);
            });
            // A report click must not show any message box; a missing-data warning would fail
            // here.
            Assert.Empty(msgs);
            // ToList copies the new viewers before the loop closes them, so closing does not
            // change the set being enumerated.
            foreach (var v in Application.OpenForms.OfType<frmReportViewer>().Except(before).ToList())
            {
                names.Add(v.cryReportViewer.ReportName);
                rows?.Add(v.cryReportViewer.Tables[0].Rows[0]);
                v.Close();
            }
            return names;
        }

        static void Printed(List<string> names, string report)
        {
            // A title counts as printed when it starts with the report name and a space and has no
            // "(0)" row count. "rptSD9 (1)" passes. "rptSD9 (0)" fails as an empty report, and
            // "rptSD94 (1)" is not matched for "rptSD9" because of the required space.
            Assert.Contains(names, n => n.StartsWith(report + " ") && !n.Contains("(0)"));
        }

        /// <summary>Types a new ID, fills the SD44 and its evidence documents (FormPapers), as a registrar would.</summary>
        static void FillSd44(FormRegistrationDetails d, string id, string name, int age)
        {
            // The new ID must raise no message, and the status label must show the text for an ID
            // with no record. RegisterSd44 later checks that after a save the same ID shows the
            // other status.
            Assert.Empty(Run(() => TypeId(d, id)));
            Assert.Equal("ชายไทยยังไม่ได้แสดงตน", C<Control>(d, "lblPidSd44Status").Text);
            Assert.Empty(Run(() =>
            {
                C<Control>(d, "txtFNameSd44").Text = name;
                C<Control>(d, "txtLNameSd44").Text = "ทดสอบ";
                // Born on 20 January of Y - age, so the age box is expected to show age itself:
                // for age 18 the birth year is Y - 18.
                C<DateTimePicker>(d, "dtBirthSd44").Value = new DateTime(Y - age, 1, 20);
                Assert.Equal(age.ToString(), C<Control>(d, "txtAge").Text);
                C<Control>(d, "txtFatherFNameSd44").Text = "บุญมี";
                C<Control>(d, "txtFatherLNameSd44").Text = "ทดสอบ";
                // Nationality and sub-district combos are keyed by long values, so 1L and 400101L
                // are used. The road combo is keyed by string, so "3" is used.
                C<RadComboBox>(d, "cboFatherNationSd44").SelectedValue = 1L;
                C<Control>(d, "txtMotherFNameSd44").Text = "บุญมา";
                C<Control>(d, "txtMotherLNameSd44").Text = "ทดสอบ";
                C<RadComboBox>(d, "cboMotherNationSd44").SelectedValue = 1L;
                C<Control>(d, "txtHomeNo").Text = "5";
                C<Control>(d, "txtMoo").Text = "2";
                C<RadComboBox>(d, "cboThanon").SelectedValue = "3";
                C<ComboBox>(d, "cboTambol").SelectedValue = 400101L;
            }));
            // The evidence form is modal. Its ID card number and issuing place end up in IDCARDNO
            // and IDCARDISSUEBY once SaveSd44 runs, as
            // EvidenceAndRepresentativeAreSavedWithThePerson checks.
            Assert.Empty(Run(() => Ui.Call(d, "btnEvidence_Click", null, null), f =>
            {
                Assert.IsType<FormPapers>(f);
                C<Control>(f, "txtPaperIDNO").Text = "1234567890";
                C<Control>(f, "txtPaperIssuedPlace").Text = "อ.เมืองขอนแก่น";
                Ui.Call(f, "btnSave_Click", null, null);
            }));
        }

        static List<string> SaveSd44(FormRegistrationDetails d)
        {
            // The SD44 save asks for confirmation, answered Yes here. The returned messages
            // include the save notice that the tests look for.
            return Run(() => Ui.Call(d, "btnSaveSD44_Click", null, null), null, DialogResult.Yes);
        }

        static REGISTRATION Person(string id)
        {
            // A new context is built on every call, so the row is read again from the database
            // after the forms have saved. SingleOrDefault gives null when no row exists (as after
            // a delete) and throws if the ID appears twice.
            return new MyConnection().REGISTRATIONs.SingleOrDefault(r => r.IDENTIFICATIONNUMBER == id);
        }

        /// <summary>Registrations by year of registration for Ban Fang in 2546 (2003): the month counts take only the men of
        /// that district registered that year (those born 1986 registered in Y and Y-1, those born 1985 in both districts).</summary>
        [Fact]
        public void ResultReportCountsOnlyTheChosenDistrictAndYear()
        {
            var form = new FormRegistrationResultReport();
            form.Show();
            // District 4002 and Buddhist year 2546 (2003 + 543) are chosen, and the year is picked
            // by exact text, not by index, so the order of the list does not matter.
            C<RadComboBox>(form, "radComboBox2").SelectedValue = 4002L;
            var years = C<RadComboBox>(form, "cboYear");
            years.SelectedIndex = years.FindStringExact("2546");
            var before = Application.OpenForms.OfType<frmReportViewer>().ToList();
            Assert.Empty(Run(() => Ui.Call(form, "button1_Click", null, null)));
            // Single requires exactly one new viewer. The report opens modeless, so it is found by
            // comparison with the snapshot taken before the click.
            var rows = Application.OpenForms.OfType<frmReportViewer>().Except(before).Single().cryReportViewer.Tables[0].Rows;
            // Each row is the six columns joined with spaces in this order. Birthyear1 is printed
            // in Thai digits, so row 0 is birth year 2529 (1986 + 543) and row 1 is 2528 (1985).
            Func<int, string> row = i => string.Join(" ", new[] { "Birthyear1", "Total1", "regis", "May1", "Sum1", "Credit1" }.Select(c => rows[i][c]));
            Assert.Equal("๒๕๒๙ 0 3 ๐ 0 0", row(0));
            Assert.Equal("๒๕๒๘ 1 1 ๑ 1 0", row(1));
        }

        [Fact]
        public void RegisterSd44InsertsThenUpdatesAndRefusesABadId()
        {
            var d = OpenDetails(out var work);
            // The refused ID fails the national ID check digit. Its first twelve digits weighted
            // 13 down to 2 give 39 + 12 + 2 = 53, 53 mod 11 = 9, 11 - 9 = 2, not 1. The ID used
            // next gives 39 + 12 + 4 = 55, remainder 0, 11 mod 10 = 1, which matches its last
            // digit.
            Assert.Contains(Run(() => TypeId(d, "3100000000011")), m => m.Contains("กรุณากรอกรหัสประชาชนให้ถูกต้อง"));

            FillSd44(d, "3100000000021", "สมปอง", 18);
            Assert.Contains(SaveSd44(d), m => m.Contains("บันทึกข้อมูลแบบ สด.44"));
            var p = Person("3100000000021");
            Assert.Equal("สมปอง", p.FIRSTNAME);
            // The sub-district picked in cboTambol is expected both as the address (SUBDISTRICT)
            // and as the census address (CENSUSSUBDISTRICT). The road "3" lands in CENSUSROAD, and
            // the evidence card number lands in IDCARDNO.
            Assert.Equal("400101", p.SUBDISTRICT);
            Assert.Equal("400101", p.CENSUSSUBDISTRICT);
            Assert.Equal("3", p.CENSUSROAD);
            Assert.Equal("1234567890", p.IDCARDNO);

            // Typing the same ID again now loads the stored man, and the status label switches to
            // the registered text.
            Assert.Empty(Run(() => TypeId(d, "3100000000021")));
            Assert.Equal("ชายไทยแสดงตนแล้ว", C<Control>(d, "lblPidSd44Status").Text);
            C<Control>(d, "txtFNameSd44").Text = "สมปองใหม่";
            // The evidence form is reopened and saved unchanged before the second save, the same
            // step a registrar takes.
            Assert.Empty(Run(() => Ui.Call(d, "btnEvidence_Click", null, null), f => Ui.Call(f, "btnSave_Click", null, null)));
            Assert.Contains(SaveSd44(d), m => m.Contains("บันทึกข้อมูลแบบ สด.44"));
            Assert.Equal("สมปองใหม่", Person("3100000000021").FIRSTNAME);
            // Exactly one registration row must remain, so the second save updated the record
            // instead of inserting another one.
            Assert.Single(new MyConnection().REGISTRATIONs.Where(r => r.IDENTIFICATIONNUMBER == "3100000000021").ToList());
            work.Close();
        }

        [Fact]
        public void PersonComesFromTheIdTheCardTheOnlineRegistryOrData0()
        {
            var d = OpenDetails(out var work);
            Load(d, "3100000000039");
            Assert.Equal("สมชาย", C<Control>(d, "txtFNameSd44").Text);
            // The seeded man already holds SD1 number 1, which is why Load lets the
            // duplicate-number warning for his own number pass.
            Assert.Equal("1", C<Control>(d, "SD1txtNO").Text);

            var card = Path.Combine(Path.GetTempPath(), "registration-card.txt");
            // The card file holds KEY=VALUE lines. NAME_TH is title, first, middle (empty) and
            // last name joined by '#', and the first and last parts fill the two name boxes. BIRTH
            // is the Buddhist year followed by month and day, here 5 January of Y - 17, so the age
            // box shows 17 on any day after 5 January.
            File.WriteAllText(card, "ID=3100000000071\nNAME_TH=นาย#บัตร##ประชาชน\nBIRTH=" + (Y - 17 + 543) + "0105\n" +
                "ISSUER=อ.เมืองขอนแก่น\nISSUE=25650101\nCARD_NO=1234567890123\n" +
                "ADDRESS=7#หมู่ที่ 4####ตำบลในเมือง#อำเภอเมืองขอนแก่น#จังหวัดขอนแก่น\n");
            // The card reader takes this file through the SCAPI_CARD_FILE variable. The variable
            // is cleared in finally so later tests never read a stale card.
            Environment.SetEnvironmentVariable("SCAPI_CARD_FILE", card);
            try { Assert.Empty(Run(() => Ui.Call(d, "btnSmartcard_Click", null, null))); }
            finally { Environment.SetEnvironmentVariable("SCAPI_CARD_FILE", null); }
            Assert.Equal("3100000000071", C<Control>(d, "txtPidSd44").Text.Replace("-", ""));
            Assert.Equal("บัตร", C<Control>(d, "txtFNameSd44").Text);
            Assert.Equal("ประชาชน", C<Control>(d, "txtLNameSd44").Text);
            Assert.Equal("17", C<Control>(d, "txtAge").Text);
            // The sub-district on the ADDRESS line is expected to resolve to code 400101 in
            // cboTambol.
            Assert.Equal(400101L, C<ComboBox>(d, "cboTambol").SelectedValue);

            // The online lookup opens its window between the link scripts; the registry stand-in knows no one.
            string dir = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            Form lookup = null;
            try { Assert.Empty(Run(() => Ui.Call(d, "btnOnline_Click", null, null), f => lookup = f)); }
            finally { Directory.SetCurrentDirectory(dir); }
            // The callback only records the modal window, and Modal closes it. A second lookup
            // window is then built directly on the details form and shown modeless, so its search
            // can be driven step by step.
            Assert.IsType<FormRegistrationOnline>(lookup);
            var online = new FormRegistrationOnline(d);
            online.Show();
            C<Control>(online, "txtIdCardNo").Text = "3100000000071";
            var msgs = Run(() => Ui.Call(online, "btnSearch_Click", null, null));
            // The search for the card's ID finds no one, and the not-found message is shown.
            Assert.Contains(msgs, m => m.Contains("ไม่พบข้อมูล"));

            online.Close();
            // The search window is modal. Inside it, a name search must return exactly one row,
            // and double-clicking that row copies the person into the details form.
            msgs = Run(() => Ui.Call(d, "btnData0_Click", null, null), f =>
            {
                C<Control>(f, "txtName").Text = "ประชา";
                Ui.Call(f, "btnSearch_Click", null, null);
                var grid = C<RadGridView>(f, "dtgData0");
                Assert.Equal(1, grid.Rows.Count);
                Ui.Call(f, "dtgData0_CellDoubleClick", grid, new GridViewCellEventArgs(grid.Rows[0], null));
            });
            Assert.Empty(msgs);
            Assert.Equal("ประชา", C<Control>(d, "txtFNameSd44").Text);
            // The ID box shows the number with dashes, so they are removed before comparing.
            Assert.Equal("3100000000063", C<Control>(d, "txtPidSd44").Text.Replace("-", ""));
            Assert.Equal(400101L, C<ComboBox>(d, "cboTambol").SelectedValue);
            Assert.Equal("ประสิทธิ์", C<Control>(d, "txtFatherFNameSd44").Text);
            work.Close();
        }

        [Fact]
        public void EvidenceAndRepresentativeAreSavedWithThePerson()
        {
            var d = OpenDetails(out var work);
            FillSd44(d, "3100000000080", "สมหวัง", 17);
            // With no road selected the road is stored empty. The later reload through TypeId must
            // still show no message.
            C<RadComboBox>(d, "cboThanon").SelectedIndex = -1; // no road: stored empty, and he is loaded again below
            Assert.Empty(Run(() => Ui.Call(d, "btnRep_Click", null, null), f =>
            {
                Assert.IsType<FormOtherCome>(f);
                C<Control>(f, "txtIdCardNo").Text = "3100000000098";
                C<Control>(f, "txtFirstName").Text = "ผู้แทน";
                C<Control>(f, "txtLastName").Text = "ใจดี";
                // The representative's nationality and salutations are long-keyed combos. His
                // address goes down the province 40, district 4001 and sub-district 400101 chain,
                // and the sub-district later appears as REPSUBDISTRICT.
                C<RadComboBox>(f, "radComboBox1").SelectedValue = 1L;
                C<RadComboBox>(f, "cboNationality").SelectedValue = 1L;
                C<RadComboBox>(f, "cboFatherSalute").SelectedValue = 1L;
                C<Control>(f, "txtFatherFirstName").Text = "บิดา";
                C<Control>(f, "txtFatherLastName").Text = "ใจดี";
                C<RadComboBox>(f, "cboMotherSalute").SelectedValue = 2L;
                C<Control>(f, "txtMotherFirstName").Text = "มารดา";
                C<Control>(f, "txtMotherLastName").Text = "ใจดี";
                C<Control>(f, "txtHomeNo").Text = "9";
                C<RadComboBox>(f, "cboChangwat").SelectedValue = 40L;
                C<RadComboBox>(f, "cboAmpho").SelectedValue = 4001L;
                C<RadComboBox>(f, "cboKhawang").SelectedValue = 400101L;
                C<Control>(f, "txtPostCode").Text = "40000";
                C<Control>(f, "txtRalation").Text = "ลุง";
                C<Control>(f, "txtPakkham").Text = "แจ้งแทนหลาน";
                // The representative's save only keeps the data on the form. Nothing reaches
                // REGISTRATION until SaveSd44 runs, and then the REP fields are checked.
                Ui.Call(f, "btnSave_Click", null, null);
            }));
            Assert.Contains(SaveSd44(d), m => m.Contains("บันทึกข้อมูลแบบ สด.44"));
            var p = Person("3100000000080");
            Assert.Equal("1234567890", p.IDCARDNO);
            Assert.Equal("อ.เมืองขอนแก่น", p.IDCARDISSUEBY);
            Assert.Equal("3100000000098", p.REPIDCARDNO);
            Assert.Equal("ผู้แทน", p.REPFIRSTNAME);
            Assert.Equal("400101", p.REPSUBDISTRICT);
            Assert.Equal("ลุง", p.REPRELATION);

            // Loaded again, the person shows the stored representative.
            Assert.Empty(Run(() => TypeId(d, "3100000000080")));
            string shown = null;
            // Reopening the representative form for the reloaded man shows the stored first name,
            // so the representative round-trips through the database.
            Assert.Empty(Run(() => Ui.Call(d, "btnRep_Click", null, null), f => shown = C<Control>(f, "txtFirstName").Text));
            Assert.Equal("ผู้แทน", shown);
            work.Close();
        }

        [Fact]
        public void Sd1EntryAddsNewLookupTextsNumbersAndASummons()
        {
            var d = OpenDetails(out var work);
            FillSd44(d, "3100000000101", "สมบูรณ์", 18);
            Assert.Contains(SaveSd44(d), m => m.Contains("บันทึกข้อมูลแบบ สด.44"));
            var pages = C<TabControl>(d, "pgViewMain");
            // Opening the SD1 page fills its numbers. SD1 number and SD9 number are both expected
            // to be 3 and the book 1, the next numbers after the seeded entries.
            Assert.Empty(Run(() => pages.SelectedTab = C<TabPage>(d, "PageSD1")));
            Assert.Equal("3", C<Control>(d, "SD1txtNO").Text);
            Assert.Equal("3", C<Control>(d, "SD1txtNumber").Text);
            Assert.Equal("1", C<Control>(d, "SD1txtBookNo").Text);

            // Scar, education, skill and occupation are typed as free text into the combos, not
            // chosen from their lists. The end of the test checks that each text was added to its
            // lookup table.
            C<RadComboBox>(d, "SD1cboScar").Text = "ไฝที่แก้มซ้าย";
            C<RadComboBox>(d, "SD1cboGraduation").Text = "ป.6";
            C<RadComboBox>(d, "SD1cboSkill").Text = "ช่างไม้";
            C<RadComboBox>(d, "SD1cboOccupation").Text = "ทำนา";
            // The SD1 date field takes a number and a Buddhist year, e.g. "15/" followed by Y +
            // 543.
            C<Control>(d, "SD1txtIDM18").Text = "15/" + (Y + 543);
            // No religion chosen (the box cleared) is asked for.
            var religion = C<RadComboBox>(d, "SD1cboReligious");
            religion.SelectedIndex = -1;
            // With the religion box cleared, the save is refused with the religion prompt before
            // anything is written, even though the confirm is answered Yes.
            Assert.Contains(Run(() => Ui.Call(d, "btnSaveSD1_Click", null, null), null, DialogResult.Yes), m => m.Contains("กรุณาเลือกศาสนา"));
            religion.SelectedValue = 1L;
            // An SD1 number typed with a letter is asked for again.
            Assert.Empty(Run(() => C<Control>(d, "SD1txtNO").Text = "3ก"));
            Assert.Contains(Run(() => Ui.Call(d, "btnSaveSD1_Click", null, null), null, DialogResult.Yes), m => m.Contains("กรุณาจัดเรียงเลข สด.1 หรือ ใส่เลข สด.1"));
            Assert.Empty(Run(() => C<Control>(d, "SD1txtNO").Text = "3"));
            Assert.Contains(Run(() => Ui.Call(d, "btnSaveSD1_Click", null, null), null, DialogResult.Yes), m => m.Contains("บันทึกข้อมูลแบบ สด.1"));
            var db = new MyConnection();
            var sd1 = db.SD1.Single(s => s.REGISTRATIONID == "3100000000101");
            // The stored entry keeps running number 3 and SD9 number 3 from the page, the typed
            // scar text, and section "18" on the registration for a man of 18.
            Assert.Equal(3L, sd1.RUNNINGNO);
            Assert.Equal(3L, sd1.NOSD9);
            Assert.Equal("ไฝที่แก้มซ้าย", sd1.FLAW);
            Assert.Equal("18", Person("3100000000101").SECTION);

            // Saved again (loaded by ID), the entry of a man of 18 issues his SD35 summons for the selection at 21.
            Load(d, "3100000000101");
            Assert.Empty(Run(() => pages.SelectedTab = C<TabPage>(d, "PageSD1")));
            var msgs = Run(() => Ui.Call(d, "btnSaveSD1_Click", null, null), null, DialogResult.Yes);
            Assert.Contains(msgs, m => m.Contains("ออกหมายเรียก สด.35"));
            var mark = new MyConnection().MARKs.Single(m => m.IDENTIFICATION == "3100000000101");
            // The selection year is the year he turns 21: born Y - 18, so Y - 18 + 21 = Y + 3. The
            // summons is filed under his sub-district 400101.
            Assert.Equal((Y + 3).ToString(), mark.SELECTIONYEAR);
            Assert.Equal("400101", mark.DISTRICT);
            // db was created before the second save, but each query runs when it is called, so it
            // sees the lookup rows added by that save.
            Assert.NotNull(db.SCARs.SingleOrDefault(s => s.SCARNAME == "ไฝที่แก้มซ้าย"));
            Assert.NotNull(db.GRADUATEs.SingleOrDefault(s => s.GRADUATENAME == "ป.6"));
            Assert.NotNull(db.SKILLs.SingleOrDefault(s => s.SKILL_NAME == "ช่างไม้"));
            Assert.NotNull(db.OCCUPATIONs.SingleOrDefault(s => s.OCCUPATION_NAME == "ทำนา"));
            work.Close();
        }

        [Fact]
        public void ManWhoseSd1HoldsNoNationalitiesIsLoaded()
        {
            var d = OpenDetails(out var work);
            Load(d, "3100000000152");
            // Assert.Equal compares the two object arrays element by element with boxed values, so
            // the nationalities must be the long 1L; an int 1 would not match.
            Assert.Equal(new object[] { "สมชาติ", 1L, 1L }, new[] { C<Control>(d, "txtFNameSd44").Text,
                C<RadComboBox>(d, "cboFatherNationSd44").SelectedValue, C<RadComboBox>(d, "cboMotherNationSd44").SelectedValue });
            work.Close();
        }

        [Fact]
        public void DocumentsOfAPersonArePrinted()
        {
            var d = OpenDetails(out var work);
            Load(d, "3100000000039");
            // The SD44 print opens its viewer directly. The SD1 print first opens a modal window
            // whose print button shows the report.
            Printed(Reports(() => Ui.Call(d, "btnPrintSD44_Click", null, null)), "rptSD44");
            Printed(Reports(() => Ui.Call(d, "btnPrintSD1_Click", null, null), f => Ui.Call(f, "btnPrint_Click", null, null)), "rptSD1");
            var rows = new List<System.Data.DataRow>();
            // The SD9 window prints two reports, SD9 and SD10, both taken from the same modal
            // window, so exactly two titles come back.
            var sd9 = Reports(() => Ui.Call(d, "radButton14_Click_1", null, null), f =>
            {
                Ui.Call(f, "ButtonSD9_Click", null, null);
                Ui.Call(f, "btnPrintSD10_Click", null, null);
            }, rows);
            Assert.Equal(2, sd9.Count);
            Printed(sd9, "rptSD9");
            // FindIndex finds the SD9 title among the names, and the same index picks its first
            // row, because Reports fills both lists in step.
            Assert.Equal("มีนาคม", rows[sd9.FindIndex(n => n.StartsWith("rptSD9 "))]["AtMonth"]); // registered on 1 March
            Printed(Reports(() => Ui.Call(d, "radButton1_Click_2", null, null)), "rptSD10");
            Printed(Reports(() => Ui.Call(d, "radButton2_Click", null, null)), "rptpk14_2");
            // The fine document is only required to open a single viewer; its report name is not
            // checked.
            Assert.Single(Reports(() => Ui.Call(d, "ButtonPrintFineDoc_Click", null, null)));
            work.Close();
        }

        [Fact]
        public void SearchInThreeModesPagesOpensAndDeletes()
        {
            OpenDetails(out var work);
            Assert.Empty(Run(() => Ui.Call(work, "btnFormSearch_Click", null, null)));
            var s = Application.OpenForms.OfType<FormSearch>().Single();
            var grid = C<RadGridView>(s, "dtgSearchResult");
            // The three radio buttons choose the search mode. The name used below is found by the
            // first and third modes but not by the second.
            var modes = new[] { C<RadioButton>(s, "radioButton1"), C<RadioButton>(s, "radioButton2"), C<RadioButton>(s, "radioButton3") };
            // Checks a mode, runs the search (which must show no message) and returns how many
            // rows the grid holds, which is at most one page.
            Func<RadioButton, int> search = mode =>
            {
                mode.Checked = true;
                Assert.Empty(Run(() => Ui.Call(s, "btnSearch_Click", null, null)));
                return grid.Rows.Count;
            };

            C<Control>(s, "txtName").Text = "ลบทิ้ง";
            Assert.Equal(1, search(modes[0]));
            Assert.Equal(0, search(modes[1]));
            Assert.Equal(1, search(modes[2]));

            // Area (district Ban Fang) and name: 105 men, 100 a page.
            C<Control>(s, "txtName").Text = "เพจ";
            C<RadComboBox>(s, "radComboBox1").SelectedValue = 4002L;
            Assert.Equal(100, search(modes[0]));
            Assert.Equal("จำนวน 105 คน", C<Control>(s, "grpResult").Text);
            // radButton2 moves to the next page and radButton1 back to the previous one.
            Ui.Call(s, "radButton2_Click", null, null);
            Assert.Equal(5, grid.Rows.Count);
            Ui.Call(s, "radButton1_Click", null, null);
            Assert.Equal(100, grid.Rows.Count);

            C<RadComboBox>(s, "radComboBox1").SelectedValue = 4001L;
            // The name is cleared so only the ID filters. The second mode then finds this man
            // once, and double-clicking his row loads him into the workspace's active details
            // form.
            C<Control>(s, "txtName").Text = "";
            C<Control>(s, "txtIdCardNo").Text = "3100000000039";
            Assert.Equal(1, search(modes[1]));
            Assert.All(Run(() => Ui.Call(s, "dtgSearchResult_CellDoubleClick", grid, new GridViewCellEventArgs(grid.Rows[0], null))),
                m => Assert.Contains("เลขที่ สด.1 ซ้ำกับ", m));
            Assert.Equal("สมชาย", C<Control>(work.m_ActiveRegistration, "txtFNameSd44").Text);

            C<Control>(s, "txtIdCardNo").Text = "3100000000055";
            Assert.Equal(1, search(modes[0]));
            // CellClick selects the row that radButton3 deletes after its confirm is answered Yes;
            // that Run's messages are not checked. Person then finds no row.
            Ui.Call(s, "dtgSearchResult_CellClick", grid, new GridViewCellEventArgs(grid.Rows[0], null));
            Run(() => Ui.Call(s, "radButton3_Click", null, null), null, DialogResult.Yes);
            Assert.Null(Person("3100000000055"));
            s.Close();
            work.Close();
        }

        [Fact]
        public void ListsSortingPreviewBookListYearReportAndSd27()
        {
            OpenDetails(out var work);
            // Clicks a workspace list button, clicks search in any modal window it raises, and
            // returns the newest MDI child of the workspace, which is expected to be the list
            // form.
            Func<string, Form> list = button =>
            {
                Assert.Empty(Run(() => Ui.Call(work, button, null, null), f => Ui.Call(f, "btnSearch_Click", null, null)));
                return work.MdiChildren.Last();
            };
            // The SD1, SD2 and SD27 lists are each expected to include both seeded men.
            foreach (var button in new[] { "ButtonListSD1_Click", "btnSD2List_Click", "btnSD27List_Click" })
            {
                var ids = C<RadGridView>(list(button), "GridMain").Rows.Select(r => r.Cells["REGISTRATIONID"].Value as string).ToList();
                Assert.Contains("3100000000039", ids);
                Assert.Contains("3100000000047", ids);
            }

            // SD1 numbers to sort: men of 17 registered this year, by sub-district, moo and house.
            var sort = new FormRegistrationSortNoSD1(Y.ToString());
            sort.Show();
            var sorted = C<RadGridView>(sort, "radGridView1").Rows.Select(r => r.Cells["FirstName"].Value).ToList();
            Assert.Contains("สมศักดิ์", sorted);
            sort.Close();
            // Another year: men of 17 registered last year.
            sort = new FormRegistrationSortNoSD1((Y - 1).ToString());
            sort.Show();
            Assert.Contains("สมชาย", C<RadGridView>(sort, "radGridView1").Rows.Select(r => r.Cells["FirstName"].Value).ToList());
            sort.Close();

            // The SD9 book list of men born Y-18.
            Assert.Empty(Run(() => Ui.Call(work, "radButtonElement4_Click", null, null)));
            // The preview menu must be the only one of its type among the workspace's MDI
            // children. Its show button opens the SD9 book list as another MDI child.
            var menu = work.MdiChildren.OfType<FrmMenuPreviewSD1>().Single();
            Assert.Empty(Run(() => Ui.Call(menu, "btnShow_Click", null, null)));
            var book = C<RadGridView>(work.MdiChildren.OfType<FormDataSD9>().Single(), "radGridView1");
            Assert.Contains(book.Rows, r => (string)r.Cells["FirstName"].Value == "สมปอง");

            // Registrations by year of registration.
            var byYear = Reports(() => Ui.Call(work, "radButtonElement5_Click", null, null), f =>
            {
                var years = C<RadComboBox>(f, "cboYear");
                // The report form's year list holds Buddhist years, so the current year is picked
                // as Y + 543.
                years.SelectedIndex = years.FindStringExact((Y + 543).ToString());
                Ui.Call(f, "button1_Click", null, null);
            });
            Printed(byYear, "ResultRegistration");
            // The workspace is closed before the SD27 part, since FrmMenuPrintSD27 is opened on
            // its own without it.
            work.Close();

            // SD27 of the men born Y-18 in Nai Mueang.
            var sd27 = new FrmMenuPrintSD27();
            sd27.Show();
            var birth = C<ComboBox>(sd27, "comboBox3");
            // The birth year is picked as its Buddhist text, Y - 18 + 543, and the sub-district as
            // 400101; the printed report must hold rows.
            birth.SelectedIndex = birth.FindStringExact((Y - 18 + 543).ToString());
            C<RadComboBox>(sd27, "cboTambon").SelectedValue = 400101L;
            Printed(Reports(() => Ui.Call(sd27, "button2_Click", null, null)), "rptSD27");
            sd27.Close();
        }

        [Fact]
        public void Sd35SummonsAreIssuedPrintedReceivedAndDeleted()
        {
            var f = new FormSD35();
            f.Show();
            Application.DoEvents();
            var selection = C<RadComboBox>(f, "cboYearSelection1");
            // The selection year Y + 3 matches the men born Y - 18, who turn 21 then. Choosing the
            // birth year last, inside Run, is what fills the grid.
            selection.SelectedIndex = selection.FindStringExact((Y + 3 + 543).ToString());
            C<RadComboBox>(f, "cboTambon").SelectedValue = 400101L;
            var birth = C<RadComboBox>(f, "cboYear");
            Assert.Empty(Run(() => birth.SelectedIndex = birth.FindStringExact((Y - 18 + 543).ToString())));
            var grid = C<RadGridView>(f, "radGridView1");
            // In the grid, cell 0 is the tick box, cell 2 the ID and cell 7 the summons number,
            // with "0" meaning none issued.
            Func<string, GridViewRowInfo> row = id => grid.Rows.Single(r => (string)r.Cells[2].Value == id);
            Assert.Equal("1", row("3100000000039").Cells[7].Value);
            Assert.Equal("0", row("3100000000110").Cells[7].Value);

            // Tick the man without a summons and issue it: the next number of the sub-district and year.
            row("3100000000110").Cells[0].Value = true;
            Assert.Empty(Run(() => Ui.Call(f, "button11_Click", null, null)));
            Assert.Equal("2", row("3100000000110").Cells[7].Value);
            // The man is ticked again before printing, since the print covers the ticked rows.
            row("3100000000110").Cells[0].Value = true;
            var rows = new List<System.Data.DataRow>();
            Printed(Reports(() => Ui.Call(f, "button3_Click", null, null), rows: rows), "rptSD35");
            // The printed summons is dated 1 January of the selection year, so the month field
            // holds January.
            Assert.Equal("มกราคม", rows[0]["Month"]); // dated 1 January of the selection year

            // Reprint one from the list of issued summons.
            var years2 = C<RadComboBox>(f, "radComboBox2");
            years2.SelectedIndex = years2.FindStringExact((Y - 18 + 543).ToString());
            C<RadComboBox>(f, "radComboBox1").SelectedValue = 400101L;
            var selection2 = C<RadComboBox>(f, "radComboBox5");
            selection2.SelectedIndex = selection2.FindStringExact((Y + 3 + 543).ToString());
            Assert.Empty(Run(() => Ui.Call(f, "button7_Click", null, null)));
            var issued = C<RadGridView>(f, "radGridView2");
            var one = issued.Rows.Single(r => (string)r.Cells[1].Value == "3100000000110");
            Printed(Reports(() => Ui.Call(f, "radGridView2_CellDoubleClick", issued, new GridViewCellEventArgs(one, null))), "rptSD35");

            // Received: typed ID.
            C<Control>(f, "maskedTextBox1").Text = "3100000000110";
            Assert.Equal("2", C<Control>(f, "lblSD35").Text);
            Assert.Contains(Run(() => Ui.Call(f, "button5_Click", null, null)), m => m.Contains("รับหมายเรียก"));
            Assert.NotNull(new MyConnection().MARKs.Single(m => m.IDENTIFICATION == "3100000000110").DATEMARK);

            // Delete the ticked summons.
            row("3100000000110").Cells[0].Value = true;
            // Deleting removes only the ticked man's marks, and the seeded man's summons stays.
            Assert.Empty(Run(() => Ui.Call(f, "button12_Click", null, null)));
            Assert.Empty(new MyConnection().MARKs.Where(m => m.IDENTIFICATION == "3100000000110").ToList());
            Assert.NotEmpty(new MyConnection().MARKs.Where(m => m.IDENTIFICATION == "3100000000039").ToList());
            f.Close();
        }

        // The Thai-male report, the disposal of SD9 forms and the clearing of SD1 numbers.

        [Fact]
        public void ThaiMaleReportCountsEachDistrictOfTheProvince()
        {
            var before = Application.OpenForms.OfType<frmReportViewer>().ToList();
            // The report form opens modal from the registration menu, with the Buddhist year 2528
            // (1985) typed in. Its viewer stays open afterwards and is found by the snapshot.
            Assert.Empty(Run(() => Ui.Call(new FormRegistrationMain(), "radButton1_Click", null, null), f =>
            {
                C<Control>(f, "txtYear").Text = "2528";
                Ui.Call(f, "btnShow_Click", null, null);
            }));
            var viewer = Application.OpenForms.OfType<frmReportViewer>().Except(before).Single();
            Assert.StartsWith("rptAllRegist ", viewer.cryReportViewer.ReportName);
            var rows = viewer.cryReportViewer.Tables[0].Rows.Cast<System.Data.DataRow>().ToList();
            // The report has exactly one row per district of the province: here two, each picked
            // by its District text.
            Assert.Equal(2, rows.Count);
            var fields = new[] { "Province", "BirthYear", "TotalManThai", "Account44", "Account1_9", "sd44Month1", "sd44Month3", "sd44Month5",
                "sd44All", "sd44Balance", "sd1Month3", "sd1All", "sd1Balance" };
            // Each district's row is reduced to the listed columns joined with spaces in this
            // order, so one string compares every count at once.
            Func<string, string> row = district => string.Join(" ", fields.Select(c => rows.Single(r => (string)r["District"] == district)[c]));
            Assert.Equal("ขอนแก่น 2528 3 2 1 1 1 0 2 1 1 1 2", row("เมืองขอนแก่น"));
            Assert.Equal("ขอนแก่น 2528 1 1 0 0 0 1 1 0 0 0 1", row("บ้านฝาง"));
            viewer.Close();
        }

        [Fact]
        public void DisposedSd9FormsAreRecordedAndListed()
        {
            OpenDetails(out var work);
            Func<Form> open = () =>
            {
                // The toggle button opens the SD9 disposal window as the only one of its type. It
                // is reached again below after being closed.
                Assert.Empty(Run(() => Ui.Call(work, "radToggleButtonElement2_Click", null, null)));
                return Application.OpenForms.OfType<FormRegistrationSD9>().Single();
            };
            var f = open();
            C<Control>(f, "txtBook").Text = "91";
            // A book number without a form number is refused with the SD9 number prompt.
            Assert.Contains(Run(() => Ui.Call(f, "btnSave_Click", null, null)), m => m.Contains("กรุณากรอกเลขที่ สด.9"));
            foreach (var no in new[] { "1", "2" })
            {
                C<Control>(f, "txtNo").Text = no;
                C<Control>(f, "txtRemark").Text = "ชำรุด " + no;
                Assert.Contains(Run(() => Ui.Call(f, "btnSave_Click", null, null)), m => m.Contains("เสร็จเรียบร้อย"));
            }
            f.Close();

            // Opened again, the screen lists this year's disposed forms.
            f = open();
            // Reopened, the window defaults to the current Buddhist year, and its grid lists the
            // two forms of book 91 with their remarks.
            Assert.Equal((Y + 543).ToString(), C<RadComboBox>(f, "cboYear").Text);
            var listed = C<RadGridView>(f, "radGridView1").Rows.Where(r => (string)r.Cells["BOOKSD9"].Value == "91")
                .Select(r => r.Cells["NOSD9"].Value + " " + r.Cells["MARKSD9"].Value).ToList();
            Assert.Equal(new[] { "1 ชำรุด 1", "2 ชำรุด 2" }, listed);
            // Both rows carry today's creation date in EXCEPTIONSD9.
            Assert.Equal(2, new MyConnection().EXCEPTIONSD9.Count(x => x.BOOKSD9 == "91" && x.CREATEDATE.Value.Date == DateTime.Today));
            f.Close();
            work.Close();
        }

        [Fact]
        public void Sd1NumbersOfAYearAreClearedAndSortedAgain()
        {
            // The district is switched to 4002 so the clearing works on that district. The finally
            // block puts back 4001, the value the constructor sets.
            General.Common.Profiles.DistrictId = 4002; // Ban Fang (tests/data/registration.sql)
            try
            {
                OpenDetails(out var work);
                Assert.Empty(Run(() => Ui.Call(work, "radButtonElement3_Click", null, null)));
                var del = work.MdiChildren.OfType<FrmMenuDelSD1>().Single();
                // The clearing window defaults to the current Buddhist year.
                Assert.Equal((Y + 543).ToString(), C<Control>(del, "txtYear").Text);
                Assert.Contains(Run(() => Ui.Call(del, "btnDel_Click", null, null), null, DialogResult.Yes), m => m.Contains("เสร็จเรียบร้อย"));
                var ids = new[] { "3100000090119", "3100000090127", "3100000090135" };
                Func<long?[]> numbers = () => ids.Select(id => new MyConnection().SD1.Single(s => s.REGISTRATIONID == id).RUNNINGNO).ToArray();
                // After clearing, two of the three men of district 4002 hold no running number and
                // the third holds 0. The man of district 4001 keeps his 1, so only the chosen
                // district is touched.
                Assert.Equal(new long?[] { null, null, 0 }, numbers());
                Assert.Equal(1L, new MyConnection().SD1.Single(s => s.REGISTRATIONID == "3100000000047").RUNNINGNO);

                // The sort of SD1 numbers (FormSearch's, which no button calls) numbers them again by house number.
                Assert.Empty(Run(() => Ui.Call(work, "btnFormSearch_Click", null, null)));
                var search = Application.OpenForms.OfType<FormSearch>().Single();
                // sortSD1_2 is called by name with no arguments. It numbers the cleared men again
                // in house-number order, which gives them 3, 1 and 2.
                Assert.Contains(Run(() => Ui.Call(search, "sortSD1_2")), m => m.Contains("จัดเรียงเลขสด.1"));
                Assert.Equal(new long?[] { 3, 1, 2 }, numbers());
                search.Close();
                work.Close();
            }
            finally { General.Common.Profiles.DistrictId = 4001; }
        }

        // A registered man updated again, the SD35 print, search, group counts, SD35 page 2 and SD27,
        // the print helpers and Data0 nationalities.

        [Fact]
        public void RegisteredManSavedAgainKeepsHisRecord()
        {
            var d = OpenDetails(out var work);
            const string id = "3100000000128";
            Load(d, id);
            var card = Path.Combine(Path.GetTempPath(), "registration-card-saved-again.txt");
            // The card holds only the ID and a name. The status shows him as registered, and his
            // first name stays the stored one instead of the card's.
            File.WriteAllText(card, "ID=" + id + "\nNAME_TH=นาย#บัตร##ประชาชน\n");
            Environment.SetEnvironmentVariable("SCAPI_CARD_FILE", card);
            try { Assert.Empty(Run(() => Ui.Call(d, "btnSmartcard_Click", null, null))); }
            finally { Environment.SetEnvironmentVariable("SCAPI_CARD_FILE", null); }
            Assert.Equal("ชายไทยแสดงตนแล้ว", C<Control>(d, "lblPidSd44Status").Text);
            Assert.Equal("สมควร", C<Control>(d, "txtFNameSd44").Text);

            // Saved with his หมู่ changed, then again after the documents are reopened.
            Action<string> kept = moo =>
            {
                var p = Person(id);
                Assert.Equal(new object[] { moo, "40", "3", "400101", "4001", "40", '0', "father", "7/2560", null },
                    new object[] { p.MOO, p.CENSUSHOMENO, p.CENSUSROAD, p.CENSUSSUBDISTRICT, p.CENSUSDISTRICT, p.CENSUSCITY, p.ISSECTION13_3, p.USEDCENSUS, p.PK14, p.BIRTHCERTDATETIME });
            };
            C<Control>(d, "txtMoo").Text = "9";
            Assert.Contains(SaveSd44(d), m => m.Contains("บันทึกข้อมูลแบบ สด.44"));
            kept("9");
            C<Control>(d, "txtMoo").Text = "8";
            // The second save comes after the evidence form is reopened and saved unchanged, and
            // the record must still come out the same.
            Assert.Empty(Run(() => Ui.Call(d, "btnEvidence_Click", null, null), f => Ui.Call(f, "btnSave_Click", null, null)));
            Assert.Contains(SaveSd44(d), m => m.Contains("บันทึกข้อมูลแบบ สด.44"));
            kept("8");

            // His SD1 entry saved again with the running number left blank, as for a man under 18.
            Assert.Empty(Run(() => C<TabControl>(d, "pgViewMain").SelectedTab = C<TabPage>(d, "PageSD1")));
            // A blank running number is saved without any failure message. Section is stored as
            // "16", and the running number already stored, 5, stays.
            C<Control>(d, "SD1txtNO").Text = "";
            var msgs = Run(() => Ui.Call(d, "btnSaveSD1_Click", null, null), null, DialogResult.Yes);
            Assert.Contains(msgs, m => m.Contains("บันทึกข้อมูลแบบ สด.1"));
            Assert.DoesNotContain(msgs, m => m.Contains("ไม่สามารถ"));
            Assert.Equal("16", Person(id).SECTION);
            Assert.Equal(5L, new MyConnection().SD1.Single(x => x.REGISTRATIONID == id).RUNNINGNO);
            Assert.Single(Reports(() => Ui.Call(d, "ButtonPrintFineDoc_Click", null, null)));
            work.Close();
        }

        [Fact]
        public void Sd35OfALoadedManFindsHisSelectionTeam()
        {
            var d = OpenDetails(out var work);
            Load(d, "3100000000039");
            // The man whose summons exists prints his SD35 straight from the details form.
            Printed(Reports(() => Ui.Call(d, "btnPrintSd35_Click", null, null)), "rptSD35");

            // A man whose summons is not issued yet gets his printed with the number left blank.
            Load(d, "3100000000110");
            var rows = new List<System.Data.DataRow>();
            Printed(Reports(() => Ui.Call(d, "btnPrintSd35_Click", null, null), rows: rows), "rptSD35");
            // For a man without a summons the SD35 number column is an empty string, not a number.
            Assert.Equal("", rows[0]["sd35no"]);
            work.Close();
        }

        [Fact]
        public void SearchByIdThenByNameAndPageBothWays()
        {
            OpenDetails(out var work);
            Assert.Empty(Run(() => Ui.Call(work, "btnFormSearch_Click", null, null)));
            var s = Application.OpenForms.OfType<FormSearch>().Single();
            var grid = C<RadGridView>(s, "dtgSearchResult");
            // The first mode with only the ID finds a single man.
            C<RadioButton>(s, "radioButton1").Checked = true;
            C<Control>(s, "txtIdCardNo").Text = "3100000000039";
            Assert.Empty(Run(() => Ui.Call(s, "btnSearch_Click", null, null)));
            Assert.Equal(1, grid.Rows.Count);

            C<Control>(s, "txtIdCardNo").Text = "";
            C<Control>(s, "txtName").Text = "เพจ";
            C<RadComboBox>(s, "radComboBox1").SelectedValue = 4002L;
            Assert.Empty(Run(() => Ui.Call(s, "btnSearch_Click", null, null)));
            Assert.Equal(100, grid.Rows.Count);
            Ui.Call(s, "radButton2_Click", null, null);
            Ui.Call(s, "radButton1_Click", null, null);
            // After going to the next page and back, only the next-page button is enabled. On the
            // last page of 5 rows it is the other way round.
            Assert.Equal(new[] { false, true }, new[] { C<Control>(s, "radButton1").Enabled, C<Control>(s, "radButton2").Enabled });
            Ui.Call(s, "radButton2_Click", null, null);
            Assert.Equal(5, grid.Rows.Count);
            Assert.Equal(new[] { true, false }, new[] { C<Control>(s, "radButton1").Enabled, C<Control>(s, "radButton2").Enabled });

            // A province typed that is in no list entry filters nothing.
            var province = C<RadComboBox>(s, "cboProvince");
            // With no entry selected and a typed name that matches no list entry, the province is
            // not used as a filter, so the same 100 rows come back.
            province.SelectedIndex = -1;
            province.Text = "ขอนแก่นใหม่";
            Assert.Empty(Run(() => Ui.Call(s, "btnSearch_Click", null, null)));
            Assert.Equal(100, grid.Rows.Count);
            s.Close();
            work.Close();
        }

        [Fact]
        public void Sd2AndSd27ListsCountEachDistrict()
        {
            OpenDetails(out var work);
            foreach (var button in new[] { "btnSD2List_Click", "btnSD27List_Click" })
            {
                Assert.Empty(Run(() => Ui.Call(work, button, null, null), f => Ui.Call(f, "btnSearch_Click", null, null)));
                var grid = C<RadGridView>(work.MdiChildren.Last(), "GridMain");
                // The list draws through a DataGridView inside the grid control, and the text
                // shown is read from its cells, not from the grid's data rows.
                var view = grid.Controls.OfType<DataGridView>().Single();
                var shown = Enumerable.Range(0, view.RowCount).SelectMany(i => Enumerable.Range(0, view.ColumnCount).Select(c => view[c, i].Value as string));
                int men = grid.Rows.Count(r => (string)r.Cells["CENSUSDISTRICT"].Value == "เมืองขอนแก่น");
                Assert.True(men > 0);
                // The district header carries the count of men in that district. For example, 3
                // matching rows give the header ending in "จำนวน: 3 คน".
                string header = "อำเภอ เมืองขอนแก่น จำนวน: " + men + " คน";
                Assert.Contains(header, shown);

                // The header is painted whole across its row (where the paint varies from top to bottom: text, not grid
                // lines), not cut at the first column's edge.
                int row = Enumerable.Range(0, view.RowCount).First(i => Enumerable.Range(0, view.ColumnCount).Any(c => view[c, i].Value as string == header));
                // The header row is scrolled into view before its display rectangle is read, since
                // rectangles of rows off screen are empty.
                view.FirstDisplayedScrollingRowIndex = row;
                var cell = view.GetCellDisplayRectangle(view.FirstDisplayedScrollingColumnIndex, row, false);
                using (var bmp = new System.Drawing.Bitmap(view.Width, view.Height))
                {
                    view.DrawToBitmap(bmp, new System.Drawing.Rectangle(System.Drawing.Point.Empty, view.Size));
                    // From the cell's left edge to the row's right edge, finds the last x whose
                    // column of pixels, 2 pixels in from the top and bottom, holds more than one
                    // color. A plain background or a single grid line gives one color, so this is
                    // the last column of drawn text.
                    int right = Enumerable.Range(cell.Left, view.GetRowDisplayRectangle(row, true).Right - cell.Left)
                        .Last(x => Enumerable.Range(cell.Top + 2, cell.Height - 4).Select(y => bmp.GetPixel(x, y)).Distinct().Count() > 1);
                    // The drawn text must reach at least nine tenths of the header's measured
                    // width in integer pixels: for a 300 px header, at least 270 px from the
                    // cell's left. A header cut at the first column stops short of that.
                    Assert.True(right - cell.Left >= TextRenderer.MeasureText(header, view.DefaultCellStyle.Font).Width * 9 / 10);
                }
            }
            work.Close();
        }

        [Fact]
        public void Sd35PageTwoTakesALongDistrictNameAndSd27AsksForAYear()
        {
            var f = new FormSD35();
            f.Show();
            Application.DoEvents();
            // Page two takes a date, a province keyed by the string "50" and a district "5001".
            // Choosing the district must show no message, must show its full name, and must fill
            // that district's sub-districts.
            C<RadDateTimePicker>(f, "dateTimePicker4").Value = new DateTime(2013, 5, 7);
            C<RadComboBox>(f, "cboProvince").SelectedValue = "50";
            var amphur = C<RadComboBox>(f, "cboAmphur");
            Assert.Empty(Run(() => amphur.SelectedValue = "5001"));
            Assert.Equal("เมืองเชียงใหม่", amphur.Text);
            Assert.Contains("ศรีภูมิ", C<RadComboBox>(f, "cboTamboon").Items.Select(i => i.Text));
            f.Close();

            var sd27 = new FrmMenuPrintSD27();
            sd27.Show();
            // Printing SD27 with no year chosen shows the year prompt instead of a report.
            Assert.Contains(Run(() => Ui.Call(sd27, "button2_Click", null, null)), m => m.Contains("กรุณาเลือกปีพ.ศ."));
            sd27.Close();
        }

        [Fact]
        public void Sd36Sd37Sd41AndTransferLettersPrintForAManWithoutExemptionsAndAnOfficeWithoutRoad()
        {
            const string id = "3100000000039";
            var db = new MyConnection();
            // The office's road is set to null for this test only. The finally block writes the
            // old value back through the same context.
            var office = db.BASICDATa.First();
            string road = office.ROAD;
            office.ROAD = null;
            db.SaveChanges();
            try
            {
                // Ui.Printed returns the reports shown, in call order, so index 0 is SD36, 1 is
                // SD37 and 2 is SD41, followed by the three transfer letters.
                var shown = Ui.Printed(() =>
                {
                    General.rptSD.SD36(id); General.rptSD.SD37(id); General.rptSD.SD41(id);
                    General.rptSD.BookHukOan1_Out(id, "ย้ายออก"); General.rptSD.BookHukOan2(id, "ย้ายเข้า"); General.rptSD.BookHukOan2_Out(id, "ย้ายออก");
                });
                Assert.Equal(6, shown.Count);
                // For a man with no scar recorded, SD36 and SD37 print the checked text in FLAW,
                // and SD41 prints an empty book number.
                Assert.Equal("ไม่มี", shown[0].Rows.Rows[0]["FLAW"]);
                Assert.Equal("ไม่มี", shown[1].Rows.Rows[0]["FLAW"]);
                Assert.Equal("", shown[2].Rows.Rows[0]["BookNo"]);
            }
            finally
            {
                office.ROAD = road;
                db.SaveChanges();
            }
        }

        [Fact]
        public void Data0FillsBothParentsNationalities()
        {
            var d = OpenDetails(out var work);
            Assert.Empty(Run(() => Ui.Call(d, "btnData0_Click", null, null), f =>
            {
                C<Control>(f, "txtName").Text = "สองชาติ";
                Ui.Call(f, "btnSearch_Click", null, null);
                var grid = C<RadGridView>(f, "dtgData0");
                // Single requires the name search to return exactly one row; double-clicking it
                // fills both parents' nationalities, 1 and 2.
                Ui.Call(f, "dtgData0_CellDoubleClick", grid, new GridViewCellEventArgs(grid.Rows.Single(), null));
            }));
            Assert.Equal(new object[] { 1L, 2L }, new[] { C<RadComboBox>(d, "cboFatherNationSd44").SelectedValue, C<RadComboBox>(d, "cboMotherNationSd44").SelectedValue });
            work.Close();
        }

        // A card with a full address, and the documents' birth-certificate date of a registered man.

        [Fact]
        public void CardWithLaneSoiAndRoadRegistersTheManAndTheIdCardScreenShowsItAll()
        {
            var d = OpenDetails(out var work);
            // The address has eight '#' parts: house number, moo, lane (trok), soi, road,
            // sub-district, district and province.
            const string id = "3100000000969", address = "99/1#หมู่ที่ 7#ตรอกวัดกลาง#ซอยศรีจันทร์ 5#ถนนมิตรภาพ#ตำบลในเมือง#อำเภอเมืองขอนแก่น#จังหวัดขอนแก่น";
            var card = Path.Combine(Path.GetTempPath(), "registration-card-full-address.txt");
            File.WriteAllText(card, "ID=" + id + "\nNAME_TH=นาย#ครบ##ที่อยู่\nNAME_EN=Mr.#Khrop##Thiyu\nBIRTH=" + (Y - 17 + 543) + "0105\nISSUE=25650101\n" +
                "EXPIRE=25740104\nCARD_NO=1234567890123\nADDRESS=" + address + "\nFATHER=นาย#สมบัติ#ที่อยู่\nMOTHER=นาง#สมใจ#ที่อยู่\nPIN=1234\n");
            Environment.SetEnvironmentVariable("SCAPI_CARD_FILE", card);
            // The card also carries a PIN, and SCAPI_KEYPAD supplies the same PIN. Both variables
            // are cleared in finally, together with closing the workspace, so no later test sees
            // them.
            Environment.SetEnvironmentVariable("SCAPI_KEYPAD", "1234");
            try
            {
                Assert.Empty(Run(() => Ui.Call(d, "btnSmartcard_Click", null, null)));
                Assert.Equal(new object[] { 40L, 4001L, 400101L, "สมบัติ", "สมใจ" }, new object[] { C<ComboBox>(d, "cboProvince").SelectedValue,
                    C<ComboBox>(d, "cboAmphoe").SelectedValue, C<ComboBox>(d, "cboTambol").SelectedValue, C<Control>(d, "txtFatherFNameSd44").Text, C<Control>(d, "txtMotherFNameSd44").Text });
                // The card gives the parents' names but no nationalities, so these are chosen
                // before saving.
                C<RadComboBox>(d, "cboFatherNationSd44").SelectedValue = 1L;
                C<RadComboBox>(d, "cboMotherNationSd44").SelectedValue = 1L;
                Assert.Empty(Run(() => Ui.Call(d, "btnEvidence_Click", null, null), f => Ui.Call(f, "btnSave_Click", null, null)));
                Assert.Contains(SaveSd44(d), m => m.Contains("บันทึกข้อมูลแบบ สด.44"));
                var p = Person(id);
                // Lane and soi are stored without the leading word the card carries. The road name
                // from the card is stored as road code 3, and province, district and sub-district
                // as their codes.
                Assert.Equal(new[] { "วัดกลาง", "ศรีจันทร์ 5", "3", "400101", "4001", "40", "สมบัติ" },
                    new[] { p.TROK, p.SOI, p.ROAD, p.SUBDISTRICT, p.DISTRICT, p.CITY, p.FATHERFIRSTNAME });

                var screen = new Selection.FrmSmartcard();
                Run(screen.Show);
                // The card screen shows the address with each '#' turned into a space plus one
                // trailing space: "a#b" would show as "a b ".
                Assert.Equal(address.Replace('#', ' ') + " ", C<Label>(screen, "lblAddress").Text);
                screen.Close();
            }
            finally
            {
                Environment.SetEnvironmentVariable("SCAPI_CARD_FILE", null);
                Environment.SetEnvironmentVariable("SCAPI_KEYPAD", null);
                work.Close();
            }
        }

        [Fact]
        public void ReopenedDocumentsKeepTheSavedBirthCertificateDate()
        {
            var d = OpenDetails(out var work);
            const string id = "3100000000144";
            Load(d, id);
            Assert.Empty(Run(() => Ui.Call(d, "btnEvidence_Click", null, null), f => Ui.Call(f, "btnSave_Click", null, null)));
            Assert.Contains(SaveSd44(d), m => m.Contains("บันทึกข้อมูลแบบ สด.44"));
            // The stored birth-certificate date, 15 March of Y - 17, must be unchanged after the
            // evidence form is reopened and saved.
            Assert.Equal(new DateTime(Y - 17, 3, 15), Person(id).BIRTHCERTDATETIME);
            work.Close();
        }

        // A card whose birth day and month are unknown, and an SD9 number typed with a letter.

        [Fact]
        public void CardWithUnknownBirthDayAndMonthReadsAsTheFirstOfJanuary()
        {
            var d = OpenDetails(out var work);
            var card = Path.Combine(Path.GetTempPath(), "registration-card-unknown-birth-day.txt");
            // Writes a card for the given ID and Gregorian birth year. BIRTH is the Buddhist year
            // followed by "0000", meaning day and month unknown.
            Action<string, int> write = (id, born) => File.WriteAllText(card, "ID=" + id + "\nNAME_TH=นาย#ไม่ทราบ##วันเกิด\nBIRTH=" + (born + 543) +
                "0000\nISSUER=อ.เมืองขอนแก่น\nISSUE=25650101\nCARD_NO=1234567890123\nADDRESS=7#หมู่ที่ 4####ตำบลในเมือง#อำเภอเมืองขอนแก่น#จังหวัดขอนแก่น\n");
            write("3100000000977", Y - 17);
            Environment.SetEnvironmentVariable("SCAPI_CARD_FILE", card);
            try
            {
                Assert.Empty(Run(() => Ui.Call(d, "btnSmartcard_Click", null, null)));
                // An unknown day and month read as 1 January of the birth year.
                Assert.Equal(new DateTime(Y - 17, 1, 1), C<DateTimePicker>(d, "dtBirthSd44").Value.Date);

                // The representative's card, read on his form.
                write("3100000000098", Y - 45);
                // The representative form is built directly on the details form. Its own card
                // button reads the rewritten card, so a man born Y - 45 shows 1 January of Y - 45.
                var f = new FormOtherCome(d, "");
                f.Show();
                Assert.Empty(Run(() => Ui.Call(f, "btnSmartcard_Click", null, null)));
                Assert.Equal(new DateTime(Y - 45, 1, 1), C<DateTimePicker>(f, "dateTimePicker1").Value.Date);
                f.Close();
            }
            finally
            {
                Environment.SetEnvironmentVariable("SCAPI_CARD_FILE", null);
                work.Close();
            }
        }

        [Fact]
        public void Sd9NumberTypedWithALetterIsAskedForAgain()
        {
            var d = OpenDetails(out var work);
            const string id = "3100000000047";
            Load(d, id);
            Assert.Empty(Run(() => C<TabControl>(d, "pgViewMain").SelectedTab = C<TabPage>(d, "PageSD1")));
            // A letter in the SD9 number leaves the book number at 1, and the save shows only the
            // SD9 number prompt. Trim removes the whitespace around the message before comparing.
            Assert.Empty(Run(() => C<Control>(d, "SD1txtNumber").Text = "1ก"));
            Assert.Equal("1", C<Control>(d, "SD1txtBookNo").Text);
            var msgs = Run(() => Ui.Call(d, "btnSaveSD1_Click", null, null), null, DialogResult.Yes);
            Assert.Equal("แจ้งเตือน: กรุณากรอกเลขที่ สด.9", Assert.Single(msgs).Trim());
            // The stored SD9 number stays 1, so the refused save wrote nothing.
            Assert.Equal(1L, new MyConnection().SD1.Single(x => x.REGISTRATIONID == id).NOSD9);
            // The SD9 window's next number.
            var next = new List<string>();
            // The SD9 window is modal. Its next-number button runs in a nested Ui.Run so its
            // messages are collected separately from those of the outer click.
            Assert.Empty(Run(() => Ui.Call(d, "button1_Click", null, null), f => next.AddRange(Ui.Run(() => Ui.Call(f, "btnNext_Click", null, null)))));
            Assert.Equal("แจ้งเตือน: กรุณากรอกเลขที่ สด.9", Assert.Single(next).Trim());
            work.Close();
        }

        // The representative's ID corrected after it is shown with dashes.

        [Fact]
        public void RepresentativeIdCorrectedAfterItIsShownWithDashesIsTheOneKept()
        {
            var d = OpenDetails(out var work);
            var f = new FormOtherCome(d, "");
            f.Show();
            var box = C<Control>(f, "txtIdCardNo");
            Assert.Empty(Run(() =>
            {
                // A full ID is shown in the 1-4-5-2-1 grouping, 17 characters in all. Substring(0,
                // 13) keeps "3-1000-00000-", dropping the last four characters just as backspacing
                // them would.
                box.Text = "3100000000098";
                Assert.Equal("3-1000-00000-09-8", box.Text);
                box.Text = box.Text.Substring(0, 13); // its last four characters backspaced
                box.Text = "3-1000-00000-10-1"; // then the right number put in
            }));
            // The form's id_cardno field holds the corrected number without dashes, not the first
            // number typed.
            Assert.Equal("3100000000101", Ui.Get<string>(f, "id_cardno"));
            f.Close();
            work.Close();
        }
    }
}
