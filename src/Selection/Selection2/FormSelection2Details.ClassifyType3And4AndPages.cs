/*
 * Records a type 3 or type 4 classification for the selected person through a modal confirmation
 * dialog, then refreshes the grid and moves on to the next person. Both click handlers follow the
 * same order: check that a person is selected, refresh the counts, refuse rows that already have
 * HEIGHT, clear the volunteer record, show the dialog, and then advance runno1, numberSD43 and the
 * next-person position. The matching FormClosed handlers rebind the grid and set which type
 * buttons are visible. The shared dateP2 string is written by the date picker handler and parsed
 * by every SELECTION query. The remaining handlers page through userList seven rows at a time and
 * fill cboTamboon.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telerik.OpenAccess;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.Selection.Selection2
{
    public partial class FormSelection2Details : RadForm
    {
        /// <summary>
        /// The grid rebind in opn3_FormClosed runs while ShowDialog is closing the dialog, so the
        /// grid is rebound before this method recounts and moves to the next person.
        /// </summary>
        private void btnType3_Click(object sender, EventArgs e)
        {
            if (selectedIdCardNo == "" || selectedIdCardNo == null)
            {
                Dialogs.Error("กรุณาเลือกบุคคล เพื่อทำรายการ", "แจ้งเตือน");
                selectrow();
                return;
            }
            // PERSON types 1, 2 and 5 lock cboTamboon and use count2; any other type unlocks it
            // and uses count. For example, typeAcc "3" calls count().
            if (typeAcc == "1" || typeAcc == "2" || typeAcc == "5")
            {
                cboTamboon.Enabled = false;
                count2();
            }
            else
            {
                cboTamboon.Enabled = true;
                count();
            }
            string ID = Common.backIdPadding(txtIdCardNo.Text);
            // dateP2 comes from ToShortDateString and is read back with DateTime.Parse, so the
            // round trip depends on the current culture. If dateP2 was never set or cannot be
            // parsed, the parse throws.
            var checkapp = clientApp.SELECTIONs.Where(ss => ss.IDENTIFICATIONNUMBER == ID && ss.PERSONTYPE == typeAcc && ss.SELECTIONDATE.Value == DateTime.Parse(dateP2)).FirstOrDefault();
            // A recorded HEIGHT means the entry already holds later data, so reclassifying it here
            // is refused and the user is told to edit in order. FirstOrDefault yields null when no
            // row matches, and then nothing is refused.
            if (checkapp != null && checkapp.HEIGHT.HasValue)
            {
                Dialogs.Error("ไม่สามารถแก้ไขได้ กรุณา แก้ตามลำดับ", "แจ้งเตือน");
                return;
            }
            // The volunteer record is cleared only after the height check, so a refused edit
            // keeps it.
            chkTypeAgreeIN();
            // The dialog gets the padded ID, the picker date as a short string, and typeAcc.
            var opn3 = new FrmConfirmType3(Common.backIdPadding(txtIdCardNo.Text), dateTimePicker1.Value.ToShortDateString(), typeAcc);
            opn3.FormClosed += opn3_FormClosed;
            opn3.ShowDialog();
            if (typeAcc == "1" || typeAcc == "2" || typeAcc == "5")
            {
                count2();
            }
            else
            {
                count();
            }
            // DialogResult is never read, so these counters advance however the dialog was closed.
            runno1++;
            // This branch tests cboAccountType, not typeAcc, when choosing between the Tambon and
            // Amphor next-person routines.
            if (cboAccountType.SelectedValue.ToString() == "3" || cboAccountType.SelectedValue.ToString() == "4")
            {
                nextPeopleTambon();
            }
            else
            {
                nextPeopleAmphor();
            }
            numberSD43++;
            search43 = false;

            databindColorAndNext();
            selectrow();
        }

        /// <summary>
        /// The grid binding is chosen from two switches: account type 3 or 4 against any other
        /// type, and whether radComboBox2 shows the compared literal. Four bind methods are
        /// possible.
        /// </summary>
        private void opn3_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (cboAccountType.SelectedValue.ToString() == "3" || cboAccountType.SelectedValue.ToString() == "4")
            {
                if (radComboBox2.Text == "ทั้งหมด")
                {
                    BindGridMain2();
                }
                else { BindGridMainCome(); }
            }
            else
            {
                if (radComboBox2.Text == "ทั้งหมด")
                {
                    BindGridMainAmphor2();
                }
                else
                {
                    BindGridMainAmphorCome();
                }
            }
            string IDC = Common.backIdPadding(txtIdCardNo.Text);
            // A new MyConnection is used here instead of clientApp.
            var db = new MyConnection();
            // If a CLASSIFY "3" row exists for this person and date, only btnType3 stays visible
            // and label6 shows ORTHER_SICK. If no row exists, all four buttons return.
            var setStat = db.SELECTIONs.Where(sta => sta.IDENTIFICATIONNUMBER == IDC && sta.PERSONTYPE == cboAccountType.SelectedValue.ToString() && sta.SELECTIONDATE.Value == DateTime.Parse(dateP2) && sta.CLASSIFY == "3").FirstOrDefault();
            if (setStat != null)
            {
                label6.Text = setStat.ORTHER_SICK;
                btnType1.Hide();
                btnType2.Hide();
                btnType3.Show();
                btnType4.Hide();
            }
            else
            {
                btnType1.Show();
                btnType2.Show();
                btnType3.Show();
                btnType4.Show();
            }
        }
        /// <summary>
        /// Works the same way as btnType3_Click, but opens FrmConfirmType4 and subscribes
        /// opn4_FormClosed.
        /// </summary>
        private void btnType4_Click(object sender, EventArgs e)
        {
            if (selectedIdCardNo == "" || selectedIdCardNo == null)
            {
                Dialogs.Error("กรุณาเลือกบุคคล เพื่อทำรายการ", "แจ้งเตือน");
                selectrow();
                return;
            }
            if (typeAcc == "1" || typeAcc == "2" || typeAcc == "5")
            {
                cboTamboon.Enabled = false;
                count2();
            }
            else
            {
                cboTamboon.Enabled = true;
                count();
            }
            string ID = Common.backIdPadding(txtIdCardNo.Text);
            var checkapp = clientApp.SELECTIONs.Where(ss => ss.IDENTIFICATIONNUMBER == ID && ss.PERSONTYPE == typeAcc  && ss.SELECTIONDATE.Value == DateTime.Parse(dateP2)  ).FirstOrDefault();
            // Same ordering guard as for type 3: a row that already has HEIGHT cannot be
            // reclassified, and a missing row is not refused.
            if (checkapp != null && checkapp.HEIGHT.HasValue)
            {
                Dialogs.Error("ไม่สามารถแก้ไขได้ กรุณา แก้ตามลำดับ", "แจ้งเตือน");
                return;
            }
            chkTypeAgreeIN();
            var opn4 = new FrmConfirmType4(Common.backIdPadding(txtIdCardNo.Text), dateTimePicker1.Value.ToShortDateString(), typeAcc);
            opn4.FormClosed += opn4_FormClosed;
            opn4.ShowDialog();
            if (typeAcc == "1" || typeAcc == "2" || typeAcc == "5")
            {
                count2();
            }
            else
            {
                count();
            }
            runno1++;
            if (cboAccountType.SelectedValue.ToString() == "3" || cboAccountType.SelectedValue.ToString() == "4")
            {
                nextPeopleTambon();
            }
            else
            {
                nextPeopleAmphor();
            }
            numberSD43++;
            search43 = false;
            databindColorAndNext();
            selectrow();
        }

        /// <summary>
        /// Works the same way as opn3_FormClosed, but matches CLASSIFY "4" and fills label6 in
        /// either of two ways.
        /// </summary>
        private void opn4_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (cboAccountType.SelectedValue.ToString() == "3" || cboAccountType.SelectedValue.ToString() == "4")
            {
                if (radComboBox2.Text == "ทั้งหมด")
                {
                    BindGridMain2();
                }
                else { BindGridMainCome(); }
            }
            else
            {
                if (radComboBox2.Text == "ทั้งหมด")
                {
                    BindGridMainAmphor2();
                }
                else
                {
                    BindGridMainAmphorCome();
                }
            }
            string IDC = Common.backIdPadding(txtIdCardNo.Text);
            var db = new MyConnection();
            var setStat = db.SELECTIONs.Where(sta => sta.IDENTIFICATIONNUMBER == IDC && sta.PERSONTYPE == cboAccountType.SelectedValue.ToString() && sta.SELECTIONDATE.Value == DateTime.Parse(dateP2) && sta.CLASSIFY == "4").FirstOrDefault();
            if (setStat != null)
            {
                // When ORTHER_SICK is null, CLASSIFYOPINION is matched as a string against
                // SELECTION_SICKs.ID, and that row's NAMEDISEASE is shown. If nothing matches,
                // FirstOrDefault sets label6 to null.
                if (setStat.ORTHER_SICK == null)
                {
                    label6.Text = db.SELECTION_SICKs.Where(sta2 => sta2.ID.ToString() == setStat.CLASSIFYOPINION).Select(sta2 => sta2.NAMEDISEASE).FirstOrDefault();
                }
                else
                {
                    label6.Text = setStat.ORTHER_SICK;
                }
                btnType1.Hide();
                btnType2.Hide();
                btnType3.Hide();
                btnType4.Show();
            }
            else
            {
                btnType1.Show();
                btnType2.Show();
                btnType3.Show();
                btnType4.Show();
            }
        }

        /// <summary>
        /// Goes back one page. Column 9 is read as the row's 1-based position in userList. For
        /// example, a first row of 15 gives Skip(7).Take(7), which is items 8 to 14. An empty grid,
        /// an unreadable cell or a non-numeric radLabel14 falls into the catch and shows only a
        /// generic error.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                GridMain.DataSource = userList.Skip(Convert.ToInt32(GridMain.Rows[0].Cells[9].Value.ToString()) - 8).Take(7).ToList();
                radLabel14.Text = (int.Parse(radLabel14.Text) - 1).ToString();
                // This checks the first row of the page just bound. Prev is disabled only when
                // that row is position 1.
                if (Convert.ToInt32(GridMain.Rows[0].Cells[9].Value) == 1)
                {
                    btnPrev.Enabled = false;
                    btnNext.Enabled = true;
                }
                else
                {
                    btnNext.Enabled = true;
                    btnPrev.Enabled = true;
                }
                selectrow();
            }
            catch
            {
                Dialogs.Error("ผิดพลาด", "แจ้งเตือน");
            }
        }
        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                // Goes forward one page. If the last row is 14, Skip(14).Take(7) yields items 15
                // to 21. An empty grid throws and is caught below.
                GridMain.DataSource = userList.Skip(Convert.ToInt32(GridMain.Rows[GridMain.Rows.Count - 1].Cells[9].Value)).Take(7).ToList();
                radLabel14.Text = (int.Parse(radLabel14.Text) + 1).ToString();
                // Next is disabled when the new last row's position equals userList.Count. That
                // test assumes column 9 numbers match userList positions.
                if (Convert.ToInt32(GridMain.Rows[GridMain.Rows.Count - 1].Cells[9].Value) == userList.Count)
                {
                    btnNext.Enabled = false;
                    btnPrev.Enabled = true;
                }
                else
                {
                    btnNext.Enabled = true;
                    btnPrev.Enabled = true;
                }
                selectrow();
            }
            catch
            {
                Dialogs.Error("ผิดพลาด", "แจ้งเตือน");
            }

        }
        /// <summary>
        /// Appends one entry per SELECTION_TEAM row for dDistrict and the year in radComboBox1 to
        /// sd2Reports. That list is never cleared here, so repeated calls add entries again, and
        /// the GroupBy on name and id removes the duplicates.
        /// </summary>
        private void bindTambon()
        {
            // DISTRICT_ID is compared as a string. If radComboBox1.Text is not a date,
            // DateTime.Parse throws, and nothing here catches it.
            var selection2 = clientApp.SELECTION_TEAMs.Where(ss => ss.DISTRICT_ID.ToString() == dDistrict && ss.SELECTIONYEAR.Value == DateTime.Parse(radComboBox1.Text)).ToList();
            foreach (var sel in selection2)
            {
                var rpt = new rptSD2Entity();
                rpt.NoInt = int.Parse(sel.SUBDISTRICT_ID.ToString());
                // WrittenDate holds the name returned by GetSubDistrict. That name becomes the
                // combo's display text, and the id becomes No, its value.
                rpt.WrittenDate = Common.GetSubDistrict(sel.SUBDISTRICT_ID.ToString());
                sd2Reports.Add(rpt);
            }
            var groupedSaved = sd2Reports.GroupBy(f => new { f.WrittenDate, f.NoInt });
            var savedList = new List<rptSD2Entity>();
            foreach (var item in groupedSaved)
            {
                var res = new rptSD2Entity();
                res.No = item.Key.NoInt.ToString();
                res.WrittenDate = item.Key.WrittenDate.ToString();
                savedList.Add(res);
            }
            cboTamboon.DataSource = savedList;
            // Text is cleared so no entry shows as chosen after the rebind.
            cboTamboon.Text = "";
            cboTamboon.DisplayMember = "WrittenDate";
            cboTamboon.ValueMember = "No";
        }
        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            // cleardata runs first. Then dateP2 and DateSelec are set, and these feed the
            // SELECTION queries in the click handlers. Finally, cboAmphor is refilled for the new
            // date.
            cleardata();
            dateP2 = dateTimePicker1.Value.ToShortDateString();
            DateSelec = dateTimePicker1.Value;
            mCommon.BindAmphorSearchSelection(clientApp, cboAmphor, Common.Profiles.selectionProvince, dateP2, Common.Profiles.selectionTeam);
        }

    }
}
