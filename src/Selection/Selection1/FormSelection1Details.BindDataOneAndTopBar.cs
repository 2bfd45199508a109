/*
 * Fills the selection-detail panel for one registrant and handles several toolbar and filter
 * events on the form. bindDataOne reads the registration and its selection row for the chosen
 * person type and date, then pulls related SD1, agree-in, scar and mark rows to fill labels and
 * set the action buttons. The refresh handler recounts, rebinds the main grid by account type and
 * call mode, then recolours and reselects rows. The remaining handlers track a 13-character ID
 * entry, start a search, change the district filter and launch an external program.
 */
#region

using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Sysaza.Client.WinApp.General;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using CheckBox = System.Windows.Forms.CheckBox;
using ComboBox = System.Windows.Forms.ComboBox;
using Control = System.Windows.Forms.Control;
using DataGridView = System.Windows.Forms.DataGridView;
using DataGridViewColumn = System.Windows.Forms.DataGridViewColumn;
using DateTimePicker = System.Windows.Forms.DateTimePicker;
using Label = System.Windows.Forms.Label;
using MessageBox = System.Windows.Forms.MessageBox;
using Process = System.Diagnostics.Process;
using ProcessWindowStyle = System.Diagnostics.ProcessWindowStyle;
using TextBox = System.Windows.Forms.TextBox;
using Timer = System.Windows.Forms.Timer;
using System.Data.SqlClient;
using System.Data;
using System.ServiceModel;

#endregion

namespace Sysaza.Client.WinApp.Selection.Selection1
{
    public partial class FormSelection1Details : RadForm
    {
        private void bindDataOne()
        {
            SELECTION_AGREEIN agreein;
            string mark;
            long noMark;

            // The lookup below keys on idno, so it must be copied from idCno first.
            idno = idCno;
            // dateP2 is parsed on each use; a value DateTime.Parse cannot read throws here.
            var regist = 

                (from reg in clientApp.REGISTRATIONs
                    join sel in clientApp.SELECTIONs on reg.IDENTIFICATIONNUMBER equals sel.IDENTIFICATIONNUMBER
                    where reg.IDENTIFICATIONNUMBER == idno && sel.PERSONTYPE == cboAccountType.SelectedValue.ToString() && sel.SELECTIONDATE.Value == DateTime.Parse(dateP2)
                    select new {reg, sel}).FirstOrDefault();

            // When no registration and selection pair matches, the method returns without changing
            // any control, so values from the previous registrant stay on screen.
            if (regist != null)
            {
                if (regist.sel.MARKEXCEPTION != null)
                {
                    label7.Text = "ผ่อนผัน มาตรา 29(" + regist.sel.MARKEXCEPTION + ")";
                    label7.Show();
                }
                else
                {
                    label7.Hide();
                }
                
                var sd1X =
                    clientApp.SD1.Where(sd => sd.ID == regist.reg.ID).FirstOrDefault();
                

                txtFirstName.Text = regist.reg.FIRSTNAME + "  " + regist.reg.LASTNAME;
                txtSD43No.Text = regist.sel.SD43NO.ToString();
                // Age is the difference in calendar years only, ignoring month and day: a 2024
                // selection date and a 2003 birth date show 21 even before the birthday.
                label3.Text = (DateTime.Parse(dateP2).Year - (regist.reg.BIRTHDATE).Value.Year).ToString();
                txtIdCardNo.Text = Common.format_id(regist.reg.IDENTIFICATIONNUMBER);
                label1.Text = regist.reg.REPORTTODATETIME.Value.ToString("d MMM yy");
                label4.Text = sd1X == null ? "" : sd1X.NOSD9.ToString();
                txtSD16No.Text = regist.sel.SD16NO.ToString();
                lb_birthYear.Text = regist.reg.BIRTHDATE.Value.ToString("yyyy");
                // The agree-in label and edit button are shown only when the flag is 'Y' and a
                // matching agree-in row exists for the same date.
                if (regist.sel.AGREEIN == 'Y')
                {
                    // This lookup is keyed on the bound registrant's identification number,
                    // together with the same selection date.
                    agreein = clientApp.SELECTION_AGREEINs.Where(ss =>
                            ss.IDENTIFICATION == regist.reg.IDENTIFICATIONNUMBER
                            && ss.SELECTIONDATE.Value == DateTime.Parse(dateP2)
                        ).FirstOrDefault();


                    if (agreein == null)
                    {
                        lb_agreeIn.Hide();
                        btnEdit.Hide();
                        lb_agreeIn.Hide();

                    }
                    else
                    {
                        lb_agreeIn.Show();
                        lb_agreeIn.Text = "ร้องขอ " + ("" + mCommon.GetNameSection("" + agreein.SECTION_ID)) + ("" + mCommon.GetNameDuty("" + agreein.UNIT_ID)) + "  " +
                                          mCommon.GetNameSendHelp("" + agreein.SENDHELP_ID);
                        btnEdit.Show();
                    }
                }
                else
                {
                    lb_agreeIn.Hide();
                    btnEdit.Hide();
                }

                // The scar name comes from a separate MyConnection context, matched by comparing
                // code and flaw as strings.
                cboScar.Text = sd1X == null ? "" :
                    new MyConnection().SCARs.Where(
                        Scar => Scar.SCARCD.ToString() == sd1X.FLAW.ToString())
                        .Select(Scar => Scar.SCARNAME).FirstOrDefault();


                // DATEMARK is nullable, so ToString gives an empty string both when no MARK row
                // exists and when its date is null; mark is "" in either case.
                mark = clientApp.MARKs.Where(
                        ss => ss.IDENTIFICATION == regist.reg.IDENTIFICATIONNUMBER)
                    .Select(ss => ss.DATEMARK)
                    .FirstOrDefault()
                    .ToString();

                if (mark == "")
                {
                    lblAcceptSd35Date.Text = "-";
                }
                else
                {
                    lblAcceptSd35Date.Text = clientApp.MARKs.Where(
                            ss => ss.IDENTIFICATION == regist.reg.IDENTIFICATIONNUMBER)
                        .Select(ss => ss.DATEMARK)
                        .FirstOrDefault().Value
                        .ToString("d MMM yy");
                }

                // With no MARK row, FirstOrDefault yields 0, so the SD35 number label shows 0.
                noMark = clientApp.MARKs.Where(
                        ss => ss.IDENTIFICATION == regist.reg.IDENTIFICATIONNUMBER)
                    .Select(ss => ss.NOSD35)
                    .FirstOrDefault();
                lblSD35No.Text = noMark.ToString();

                // Once a come flag is recorded, the method stops here, leaving Nomark, the accept
                // button and the three attendance buttons as they were.
                if (regist.sel.COMEFLAG != null)
                {
                    return;
                }

                // Nomark is "Y" and the accept button shows when no mark date exists; otherwise
                // Nomark is "N" and the button hides. The attendance buttons are enabled either
                // way.
                if (mark == "")
                {
                    lblAcceptSd35Date.Text = "-";
                    Nomark = "Y";
                    btnAcceptSd35.Show();
                    btnRepresent.Enabled = true;
                    btnPresent.Enabled = true;
                    btnAbsent.Enabled = true;
                }
                else
                {
                    lblAcceptSd35Date.Text = clientApp.MARKs.Where(
                            ss => ss.IDENTIFICATION == regist.reg.IDENTIFICATIONNUMBER)
                        .Select(ss => ss.DATEMARK)
                        .FirstOrDefault().Value
                        .ToString("d MMM yy");

                    Nomark = "N";
                    btnAcceptSd35.Hide();
                    btnRepresent.Enabled = true;
                    btnPresent.Enabled = true;
                    btnAbsent.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Any exception in this sequence is swallowed, and the steps after the failing call are
        /// skipped.
        /// </summary>
        private void button16_Click(object sender, EventArgs e)
        {
            try
            {
                // Type codes 1, 2 and 5 use count2; every other value uses count.
                if (typeAcc == "1" || typeAcc == "2" || typeAcc == "5")
                    count2();
                else
                    count();
                // Types 3 and 4 bind the main grid, type 5 always binds the district grid, and any
                // other type binds a district grid. For the types with two grid methods, the call
                // mode selects which one.
                if (cboAccountType.SelectedValue.ToString() == "3" || cboAccountType.SelectedValue.ToString() == "4")
                {
                    if (call == "ทุกครั้ง")
                        BindGridMain();
                    else
                        BindGridMain2();
                }
                else if (cboAccountType.SelectedValue.ToString() == "5")
                {
                    BindGridMainAmphor();
                }
                else
                {
                    if (call == "ทุกครั้ง")
                        BindGridMainAmphor();
                    else
                        BindGridMainAmphor2();
                }
                // The colouring and row selection run after the grid is rebound, so they see the
                // new rows.
                databindColorAndNext();
                selectrow();
            }
            catch
            {
            }
        }

        private void cboAmphor_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboAmphor.SelectedText != null || cboAmphor.SelectedText != "")
            {
                // dDistrict is set from the district whose name equals the combo text before
                // bindTambon is called.
                dDistrict = clientApp.AMPHURs.Where(ss => ss.AMPHUR_NAME == cboAmphor.Text)
                    .Select(ss => ss.AMPHUR_ID).FirstOrDefault().ToString();
                bindTambon();
            }
        }

        private void btnSMC_Click(object sender, EventArgs e)
        {
            Process p1 = new Process();

            // The path is relative to the process's current working directory, and Process.Start
            // errors are not caught in this handler.
            p1.StartInfo.FileName = ".\\\\RecruitLite\\\\RecruitLite.exe";


            p1.Start();
        }

        private void radTextBox3_TextChanged(object sender, EventArgs e)
        {
            // The selected ID is cleared on every edit and set only at exactly 13 characters, so
            // deleting one character from a full entry clears it again.
            selectedIdCardNo = null;
            if (radTextBox3.Text.Length == 13)
            {
                selectedIdCardNo = radTextBox3.Text;

            }
        }

        private void btnSearchPID_Click(object sender, EventArgs e)
        {
           // The search is started from this button.
           searchID();

        }
    }
}
