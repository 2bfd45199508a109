/*
 * Lets the user step through selection candidates and fills the filter combos used to find them.
 * bindTambon loads subdistricts for the chosen district and year into cboTambon. cleardata resets
 * the person-detail fields. dateTimePicker1_ValueChanged rebinds the amphor list for the new date.
 * btnNextPerson_Click advances the form-level counters runningNo and numberSD43, shows the grid in
 * pages of seven from userList, and finally highlights the matching grid row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;
using Telerik.WinControls.UI.Data;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.Data;


namespace Sysaza.Client.WinApp.Selection.Selection1
{
    public partial class FormSelection1Details : Telerik.WinControls.UI.RadForm
    {
        private void bindTambon()
        {
            // DISTRICT_ID is compared as a string with dDistrict, and DateTime.Parse throws if
            // cboDate does not hold a parsable date.
            var usersql5 = from ss in clientApp.SELECTION_TEAMs
                           where
                               ss.DISTRICT_ID.ToString() == dDistrict && ss.SELECTIONYEAR.Value >= DateTime.Parse(cboDate.Text)
                           select ss;

            List<SELECTION_TEAM> exper = usersql5.ToList();
            // Rows are appended to the form-level sd2Reports list rather than a fresh one, so
            // entries from earlier calls stay and are merged by the grouping below.
            foreach (SELECTION_TEAM e in exper)
            {
                rptSD2Entity sd2report = new rptSD2Entity();
                sd2report.NoInt = int.Parse(e.SUBDISTRICT_ID.ToString());
                sd2report.WrittenDate = Common.GetSubDistrict(e.SUBDISTRICT_ID.ToString());
                sd2Reports.Add(sd2report);
            }

            // Grouping on name and id removes duplicates: three teams in subdistrict 12 produce
            // one combo item.
            var groups = from f in sd2Reports
                         group f by new
                         {
                             f.WrittenDate,
                             f.NoInt
                         }
                             into g
                             select g;

            List<rptSD2Entity> sd2Reports1 = new List<rptSD2Entity>();
            foreach (var g in groups)
            {
                rptSD2Entity sd2report = new rptSD2Entity();
                sd2report.No = g.Key.NoInt.ToString();
                sd2report.WrittenDate = g.Key.WrittenDate.ToString();
                sd2Reports1.Add(sd2report);

            }
            // The combo shows the subdistrict name (kept in WrittenDate) and returns the id as a
            // string through No.
            cboTambon.DataSource = sd2Reports1;
            cboTambon.Text = "";
            cboTambon.DisplayMember = "WrittenDate";
            cboTambon.ValueMember = "No";
        }


        private void cleardata()
        {
            txtSD16No.Text = "";
            selectedIdCardNo = "";
            txtSD43No.Text = "";
            txtFirstName.Text = "-";
            txtIdCardNo.Text = "-";
            txtSD43No.Text = "-";
            label3.Text = "-";
            label1.Text = "-";
            label4.Text = "-";
            lblAcceptSd35Date.Text = "-";
            cboScar.Text = "-";
            lblSD35No.Text = "-";

        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            cleardata();
            dateP2 = dateTimePicker1.Value.ToShortDateString();
            mCommon.BindAmphorSearchSelection(clientApp, cboAmphor, Common.Profiles.selectionProvince, dateP2, Common.Profiles.selectionTeam);
        }


        private void btnNextPerson_Click(object sender, EventArgs e)
        {
            try
            {
                // On the first press, runningNo goes from 0 to 1 without paging the grid or
                // changing the previous-button state.
                if (runningNo == 0)
                {
                    runningNo = 1;
                    numberSD43 = numberSD43 + 1;
                    search43 = false;
                    databindColorAndNext();


                    // Account types "3" and "4" advance by tambon and all others by amphor. A null
                    // SelectedValue throws here and is caught below.
                    if (cboAccountType.SelectedValue.ToString() == "3" || cboAccountType.SelectedValue.ToString() == "4")
                    {
                        nextTambon2();
                    }
                    else
                    {
                        nextAmphor();
                    }
                }
                else
                {
                    runningNo = runningNo + 1;

                    // Paging example: txtSD16No "14" gives the page of userList rows 15 to 21
                    // (skip 14, take 7). A non-numeric value throws.
                    if ((int.Parse(txtSD16No.Text) % 7) == 0)
                    {
                        GridMain.DataSource = userList.Skip(int.Parse(txtSD16No.Text)).Take(7).ToList();
                    }

                    numberSD43 = numberSD43 + 1;
                    search43 = false;
                    databindColorAndNext();

                    if (cboAccountType.SelectedValue.ToString() == "3" || cboAccountType.SelectedValue.ToString() == "4")
                    {
                        nextTambon2();
                    }
                    else
                    {
                        nextAmphor();
                    }

                    if (runningNo > 1)
                    {
                        btnPrevPerson.Enabled = true;
                    }
                    else if (runningNo == 1)
                    {
                        btnPrevPerson.Enabled = false;
                    }

                    // The next button is turned off once runningNo reaches the size of userList.
                    if (runningNo == userList.Count)
                    {
                        btnNextPerson.Enabled = false;
                    }
                }


                addCallNum();
                selectrow();
            }
            catch
            {
                General.Dialogs.Error("ผิดพลาด", "แจ้งเตือน");
            }
        }

        private void selectrow()
        {
            // Each row whose second cell equals txtSD43No is made current. If several rows match,
            // the last one stays current.
            for (int i = 0; i < GridMain.Rows.Count; i++)
            {
                if (GridMain.Rows[i].Cells[1].Value != null)
                    if (GridMain.Rows[i].Cells[1].Value.ToString() == txtSD43No.Text)
                    {
                        GridMain.Rows[i].IsCurrent = true;
                    }
            }

        }
    }
}
