/*
 * UI tests that drive the setup form through the main window and check the database after each
 * action. Each test opens setup through Open, fills controls with Pick and Text, then invokes the
 * form's handlers by name. A finally block calls Restore, which closes the forms and writes back
 * what the test changed. Tests that need a first run delete the office rows before building the
 * dashboard, keeping the deleted list so Restore can add it back.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace Sysaza.Client.WinApp.Tests
{
    /// <summary>
    /// The setup screen (startup) as the main window opens it in "start" mode: the office's basic data, the
    /// staff members and their accounts. login.sql already holds the office row (BASICDATum IDX 1): a test of
    /// the first run takes it out and puts it back, as it does the first-run account.
    /// </summary>
    [Collection("ui"), CloseForms]
    public class StartupTests
    {
        /// <summary>Signed in with the first-run account, as FormLogin leaves it; the main window's first button opens setup.</summary>
        static startup Open(FormDashboard dash)
        {
            // Setup is opened as the first-run account, so the user name must be set before the
            // dashboard is shown and its menu built.
            General.Common.Profiles.UserName = "1111111111111";
            dash.Show();
            ((Button)Ui.Get<Control>(dash, "flowMenu").Controls[0]).PerformClick();
            // Pumps the message loop for about 400 ms (20 rounds of 20 ms) so the form opened by
            // the click can appear; Single then fails if no setup form, or more than one, is open.
            for (int i = 0; i < 20; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            return Application.OpenForms.OfType<startup>().Single();
        }

        /// <summary>
        /// Selects a combo item by value and checks that the selection took hold. The check
        /// compares string forms, so an int given here matches a stored value of another numeric
        /// type; a value missing from the list fails the assert.
        /// </summary>
        static void Pick(object form, string combo, object value)
        {
            // Looks up the combo by its field name on the form.
            var c = Ui.Get<RadComboBox>(form, combo);
            c.SelectedValue = value;
            Assert.Equal(value.ToString(), Convert.ToString(c.SelectedValue));
        }

        static void Text(object form, string box, string text)
        {
            // Any control's Text is set directly, so no key events reach the form.
            Ui.Get<Control>(form, box).Text = text;
        }

        /// <summary>
        /// Fills the staff-member fields the saves expect. The caller supplies only the ID, which
        /// later becomes the account's user name.
        /// </summary>
        static void FillStaff(startup setup, string id)
        {
            Pick(setup, "cboRank", 4);
            Text(setup, "txtName", "ตั้งต้น");
            Text(setup, "txtLastname", "ทดสอบ");
            Text(setup, "maskedTextBox1", id);
            Text(setup, "txtnumber", "7000000001");
            Pick(setup, "cboPosition", 2);
            // Province 40 and district 4001 match the office values used in the first-run test.
            Pick(setup, "radComboBox1", 40);
            Pick(setup, "position_at", 4001);
        }

        /// <summary>
        /// The eight text boxes whose values the office save needs, unless the unit is exempt.
        /// Tests fill each with "7000" and then override single fields.
        /// </summary>
        static readonly string[] Required = { "txtNameMOI", "txtBookNumber2", "txtNameMOD", "txtBookNumber1", "txtPostcode", "txtTelTOT", "txtPoliceStation", "txtNamePosPolicestation" };

        static GridViewRowInfo Row(startup setup, string id)
        {
            // Column 6 shows each member's ID in dashed form. Single fails unless exactly one row
            // matches, and the cast fails if the cell does not hold a string.
            return Ui.Get<RadGridView>(setup, "radGridView1").Rows.Cast<GridViewRowInfo>().Single(r => (string)r.Cells[6].Value == id);
        }

        /// <summary>Puts back what a test changed: login.sql's office row, the first-run account; drops the test's staff.</summary>
        static void Restore(FormDashboard dash, System.Collections.Generic.List<BASICDATum> office, params string[] staff)
        {
            // Forms are closed before the database is touched. ToList takes a copy because closing
            // a form changes Application.OpenForms.
            foreach (Form f in Application.OpenForms.OfType<startup>().ToList()) f.Close();
            dash.Close();
            var db = new MyConnection();
            // A null office means the test left the office row alone. Otherwise all current rows
            // are replaced with the list captured before the test.
            if (office != null)
            {
                db.Delete(db.BASICDATa.ToList());
                db.Add(office);
            }
            db.Delete(db.PERSONALs.Where(p => staff.Contains(p.IDNUMBER)).ToList());
            // The first-run account is deleted along with the test's accounts and then re-added
            // with IDX 1. It is present again whether the test removed it or not, and the delete
            // keeps a second copy from being added.
            db.Delete(db.MS_USERs.Where(u => staff.Contains(u.USERNAME) || u.USERNAME == "1111111111111").ToList());
            db.Add(new MS_USER { IDX = 1, USERNAME = "1111111111111", USERPASSWORD = "admin" });
            // One SaveChanges commits all the deletes and adds together.
            db.SaveChanges();
        }

        [Fact]
        public void SetupSavesTheOfficeAndFirstStaffMemberAndEnablesTheMainWindow()
        {
            var db = new MyConnection();
            // The rows are kept so Restore can add them back after this first-run test.
            var office = db.BASICDATa.ToList();
            db.Delete(office);
            db.SaveChanges();
            var dash = new FormDashboard("start");
            try
            {
                var setup = Open(dash);
                // Before the office is saved, the staff page stays disabled.
                Assert.False(Ui.Get<Control>(setup, "radPageViewPage2").Enabled);
                Pick(setup, "cboUnit", 68);
                foreach (var f in Required) Text(setup, f, "7000");
                Text(setup, "txtNameUnit", "สด.อ.ทดสอบ");
                Pick(setup, "cboProvince", 40);
                Pick(setup, "cboAmphur", 4001);
                Pick(setup, "cboTambon", 400101);
                var messages = Ui.Run(() => Ui.Call(setup, "radToggleButton8_ToggleStateChanged", null, null));
                Assert.Single(messages, m => m.Contains("บันทึกข้อมูลตั้งต้นเสร็จเรียบร้อย"));
                var saved = new MyConnection().BASICDATa.Single();
                // The saved row gets IDX 1. Unit and province codes are kept as given, with the
                // unit as a long and the place codes as strings.
                Assert.Equal(new object[] { 1L, 68L, "40", "4001", "400101", "สด.อ.ทดสอบ" }, new object[] { saved.IDX, saved.UNIT_ID, saved.PROVINCE, saved.AMPHUR, saved.DISTRICT, saved.SHORTNAME_UNIT });
                // Saving the office enables the staff page.
                Assert.True(Ui.Get<Control>(setup, "radPageViewPage2").Enabled);

                FillStaff(setup, "1700000000011");
                // Group value 2 is the one expected later in USERPERMISSION_ID.
                Pick(setup, "radComboBox3", 2);
                Text(setup, "txtNewpass", "pass7000");
                Text(setup, "txtNewpass2", "pass7000");
                messages = Ui.Run(() => Ui.Call(setup, "radToggleButton2_ToggleStateChanged", null, null));
                Assert.Single(messages, m => m.Contains("บันทึกข้อมูลกำลังพลเสร็จเรียบร้อย"));
                var check = new MyConnection();
                var person = check.PERSONALs.Single(p => p.IDNUMBER == "1700000000011");
                Assert.Equal(new[] { "ตั้งต้น", "t", "2" }, new[] { person.NAME, person.CREATEUSER, person.USERPERMISSION_ID });
                // The stored password must equal the form's own GetMD5Hash of the entered text,
                // not the plain text.
                Assert.Equal(setup.GetMD5Hash("pass7000"), check.MS_USERs.Single(u => u.USERNAME == "1700000000011").USERPASSWORD);
                // Creating the first real account removes the first-run account.
                Assert.Empty(check.MS_USERs.Where(u => u.USERNAME == "1111111111111"));
                // After setup, the dashboard menu has more buttons enabled than just the first
                // one.
                Assert.True(Ui.Get<Control>(dash, "flowMenu").Controls.Cast<Control>().Count(b => b.Enabled) > 1);
            }
            finally
            {
                Restore(dash, office, "1700000000011");
            }
        }

        [Fact]
        public void MainWindowShowsTheTitleOfThePositionChosenAtSetup()
        {
            var dash = new FormDashboard("start");
            try
            {
                var setup = Open(dash);
                FillStaff(setup, "1700000000045");
                // Position value 2 shows this title in the combo. The test then checks that the
                // main window shows the same title after login.
                Assert.Equal("สัสดีอำเภอ", Ui.Get<RadComboBox>(setup, "cboPosition").Text);
                Pick(setup, "radComboBox3", 2);
                Text(setup, "txtNewpass", "pass7000");
                Text(setup, "txtNewpass2", "pass7000");
                Assert.Single(Ui.Run(() => Ui.Call(setup, "radToggleButton2_ToggleStateChanged", null, null)), m => m.Contains("บันทึกข้อมูลกำลังพลเสร็จเรียบร้อย"));

                var login = new FormLogin();
                login.Show();
                Ui.Get<MaskedTextBox>(login, "txtUser").Text = "1700000000045";
                Ui.Get<TextBox>(login, "txtPwd").Text = "pass7000";
                // The dashboards open before login are recorded, so Except can single out the one
                // the login opens.
                var before = Application.OpenForms.OfType<FormDashboard>().ToList();
                // A successful login produces no messages.
                Assert.Empty(Ui.Run(() => Ui.Call(login, "ButtonLogin_Click", null, null)));
                var main = Application.OpenForms.OfType<FormDashboard>().Except(before).Single();
                // The label starts with the position title followed by a space.
                Assert.StartsWith("สัสดีอำเภอ ", Ui.Get<Control>(main, "lblOffice").Text);
                main.Close();
                login.Hide();
            }
            finally
            {
                Restore(dash, null, "1700000000045");
            }
        }

        [Fact]
        public void StaffMemberIsEditedAndDeleted()
        {
            var dash = new FormDashboard("start");
            try
            {
                var setup = Open(dash);
                // Double-clicking a row loads that member into the edit fields. The handler is
                // given a row found by ID, with no column.
                Ui.Call(setup, "radGridView1_CellDoubleClick", null, new GridViewCellEventArgs(Row(setup, "1-7000-00000-02-9"), null));
                Assert.Equal("แก้ไข", Ui.Get<Control>(setup, "txtName").Text);
                Text(setup, "txtName", "แก้แล้ว");
                Pick(setup, "cboRank", 5);
                Pick(setup, "position_at", 4002);
                var messages = Ui.Run(() => Ui.Call(setup, "radToggleButton6_ToggleStateChanged", null, null));
                Assert.Contains(messages, m => m.Contains("บันทึกข้อมูลผู้ใช้งานเสร็จเรียบร้อย"));
                var edited = new MyConnection().PERSONALs.Single(p => p.IDX == 7001);
                // The record with IDX 7001 keeps its ID undashed in the database, although the
                // grid shows it with dashes.
                Assert.Equal(new object[] { "แก้แล้ว", 5L, "1700000000029", 4002L }, new object[] { edited.NAME, edited.RANK_ID, edited.IDNUMBER, edited.POSITION_AT });
                // The grid shows each member's own district, not the office's.
                Assert.Equal("สัสดีอำเภอบ้านฝาง", Row(setup, "1-7000-00000-02-9").Cells[5].Value);

                // Ticking the first cell marks the row for deletion.
                Row(setup, "1-7000-00000-02-9").Cells[0].Value = true;
                // The delete asks for confirmation. DialogResult.Yes is passed so the delete goes
                // ahead, and messages holds both the question, which counts one member, and the
                // result.
                messages = Ui.Run(() => Ui.Call(setup, "radToggleButton3_ToggleStateChanged", null, null), null, DialogResult.Yes);
                Assert.Contains(messages, m => m.Contains("ต้องการลบข้อมูลผู้ใช้งานจำนวน 1 คน"));
                Assert.Contains(messages, m => m.Contains("บันทึกข้อมูลลบผู้ใช้งานเสร็จเรียบร้อย"));
                Assert.Empty(new MyConnection().PERSONALs.Where(p => p.IDX == 7001));
            }
            finally
            {
                Restore(dash, null);
            }
        }

        [Fact]
        public void SetupRefusesAMissingFieldAndWritesNothing()
        {
            var dash = new FormDashboard("start");
            try
            {
                var setup = Open(dash);
                foreach (var f in Required) Text(setup, f, "7000");
                Text(setup, "txtNameUnit", "ไม่บันทึก");
                // Only the postcode is blanked, so the refusal message must name that field.
                Text(setup, "txtPostcode", "");
                var messages = Ui.Run(() => Ui.Call(setup, "radToggleButton8_ToggleStateChanged", null, null));
                Assert.Single(messages, m => m.Contains("กรุณากรอกรหัสไปรษณีย์"));
                // Exactly one office row, left from login.sql, must still hold its old short name.
                // A refused save writes nothing.
                Assert.NotEqual("ไม่บันทึก", new MyConnection().BASICDATa.Single().SHORTNAME_UNIT);

                // A staff member with a password but no user group gets no account.
                FillStaff(setup, "1700000000037");
                // Index 0 is taken to mean no group. A password alone must not create an account.
                Ui.Get<RadComboBox>(setup, "radComboBox3").SelectedIndex = 0;
                Text(setup, "txtNewpass", "pass7000");
                Text(setup, "txtNewpass2", "pass7000");
                messages = Ui.Run(() => Ui.Call(setup, "radToggleButton2_ToggleStateChanged", null, null));
                Assert.Contains(messages, m => m.Contains("กรุณาเลือกกลุ่มผู้ใช้งาน"));
                var check = new MyConnection();
                Assert.Empty(check.MS_USERs.Where(u => u.USERNAME == "1700000000037"));
                // A refused account save leaves the first-run account in place.
                Assert.Single(check.MS_USERs.Where(u => u.USERNAME == "1111111111111"));
            }
            finally
            {
                Restore(dash, null, "1700000000037");
            }
        }

        [Fact]
        public void ExemptUnitSavesTheOfficeWithoutItsNamesButNotWithoutItsDistrict()
        {
            var db = new MyConnection();
            var office = db.BASICDATa.ToList();
            db.Delete(office);
            db.SaveChanges();
            var dash = new FormDashboard("start");
            try
            {
                var setup = Open(dash);
                // Unit 71 is saved without the eight required names, but the office save still
                // refuses to go on without a district.
                Pick(setup, "cboUnit", 71);
                var messages = Ui.Run(() => Ui.Call(setup, "radToggleButton8_ToggleStateChanged", null, null));
                Assert.Single(messages, m => m.Contains("กรุณาเลือกอำเภอ"));
                // The refusal writes no office row at all.
                Assert.Empty(new MyConnection().BASICDATa);

                Pick(setup, "cboProvince", 40);
                Pick(setup, "cboAmphur", 4001);
                Pick(setup, "cboTambon", 400101);
                messages = Ui.Run(() => Ui.Call(setup, "radToggleButton8_ToggleStateChanged", null, null));
                Assert.Single(messages, m => m.Contains("บันทึกข้อมูลตั้งต้นเสร็จเรียบร้อย"));
                var saved = new MyConnection().BASICDATa.Single();
                Assert.Equal(new object[] { 71L, "40", "4001", "400101" }, new object[] { saved.UNIT_ID, saved.PROVINCE, saved.AMPHUR, saved.DISTRICT });
            }
            finally
            {
                Restore(dash, office);
            }
        }

        [Fact]
        public void OfficeBookNumbersAreSavedAndShownUnderTheirOwnMinistry()
        {
            // The office rows are captured but not deleted, so this save overwrites the existing
            // row and Restore puts the original back.
            var office = new MyConnection().BASICDATa.ToList();
            var dash = new FormDashboard("start");
            try
            {
                var setup = Open(dash);
                foreach (var f in Required) Text(setup, f, "7000");
                Text(setup, "txtNameUnit", "สด.อ.ทดสอบ");
                Text(setup, "txtBookNumber2", "มท 0307");
                Text(setup, "txtBookNumber1", "กห 0464");
                Assert.Single(Ui.Run(() => Ui.Call(setup, "radToggleButton8_ToggleStateChanged", null, null)), m => m.Contains("บันทึกข้อมูลตั้งต้นเสร็จเรียบร้อย"));
                var saved = new MyConnection().BASICDATa.Single();
                // The txtBookNumber2 box feeds GOVNUMBER_MOI and txtBookNumber1 feeds
                // GOVNUMBER_MOD.
                Assert.Equal(new[] { "มท 0307", "กห 0464" }, new[] { saved.GOVNUMBER_MOI, saved.GOVNUMBER_MOD });
                setup.Close();

                // Reopening setup reloads the saved numbers into the same boxes.
                setup = Open(dash);
                Assert.Equal(new[] { "มท 0307", "กห 0464" }, new[] { Ui.Get<Control>(setup, "txtBookNumber2").Text, Ui.Get<Control>(setup, "txtBookNumber1").Text });
            }
            finally
            {
                Restore(dash, office);
            }
        }

        [Fact]
        public void AnAccountKeepsItsPasswordWhenTheNewOneIsNotConfirmed()
        {
            var dash = new FormDashboard("start");
            try
            {
                var setup = Open(dash);
                FillStaff(setup, "1700000000053");
                Pick(setup, "radComboBox3", 2);
                Text(setup, "txtNewpass", "pass7000");
                Text(setup, "txtNewpass2", "pass7000");
                Assert.Single(Ui.Run(() => Ui.Call(setup, "radToggleButton2_ToggleStateChanged", null, null)), m => m.Contains("บันทึกข้อมูลกำลังพลเสร็จเรียบร้อย"));

                Ui.Call(setup, "radGridView1_CellDoubleClick", null, new GridViewCellEventArgs(Row(setup, "1-7000-00000-05-3"), null));
                Text(setup, "txtNewpass", "new7000");
                // The confirmation differs from the new password by one character.
                Text(setup, "txtNewpass2", "new7001");
                var messages = Ui.Run(() => Ui.Call(setup, "radToggleButton6_ToggleStateChanged", null, null));
                Assert.Contains(messages, m => m.Contains("รหัสผ่านไม่ตรงกัน"));
                // After the mismatch, the stored hash is still that of the first password.
                Assert.Equal(setup.GetMD5Hash("pass7000"), new MyConnection().MS_USERs.Single(u => u.USERNAME == "1700000000053").USERPASSWORD);
            }
            finally
            {
                Restore(dash, null, "1700000000053");
            }
        }
    }
}
