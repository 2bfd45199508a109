using System;
using System.Linq;
using System.Windows.Forms;
using Sysaza.Client.WinApp.Selection;
using Telerik.WinControls.UI;
using Xunit;

namespace Sysaza.Client.WinApp.Tests
{
    /// <summary>
    /// The lottery desk (FrmWorkLabel) on the day of tests/data/lottery.sql: team 20001 of Chiang Mai
    /// district 5001 on 2019-04-06. The screen is made as the main window makes it, its day chosen before it loads.
    /// </summary>
    [Collection("ui"), CloseForms]
    public class LotteryTests
    {
        static readonly DateTime Day = new DateTime(2019, 4, 6);

        static FrmWorkLabel Open()
        {
            var p = General.Common.Profiles;
            p.UserName = "1101700123456"; p.Unit = "2"; p.ProvinceId = 50; p.DistrictId = 5001;
            p.selectionTeam = "20001"; p.selectionDistrict = "5001"; p.selectionProvince = "50";
            p.selectionDate = Day.ToShortDateString();
            var desk = new FrmWorkLabel();
            // before the load the province list is empty, so the day's change handler stops early
            try { Ui.Get<DateTimePicker>(desk, "dateTimePicker6").Value = Day; } catch (ArgumentOutOfRangeException) { }
            Ui.Run(desk.Show);
            return desk;
        }

        /// <summary>Finds a man by his SD43 number and presses a button of the desk; returns the messages shown.</summary>
        static string Press(FrmWorkLabel desk, string sd43, string handler, Action<Form> onModal = null)
        {
            Ui.Get<Control>(desk, "txtSD43").Text = sd43;
            Ui.Run(() => Ui.Call(desk, "searchBt_Click", null, EventArgs.Empty));
            return string.Join("\n", Ui.Run(() => Ui.Call(desk, handler, null, EventArgs.Empty), onModal));
        }

        static int Shown(FrmWorkLabel desk, string label)
        {
            return int.Parse(Ui.Get<Control>(desk, label).Text);
        }

        static SELECTION Row(string id)
        {
            return new MyConnection().SELECTIONs.Single(s => s.IDENTIFICATIONNUMBER == id && s.SELECTIONDATE == Day);
        }

        [Fact]
        public void RedCardRefusedWhenTheQuotaIsFullOrSd40IssuedAndSendHelpAskedWhereDue()
        {
            var desk = Open();
            int drawn = Shown(desk, "label19"), waiting = Shown(desk, "label22");
            // section 1 duty 1 has one place, already taken
            Assert.Contains("จำนวนมีเพียงพอแล้ว", Press(desk, "20002", "button1_Click"));
            Assert.Null(Row("1700200000002").RABEL);
            // section 2 duty 3 is sent to help unit 20001, but a man whose SD40 is issued is refused first
            Form asked = null;
            Assert.Contains("สด.40", Press(desk, "20004", "button3_Click", f => { asked = f; f.Close(); }));
            Assert.Null(asked);
            Assert.Null(Row("1700200000004").RABEL);
            Assert.Equal(drawn, Shown(desk, "label19"));
            // the send-help question: its list holds the quota's unit, and its save gives the red card
            object unit = null;
            string saved = null;
            Press(desk, "20002", "button3_Click", f =>
            {
                asked = f;
                unit = Ui.Get<RadComboBox>(f, "cboSendHelp").SelectedValue;
                // its save message comes while the watch that handed it over is busy: a watch of its own answers it
                saved = string.Join("\n", Ui.Run(() => Ui.Call(f, "btnSave_Click", null, EventArgs.Empty)));
            });
            Assert.IsType<FrmRedSendHelp>(asked);
            Assert.Contains("บันทึกใบแดง", saved);
            Assert.Equal(20001L, Convert.ToInt64(unit));
            var red = Row("1700200000002");
            Assert.Equal("RED", red.RABEL);
            Assert.Equal(2L, red.SECTION_ID);
            Assert.Equal(3L, red.UNIT_ID);
            Assert.Equal(20001L, red.SEND_ID);
            Assert.NotNull(red.LABELNO);
            Assert.Equal(drawn + 1, Shown(desk, "label19"));
            Assert.Equal(waiting - 1, Shown(desk, "label22"));
            desk.Close();
        }

        [Fact]
        public void BlackCardLowersTheBlackCountAndItsNumberIsEdited()
        {
            var desk = Open();
            int black = Shown(desk, "label8"), drawn = Shown(desk, "label19");
            Press(desk, "20005", "button12_Click");
            Assert.Equal("BLACK", Row("1700200000005").RABEL);
            Assert.Equal(black - 1, Shown(desk, "label8"));
            Assert.Equal(drawn + 1, Shown(desk, "label19"));
            // the edit window opens beside the desk with the man's card number
            Ui.Run(() => Ui.Call(desk, "button9_Click", null, EventArgs.Empty));
            var edit = Application.OpenForms.OfType<FrmEditNoLabel>().Last();
            Assert.Equal(Row("1700200000005").LABELNO.ToString(), Ui.Get<Control>(edit, "txtNoLabel").Text);
            Ui.Get<Control>(edit, "txtNoLabel").Text = "20";
            Ui.Run(() => Ui.Call(edit, "btnSave_Click", null, EventArgs.Empty));
            Assert.True(edit.IsDisposed);
            Assert.Equal(20L, Row("1700200000005").LABELNO);
            desk.Close();
        }
    }
}
