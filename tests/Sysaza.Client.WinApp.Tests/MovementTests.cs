/*
 * Drives the domicile-movement windows and the personnel-history window by calling their private
 * handlers through Ui, then checks the database through MyConnection and the data of the report
 * viewers the prints leave open. Each test sets the shared static General.Common.Profiles before
 * making its window. Windows opened along the way reach one recursive handler that acts on each by
 * its type and closes it, and a set of handled windows stops a window from being driven twice.
 * Report viewers stay in Application.OpenForms across tests, so Reports is called before a flow to
 * clear them and after it to collect them, and windows shown modally are disposed at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Sysaza.Client.WinApp.Movement;
using Sysaza.Client.WinApp.Registration;
using Telerik.WinControls.UI;
using Xunit;

namespace Sysaza.Client.WinApp.Tests
{
    /// <summary>
    /// Domicile movement (menu 02, FormMovementMain) on tests/data/movement.sql: move-in requests 901
    /// (to approve), 902 (to deny), 904 (to print); move-out 903. Prints end in report viewers, read and closed
    /// here. Personnel history (FormPersonalBoardDetail, opened by the main window) of a new staff member.
    /// 1100100000906 asks again after a refused request; staff member 1100100000921 has a saved history.
    /// </summary>
    [Collection("ui"), CloseForms]
    public class MovementTests
    {
        /// <summary>
        /// Profiles is static and shared by every test, so the user, unit and district this window
        /// relies on are set here before it is made.
        /// </summary>
        static FormMovementMain OpenMain()
        {
            var p = General.Common.Profiles;
            p.UserName = "1100100000999"; p.Unit = "2"; p.Name = "สมปอง รับย้าย";
            p.ProvinceId = 40; p.DistrictId = 4001; p.DistrictName = "เมืองขอนแก่น";
            var main = new FormMovementMain();
            main.Show();
            return main;
        }

        /// <summary>
        /// Calls a handler of an open window while watching what it opens (messages into seen, other
        /// windows to onModal). A window opened from inside onModal needs such a watch of its own (the
        /// outer watch does not tick again until its handler returns), and that watch sees the windows
        /// already open too: onModal skips those it has had.
        /// </summary>
        static void Click(List<string> seen, Form form, string handler, Action<Form> onModal = null, params object[] args)
        {
            // With no extra arguments the handler gets null as sender and event args. Otherwise
            // the arguments pass through unchanged, for example a grid and a GridViewCellEventArgs
            // for a double-click. Each message Ui.Run collects is added to seen.
            seen.AddRange(Ui.Run(() => Ui.Call(form, handler, args.Length == 0 ? new object[] { null, null } : args), onModal));
        }

        /// <summary>Windows shown modally stay undisposed after closing; under Mono their finalizers fail at exit.</summary>
        static void Dispose(IEnumerable<Form> forms)
        {
            foreach (Form f in forms) f.Dispose();
        }

        /// <summary>
        /// Convert.ToString turns an empty cell into an empty string, so a blank cell never throws
        /// here.
        /// </summary>
        static List<string> Column(RadGridView grid, int cell)
        {
            return grid.Rows.Select(r => Convert.ToString(r.Cells[cell].Value)).ToList();
        }

        /// <summary>
        /// Rows match on the formatted ID in column 0 (1100100000901 shows as 1-1001-00000-90-1).
        /// First throws when no row matches, which fails the test. The grid is the sender and the
        /// event args carry only the row.
        /// </summary>
        static void DoubleClick(List<string> seen, Form list, string idFormatted, Action<Form> onModal)
        {
            var grid = Ui.Get<RadGridView>(list, "grdListMoveIn");
            var row = grid.Rows.First(r => Convert.ToString(r.Cells[0].Value) == idFormatted);
            Click(seen, list, "grdListMoveIn_CellDoubleClick", onModal, grid, new GridViewCellEventArgs(row, null));
        }

        /// <summary>The report viewers the prints left open (report name and row count), closed; their data go to tables.</summary>
        static List<string> Reports(List<System.Data.DataTable> tables = null)
        {
            // The viewers are copied into a list before any is closed, because closing a form
            // takes it out of OpenForms.
            var viewers = Application.OpenForms.OfType<frmReportViewer>().ToList();
            // Tables are gathered only when the caller passed a list, and before the viewers
            // close.
            tables?.AddRange(viewers.SelectMany(v => v.cryReportViewer.Tables));
            var names = viewers.Select(v => v.cryReportViewer.ReportName).ToList();
            viewers.ForEach(v => v.Close());
            return names;
        }

        [Fact]
        public void MoveInRequestsAreListedMadeApprovedWithLettersAndDenied()
        {
            // Closes viewers left by earlier tests, so the names and tables read at the end come
            // only from this flow.
            Reports();
            var main = OpenMain();
            Assert.True(Ui.Get<RadButton>(main, "ButtonMoveInApprove").Enabled);
            List<string> listed = null, statuses = null, seen = new List<string>();
            var done = new HashSet<Form>();
            // Declared first as null so that the lambda can pass itself to nested Click calls,
            // whose own watches then send the windows they see back here.
            Action<Form> handle = null;
            handle = f =>
            {
                // HashSet.Add returns false for a window already handled. A nested watch also sees
                // windows that are still open, and without this check the list window would be
                // driven again.
                if (!done.Add(f)) return;
                if (f is FormMovementListMoveIn)
                {
                    var grid = Ui.Get<RadGridView>(f, "grdListMoveIn");
                    listed = Column(grid, 0);
                    statuses = Column(grid, 3);
                    // Whatever the list's button opens comes back through handle, which picks its
                    // branch by window type.
                    Click(seen, f, "radButton1_Click", handle);
                    // Request 901 is approved and 902 denied in the FormMovementApprove2 branch,
                    // which tells them apart by ID.
                    DoubleClick(seen, f, "1-1001-00000-90-1", handle);
                    DoubleClick(seen, f, "1-1001-00000-90-2", handle);
                    // Closing the list ends the work of the outer Click on the main window.
                    f.Close();
                }
                else if (f is FormMovementDetail)
                {
                    // This new request is later found by this ID, and its saved status must be
                    // "0".
                    Ui.Get<MaskedTextBox>(f, "txtIDNO").Text = "1100100000905";
                    Ui.Get<RadTextBox>(f, "txtName").Text = "ใหม่";
                    Ui.Get<RadTextBox>(f, "txtLastname").Text = "ย้ายมา";
                    Ui.Get<RadTextBox>(f, "txtHomeNo").Text = "4";
                    Ui.Get<RadComboBox>(f, "cboProvince").SelectedValue = 40L;
                    Ui.Get<RadComboBox>(f, "cboAmphur").SelectedValue = 4001L;
                    Ui.Get<RadComboBox>(f, "cboTambon").SelectedValue = 400101L;
                    Ui.Get<RadTextBox>(f, "txtNewHomeNo").Text = "8";
                    Ui.Get<RadComboBox>(f, "cboNewProvince").SelectedValue = 10L;
                    Ui.Get<RadComboBox>(f, "cboNewAmphur").SelectedValue = 1001L;
                    Ui.Get<RadComboBox>(f, "cboNewTambon").SelectedValue = 100101L;
                    // The paper window comes before the save because its values (SD9 number 77 and
                    // PK14 126/2567) are checked on the saved MOVEIN row.
                    Click(seen, f, "btnPaper_Click", handle);
                    Click(seen, f, "btnSave_Click", handle);
                }
                else if (f is FormMovementPaper)
                {
                    Ui.Get<RadTextBox>(f, "sd9no").Text = "77";
                    Ui.Get<RadComboBox>(f, "sd9scar").SelectedValue = 1L;
                    Ui.Get<RadComboBox>(f, "sd9province").SelectedValue = 40L;
                    Ui.Get<RadComboBox>(f, "sd9amphur").SelectedValue = 4001L;
                    Ui.Get<RadComboBox>(f, "sd9district").SelectedValue = 400101L;
                    Ui.Get<TextBox>(f, "txtPK14").Text = "126/2567";
                    // The confirm toggle is called directly, not through Click, so nothing it
                    // shows goes into seen.
                    Ui.Call(f, "ButtonConfirm_ToggleStateChanged", null, null);
                }
                else if (f is FormMovementApprove2)
                {
                    // Reads the window's idCardNo field. 901 is approved and every other request
                    // is denied, giving statuses "1" and "2" in the checks below.
                    bool approve = Ui.Get<string>(f, "idCardNo") == "1100100000901";
                    Click(seen, f, approve ? "btnApprove_Click" : "btnDeny_Click", handle);
                }
                else if (f is FormMovementApprovePrint)
                {
                    // Each of these four buttons prints a report. The viewers stay open until
                    // Reports collects them.
                    foreach (string b in new[] { "ButtonSD12_Click", "radButton1_Click", "radButton3_Click", "radButton4_Click" })
                        Click(seen, f, b, handle);
                    f.Close();
                }
                else f.Close();
            };
            // The whole flow runs inside this call, through nested Clicks.
            Click(seen, main, "ButtonMoveInApprove_Click", handle);
            main.Close();
            // Disposes every window the handler saw, including the list and the windows it opened.
            Dispose(done);
            var tables = new List<System.Data.DataTable>();
            var reports = Reports(tables);

            Assert.Contains("1-1001-00000-90-1", listed);
            Assert.Contains("รอดำเนินการ", statuses);
            var db = new MyConnection();
            var made = db.MOVEINs.Single(m => m.INDENTIFICATIONNUMBER == "1100100000905");
            Assert.Equal("0", made.STATUS);
            Assert.Equal("126/2567", made.PK14_IN);
            Assert.Equal("77", made.SD9NO);
            Assert.Equal("100101", made.NEWSUBDISTRICT);
            // Status "1" marks the approved request and "2" the denied one.
            Assert.Equal("1", db.MOVEINs.Single(m => m.IDX == 901).STATUS);
            Assert.Equal("2", db.MOVEINs.Single(m => m.IDX == 902).STATUS);
            // Approving 901 writes the new district onto the registration row M901.
            Assert.Equal("1001", db.REGISTRATIONs.Single(r => r.ID == "M901").CENSUSDISTRICT);
            // No collected message may hold the phrase the failure messages share.
            Assert.DoesNotContain(seen, m => m.Contains("ไม่สามารถ"));
            // Viewer names end in their row count in parentheses, so "(0)" would mean a report
            // printed with no rows.
            foreach (string r in new[] { "tellMoveOut", "rptpk14_2", "rptSD1", "tellMoveOut2" })
                Assert.Contains(reports, n => n.StartsWith(r + "  (") && !n.EndsWith("(0)"));
            // the letters date the move with this month, in Thai, of the Buddhist-era year
            Assert.Equal(General.Common.GetMonthName(DateTime.Now.Month) + " " + General.Common.ArabicToThai((DateTime.Now.Year + 543).ToString()),
                tables.First(t => t.Columns.Contains("ndate")).Rows[0]["ndate"]);
            // the SD12 letter gives the old address its soi and the new one its road
            string letter = (string)tables.First(t => t.Columns.Contains("oSoi")).Rows[0]["Data"];
            // The letter writes numbers in Thai digits, so house number 12 appears as ๑๒.
            Assert.Contains("อยู่บ้านเลขที่ ๑๒  ศรีจันทร์ ๓ ", letter);
            Assert.Contains("มาอยู่บ้านเลขที่ ๙๙  หมู่ ๑ ถนน ราชดำเนิน ", letter);
        }

        [Fact]
        public void MoveOutRequestsAreListed()
        {
            var main = OpenMain();
            Assert.True(Ui.Get<RadButton>(main, "ButtonRegistration").Enabled);
            List<string> names = null, moveTo = null, statuses = null, seen = new List<string>();
            var done = new List<Form>();
            // The registration button opens a window listing move-out requests. The callback reads
            // its columns 1 to 3 and closes it.
            Click(seen, main, "ButtonRegistration_Click", f =>
            {
                done.Add(f);
                var grid = Ui.Get<RadGridView>(f, "grdListMoveOut");
                names = Column(grid, 1); moveTo = Column(grid, 2); statuses = Column(grid, 3);
                f.Close();
            });
            main.Close();
            Dispose(done);
            // Finds the seeded move-out row by its name column, then reads the destination and
            // status at the same index.
            int i = names.IndexOf("ชูใจ ออกไป");
            Assert.True(i >= 0);
            Assert.Contains("ดุสิต", moveTo[i]);
            Assert.Equal("อนุมัติ", statuses[i]);
        }

        [Fact]
        public void SavedMovePrintsRequestLetterPk14AndReportToProvince()
        {
            Reports();
            var main = OpenMain();
            var seen = new List<string>();
            var done = new HashSet<Form>();
            Action<Form> handle = null;
            handle = f =>
            {
                if (!done.Add(f)) return;
                // Request 904 is opened and printed, not approved. Any window that is neither the
                // list nor the approval window gets the three print buttons.
                if (f is FormMovementListMoveIn) DoubleClick(seen, f, "1-1001-00000-90-4", handle);
                else if (f is FormMovementApprove2) Click(seen, f, "btnPrint_Click", handle);
                else
                    foreach (string b in new[] { "btnHukoan_Click", "btnPK14_Click", "btnReportProvince_Click" })
                        Click(seen, f, b, handle);
                // Each window is closed after its buttons, so the watch that opened it can return.
                f.Close();
            };
            Click(seen, main, "ButtonMoveInApprove_Click", handle);
            main.Close();
            Dispose(done);
            var reports = Reports();
            // This flow must show no message at all.
            Assert.Empty(seen);
            // Exactly the three prints, each with a single row.
            Assert.Equal(3, reports.Count);
            Assert.All(reports, n => Assert.EndsWith("(1)", n));
            // Printing leaves the request pending: status stays "0".
            Assert.Equal("0", new MyConnection().MOVEINs.Single(m => m.IDX == 904).STATUS);
        }

        [Fact]
        public void RefusedMansSecondRequestIsApprovedWithItsOwnLettersAndAddress()
        {
            Reports();
            var main = OpenMain();
            var seen = new List<string>();
            var done = new HashSet<Form>();
            Action<Form> handle = null;
            handle = f =>
            {
                if (!done.Add(f)) return;
                if (f is FormMovementListMoveIn)
                {
                    // The new request is made first, so the list double-clicked below holds it.
                    Click(seen, f, "radButton1_Click", handle);
                    // Assert.Single with a value checks that exactly one row shows this number,
                    // although the man also has a refused request.
                    Assert.Single(Column(Ui.Get<RadGridView>(f, "grdListMoveIn"), 0), "1-1001-00000-90-6");
                    DoubleClick(seen, f, "1-1001-00000-90-6", handle);
                }
                else if (f is FormMovementDetail)
                {
                    Ui.Get<MaskedTextBox>(f, "txtIDNO").Text = "1100100000906";
                    Ui.Get<RadTextBox>(f, "txtName").Text = "สมหวัง";
                    Ui.Get<RadTextBox>(f, "txtHomeNo").Text = "6";
                    Ui.Get<RadComboBox>(f, "cboProvince").SelectedValue = 40L;
                    Ui.Get<RadComboBox>(f, "cboAmphur").SelectedValue = 4001L;
                    Ui.Get<RadComboBox>(f, "cboTambon").SelectedValue = 400101L;
                    Ui.Get<RadTextBox>(f, "txtNewHomeNo").Text = "32";
                    Ui.Get<RadComboBox>(f, "cboNewProvince").SelectedValue = 10L;
                    Ui.Get<RadComboBox>(f, "cboNewAmphur").SelectedValue = 1002L;
                    Ui.Get<RadComboBox>(f, "cboNewTambon").SelectedValue = 100201L;
                    Click(seen, f, "btnSave_Click", handle);
                }
                else if (f is FormMovementApprove2) Click(seen, f, "btnApprove_Click", handle);
                else if (f is FormMovementApprovePrint)
                    foreach (string b in new[] { "ButtonSD12_Click", "radButton1_Click", "radButton4_Click" })
                        Click(seen, f, b, handle);
                else if (f is FormMovementPrint)
                    foreach (string b in new[] { "ButtonSD12_Click", "radButton2_Click" })
                        Click(seen, f, b, handle);
                f.Close();
            };
            // The transfer letters, printed after saving, for an office with no road.
            var db = new MyConnection();
            // The office's road is blanked in the shared database for this flow and restored in
            // finally even when the flow throws, so later tests see the original value.
            var office = db.BASICDATa.First();
            string road = office.ROAD;
            office.ROAD = null;
            db.SaveChanges();
            try { Click(seen, main, "ButtonMoveInApprove_Click", handle); }
            finally { office.ROAD = road; db.SaveChanges(); }
            main.Close();
            Dispose(done);
            // The viewer objects are kept before Reports closes their windows. Their tables are
            // read afterwards through table.
            var printed = Application.OpenForms.OfType<frmReportViewer>().Select(v => v.cryReportViewer).ToList();
            Reports();
            // Looks up the one viewer whose name starts with the report name and its row count,
            // and takes its first table.
            Func<string, System.Data.DataTable> table = n => printed.Single(v => v.ReportName.StartsWith(n + "  (")).Tables[0];

            Assert.DoesNotContain(seen, m => m.Contains("ไม่สามารถ"));
            // The letter carries the new house number 32 in Thai digits.
            Assert.Equal("๓๒", table("tellMoveOut").Rows[0]["moveHomeNo"]);
            Assert.Equal(new[] { "๓๒" }, table("rptpk14_2").Rows.Cast<System.Data.DataRow>().Select(r => r["CENSUSHOMENO"]));
            Assert.Equal(new[] { "ดุสิต" }, table("tellMoveOut2").Rows.Cast<System.Data.DataRow>().Select(r => r["DISTRICT"]));
            // the province report gives the old and the new house number of the move
            Assert.Equal(new[] { "๖", "๓๒" }, table("tellMoveOut2").Rows.Cast<System.Data.DataRow>().SelectMany(r => new[] { r["CENSUSHOMENO"], r["HOMENO"] }));
            // only the new request, not the refused one (a log row now)
            Assert.Equal(new[] { true }, table("BookHukOan").Rows.Cast<System.Data.DataRow>().Select(r => ((string)r["pk"]).Contains("มาอยู่บ้านเลขที่๓๒")));
            Assert.Equal(new[] { "๓๒" }, table("BookHukOan2").Rows.Cast<System.Data.DataRow>().Select(r => r["HOMENO"]));
            db = new MyConnection();
            // Newest first: the approved second request has "1" and the refused one "3".
            Assert.Equal(new[] { "1", "3" }, db.MOVEINs.Where(m => m.INDENTIFICATIONNUMBER == "1100100000906").OrderByDescending(m => m.IDX).Select(m => m.STATUS));
            var reg = db.REGISTRATIONs.Single(r => r.ID == "M906");
            // Approval moved the registration to the new house number, subdistrict and district.
            Assert.Equal(new[] { "32", "100201", "1002" }, new[] { reg.CENSUSHOMENO, reg.CENSUSSUBDISTRICT, reg.CENSUSDISTRICT });
        }

        /// <summary>
        /// Walks the control tree depth first, listing each parent before its children. The test
        /// uses it to search the file dialog's controls.
        /// </summary>
        static IEnumerable<Control> All(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
        }

        [Fact]
        public void PersonnelHistoryIsKeptPageByPageWithPhoto()
        {
            var p = General.Common.Profiles;
            p.UserName = "1100100000999"; p.Unit = "2"; p.DistrictId = 4001; p.ProvinceId = 40;
            const string id = "1100100000913";
            var f = new PersonalBoard.FormPersonalBoardDetail();
            f.Show();
            var seen = new List<string>();
            // An int value selects a combo item by index, a long selects one by value, and any
            // other value is written to Text. A wrong value type for the control throws on the
            // cast.
            Action<string, object> set = (name, value) =>
            {
                var c = Ui.Get<Control>(f, name);
                if (value is int) ((RadComboBox)c).SelectedIndex = (int)value;
                else if (value is long) ((RadComboBox)c).SelectedValue = value;
                else c.Text = (string)value;
            };
            var fill = new object[] { "idcardno", id, "cboRank", 1, "firstname", "กล้า", "lastname", "หาญ", "soldiernumber", "123",
                "teamgroup", "มทบ.23", "birthplace", "ขอนแก่น", "religion", 1, "race", 1, "nationality", 1, "txtHomeNo", "1",
                "cboChangwat", 40L, "cboAmpho", 4001L, "cboKhawang", 400101L, "nHomeno", "2", "nProvince", 10L, "nAmphur", 1001L,
                "nSubDistrict", 100101L, "p2FatherName", "กล้าแกร่ง", "p2ChildSex", 1, "p2SiblingSex", 1, "p4Rank", 1, "radComboBox1", 1,
                "p5Unit", "สัสดีจังหวัด", "p7Level", 1, "p7Step", 1, "p9Type", 1, "p9Level", 1 };
            // fill holds name and value pairs, so the loop steps by two.
            for (int i = 0; i < fill.Length; i += 2) set((string)fill[i], fill[i + 1]);
            // Saving twice with a changed first name must update the one row, since Single below
            // fails if a second row was added.
            Click(seen, f, "btnSavePage1_Click");
            set("firstname", "กล้าหาญ");
            Click(seen, f, "btnSavePage1_Click");
            Click(seen, f, "p2Save_Click");
            var db = new MyConnection();
            Assert.Equal("กล้าหาญ", db.H_PERSONALs.Single(h => h.IDENTIFICATION == id).FIRSTNAME);
            Assert.Equal("กล้าแกร่ง", db.H_FAMILies.Single(h => h.IDENTIFICATION == id).FATHERFIRSTNAME);

            // Each list: add a row, edit it (double-click, change, save), tick and delete it.
            Func<string, string, string, string, string, Func<MyConnection, IEnumerable<string>>, object[]> L = (add, grid, save, delete, text, read) => new object[] { add, grid, save, delete, text, read };
            // Each entry holds the add handler, the grid, the save handler, the delete handler,
            // the text field and a query for that list's rows. The salary list uses the p8 save
            // and delete names as they stand.
            var lists = new object[][]
            {
                L("p2ChildAdd", "radGridView1", "p2ChildSave", "p2ChildDel", "p2ChidName", c => c.H_Children.Where(h => h.IDENTIFICATION == id).Select(h => h.NAME)),
                L("p2SiblingAdd", "radGridView2", "p2SiblingSave", "p2SiblingDel", "p2SiblingName", c => c.H_SIBLINGs.Where(h => h.IDENTIFICATION == id).Select(h => h.NAME)),
                L("p3OrdAdd", "radGridView3", "p3OrdSave", "p3OrdDel", "p3Course", c => c.H_EDUCATIONs.Where(h => h.IDENTIFICATION == id && h.SECTION == 49).Select(h => h.COURSE)),
                L("p3SolAdd", "radGridView4", "p3SolSave", "p3SolDel", "textBox26", c => c.H_EDUCATIONs.Where(h => h.IDENTIFICATION == id && h.SECTION == 50).Select(h => h.COURSE)),
                L("p4Add", "radGridView5", "p4Save", "p4Del", "p4CMD", c => c.H_RANKs.Where(h => h.IDENTIFICATION == id).Select(h => h.RANKCMD)),
                L("p5Add", "radGridView6", "p5Save", "p5Del", "p5Cmd", c => c.H_WORKs.Where(h => h.IDENTIFICATION == id).Select(h => h.WORKCMD)),
                L("p6Add", "radGridView7", "p6Save", "p6Del", "p6CMD", c => c.H_GOVFIELDs.Where(h => h.IDENTIFICATION == id).Select(h => h.CMD)),
                L("p7Add", "radGridView8", "p8Save", "p8Del", "p7", c => c.H_SALARies.Where(h => h.IDENTIFICATION == id).Select(h => h.SALARYCMD)),
                L("p9Add", "radGridView9", "p9Save", "p9Del", "p9CMD", c => c.H_INSIGNIa.Where(h => h.IDENTIFICATION == id).Select(h => h.INSIGNIACMD)),
            };
            foreach (var l in lists)
            {
                string text = (string)l[4];
                var read = (Func<MyConnection, IEnumerable<string>>)l[5];
                set(text, "เพิ่ม");
                Click(seen, f, l[0] + "_Click");
                // After the add, exactly one row holds the text.
                Assert.Equal(new[] { "เพิ่ม" }, read(new MyConnection()));
                var grid = Ui.Get<RadGridView>(f, (string)l[1]);
                // A double-click on the first row loads it into the fields, so the save below
                // edits that row instead of adding one.
                Click(seen, f, l[1] + "_CellDoubleClick", null, grid, new GridViewCellEventArgs(grid.Rows[0], null));
                set(text, "แก้ไข");
                Click(seen, f, l[2] + "_Click");
                Assert.Equal(new[] { "แก้ไข" }, read(new MyConnection()));
                // Cell 0 is the tick column that delete acts on.
                grid.Rows[0].Cells[0].Value = true;
                Click(seen, f, l[3] + "_Click");
                Assert.Empty(read(new MyConnection()));
            }

            string photo = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "tmove-photo.bmp");
            // A 30 by 40 bitmap written to the temp folder to be picked in the browse dialog.
            using (var bmp = new System.Drawing.Bitmap(30, 40)) bmp.Save(photo, System.Drawing.Imaging.ImageFormat.Bmp);
            var done = new List<Form> { f };
            // The callback types the path into the first plain ComboBox with a DropDown style and
            // presses the button whose text is Open once its mnemonic ampersand is removed.
            Click(seen, f, "btnBrowse_Click", d =>
            {
                done.Add(d);
                All(d).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = photo;
                All(d).OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick();
            });
            f.Close();
            Dispose(done);
            // The stored picture must be as long as the file, byte for byte.
            Assert.Equal(new System.IO.FileInfo(photo).Length, new MyConnection().H_PICTUREs.Single(h => h.IDENTIFICATION == id).PICTURE.Length);
            // No message may hold any of the three phrases checked.
            Assert.DoesNotContain(seen, m => m.Contains("ไม่สามารถ") || m.Contains("ไม่มีข้อมูล") || m.Contains("กรุณา"));
        }

        [Fact]
        public void SavedHistoryIsListedWhenTheIdIsTypedAndIsEditedAndDeleted()
        {
            General.Common.Profiles.UserName = "1100100000999";
            const string id = "1100100000921";
            var f = new PersonalBoard.FormPersonalBoardDetail();
            f.Show();
            var seen = new List<string>();
            // Typing the ID fills all nine grids, each with the one saved row.
            Ui.Get<MaskedTextBox>(f, "idcardno").Text = id;
            var grids = Enumerable.Range(1, 9).Select(i => Ui.Get<RadGridView>(f, "radGridView" + i)).ToList();
            Assert.All(grids, g => Assert.Single(g.Rows));
            // Grids are numbered from 1, so grid i sits at index i - 1. Its first row is
            // double-clicked into the edit fields and returned.
            Func<int, GridViewRowInfo> edit = i =>
            {
                Click(seen, f, "radGridView" + i + "_CellDoubleClick", null, grids[i - 1], new GridViewCellEventArgs(grids[i - 1].Rows[0], null));
                return grids[i - 1].Rows[0];
            };

            // From grid 5 to grid 7 the grid number is one above the field prefix: radGridView5 is
            // edited with the p4 fields.
            edit(5);
            // While a row is being edited, save is enabled and add is not.
            Assert.True(Ui.Get<RadButton>(f, "p4Save").Enabled && !Ui.Get<RadButton>(f, "p4Add").Enabled);
            Ui.Get<RadTextBox>(f, "p4CMD").Text = "21/2553";
            Click(seen, f, "p4Save_Click");
            edit(4);
            Ui.Get<TextBox>(f, "textBox26").Text = "นายร้อยพิเศษ";
            Click(seen, f, "p3SolSave_Click");
            edit(3);
            Ui.Get<RadTextBox>(f, "p3Course").Text = "ปริญญาโท";
            Click(seen, f, "p3OrdSave_Click");
            edit(6);
            Assert.Equal("สัสดีอำเภอบ้านฝาง", Ui.Get<RadTextBox>(f, "p5Unit").Text);
            Ui.Get<RadTextBox>(f, "p5Unit").Text = "สัสดีอำเภอเมือง";
            Click(seen, f, "p5Save_Click");
            edit(9);
            Ui.Get<RadDateTimePicker>(f, "p9Date").Value = new DateTime(2012, 12, 5);
            Click(seen, f, "p9Save_Click");
            // grids[4] is radGridView5, and its cells are read by column name.
            Assert.Equal("21/2553", grids[4].Rows[0].Cells["CMD"].Value);
            Assert.Equal("สัสดีอำเภอเมือง", grids[5].Rows[0].Cells["UNIT"].Value);
            // The grid shows the date in the dd MMMM yyyy format of the current culture.
            Assert.Equal(new DateTime(2012, 12, 5).ToString("dd MMMM yyyy"), grids[8].Rows[0].Cells["STARTEND"].Value);
            var course = new MyConnection().H_EDUCATIONs.Single(h => h.ID == 922);
            // Only the course text was changed, so both education rows must keep their start and
            // end dates.
            Assert.Equal(new object[] { "นายร้อยพิเศษ", new DateTime(2003, 6, 1), new DateTime(2003, 9, 30) }, new object[] { course.COURSE, course.STARTCOURSE, course.ENDCOURSE });
            course = new MyConnection().H_EDUCATIONs.Single(h => h.ID == 921);
            Assert.Equal(new object[] { "ปริญญาโท", new DateTime(1998, 6, 1), new DateTime(2002, 3, 31) }, new object[] { course.COURSE, course.STARTCOURSE, course.ENDCOURSE });

            // Ticks the first row of every grid before the nine deletes.
            grids.ForEach(g => g.Rows[0].Cells[0].Value = true);
            foreach (var del in new[] { "p2ChildDel", "p2SiblingDel", "p3OrdDel", "p3SolDel", "p4Del", "p5Del", "p6Del", "p8Del", "p9Del" })
                Click(seen, f, del + "_Click");
            f.Close();
            Assert.All(grids, g => Assert.Empty(g.Rows));
            var db = new MyConnection();
            // Four history tables are checked for leftover rows of this ID.
            Assert.Empty(db.H_RANKs.Where(h => h.IDENTIFICATION == id).Select(h => h.ID).Concat(db.H_WORKs.Where(h => h.IDENTIFICATION == id).Select(h => h.ID))
                .Concat(db.H_INSIGNIa.Where(h => h.IDENTIFICATION == id).Select(h => h.ID)).Concat(db.H_EDUCATIONs.Where(h => h.IDENTIFICATION == id).Select(h => h.ID)));
            Assert.DoesNotContain(seen, m => m.Contains("ไม่สามารถ") || m.Contains("ไม่มีข้อมูล") || m.Contains("กรุณา"));
        }
    }
}
