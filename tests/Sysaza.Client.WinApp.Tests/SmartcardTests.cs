/*
 * Drives card sign-in and card reading end to end. Each test writes a text card file and points
 * the SCAPI_CARD_FILE and SCAPI_KEYPAD environment variables at it and at the keyed PIN. It then
 * calls the form's click handler through Ui.Run, which collects the message boxes shown. ReadCard
 * is the shared sign-in path. The district test reuses its signed-in profile to drive an export,
 * and the registration test reads a card straight into an open registration screen. Environment
 * variables and General.Common.Profiles are process-wide, so each test sets them before acting.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Sysaza.Client.WinApp.Tests
{
    /// <summary>FormLogin's smart-card sign-in and the registration's card read, through the reader library's stand-in and a card file.</summary>
    [Collection("ui"), CloseForms]
    public class SmartcardTests
    {
        /// <summary>
        /// Writes a card file for id, with a PIN line only when pin is not null, and sets keypad as
        /// the keyed PIN. It then clicks the sign-in button and returns the messages Ui.Run
        /// gathered; onModal receives any modal form opened meanwhile.
        /// </summary>
        static System.Collections.Generic.List<string> ReadCard(string id, string pin, string keypad, Action<Form> onModal = null)
        {
            // Resets the working directory to the test binaries' folder, so relative paths the app
            // opens resolve there whatever an earlier test changed.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            string card = null;
            // A null id leaves card null, so SCAPI_CARD_FILE is removed and no card is present, as
            // in the no-reader case.
            if (id != null)
            {
                card = Path.Combine(Path.GetTempPath(), "card-" + id + ".txt");
                File.WriteAllText(card, "ID=" + id + "\nNAME_TH=นาย#สมชาย##ใจดี\n" + (pin == null ? "" : "PIN=" + pin + "\n"));
            }
            // Passing null removes a variable, so an earlier call's card or keypad value never
            // carries over.
            Environment.SetEnvironmentVariable("SCAPI_CARD_FILE", card);
            Environment.SetEnvironmentVariable("SCAPI_KEYPAD", keypad);
            var login = new FormLogin();
            login.Show();
            var messages = Ui.Run(() => Ui.Call(login, "radButton1_Click", null, null), onModal);
            login.Hide();
            return messages;
        }

        [Fact]
        public void CardOfAStaffMemberOpensTheMainWindow()
        {
            FormDashboard seen = null;
            // The dashboard opens modally; the callback records it and closes it so Ui.Run can
            // return.
            var messages = ReadCard("1101700123456", "1234", "1234", f => { seen = f as FormDashboard; f.Close(); });
            Assert.Empty(messages);
            Assert.NotNull(seen);
            // The card's ID becomes the signed-in user name.
            Assert.Equal("1101700123456", General.Common.Profiles.UserName);
        }

        [Fact]
        public void CardSignInAtADistrictOfficeExportsOneMonthOfThatDistrict()
        {
            // A fresh profile, so the sign-in fills it from scratch rather than from an earlier
            // test's values.
            General.Common.Profiles = new General.UserProfiles();
            Assert.Empty(ReadCard("1101700123456", "1234", "1234", f => f.Close()));
            // The export waits until every SD1 has its number (admin.sql leaves one without).
            var db = new MyConnection();
            var unsorted = db.SD1.Where(s => s.RUNNINGNO == null).ToList();
            unsorted.ForEach(s => s.RUNNINGNO = 1);
            db.SaveChanges();
            var dash = new FormDashboard("user");
            dash.Show();
            try
            {
                // Opens the export window through the menu button with that caption, as a user
                // would.
                Ui.Get<Control>(dash, "flowMenu").Controls.OfType<Button>().Single(b => b.Text == "นำข้อมูลออก").PerformClick();
                // DoEvents lets the click's window appear before it is looked up among the open
                // forms.
                Application.DoEvents();
                var ex = Application.OpenForms.OfType<FormExportData>().Last();
                // A one-month range, 1 to 31 March 2004.
                Ui.Get<DateTimePicker>(ex, "dateTimePicker1").Value = new DateTime(2004, 3, 1);
                Ui.Get<DateTimePicker>(ex, "dateTimePicker2").Value = new DateTime(2004, 3, 31);
                string file = AdminTests.Temp("card-month.xml");
                // The export runs on a background worker, so the action waits until bwExp is idle
                // and the file exists. AdminTests.Pick answers the file dialog with the chosen
                // path.
                Ui.Run(() =>
                {
                    Ui.Call(ex, "button1_Click", null, null);
                    AdminTests.Wait(() => !Ui.Get<System.ComponentModel.BackgroundWorker>(ex, "bwExp").IsBusy && File.Exists(file));
                }, f => AdminTests.Pick(f, file));
                // Exactly one registration, with this ID, shows the export kept to the signed-in
                // district and month.
                Assert.Equal(new[] { "3400100022015" }, AdminTests.Read(file).registrations.Select(r => r.IDENTIFICATIONNUMBER).ToArray());
                ex.Close();
            }
            finally
            {
                // Sets back only the rows changed above, leaving the database as it was before the
                // test.
                unsorted.ForEach(s => s.RUNNINGNO = null);
                db.SaveChanges();
                dash.Close();
            }
        }

        [Fact]
        public void CardWithAFullThaiNameAndAddressGivesTheManHisDistrictAndProvince()
        {
            // Signs in as the card's user at province 40, district 4001, so the registration
            // screen opens under that office.
            General.Common.Profiles = new General.UserProfiles { UserName = "1101700123456", Unit = "2", ProvinceId = 40, DistrictId = 4001, TypeUnit = "68" };
            var work = new Registration.FormRegistrationWork { AutorunModule = "Registration" };
            work.Show();
            Application.DoEvents();
            var d = work.m_ActiveRegistration;
            // Fields hold characters: a name of 39 (111 bytes of UTF-8) and an address of 65 (163 bytes) arrive whole.
            string card = Path.Combine(Path.GetTempPath(), "card-address.txt");
            // Fields are separated by '#', and empty parts leave consecutive separators.
            File.WriteAllText(card, "ID=3100000000951\nNAME_TH=นาย#ประเสริฐศักดิ์##ศรีสุวรรณวิจิตรพงษ์\nBIRTH=25300105\nISSUE=25650101\n" +
                "ADDRESS=123/45#หมู่ที่ 12####ตำบลในเมือง#อำเภอเมืองขอนแก่น#จังหวัดขอนแก่น\n");
            Environment.SetEnvironmentVariable("SCAPI_CARD_FILE", card);
            try
            {
                // No message means the read succeeded.
                Assert.Empty(Ui.Run(() => Ui.Call(d, "btnSmartcard_Click", null, null)));
                Assert.Equal("ศรีสุวรรณวิจิตรพงษ์", Ui.Get<Control>(d, "txtLNameSd44").Text);
                // The address names resolve to province 40, district 4001 and subdistrict 400101;
                // SelectedValue holds a long, hence the L suffixes.
                Assert.Equal(40L, Ui.Get<ComboBox>(d, "cboProvince").SelectedValue);
                Assert.Equal(4001L, Ui.Get<ComboBox>(d, "cboAmphoe").SelectedValue);
                Assert.Equal(400101L, Ui.Get<ComboBox>(d, "cboTambol").SelectedValue);
            }
            finally
            {
                // Cleared so this card file does not reach later tests.
                Environment.SetEnvironmentVariable("SCAPI_CARD_FILE", null);
                work.Close();
            }
        }

        [Fact]
        public void NoReaderWrongPinOrUnknownCardIsRefused()
        {
            // Four refusals in turn: no card file, a keyed PIN that differs from the card's, a
            // card whose ID has no account, and a card without a PIN line.
            Assert.Contains(ReadCard(null, null, null), m => m.Contains("กรุณาตรวจสอบการติดตั้งเครื่องอ่านบัตร"));
            Assert.Contains(ReadCard("1101700123456", "1234", "9999"), m => m.Contains("กรอกรหัสผ่านผิด"));
            Assert.Contains(ReadCard("3100500000017", "1234", "1234"), m => m.Contains("ไม่มีผู้ใช้งานนี้"));
            Assert.Contains(ReadCard("1101700123456", null, null), m => m.Contains("PIN2"));
            // None of the refused sign-ins may leave a visible dashboard.
            Assert.Empty(Application.OpenForms.OfType<FormDashboard>().Where(f => f.Visible));
        }
    }
}
