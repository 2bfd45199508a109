/*
 * Adds history records for the person in the shared idcard field (education, rank, work, special
 * service, salary, insignia and a photo), refreshes the matching grid after each save, and deletes
 * checked child rows. Each add handler copies form controls into a new entity and gives it the
 * next ID after the table's highest. It stamps creator and updater with the logged-in user name
 * and the current time, then calls connection.Add and SaveChanges. The load methods select rows
 * whose IDENTIFICATION equals idcard, map each to a list row class with formatted dates, and bind
 * that list to a grid. The shared connection and idcard must be set before any handler runs.
 */
namespace Sysaza.Client.WinApp.PersonalBoard
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using Telerik.WinControls.UI;
    using Sysaza.Client.WinApp.General;
    using Telerik.WinControls.Data;
    using CrystalDecisions.CrystalReports.Engine;

    public partial class FormPersonalBoardDetail : RadForm
    {
        /// <summary>
        /// Saves one education row from textBox26, textBox25 and dateTimePicker5/6, then reloads
        /// radGridView4 through loadGridEdu2. Any exception inside the try, including one from
        /// SaveChanges, ends in a single error dialog, and the grid is not reloaded.
        /// </summary>
        private void p3SolAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // The next ID is the highest existing ID plus one. With IDs 1, 4 and 7 present
                // this reads 7 and stores 8. On an empty table FirstOrDefault yields 0, so the
                // first row gets ID 1.
                long no = connection.H_EDUCATIONs.OrderByDescending(Data => Data.ID).Select(Data => Data.ID).FirstOrDefault();
                // The value passes through int.Parse, so an ID above Int32.MaxValue throws here
                // and ends in the error dialog below.
                no = int.Parse(no.ToString()) + 1;       

                H_EDUCATION Addnew = new H_EDUCATION();
                Addnew.ID = no;
                Addnew.IDENTIFICATION = idcard;
                Addnew.COURSE = textBox26.Text;
                Addnew.SCHOOL = textBox25.Text;
                Addnew.STARTCOURSE = dateTimePicker5.Value;
                Addnew.ENDCOURSE = dateTimePicker6.Value;
                // The char literal '2' has the numeric value 50, which is the SECTION value
                // loadGridEdu2 filters on, so rows saved here appear in radGridView4.
                Addnew.SECTION = '2';

                // CREATEDATE and UPDATEDATE take separate DateTime.Now readings, so they can
                // differ by a few ticks.
                Addnew.CREATEDATE = DateTime.Now;
                Addnew.CREATEBY = Sysaza.Client.WinApp.General.Common.Profiles.UserName;
                Addnew.UPDATEDATE = DateTime.Now;
                Addnew.UPDATEBY = Sysaza.Client.WinApp.General.Common.Profiles.UserName;

                connection.Add(Addnew);
                connection.SaveChanges();

                Dialogs.SaveComplete("ประวัติการศึกษา");
                loadGridEdu2();
            }
            catch (Exception)
            {
                Dialogs.Error("ไม่สามารถบันทึกข้อมูลประวัติการศึกษาได้", "แจ้งเตือน");
              
            }
        }

        /// <summary>
        /// Rebuilds radGridView4 from the education rows of idcard with SECTION 50. Each row's ID
        /// becomes the idno text. The end date is shown as day, full month name and year in the
        /// current culture, for example "05 March 2021".
        /// </summary>
        private void loadGridEdu2()
        {
            List<H_EDUCATION> datalist = connection.H_EDUCATIONs.Where(data => data.IDENTIFICATION == idcard && data.SECTION == 50).ToList();

            // An empty list is bound as well, so a person with no rows gets an empty grid.
            {
                List<EduListClass> qtList = new List<EduListClass>();

                int i = 1;
                foreach (var qt in datalist)
                {
                    var data = new EduListClass();
                    data.idno = qt.ID.ToString();
                    data.Course = qt.COURSE;
                    data.School = qt.SCHOOL;
                    // ENDCOURSE is nullable, and a row without an end date makes .Value throw.
                    // This method has no catch, so when p3SolAdd_Click calls it, that exception
                    // lands in that handler's catch and shows the save-failure dialog after the
                    // row is already stored.
                    data.Enddate = qt.ENDCOURSE.Value.ToString("dd MMMM yyyy");

                    qtList.Add(data);
                    i++;
                }
                // Assigning a new list replaces the grid's whole content rather than appending to
                // it.
                radGridView4.DataSource = qtList;
            }

        }

        /// <summary>
        /// Saves a rank row with RANK taken from p4Rank's selected value. With no selection,
        /// ToString throws and the error dialog shows with nothing saved.
        /// </summary>
        private void p4Add_Click(object sender, EventArgs e)
        {
            try
            {
                long no = connection.H_RANKs.OrderByDescending(Data => Data.ID).Select(Data => Data.ID).FirstOrDefault();
                no = int.Parse(no.ToString()) + 1;

                H_RANK Addnew = new H_RANK();
                Addnew.ID = no;
                Addnew.IDENTIFICATION = idcard;
                Addnew.RANK = p4Rank.SelectedValue.ToString();
                Addnew.RANKCMD = p4CMD.Text;
                Addnew.RANKSTART = p4Start.Value;
                Addnew.RANKEND = p4End.Value;

                Addnew.CRATEEDATE = DateTime.Now;
                Addnew.CRATEBY = Sysaza.Client.WinApp.General.Common.Profiles.UserName;
                Addnew.UPDATEDATE = DateTime.Now;
                Addnew.UPDATEBY = Sysaza.Client.WinApp.General.Common.Profiles.UserName;

                connection.Add(Addnew);
                connection.SaveChanges();

                Dialogs.SaveComplete("ประวัติการครองยศ");
                loadGridRank();
            }
            catch (Exception)
            {
                Dialogs.Error("ไม่สามารถบันทึกข้อมูลประวัติการครองยศได้", "แจ้งเตือน");

            }
        }

        /// <summary>
        /// Lists every rank row of idcard in radGridView5. The stored RANK passes through
        /// Common.GETRANK_2 before display, and the period is one "start - end" string with both
        /// dates in dd MMMM yyyy form.
        /// </summary>
        private void loadGridRank()
        {
            List<H_RANK> datalist = connection.H_RANKs.Where(data => data.IDENTIFICATION == idcard).ToList();

            {
                List<RankListClass> qtList = new List<RankListClass>();
              
                int i = 1;
                foreach (var qt in datalist)
                {
                    var data = new RankListClass();
                    data.idno = qt.ID.ToString();
                    data.RANK = Common.GETRANK_2(qt.RANK);
                    data.START = qt.RANKSTART.Value.ToString("dd MMMM yyyy") + " - " + qt.RANKEND.Value.ToString("dd MMMM yyyy");
                    data.CMD = qt.RANKCMD;

                    qtList.Add(data);
                    i++;
                }
                radGridView5.DataSource = qtList;
            }

        }

        /// <summary>
        /// Work-history add. The three checks run in order and stop at the first missing field with
        /// its own message, before any ID is read or any entity is built.
        /// </summary>
        private void p5Add_Click(object sender, EventArgs e)
        {
            try
            {
                if (radComboBox1.SelectedValue == null)
                {
                    Dialogs.Error("กรุณาเลือกตำแหน่ง", "แจ้งเตือน");
                    return;
                }
                // Only an exactly empty string fails this check; text of only spaces passes and is
                // saved.
                if (p5Unit.Text == "")
                {
                    Dialogs.Error("กรุณากรอกหน่วยงาน", "แจ้งเตือน");
                    return;
                }
                if (p5Cmd.Text == "")
                {
                    Dialogs.Error("กรุณากรอกเลขที่คำสั่ง", "แจ้งเตือน");
                    return;
                }
                long no = connection.H_WORKs.OrderByDescending(Data => Data.ID).Select(Data => Data.ID).FirstOrDefault();
                no = int.Parse(no.ToString()) + 1;

                H_WORK Addnew = new H_WORK();
                Addnew.ID = no;
                Addnew.IDENTIFICATION = idcard;

                if (radComboBox1.SelectedValue != null)
                {
                    Addnew.POSITION = radComboBox1.SelectedValue.ToString();
                }
                Addnew.UNIT = p5Unit.Text;
                // Province and AMPHUR are optional. When their combo has no selection, the
                // property keeps the new entity's default.
                if (radComboBox2.SelectedValue != null)
                {
                    Addnew.PROVINCE = radComboBox2.SelectedValue.ToString();
                }
                if (radComboBox3.SelectedValue != null)
                {
                    Addnew.AMPHUR = radComboBox3.SelectedValue.ToString();
                }
                Addnew.WORKSTART = p5Start.Value;
                Addnew.WORKEND = p5End.Value;
                Addnew.WORKCMD = p5Cmd.Text;

                Addnew.CRATEDATE = DateTime.Now;
                Addnew.CRATEBY = Sysaza.Client.WinApp.General.Common.Profiles.UserName;
                Addnew.UPDATEDATE = DateTime.Now;
                Addnew.UPDATEBY = Sysaza.Client.WinApp.General.Common.Profiles.UserName;

                connection.Add(Addnew);
                connection.SaveChanges();

                Dialogs.SaveComplete("ประวัติการทำงาน");
                loadGridWork();
            }
            catch (Exception)
            {
                Dialogs.Error("ไม่สามารถบันทึกข้อมูลประวัติการทำงานได้", "แจ้งเตือน");

            }
        }

        /// <summary>
        /// Shows the work rows of idcard in radGridView6. POSITION is shown as stored with no
        /// lookup, unlike RANK in loadGridRank.
        /// </summary>
        private void loadGridWork()
        {
            List<H_WORK> datalist = connection.H_WORKs.Where(data => data.IDENTIFICATION == idcard).ToList();

            {
                List<WorkListClass> qtList = new List<WorkListClass>();

                int i = 1;
                foreach (var qt in datalist)
                {
                    var data = new WorkListClass();
                    data.idno = qt.ID.ToString();
                    data.POSITION = qt.POSITION;
                    data.UNIT = qt.UNIT;
                    data.STARTEND = qt.WORKSTART.Value.ToString("dd MMMM yyyy") + " - " + qt.WORKEND.Value.ToString("dd MMMM yyyy");

                    qtList.Add(data);
                    i++;
                }
                radGridView6.DataSource = qtList;
            }

        }

        /// <summary>
        /// Special-service add with no field checks, so blank command or unit text is saved as it
        /// is.
        /// </summary>
        private void p6Add_Click(object sender, EventArgs e)
        {
            try
            {
                long no = connection.H_GOVFIELDs.OrderByDescending(Data => Data.ID).Select(Data => Data.ID).FirstOrDefault();
                no = int.Parse(no.ToString()) + 1;

                H_GOVFIELD Addnew = new H_GOVFIELD();
                Addnew.ID = no;
                Addnew.IDENTIFICATION = idcard;
                Addnew.CMD = p6CMD.Text;
                Addnew.UNIT = p6Unit.Text;
                Addnew.STARTDATE = p6Start.Value;
                Addnew.ENDDATE = p6End.Value;

                Addnew.CRATEDATE = DateTime.Now;
                Addnew.CRATEBY = Sysaza.Client.WinApp.General.Common.Profiles.UserName;
                Addnew.UPDATEDATE = DateTime.Now;
                Addnew.UPDATEBY = Sysaza.Client.WinApp.General.Common.Profiles.UserName;

                connection.Add(Addnew);
                connection.SaveChanges();

                Dialogs.SaveComplete("ประวัติราชการพิเศษ");
                loadGridGov();
            }
            catch (Exception)
            {
                Dialogs.Error("ไม่สามารถบันทึกข้อมูลประวัติราชการพิเศษได้", "แจ้งเตือน");

            }
        }

        /// <summary>
        /// Binds the special-service rows of idcard to radGridView7 with unit and a "start - end"
        /// period. CMD is stored but not copied into the grid row.
        /// </summary>
        private void loadGridGov()
        {
            List<H_GOVFIELD> datalist = connection.H_GOVFIELDs.Where(data => data.IDENTIFICATION == idcard).ToList();

            {
                List<GovListClass> qtList = new List<GovListClass>();

                int i = 1;
                foreach (var qt in datalist)
                {
                    var data = new GovListClass();
                    data.idno = qt.ID.ToString();
                    data.UNIT = qt.UNIT;
                    data.STARTEND = qt.STARTDATE.Value.ToString("dd MMMM yyyy") + " - " + qt.ENDDATE.Value.ToString("dd MMMM yyyy");

                    qtList.Add(data);
                    i++;
                }
                radGridView7.DataSource = qtList;
            }

        }

        /// <summary>
        /// Salary add. SALARYVALUE is not typed by the user: Common.GetSalaryValue computes it from
        /// the same level and step selections stored beside it.
        /// </summary>
        private void p7Add_Click(object sender, EventArgs e)
        {
            try
            {
                long no = connection.H_SALARies.OrderByDescending(Data => Data.ID).Select(Data => Data.ID).FirstOrDefault();
                no = int.Parse(no.ToString()) + 1;

                H_SALARY Addnew = new H_SALARY();
                Addnew.ID = no;
                Addnew.IDENTIFICATION = idcard;
                // p7Step is filled by p7Level_SelectedIndexChanged. Without a step selection,
                // SelectedValue is null, ToString throws, and the error dialog shows.
                Addnew.SALARYLEVEL = p7Level.SelectedValue.ToString();
                Addnew.SALARYSTEP = p7Step.SelectedValue.ToString();
                Addnew.SALARYTITLE = p7Title.Text;
                Addnew.SALARYCMD = p7.Text;
                Addnew.SALARYSTART = p7Start.Value;
                Addnew.SALARYEND = p7End.Value;
                Addnew.SALARYVALUE = Common.GetSalaryValue(p7Level.SelectedValue.ToString(), p7Step.SelectedValue.ToString());  

                Addnew.CRATEDATE = DateTime.Now;
                Addnew.CRATEBY = Sysaza.Client.WinApp.General.Common.Profiles.UserName;
                Addnew.UPDATEDATE = DateTime.Now;
                Addnew.UPDATEBY = Sysaza.Client.WinApp.General.Common.Profiles.UserName;

                connection.Add(Addnew);
                connection.SaveChanges();

                Dialogs.SaveComplete("ประวัติเงินเดือน");
                loadGridSalary();
            }
            catch (Exception)
            {
                Dialogs.Error("ไม่สามารถบันทึกข้อมูลประวัติเงินเดือนได้", "แจ้งเตือน");

            }
        }

        /// <summary>
        /// Lists the salary rows of idcard in radGridView8 with level, step (shown under CLASS),
        /// amount and period.
        /// </summary>
        private void loadGridSalary()
        {
            List<H_SALARY> datalist = connection.H_SALARies.Where(data => data.IDENTIFICATION == idcard).ToList();

            {
                List<SalaryListClass> qtList = new List<SalaryListClass>();

                int i = 1;
                foreach (var qt in datalist)
                {
                    var data = new SalaryListClass();
                    data.IDNO = qt.ID.ToString();
                    data.LEVEL = qt.SALARYLEVEL;
                    data.CLASS = qt.SALARYSTEP;
                    data.MONEY = qt.SALARYVALUE;
                    data.STARTEND = qt.SALARYSTART.Value.ToString("dd MMMM yyyy") + " - " + qt.SALARYEND.Value.ToString("dd MMMM yyyy");

                    qtList.Add(data);
                    i++;
                }
                radGridView8.DataSource = qtList;
            }

        }

        /// <summary>
        /// Lets the user pick an image file and shows it in pictureBox1 at once, then stores the
        /// file's bytes as an H_PICTURE row for idcard. The preview stays even when the save fails.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog OpenDlg = new OpenFileDialog();
            OpenDlg.Filter = "Image Files(*.jpg; *.jpeg; *.gif; *.bmp)|*.jpg; *.jpeg; *.gif; *.bmp";
            if (OpenDlg.ShowDialog() == DialogResult.OK)
            {
                this.pictureBox1.Image = new Bitmap(OpenDlg.FileName);
                // save to database

                try
                {
                    H_PICTURE Addnew = new H_PICTURE();
                    Addnew.IDENTIFICATION = idcard;

                    // The file is read into an array sized from its length, so the stored bytes
                    // are the file as on disk, not re-encoded from the Bitmap.
                    FileStream fs = new FileStream(OpenDlg.FileName, FileMode.Open, FileAccess.Read);
                    byte[] picbyte = new byte[fs.Length];
                    // Read takes an int count, so Convert.ToInt32 throws for a file longer than
                    // Int32.MaxValue bytes, and the catch below reports it.
                    fs.Read(picbyte, 0, System.Convert.ToInt32(fs.Length));
                    fs.Close();

                    Addnew.PICTURE = picbyte;

                    Addnew.CRATEDATE = DateTime.Now;
                    Addnew.CRATEBY = Sysaza.Client.WinApp.General.Common.Profiles.UserName;
                    Addnew.UPDATEDATE = DateTime.Now;
                    Addnew.UPDATEBY = Sysaza.Client.WinApp.General.Common.Profiles.UserName;

                    connection.Add(Addnew);
                    connection.SaveChanges();

                    Dialogs.SaveComplete("รูปภาพ");
                    loadGridSalary();
                }
                catch (Exception)
                {
                    Dialogs.Error("ไม่สามารถบันทึกรูปภาพได้", "แจ้งเตือน");

                }
            }

        }

        /// <summary>
        /// Enables p9Level on any change but refills it only when an item past index 0 is chosen.
        /// The selected value must parse as a long; long.Parse throws otherwise, and this handler
        /// has no catch.
        /// </summary>
        private void p9Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            p9Level.Enabled = true;
            if (p9Type.SelectedIndex > 0)
            {
                Common.GetInsigniaLevel(connection, p9Level, long.Parse(p9Type.SelectedValue.ToString()));
            }
        }

        /// <summary>
        /// Refills p7Step from the chosen level only for indexes above 0. Choosing index 0 leaves
        /// the previous steps in place.
        /// </summary>
        private void p7Level_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (p7Level.SelectedIndex > 0)
            {
                Common.GetSalaryClass(connection, p7Step, p7Level.SelectedValue.ToString());
            }
        }

        /// <summary>
        /// Insignia add. Type and level both come from SelectedValue, so p9Level needs a selection,
        /// which it can have only after p9Type_SelectedIndexChanged has filled it.
        /// </summary>
        private void p9Add_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the same highest-plus-one ID scheme as the other adds, here over
                // H_INSIGNIa.
                long no = connection.H_INSIGNIa.OrderByDescending(Data => Data.ID).Select(Data => Data.ID).FirstOrDefault();
                no = int.Parse(no.ToString()) + 1;

                H_INSIGNIum Addnew = new H_INSIGNIum();
                Addnew.ID = no;
                Addnew.IDENTIFICATION = idcard;
                Addnew.INSIGNIATYPE = p9Type.SelectedValue.ToString();
                Addnew.INSIGNIALEVEL = p9Level.SelectedValue.ToString();
                Addnew.INSIGNIADATE = p9Date.Value;
                Addnew.INSIGNIACMD = p9CMD.Text;
                              
                Addnew.CRATEDATE = DateTime.Now;
                Addnew.CRATEBY = Sysaza.Client.WinApp.General.Common.Profiles.UserName;
                Addnew.UPDATEDATE = DateTime.Now;
                Addnew.UPDATEBY = Sysaza.Client.WinApp.General.Common.Profiles.UserName;

                connection.Add(Addnew);
                connection.SaveChanges();

                Dialogs.SaveComplete("ประวัติเครื่องราชอิสริยาภรณ์");
                loadGridInsige();
            }
            catch (Exception)
            {
                Dialogs.Error("ไม่สามารถบันทึกข้อมูลประวัติเครื่องราชอิสริยาภรณ์ได้", "แจ้งเตือน");

            }
        }

        /// <summary>
        /// Lists the insignia rows of idcard in radGridView9. The type is shown through
        /// Common.GetNameInsignia, the level as stored, and STARTEND holds only the award date.
        /// </summary>
        private void loadGridInsige()
        {
            List<H_INSIGNIum> datalist = connection.H_INSIGNIa.Where(data => data.IDENTIFICATION == idcard).ToList();

            {
                List<InsigeListClass> qtList = new List<InsigeListClass>();

                int i = 1;
                foreach (var qt in datalist)
                {
                    var data = new InsigeListClass();
                    data.IDNO = qt.ID.ToString();
                    data.TYPE = Common.GetNameInsignia(qt.INSIGNIATYPE);
                    data.LEVEL = qt.INSIGNIALEVEL;
                    data.STARTEND = qt.INSIGNIADATE.Value.ToString("dd MMMM yyyy");

                    qtList.Add(data);

                    i++;
                }
                radGridView9.DataSource = qtList;
            }

        }

        /// <summary>
        /// Deletes the checked rows of radGridView1 in two passes. The first pass only sets chkdel
        /// when any cell 0 is checked, so with no selection nothing is confirmed or deleted. After
        /// a Yes, the second pass looks up each checked row's ID from cell 1 and deletes that row.
        /// </summary>
        private void p2ChildDel_Click(object sender, EventArgs e)
        {
            // chkdel is a string flag and is compared against "true" below.
            chkdel = "false";
            for (int i = 0; i <= radGridView1.Rows.Count - 1; i++)
            {
                // Convert.ToBoolean returns false for a null cell value, so an untouched checkbox
                // counts as unchecked.
                if (Convert.ToBoolean(radGridView1.Rows[i].Cells[0].Value))
                {
                    
                  chkdel =  "true";
                }
            }
            if (chkdel != "true") { Dialogs.Error("กรุณาเลือกรายการที่ต้องการลบ", "ผิดพลาด"); chkdel = "false";  return; }
            // Answering No returns before any row is touched.
            if (Dialogs.SaveConfirm("ต้องการลบข้อมูล") == DialogResult.No)
            {
                return;
            }
            for (int i = 0; i <= radGridView1.Rows.Count - 1; i++)
            {

                if (Convert.ToBoolean(radGridView1.Rows[i].Cells[0].Value))
                {
                    // Cell 1 must hold text that parses as a long; a non-numeric value throws
                    // here, outside the try.
                    long del = long.Parse(radGridView1.Rows[i].Cells[1].Value.ToString());
                    H_CHILD sta = connection.H_Children.Where(sta1 => sta1.ID == del).FirstOrDefault();

                    // An ID that is no longer in H_Children is skipped without a message.
                    if (sta != null)
                    {
                        try
                        {
                            // Each delete commits on its own. If a later one fails, the earlier
                            // ones stay deleted, the method returns at once, and the grid is not
                            // reloaded.
                            connection.Delete(sta);
                            connection.SaveChanges();
                        }
                        catch (Exception)
                        {

                            Dialogs.ErrorSave("ไม่สามารถลบข้อมูลได้");
                            return;
                        }
                    }
                }
            }
            // Reached only when every delete in the loop succeeded.
            loadGridChild();
        }
    }
}
