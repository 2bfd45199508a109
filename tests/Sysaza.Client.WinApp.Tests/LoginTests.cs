/*
 * Signs in through the login window with several accounts and checks what the login handler leads
 * to: the main window, the messages shown, the shared profile and log rows. Login opens a new
 * login form and fills the user and password boxes; ButtonLogin_Click is then invoked and the
 * messages it raises are collected. A window opened during the click is either inspected and
 * closed from a callback while the click still runs, or found afterwards by comparing
 * Application.OpenForms with a snapshot taken before the click.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Sysaza.Client.WinApp.Tests
{
    /// <summary>
    /// Program.Main's first window: FormLogin, and the main window it opens. A login form is only hidden at
    /// the end: closing it ends the application (OnClosed), and with it every later modal window.
    /// </summary>
    [Collection("ui"), CloseForms]
    public class LoginTests
    {
        static FormLogin Login(string id, string password)
        {
            var login = new FormLogin();
            login.Show();
            Ui.Get<MaskedTextBox>(login, "txtUser").Text = id;
            Ui.Get<TextBox>(login, "txtPwd").Text = password;
            return login;
        }

        /// <summary>
        /// Counts log rows for one user and function text. The first-run test expects exactly one,
        /// so the fixture must start with none for that account.
        /// </summary>
        static int LogRows(string user, string function)
        {
            return new MyConnection().LOGs.Count(l => l.LOGUSERNAME == user && l.LOGFUNCTION == function);
        }

        [Fact]
        public void FirstRunAccountOpensTheMainWindowInStartMode()
        {
            var login = Login("1111111111111", "admin");
            FormDashboard seen = null;
            bool onlySetup = false;
            // The dashboard is inspected and closed from inside the callback, while the click is
            // still running, so the click can return.
            var messages = Ui.Run(() => Ui.Call(login, "ButtonLogin_Click", null, null), f =>
            {
                seen = f as FormDashboard;
                var buttons = Ui.Get<Control>(f, "flowMenu").Controls.Cast<Control>().ToList();
                // Start mode means exactly one button in flowMenu is enabled.
                onlySetup = buttons.Count(b => b.Enabled) == 1;
                f.Close();
            });
            Assert.Empty(messages);
            Assert.NotNull(seen);
            Assert.True(onlySetup);
            // A first login writes exactly one log row under the function "First login".
            Assert.Equal(1, LogRows("1111111111111", "First login"));
            login.Hide();
        }

        [Fact]
        public void StaffMemberSignsInAndSeesTheModulesTheirRightsAllow()
        {
            var login = Login("1101700123456", "secret");
            // Snapshot of the dashboards already open, so Except below isolates the one this login
            // creates. Single fails if none or two appear.
            var before = Application.OpenForms.OfType<FormDashboard>().ToList();
            var messages = Ui.Run(() => Ui.Call(login, "ButtonLogin_Click", null, null));
            Assert.Empty(messages);
            var dash = Application.OpenForms.OfType<FormDashboard>().Except(before).Single();
            // lblUser must include the staff member's display name from the fixture.
            Assert.Contains("สมชาย ใจดี", Ui.Get<Control>(dash, "lblUser").Text);
            // A successful login hides the login form rather than closing it.
            Assert.False(login.Visible);
            // The login has filled the shared profile with the account's unit.
            Assert.Equal("2", General.Common.Profiles.Unit);
            Assert.True(new MyConnection().LOGs.Any(l => l.LOGUSERNAME == "1101700123456"));
            dash.Close();
            login.Hide();
        }

        [Fact]
        public void WrongPasswordOrMissingInputIsRefused()
        {
            var login = Login("1101700123456", "wrong");
            var before = Application.OpenForms.OfType<FormDashboard>().ToList();
            var messages = Ui.Run(() => Ui.Call(login, "ButtonLogin_Click", null, null));
            // A wrong password shows the refusal message, writes one log row whose function text
            // is that same message, and opens no dashboard.
            Assert.Contains(messages, m => m.Contains("ชื่อผู้ใช้งานหรือรหัสผ่านไม่ถูกต้อง"));
            Assert.Equal(1, LogRows("1101700123456", "ชื่อผู้ใช้งานหรือรหัสผ่านไม่ถูกต้อง"));
            Assert.Empty(Application.OpenForms.OfType<FormDashboard>().Except(before));

            // Same form, now with an empty password: a different prompt message is expected.
            Ui.Get<TextBox>(login, "txtPwd").Text = "";
            messages = Ui.Run(() => Ui.Call(login, "ButtonLogin_Click", null, null));
            Assert.Contains(messages, m => m.Contains("กรุณากรอกรหัสผ่าน"));
            login.Hide();
        }

        [Fact]
        public void AccountWithoutAPersonalRecordIsRefused()
        {
            // This ID has an account but no personal record; it gets its own refusal message and
            // no dashboard.
            var login = Login("1101700999998", "secret");
            var before = Application.OpenForms.OfType<FormDashboard>().ToList();
            var messages = Ui.Run(() => Ui.Call(login, "ButtonLogin_Click", null, null));
            Assert.Contains(messages, m => m.Contains("ไม่มีผู้ใช้งานนี้"));
            Assert.Empty(Application.OpenForms.OfType<FormDashboard>().Except(before));
            login.Hide();
        }
    }
}
