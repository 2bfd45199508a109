using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Sysaza.Client.WinApp.Tests
{
    /// <summary>FormLogin's smart-card sign-in, through the reader library's stand-in and a card file.</summary>
    [Collection("ui"), CloseForms]
    public class SmartcardTests
    {
        static System.Collections.Generic.List<string> ReadCard(string id, string pin, string keypad, Action<Form> onModal = null)
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            string card = null;
            if (id != null)
            {
                card = Path.Combine(Path.GetTempPath(), "card-" + id + ".txt");
                File.WriteAllText(card, "ID=" + id + "\nNAME_TH=นาย#สมชาย##ใจดี\n" + (pin == null ? "" : "PIN=" + pin + "\n"));
            }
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
            var messages = ReadCard("1101700123456", "1234", "1234", f => { seen = f as FormDashboard; f.Close(); });
            Assert.Empty(messages);
            Assert.NotNull(seen);
            Assert.Equal("1101700123456", General.Common.Profiles.UserName);
        }

        [Fact]
        public void NoReaderWrongPinOrUnknownCardIsRefused()
        {
            Assert.Contains(ReadCard(null, null, null), m => m.Contains("กรุณาตรวจสอบการติดตั้งเครื่องอ่านบัตร"));
            Assert.Contains(ReadCard("1101700123456", "1234", "9999"), m => m.Contains("กรอกรหัสผ่านผิด"));
            Assert.Contains(ReadCard("3100500000017", "1234", "1234"), m => m.Contains("ไม่มีผู้ใช้งานนี้"));
            Assert.Contains(ReadCard("1101700123456", null, null), m => m.Contains("PIN2"));
            Assert.Empty(Application.OpenForms.OfType<FormDashboard>().Where(f => f.Visible));
        }
    }
}
