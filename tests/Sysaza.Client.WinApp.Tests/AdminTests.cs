/*
 * Drives the administration screens the way a user would, from sign-in through the main window's
 * menu buttons, and checks the outcome in the database afterwards. SignIn fills the static profile
 * and opens the dashboard, Open clicks a menu button and takes the window it brings up, and the
 * message texts returned by Ui.Run are searched for the expected reply. Its second argument
 * receives each window f the action opens: Pick answers file and folder dialogs, and Later queues
 * work for after a modal window's handler returns. Wait pumps the message loop until background
 * work ends. Every test reads and writes the same database through fresh MyConnection objects, and
 * the first test puts back the first-run account it removes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.Serialization;
using Telerik.WinControls.UI;
using Xunit;

namespace Sysaza.Client.WinApp.Tests
{
    /// <summary>
    /// Users, permissions and data exchange, each screen opened from the main window's button, on
    /// the rows of tests/data/admin.sql. A file dialog is answered as a user would: the path typed into its
    /// name box and its Open/Save button pressed (a folder dialog: its path set and OK).
    /// </summary>
    [Collection("ui"), CloseForms]
    public class AdminTests
    {
        static FormDashboard SignIn(string typeUnit = "68")
        {
            // The profile is a static that every form shares, so it is set before the dashboard is
            // built. Only TypeUnit differs between callers; the rest places the user in unit 2,
            // province 40 and district 4001.
            General.Common.Profiles = new General.UserProfiles { UserName = "1101700123456", Unit = "2", ProvinceId = 40, DistrictId = 4001, TypeUnit = typeUnit };
            var dash = new FormDashboard("user");
            dash.Show();
            return dash;
        }

        static Button Button(FormDashboard dash, string text)
        {
            // Single throws when the menu has no button with this exact text or has more than one,
            // so a renamed or duplicated button fails the test here rather than clicking the wrong
            // thing.
            return Ui.Get<Control>(dash, "flowMenu").Controls.OfType<Button>().Single(b => b.Text == text);
        }

        static T Open<T>(FormDashboard dash, string text) where T : Form
        {
            // PerformClick runs the button's handler at once; the DoEvents after it lets the new
            // window's load and show messages run before it is looked up.
            Button(dash, text).PerformClick();
            Application.DoEvents();
            // Last takes the newest form of type T, so an older window of the same type that is
            // still open is not returned.
            return Application.OpenForms.OfType<T>().Last();
        }

        static T C<T>(object o, string name) { return Ui.Get<T>(o, name); }

        // Answers the file or folder dialog whose window is f with the given path(s).
        internal static void Pick(Form f, string text)
        {
            // Starts empty so that the walk below ends at the first type whose fields hold a
            // dialog.
            object dialog = null;
            // Walks from f's own type up through its base types, reading non-public instance
            // fields, and stops at the first field whose type derives from CommonDialog; that
            // field's value is the dialog behind window f.
            for (Type t = f.GetType(); t != null && dialog == null; t = t.BaseType)
                dialog = t.GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(x => typeof(CommonDialog).IsAssignableFrom(x.FieldType)).Select(x => x.GetValue(f)).FirstOrDefault();
            // A folder dialog takes only a path: setting SelectedPath and closing its window with
            // OK is how the user's choice arrives.
            if (dialog is FolderBrowserDialog fb)
            {
                fb.SelectedPath = text;
                f.DialogResult = DialogResult.OK;
                f.Close();
            }
            else
            {
                // For file dialogs the private name box and Open/Save handler of FileDialog are
                // reached by reflection. Setting the text and invoking the handler is what
                // pressing the button does, so paths typed as a quoted, space-separated list
                // select several files.
                var fd = typeof(FileDialog);
                ((ComboBox)fd.GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).Text = text;
                fd.GetMethod("OnClickOpenSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, new object[] { null, EventArgs.Empty });
            }
            // The handlers never dispose their dialogs: Mono's finalizer would then lay out the owner off the UI thread.
            f.Owner = null;
        }

        // Runs the action after the modal window's handler has returned, so that the windows it opens are seen too.
        static void Later(Form f, Action action)
        {
            // BeginInvoke posts the action to f's message queue, so f's handle must already exist;
            // the posted action runs only once the loop that shows f takes it.
            f.BeginInvoke(action);
        }

        internal static void Wait(Func<bool> done)
        {
            // Allows 120 seconds in all, measured from the first call.
            DateTime end = DateTime.Now.AddSeconds(120);
            // Each round pumps pending messages, so the BackgroundWorker's completion handler and
            // any closing windows run on this thread, then sleeps 20 ms so the loop does not spin.
            while (!done() && DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(20); }
            // done is asked once more after the loop: work that finished in the last round still
            // passes, and a real timeout fails with the message "timed out".
            Assert.True(done(), "timed out");
        }

        internal static string Temp(string name)
        {
            // Each call makes its own folder, named from the first 8 of a new GUID's 32 hex
            // digits, so files of different tests or imports never collide. Only the folder is
            // created; the returned file path does not yet exist.
            string dir = Path.Combine(Path.GetTempPath(), "sysaza-admin-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(dir);
            return Path.Combine(dir, name);
        }

        /// <summary>
        /// A new connection per call; the tests make one for each check, or one for a batch of
        /// edits that ends in SaveChanges on that same object.
        /// </summary>
        static MyConnection Db() { return new MyConnection(); }

        [Fact]
        public void UserAccountIsAddedItsPasswordAndGroupChangedAndDeleted()
        {
            var dash = SignIn();
            var m = Open<manageuser>(dash, "จัดการผู้ใช้งาน");
            try
            {
                // Choosing the account by value fills the user name box, which is checked next
                // before the rest of the form is filled.
                C<RadComboBox>(m, "cboUser").SelectedValue = "3100100000011";
                Assert.Equal("3100100000011", C<Control>(m, "txtUsername").Text);
                C<Control>(m, "txtNewpass").Text = "pw1";
                C<Control>(m, "txtNewpass2").Text = "pw1";
                // The group combo's values are longs, so the long literal 1L is given; the stub
                // matches values by Equals or by equal text.
                C<RadComboBox>(m, "radComboBox1").SelectedValue = 1L;
                var msgs = Ui.Run(() => Ui.Call(m, "radToggleButton2_ToggleStateChanged", null, null));
                Assert.Contains(msgs, s => s.Contains("บันทึกข้อมูลบันทึกข้อมูลผู้ใช้เสร็จเรียบร้อย"));
                // The stored password must equal the form's own GetMD5Hash of what was typed, so
                // the check does not depend on how that hash is written out.
                Assert.Equal(m.GetMD5Hash("pw1"), Db().MS_USERs.Single(u => u.USERNAME == "3100100000011").USERPASSWORD);
                // Saving the account also marks person 701: CREATEUSER becomes "t" and the chosen
                // group is stored as the text "1".
                var p = Db().PERSONALs.Single(x => x.IDX == 701);
                Assert.Equal("t", p.CREATEUSER);
                Assert.Equal("1", p.USERPERMISSION_ID);

                var grid = C<RadGridView>(m, "radGridView1");
                // The grid shows the ID number formatted in column 6: "3-1001-00000-01-1" is
                // 3100100000011 with dashes after digits 1, 5, 10 and 12. The row is looked up
                // afresh on each use rather than held.
                Func<GridViewRowInfo> row = () => grid.Rows.Cast<GridViewRowInfo>().Single(r => Convert.ToString(r.Cells[6].Value) == "3-1001-00000-01-1");
                // The double-click handler loads the chosen row into the edit boxes; the change of
                // password below needs the current one as well.
                Ui.Call(m, "radGridView1_CellDoubleClick", null, new GridViewCellEventArgs(row(), null));
                C<Control>(m, "txtpassCurrent").Text = "wrong";
                C<Control>(m, "txtNewpass").Text = "pw2";
                C<Control>(m, "txtNewpass2").Text = "pw2";
                C<RadComboBox>(m, "radComboBox1").SelectedValue = 7L;
                msgs = Ui.Run(() => Ui.Call(m, "radToggleButton1_ToggleStateChanged", null, null));
                // With a wrong current password nothing is saved; the next steps correct it and
                // then break only the repeat box.
                Assert.Contains(msgs, s => s.Contains("กรอกรหัสผ่านปัจจุบันไม่ถูกต้อง"));
                C<Control>(m, "txtpassCurrent").Text = "pw1";
                // A repeat that differs from the new password is refused: the old password stays.
                C<Control>(m, "txtNewpass2").Text = "pw3";
                msgs = Ui.Run(() => Ui.Call(m, "radToggleButton1_ToggleStateChanged", null, null));
                Assert.Contains(msgs, s => s.Contains("รหัสผ่านอีกครั้งไม่ตรงกัน"));
                Assert.Equal(m.GetMD5Hash("pw1"), Db().MS_USERs.Single(u => u.USERNAME == "3100100000011").USERPASSWORD);
                C<Control>(m, "txtNewpass2").Text = "pw2";
                msgs = Ui.Run(() => Ui.Call(m, "radToggleButton1_ToggleStateChanged", null, null));
                // Only when current, new and repeat all agree is the change saved: the hash turns
                // to that of pw2 and the group to 7.
                Assert.Contains(msgs, s => s.Contains("บันทึกข้อมูลผู้ใช้งาน"));
                Assert.Equal(m.GetMD5Hash("pw2"), Db().MS_USERs.Single(u => u.USERNAME == "3100100000011").USERPASSWORD);
                Assert.Equal("7", Db().PERSONALs.Single(x => x.IDX == 701).USERPERMISSION_ID);

                // Column 0 is the row's tick box; the delete acts on ticked rows.
                row().Cells[0].Value = true;
                // The third argument answers the delete's confirmation with Yes.
                msgs = Ui.Run(() => Ui.Call(m, "radToggleButton3_ToggleStateChanged", null, null), null, DialogResult.Yes);
                Assert.Contains(msgs, s => s.Contains("การลบข้อมูลผู้ใช้งาน"));
                Assert.False(Db().MS_USERs.Any(u => u.USERNAME == "3100100000011"));
                // Deleting the account removes its MS_USER row and sets the person's CREATEUSER
                // back to "f".
                Assert.Equal("f", Db().PERSONALs.Single(x => x.IDX == 701).CREATEUSER);
            }
            finally
            {
                // Adding an account removes the first-run account (as setup does); other tests sign in with it.
                var db = Db();
                // Adds the account only when it is missing, so a run in which it survived does not
                // create a second one.
                if (!db.MS_USERs.Any(u => u.USERNAME == "1111111111111"))
                {
                    db.Add(new MS_USER { IDX = 1, USERNAME = "1111111111111", USERPASSWORD = "admin" });
                    db.SaveChanges();
                }
                m.Close();
                dash.Close();
            }
        }

        [Fact]
        public void GroupRightsAreSavedAndShownOnReopenAndAGroupIsAdded()
        {
            var dash = SignIn();
            var up = Open<UserPermission>(dash, "สิทธิกลุ่มผู้ใช้งาน");
            Form unitForm = null;
            // Pressing the add button opens frmUnit modally; the callback fills its name and
            // schedules its save with Later, which runs after the window has started its own loop,
            // and the save message is found among the returned texts.
            var msgs = Ui.Run(() => Ui.Call(up, "radButton2_Click", null, null), f =>
            {
                unitForm = f;
                Assert.IsType<frmUnit>(f);
                C<Control>(f, "txtUnitName").Text = "กลุ่มทดสอบสิทธิ";
                Later(f, () => Ui.Call(f, "radButton1_Click", null, null));
            });
            Assert.Contains(msgs, s => s.Contains("บันทึกกลุ่มผู้ใช้งาน"));
            // The unit window was closed by its own save; Dispose releases it since the test holds
            // the only reference.
            unitForm.Dispose();
            // The new group's ID is read back by its name, so the test does not depend on the
            // numbering of the table.
            long unit = Db().UNITs.Single(u => u.UNITNAME == "กลุ่มทดสอบสิทธิ").UNIT_ID;

            C<RadComboBox>(up, "cboUnit").SelectedValue = unit;
            var tree = C<TreeView>(up, "treeView1");
            // Find with true searches every level, so "0101" is found below its parent "01".
            Assert.NotEmpty(tree.Nodes.Find("0101", true));
            tree.Nodes.Find("01", true)[0].Checked = true;
            tree.Nodes.Find("0101", true)[0].Checked = true;
            msgs = Ui.Run(() => Ui.Call(up, "radButton1_Click", null, null));
            Assert.Contains(msgs, s => s.Contains("บันทึกข้อมูลเรียบร้อย"));
            // UNITID is stored as text, hence unit.ToString(); exactly the two ticked menu IDs
            // must be stored for the group, sorted for the comparison.
            Assert.Equal(new[] { "01", "0101" }, Db().USERPERMISSIONs.Where(x => x.UNITID == unit.ToString()).Select(x => x.MENUID).OrderBy(x => x).ToArray());
            up.Close();

            up = Open<UserPermission>(dash, "สิทธิกลุ่มผู้ใช้งาน");
            C<RadComboBox>(up, "cboUnit").SelectedValue = unit;
            tree = C<TreeView>(up, "treeView1");
            // A new window for the same group must show the saved ticks again, and leave unticked
            // the sibling "0102" that was not chosen.
            Assert.True(tree.Nodes.Find("0101", true)[0].Checked);
            Assert.False(tree.Nodes.Find("0102", true)[0].Checked);
            up.Close();
            dash.Close();
        }

        [Fact]
        public void RightsSetForAPositionAreThoseItsMembersSignInWith()
        {
            var dash = SignIn();
            var up = Open<UserPermission>(dash, "สิทธิกลุ่มผู้ใช้งาน");
            // Unit 7 with position 2 gives the combo text checked next, which shows that the
            // position list followed the unit.
            C<RadComboBox>(up, "cboUnit").SelectedValue = 7L;
            C<RadComboBox>(up, "radComboBox1").SelectedValue = 2L;
            Assert.Equal("สัสดีอำเภอ", C<RadComboBox>(up, "radComboBox1").Text);
            var tree = C<TreeView>(up, "treeView1");
            tree.Nodes.Find("01", true)[0].Checked = true;
            tree.Nodes.Find("0101", true)[0].Checked = true;
            Assert.Contains(Ui.Run(() => Ui.Call(up, "radButton1_Click", null, null)), s => s.Contains("บันทึกข้อมูลเรียบร้อย"));
            // a second position of the unit; picking each again shows what was saved for it
            C<RadComboBox>(up, "radComboBox1").SelectedValue = 3L;
            tree.Nodes.Find("13", true)[0].Checked = true;
            tree.Nodes.Find("1302", true)[0].Checked = true;
            // The second position's rights are saved without checking the message; the ticked
            // helper below proves both were stored separately.
            Ui.Run(() => Ui.Call(up, "radButton1_Click", null, null));
            Func<TreeNodeCollection, IEnumerable<TreeNode>> all = null;
            // all is declared null first so that the lambda can call itself; it lists each node
            // before its children, depth first, over the whole tree.
            all = ns => ns.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(all(n.Nodes)));
            // Selecting a position reloads the tree's ticks; the names are then read in tree
            // order, which is why the expected arrays are already sorted.
            Func<long, string[]> ticked = pos => { C<RadComboBox>(up, "radComboBox1").SelectedValue = pos; return all(tree.Nodes).Where(n => n.Checked).Select(n => n.Name).ToArray(); };
            Assert.Equal(new[] { "01", "0101" }, ticked(2L));
            Assert.Equal(new[] { "13", "1302" }, ticked(3L));
            up.Close();
            dash.Close();

            var login = new FormLogin();
            login.Show();
            Ui.Get<MaskedTextBox>(login, "txtUser").Text = "3100100000057";
            Ui.Get<TextBox>(login, "txtPwd").Text = "secret";
            // The dashboards open before the login are kept, so that the one the login opens can
            // be told apart with Except.
            var before = Application.OpenForms.OfType<FormDashboard>().ToList();
            // A successful login shows no message at all: the returned list must be empty.
            Assert.Empty(Ui.Run(() => Ui.Call(login, "ButtonLogin_Click", null, null)));
            var main = Application.OpenForms.OfType<FormDashboard>().Except(before).Single();
            // The new dashboard enables the button of the menu ticked for this member's position
            // and disables one whose menu was not ticked.
            Assert.True(Button(main, "ระบบงานลงบัญชีทหารกองเกิน").Enabled);
            Assert.False(Button(main, "ระบบงานการย้ายภูมิลำเนาทหาร").Enabled);
            main.Close();
            login.Hide();
        }

        [Fact]
        public void OneUsersRightsAreSaved()
        {
            var dash = SignIn();
            var mp = Open<ManagePermission>(dash, "การให้สิทธิการใช้งาน");
            // The combo's value may not be a string, so it is compared through Convert.ToString
            // with "2".
            Assert.Equal("2", Convert.ToString(C<RadComboBox>(mp, "radComboBox1").SelectedValue));
            // This screen's cboUnit lists users by ID number, not units: rights set here are
            // stored per person in SUB_USERPERMISSIONs.
            C<RadComboBox>(mp, "cboUnit").SelectedValue = "3100100000033";
            var tree = C<TreeView>(mp, "treeView1");
            tree.Nodes.Find("02", true)[0].Checked = true;
            tree.Nodes.Find("0201", true)[0].Checked = true;
            var msgs = Ui.Run(() => Ui.Call(mp, "radButton1_Click", null, null));
            Assert.Contains(msgs, s => s.Contains("การให้สิทธิการใช้งาน"));
            Assert.Equal(new[] { "02", "0201" }, Db().SUB_USERPERMISSIONs.Where(x => x.IDENTIFICATION == "3100100000033").Select(x => x.MENUID).OrderBy(x => x).ToArray());
            mp.Close();
            dash.Close();
        }

        [Fact]
        public void RegistrationsAreExportedOnceSd1IsSortedAndImportedIntoAnotherOffice()
        {
            // The export and later import are run as an office of type 68.
            var dash = SignIn("68");
            var ex = Open<FormExportData>(dash, "นำข้อมูลออก");
            C<DateTimePicker>(ex, "dateTimePicker1").Value = new DateTime(2001, 6, 1);
            C<DateTimePicker>(ex, "dateTimePicker2").Value = new DateTime(2001, 6, 2);
            // No callback is given: at this point the export is expected to refuse with a message
            // before any file dialog opens.
            var msgs = Ui.Run(() => Ui.Call(ex, "button1_Click", null, null));
            Assert.Contains(msgs, s => s.Contains("กรุณาจัดเรียงเลขที่ สด.1 ก่อน"));

            var db = Db();
            // Giving the G751 SD1 row running number 1 is what lets the next export proceed past
            // the refusal above.
            db.SD1.Single(s => s.IDX == "G751").RUNNINGNO = 1;
            // Reported at half past ten on the last day of the range: it goes out with the others.
            db.REGISTRATIONs.Single(r => r.ID == "G752").REPORTTODATETIME = new DateTime(2001, 6, 2, 10, 30, 0);
            // The edits are saved before the export reads the rows.
            db.SaveChanges();
            string file = Temp("exp.xml");
            msgs = Ui.Run(() =>
            {
                Ui.Call(ex, "button1_Click", null, null);
                // The export runs on the bwExp BackgroundWorker after the file dialog is answered,
                // so the test waits until the worker is idle and the file exists.
                Wait(() => !C<System.ComponentModel.BackgroundWorker>(ex, "bwExp").IsBusy && File.Exists(file));
            }, f => Pick(f, file));
            Assert.Contains(msgs, s => s.Contains("นำข้อมูลออกเรียบร้อย"));
            var data = (clsDataAllXml)new XmlSerializer(typeof(clsDataAllXml)).Deserialize(new StringReader(File.ReadAllText(file)));
            // Both people of the date range are in the file; the order of the XML is not relied
            // on, hence the sort.
            Assert.Equal(new[] { "3400100007511", "3400100007522" }, data.registrations.Select(r => r.IDENTIFICATIONNUMBER).OrderBy(x => x).ToArray());
            Assert.Equal(2, data.sd1s.Count);
            Assert.Single(data.beforeRegistGongs);
            ex.Close();

            // The other office has none of them yet; one is then changed there and comes back from the file.
            db = Db();
            // Deleting the two registrations, their SD1 rows and one earlier record makes this
            // database stand for an office that has never had them.
            foreach (var r in db.REGISTRATIONs.Where(r => r.ID == "G751" || r.ID == "G752").ToList()) db.Delete(r);
            foreach (var s in db.SD1.Where(s => s.IDX == "G751" || s.IDX == "G752").ToList()) db.Delete(s);
            db.Delete(db.BEFORE_REGISTGONGs.Where(b => b.IDENTIFICATIONNUMBER == "3400100007511").ToList());
            db.SaveChanges();
            var im = Open<FormImportData>(dash, "นำเข้าข้อมูล");
            msgs = Ui.Run(() => Ui.Call(im, "button1_Click", null, null), f => Pick(f, file));
            Assert.Contains(msgs, s => s.Contains("นำเข้าข้อมูลเรียบร้อย"));
            // Each deleted row comes back from the file with the values it had at export: name,
            // running number 1 and section 1.
            Assert.Equal("แลก", Db().REGISTRATIONs.Single(r => r.IDENTIFICATIONNUMBER == "3400100007511").FIRSTNAME);
            Assert.Equal(1L, Db().SD1.Single(s => s.REGISTRATIONID == "3400100007511").RUNNINGNO);
            Assert.Equal(1L, Db().BEFORE_REGISTGONGs.Single(b => b.IDENTIFICATIONNUMBER == "3400100007511").SECTION_ID);

            db = Db();
            // A local change to a row that the file also holds; the second import below overwrites
            // it with the file's value.
            db.REGISTRATIONs.Single(r => r.IDENTIFICATIONNUMBER == "3400100007522").FIRSTNAME = "อื่น";
            db.SaveChanges();
            msgs = Ui.Run(() => Ui.Call(im, "button1_Click", null, null), f => Pick(f, file));
            Assert.Equal("ส่ง", Db().REGISTRATIONs.Single(r => r.IDENTIFICATIONNUMBER == "3400100007522").FIRSTNAME);
            // Importing the same file twice leaves one row per person, not two.
            Assert.Equal(2, Db().REGISTRATIONs.Count(r => r.IDENTIFICATIONNUMBER == "3400100007511" || r.IDENTIFICATIONNUMBER == "3400100007522"));
            im.Close();
            dash.Close();
        }

        [Fact]
        public void PermissionsFileIsImported()
        {
            var dash = SignIn();
            // The file holds every stored permission row plus one new row for unit 799.
            var rows = Db().USERPERMISSIONs.ToList();
            int before = rows.Count;
            rows.Add(new USERPERMISSION { ID = 1, UNITID = "799", MENUID = "01" });
            string file = Temp("perm.xml");
            using (var w = new StreamWriter(file, false, Encoding.UTF8))
                new XmlSerializer(typeof(clsDataAllXml)).Serialize(w, new clsDataAllXml { userPermission = rows });
            var fm = Open<FormImportPermission>(dash, "นำเข้าสิทธิการใช้งาน");
            var msgs = Ui.Run(() => Ui.Call(fm, "button1_Click", null, null), f => Pick(f, file));
            Assert.Contains(msgs, s => s.Contains("นำเข้าข้อมูลเรียบร้อย"));
            // Only the one new row is added: rows already stored are not duplicated by the import.
            Assert.Equal(before + 1, Db().USERPERMISSIONs.Count());
            Assert.True(Db().USERPERMISSIONs.Any(u => u.UNITID == "799" && u.MENUID == "01"));
            // The five stored unit 2 rows under menu "01" are still there after the import.
            Assert.Equal(5, Db().USERPERMISSIONs.Count(u => u.UNITID == "2" && u.MENUID.StartsWith("01")));
            fm.Close();
            dash.Close();
        }

        // One fixed-width Data0 record (221 characters).
        static string Data0(string pid, string fname)
        {
            // 27 values, one per column. The 8th value, "2530", is read back as DOB_Y by the test
            // below; the empty strings become blank columns.
            string[] f = { pid, "001", fname, "ทดสอบ", "1", "05", "06", "2530", "099", "3400100000001", "3400100000002",
                "บิดา", "มารดา", "099", "099", "40010000001", "4001", "40", "01", "01", "02", "", "", "", "12/3", "0", "" };
            // The widths add up to 221. PadRight fills each value with spaces to its width but
            // never cuts a longer value, so such a value would shift every later column.
            int[] w = { 13, 3, 24, 24, 1, 2, 2, 4, 3, 13, 13, 24, 24, 3, 3, 11, 4, 2, 2, 2, 2, 4, 4, 4, 16, 1, 13 };
            // Example: the ID takes columns 1 to 13, "001" columns 14 to 16, and the first name,
            // padded to 24, columns 17 to 40.
            return string.Concat(f.Select((s, i) => s.PadRight(w[i])));
        }

        static void WriteData0(string path, params string[] lines)
        {
            // windows-874 stores each Thai character in one byte, so the character widths above
            // are also the byte widths in the file.
            File.WriteAllLines(path, lines, Encoding.GetEncoding("windows-874"));
        }

        [Fact]
        public void Data0FilesAreImportedByYearByFilesAndByProvinceAndDistrict()
        {
            var dash = SignIn();
            var fm = Open<FormINPUTDATA0>(dash, "นำเข้าข้อมูล Data0");
            string dir = Path.GetDirectoryName(Temp("x"));
            // Three folders for the three import modes: a whole folder, chosen files, and a folder
            // read for one province and district.
            string year = Path.Combine(dir, "y2530"), files = Path.Combine(dir, "files"), area = Path.Combine(dir, "area");
            foreach (string d in new[] { year, files, area }) Directory.CreateDirectory(d);
            // The two district 4001 files for person 7701 carry different names, so the later
            // import's value shows that it replaced the earlier one.
            WriteData0(Path.Combine(year, "sol-4001.txt"), Data0("3400100007701", "ปีหนึ่ง"), Data0("3400100007702", "ปีสอง"));
            WriteData0(Path.Combine(files, "a-4001.txt"), Data0("3400100007701", "แก้ไข"));
            WriteData0(Path.Combine(files, "b-4001.txt"), Data0("3400100007703", "ไฟล์สอง"));
            WriteData0(Path.Combine(area, "sol-4001.txt"), Data0("3400100007704", "อำเภอ"));
            WriteData0(Path.Combine(area, "sol-5001.txt"), Data0("3400100007705", "อื่น"));

            // Importing a folder is expected to show no message; the stored year confirms the
            // columns were read at the right places.
            Assert.Empty(Ui.Run(() => Ui.Call(fm, "button1_Click", null, null), f => Pick(f, year)));
            Assert.Equal("ปีสอง", Db().MIA_DATA0.Single(d => d.PID == "3400100007702").FNAME);
            Assert.Equal("2530", Db().MIA_DATA0.Single(d => d.PID == "3400100007702").DOB_Y);

            // Two files are chosen at once, typed the way the file dialog's name box takes several
            // names: each path in quotes, separated by a space.
            Assert.Empty(Ui.Run(() => Ui.Call(fm, "button2_Click", null, null),
                f => Pick(f, "\"" + Path.Combine(files, "a-4001.txt") + "\" \"" + Path.Combine(files, "b-4001.txt") + "\"")));
            // The text box reports what was read, including the district's name.
            Assert.Contains("เมืองขอนแก่น", C<Control>(fm, "textBox1").Text);
            Assert.Equal("แก้ไข", Db().MIA_DATA0.Single(d => d.PID == "3400100007701").FNAME);
            Assert.Equal("ไฟล์สอง", Db().MIA_DATA0.Single(d => d.PID == "3400100007703").FNAME);

            // Province 40 and district 4001 are chosen first; the area import then reads only the
            // 4001 file from the folder.
            C<RadComboBox>(fm, "cboProvince").SelectedValue = 40L;
            C<RadComboBox>(fm, "cboAmphur").SelectedValue = 4001L;
            Assert.Empty(Ui.Run(() =>
            {
                Ui.Call(fm, "button3_Click", null, null);
                // The area import ends by setting the status label to "Complete", so the test
                // waits for that text.
                Wait(() => C<ToolStripItem>(fm, "statusLabelInputData0").Text == "Complete");
            }, f => Pick(f, area)));
            Assert.Equal("อำเภอ", Db().MIA_DATA0.Single(d => d.PID == "3400100007704").FNAME);
            // The person in the 5001 file belongs to another district and must not be stored.
            Assert.False(Db().MIA_DATA0.Any(d => d.PID == "3400100007705"));
            fm.Close();
            dash.Close();
        }

        // Picks a team of the committee combo by its text, as the user would.
        static void PickTeam(Form f, string name)
        {
            var cbo = C<RadComboBox>(f, "radComboBox8");
            // FindIndex gives -1 when no item has this text, which leaves the combo with no
            // choice.
            cbo.SelectedIndex = cbo.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == name);
        }

        internal static clsDataAllXml Read(string file)
        {
            // The reader closes the file once the data are read, before any later step writes or
            // deletes it.
            using (var r = new StreamReader(file))
                return (clsDataAllXml)new XmlSerializer(typeof(clsDataAllXml)).Deserialize(r);
        }

        [Fact]
        public void SelectionDataIsExportedDailyAndForTheYearAndImported()
        {
            var dash = SignIn("68");
            var ex = Open<FrmEXportSELECTION>(dash, "ส่งข้อมูลออกไปยังคณะตรวจเลือกฯ");
            // radioButton1 with a date exports one day; radioButton2 with a year exports the whole
            // year.
            C<RadioButton>(ex, "radioButton1").Checked = true;
            C<DateTimePicker>(ex, "dateTimePicker1").Value = new DateTime(2003, 4, 1);
            PickTeam(ex, "คณะ751");
            string daily = Temp("daily.xml");
            var msgs = Ui.Run(() =>
            {
                Ui.Call(ex, "radToggleButton10_ToggleStateChanged", null, null);
                // The export sets this label when it ends, so the wait is on its text.
                Wait(() => C<RadLabelElement>(ex, "radLabelElement1").Text == "นำข้อมูลออกเรียบร้อย");
            }, f => Pick(f, daily));
            Assert.Contains(msgs, s => s.Contains("นำข้อมูลออกเรียบร้อย"));
            var d = Read(daily);
            Assert.Equal(751L, d.selectionTeams.Single().IDTEAMSELECTION);
            Assert.Equal("หอประชุมอำเภอ", d.selectionDatas.Single().PLACE);
            Assert.Equal("3100100000044", d.personalSelections.Single().IDNO);
            Assert.Single(d.selectionBlackLabels);
            Assert.Single(d.selectionNoDistricts);

            // The label is emptied first; otherwise the wait of the next export would pass at once
            // on the text left by this one.
            C<RadLabelElement>(ex, "radLabelElement1").Text = "";
            C<RadioButton>(ex, "radioButton2").Checked = true;
            // The year combo is matched by value with the int 2003.
            C<RadComboBox>(ex, "cboYear").SelectedValue = 2003;
            PickTeam(ex, "คณะ751");
            string whole = Temp("year.xml");
            msgs = Ui.Run(() =>
            {
                Ui.Call(ex, "radToggleButton10_ToggleStateChanged", null, null);
                Wait(() => C<RadLabelElement>(ex, "radLabelElement1").Text == "นำข้อมูลออกเรียบร้อย");
            }, f => Pick(f, whole));
            Assert.Equal("คณะ751", Read(whole).selectionTeams.Single().NAMETEAMSELECTION);
            ex.Close();

            // The committee's file comes back (to an office without the day's black label and no-selection
            // sub-district): through the selection data menu's import, and the import screen.
            var db = Db();
            // Removing team 751's black label and no-selection sub-district lets the import show
            // that both are brought back from the daily file.
            db.Delete(db.SELECTION_BLACKLABELs.Where(b => b.TEAM_ID == 751).ToList());
            db.Delete(db.SELECTION_NODISTRICTs.Where(n => n.TEAM_ID == 751).ToList());
            db.SaveChanges();
            var menu = Open<FrmMenuDataSelection2>(dash, "ข้อมูลการตรวจเลือกฯ");
            Form opened = null;
            msgs = Ui.Run(() => Ui.Call(menu, "radToggleButton1_ToggleStateChanged", null, null), f =>
            {
                // The callback receives more than one window: the file dialog is answered with the
                // daily file, and the import window, once seen, is kept and made to run its import
                // and then close.
                if (!(f is FrmImportSelection)) { Pick(f, daily); return; }
                opened = f;
                Later(f, () => { Ui.Call(f, "radToggleButton10_ToggleStateChanged", null, null); f.Close(); });
            });
            Assert.IsType<FrmImportSelection>(opened);
            opened.Dispose();
            Assert.Contains(msgs, s => s.Contains("นำเข้าข้อมูลเรียบร้อย"));
            // After the import there is one row each for the person and the team, so nothing
            // already stored was doubled.
            Assert.Equal(1, Db().PERSONALSELECTIONs.Count(p => p.TEAM_ID == 751 && p.SELECTIONYEAR == "2003"));
            Assert.Equal(1, Db().SELECTION_TEAMs.Count(t => t.IDTEAMSELECTION == 751));
            Assert.Equal(1L, Db().SELECTION_BLACKLABELs.Single(b => b.TEAM_ID == 751).AMOUNT);
            // The removed rows come back with the file's values: an amount of 1 and sub-district
            // 400102.
            Assert.Equal(400102L, Db().SELECTION_NODISTRICTs.Single(n => n.TEAM_ID == 751).SUBDISTRICT_ID);
            menu.Close();

            var im = Open<FrmImportSelection2>(dash, "นำเข้าข้อมูลการตรวจเลือก");
            // The import screen opened from its own menu button takes the whole-year file.
            msgs = Ui.Run(() => Ui.Call(im, "radToggleButton10_ToggleStateChanged", null, null), f => Pick(f, whole));
            Assert.Contains(msgs, s => s.Contains("นำเข้าข้อมูลเรียบร้อย"));
            Assert.Equal("คณะ751", Db().SELECTION_TEAMs.Single(t => t.IDTEAMSELECTION == 751).NAMETEAMSELECTION);
            im.Close();
            dash.Close();
        }

        // A Selection record of the older exchange file: a tag for every column, empty but for those read only when
        // present (left out) and the given values.
        static XElement Selection(Dictionary<string, string> given)
        {
            // These six columns are read only when their tag is present, so they are left out of
            // the record.
            string[] readIfPresent = { "CHESTBREATHIN", "CHESTBREATHOUT", "CLASSIFY3NO", "HEIGHT", "CREATEDATE", "DATELASTUPDATE" };
            // One child element per public property of SELECTION, in property order; a value from
            // given fills the tag, every other tag is empty.
            return new XElement("Selection", typeof(SELECTION).GetProperties().Select(p => p.Name).Except(readIfPresent)
                .Select(t => new XElement(t, given.ContainsKey(t) ? given[t] : "")));
        }

        // The older exchange file's Selection records, one per import, each a new row: the first man's without a call
        // name (the export leaves the tag out), the second's with an empty one, each with his registration bearing no
        // card issue or input date. The first man's record again, older than his stored row, is skipped.
        [Fact]
        public void SelectionsOfTheOlderFileAreAddedOnEveryImport()
        {
            var im = new FrmImportSelection();
            im.Show();
            // SELECTIONDATE and the dates below are written with DateTime.ToString, so the file
            // uses the current culture's format, the same as the import runs with.
            var given = new Dictionary<string, string> { { "TEAM_ID", "7531" }, { "PERSONTYPE", "1" }, { "SELECTIONDATE", new DateTime(2003, 4, 2).ToString() } };
            // Each pair is an ID number and a day of April 2003: 7531 on the 2nd, 7532 on the 2nd,
            // then 7531 again on the 1st, older than the row the first import stored.
            foreach (var import in new[] { Tuple.Create("3400100007531", 2), Tuple.Create("3400100007532", 2), Tuple.Create("3400100007531", 1) })
            {
                // Each import gets a file in a new folder, and the update date doubles as the
                // written, created and birth dates of the registration.
                string file = Temp("selection.xml"), pid = import.Item1, update = new DateTime(2003, 4, import.Item2).ToString();
                given["IDENTIFICATIONNUMBER"] = pid;
                given["SELECTIONLASTUPDATE"] = update;
                var selection = Selection(given);
                // Only the ID numbers ending in 1 lose their CALLNAME tag; 7532's record keeps it
                // empty.
                if (pid.EndsWith("1")) selection.Element("CALLNAME").Remove();
                // The registration has a tag for every property of REGISTRATION: ID and ID number
                // set to the person's, the three dates to the update date, the rest empty, so the
                // card issue and input start dates stay null.
                new XElement("Data", selection, new XElement("Registration", typeof(REGISTRATION).GetProperties().Select(r => new XElement(r.Name,
                    new[] { "ID", "IDENTIFICATIONNUMBER" }.Contains(r.Name) ? pid : new[] { "WRITTENDATE", "CREATEDATE", "BIRTHDATE" }.Contains(r.Name) ? update : "")))).Save(file);
                // imDatas_m is called with no arguments, and the file dialog it opens is answered
                // with this import's file.
                Assert.Contains(Ui.Run(() => Ui.Call(im, "imDatas_m"), f => Pick(f, file)), s => s.Contains("นำเข้าข้อมูล"));
            }
            // Two rows, both without a call name: the third, older record added no row.
            Assert.Equal(new long?[] { null, null }, Db().SELECTIONs.Where(s => s.TEAM_ID == 7531).Select(s => s.CALLNAME).ToArray());
            // The prefix 340010000753 matches both 7531 and 7532, and both registrations have no
            // card issue or input start date.
            Assert.Equal(2, Db().REGISTRATIONs.Count(r => r.IDENTIFICATIONNUMBER.StartsWith("340010000753") && r.IDCARDISSUEDATE == null && r.INPUTSTART == null));
            im.Close();
        }

        // A consent row already stored is updated from the file, by both imports of the older file, under its own key
        // whatever ID the sending office gave it (here that of another stored row).
        [Fact]
        public void AConsentRowKeepsItsKeyWhenTheOlderFileUpdatesIt()
        {
            string day = new DateTime(2003, 4, 3).ToString(), file = Temp("agreein.xml");
            // The consent record names person 7521 under ID 7522, which is the key of another
            // stored row.
            new XElement("Data",
                Selection(new Dictionary<string, string> { { "IDENTIFICATIONNUMBER", "3400100007521" }, { "CALLNAME", "1" }, { "TEAM_ID", "7521" }, { "SELECTIONDATE", day }, { "SELECTIONLASTUPDATE", day } }),
                new XElement("SELECTION_AGREEIN", new XElement("ID", "7522"), new XElement("IDENTIFICATION", "3400100007521"), new XElement("SECTION_ID", "2"),
                    new XElement("SELECTIONDATE", day), new XElement("SENDHELP_ID", ""), new XElement("UNIT_ID", ""))).Save(file);
            foreach (Form im in new Form[] { new FrmImportSelection(), new FrmImportSelection2() })
            {
                var db = Db();
                // The stored row 7521 is set back to section 1 before each import, so each of the
                // two forms has to change it to the file's 2.
                db.SELECTION_AGREEINs.Single(a => a.ID == 7521).SECTION_ID = 1;
                db.SaveChanges();
                im.Show();
                Assert.Contains(Ui.Run(() => Ui.Call(im, "imDatas_m"), f => Pick(f, file)), s => s.Contains("นำเข้าข้อมูล"));
                im.Close();
                // The file's section reaches row 7521, found by the person it names.
                Assert.Equal(2L, Db().SELECTION_AGREEINs.Single(a => a.ID == 7521).SECTION_ID);
                // The row whose key matches the file's ID keeps its own person.
                Assert.Equal("3400100007522", Db().SELECTION_AGREEINs.Single(a => a.ID == 7522).IDENTIFICATION);
            }
        }

        // A team's day of the older file with a black label for each of two districts, two sub-districts without
        // selection and two places: each is a row of its own, and the second import updates them.
        [Fact]
        public void BlackLabelsPlacesAndNoSelectionSubDistrictsOfOneDayAreAllImported()
        {
            string day = new DateTime(2003, 4, 4).ToString(), file = Temp("labels.xml");
            Func<string, string, string, XElement> black = (id, district, amount) => new XElement("SELECTION_BLACKLABEL", new XElement("ID", id),
                new XElement("AMOUNT", amount), new XElement("DATETIME", day), new XElement("DISTRICT", district), new XElement("PROVINCE", "40"), new XElement("TEAM_ID", "7541"));
            // The district is the first four digits of the sub-district: "400101" gives "4001".
            Func<string, string, string, XElement> none = (id, sub, no) => new XElement("SELECTION_NODISTRICT", new XElement("ID", id), new XElement("DISTRICT_ID", sub.Substring(0, 4)),
                new XElement("DATETIME", day), new XElement("NO_SELECTION", no), new XElement("PROVINCE_ID", "40"), new XElement("SUBDISTRICT_ID", sub), new XElement("TEAM_ID", "7541"));
            // The other address and time tags of a place are present but empty.
            Func<string, XElement> place = name => new XElement("SELECTIONDATA", new[] { "HOMENO", "MARK", "MOO", "POSTCODE", "ROAD", "SOI", "TIME", "TROK" }.Select(t => new XElement(t, "")),
                new XElement("AMPHUR", "4001"), new XElement("DATETIME", day), new XElement("DISTRICT", "400101"), new XElement("PLACE", name), new XElement("PROVINCE", "40"), new XElement("TEAM_ID", "7541"));
            // Two black labels, two no-selection sub-districts and two places, all for team 7541
            // on the same day.
            new XElement("Data",
                Selection(new Dictionary<string, string> { { "IDENTIFICATIONNUMBER", "3400100007541" }, { "CALLNAME", "1" }, { "TEAM_ID", "7541" }, { "SELECTIONDATE", day }, { "SELECTIONLASTUPDATE", day } }),
                black("7541", "4001", "3"), black("7542", "4002", "5"), none("7541", "400101", "1"), none("7542", "400201", "2"),
                place("วัดบ้านฝาง"), place("หอประชุมอำเภอ")).Save(file);
            // The same file goes through both import windows; the checks after each show that the
            // second import left exactly the two rows of each kind.
            foreach (Form im in new Form[] { new FrmImportSelection(), new FrmImportSelection2() })
            {
                im.Show();
                Assert.Contains(Ui.Run(() => Ui.Call(im, "imDatas_m"), f => Pick(f, file)), s => s.Contains("นำเข้าข้อมูล"));
                im.Close();
                // ToList brings the rows into memory before the district and amount are joined
                // into one sortable string.
                Assert.Equal(new[] { "4001:3", "4002:5" }, Db().SELECTION_BLACKLABELs.Where(b => b.TEAM_ID == 7541).ToList().Select(b => b.DISTRICT + ":" + b.AMOUNT).OrderBy(x => x).ToArray());
                Assert.Equal(new[] { "400101:1", "400201:2" }, Db().SELECTION_NODISTRICTs.Where(n => n.TEAM_ID == 7541).ToList().Select(n => n.SUBDISTRICT_ID + ":" + n.NO_SELECTION).OrderBy(x => x).ToArray());
                Assert.Equal(new[] { "วัดบ้านฝาง", "หอประชุมอำเภอ" }, Db().SELECTIONDATa.Where(d => d.TEAM_ID == 7541).Select(d => d.PLACE).ToList().OrderBy(x => x).ToArray());
            }
        }

        [Fact]
        public void DataIsBackedUpClearedAndRestored()
        {
            var dash = SignIn();
            // Counts of six tables taken together; comparing the arrays checks each one against
            // its earlier value.
            Func<int[]> counts = () => { var db = Db(); return new[] { db.REGISTRATIONs.Count(), db.PERSONALs.Count(), db.MS_USERs.Count(), db.SUB_USERPERMISSIONs.Count(), db.SELECTION_TEAMs.Count(), db.SD1.Count() }; };
            int[] before = counts();
            // One stored registration is kept aside: its ID number must appear in the backup's
            // text, and its name must be the same after the restore.
            var one = Db().REGISTRATIONs.OrderBy(r => r.ID).First();
            string file = Temp("BackupSYSAZA.aidata");
            var msgs = Ui.Run(() =>
            {
                Button(dash, "BackupData").PerformClick();
                // The backup runs while its wait window is shown; the window closing marks the
                // end.
                Wait(() => !Application.OpenForms.OfType<WaitFormBackup>().Any());
            }, f => Pick(f, file));
            Assert.Empty(msgs);
            Assert.Contains(one.IDENTIFICATIONNUMBER, File.ReadAllText(file));

            msgs = Ui.Run(() =>
            {
                Button(dash, "ClearData").PerformClick();
                Wait(() => !Application.OpenForms.OfType<WaitClearForm>().Any());
            });
            Assert.Empty(msgs);
            // Clearing empties the registrations and the selection teams.
            Assert.Equal(0, Db().REGISTRATIONs.Count());
            Assert.Equal(0, Db().SELECTION_TEAMs.Count());

            msgs = Ui.Run(() =>
            {
                Button(dash, "RestoreData").PerformClick();
                Wait(() => !Application.OpenForms.OfType<WaitRestoreForm>().Any());
            }, f => Pick(f, file));
            Assert.Empty(msgs);
            // The restore brings back the counts of all six tables as they were before the backup.
            Assert.Equal(before, counts());
            Assert.Equal(one.FIRSTNAME, Db().REGISTRATIONs.Single(r => r.ID == one.ID).FIRSTNAME);

            // A file that is not a backup: the restore says so, and the data stay as they were.
            string other = Temp("notes.aidata");
            // Plain text with the backup's extension.
            File.WriteAllText(other, "not a backup");
            msgs = Ui.Run(() =>
            {
                Button(dash, "RestoreData").PerformClick();
                Wait(() => !Application.OpenForms.OfType<WaitRestoreForm>().Any());
            }, f => Pick(f, other));
            Assert.Contains(msgs, s => s.Contains("เกิดข้อผิดพลาดในการเรียกคืนข้อมูล"));
            // After the failed restore the counts still match those before the backup.
            Assert.Equal(before, counts());

            // A backup into a folder that does not exist: it says it failed.
            string nowhere = Path.Combine(Path.GetDirectoryName(other), "missing", "BackupSYSAZA.aidata");
            msgs = Ui.Run(() =>
            {
                Button(dash, "BackupData").PerformClick();
                Wait(() => !Application.OpenForms.OfType<WaitFormBackup>().Any());
            }, f => Pick(f, nowhere));
            Assert.Contains(msgs, s => s.Contains("เกิดข้อผิดพลาดในการสำรองข้อมูล"));
            dash.Close();
        }

        [Fact]
        public void Section34ListOpensEmptyAndItsDoubleClickOpensTheAction()
        {
            var dash = SignIn();
            var list = Open<FormM34List>(dash, "รายชื่อผู้กระทำความผิดตามมาตรา 34");
            // The list opens with no rows in its grid.
            Assert.Equal(0, C<RadGridView>(list, "GridListM34").Rows.Count);
            Form seen = null;
            // Double-clicking the empty grid still opens the action window; the callback closes it
            // so that the handler can return.
            Ui.Run(() => Ui.Call(list, "GridListM34_DoubleClick", null, EventArgs.Empty), f => { seen = f; f.Close(); });
            Assert.IsType<FormM34Action>(seen);
            // The action window's owner is the list it was opened from.
            Assert.Same(list, seen.Owner);
            seen.Dispose();
            list.Close();
            dash.Close();
        }
    }
}
