/*
 * Loads one person's registration, selection, agree-in, SD1 and mark details into the form when a
 * grid row is double-clicked. It also lists the distinct selection dates and rebinds the grid when
 * a date is picked, and opens an exception form whose closing refreshes the counters. These
 * handlers share form fields: runningNo and selectedIdCardNo come from the clicked row, while
 * dateP2, typeAcc, call and cboAccountType decide which records and grid variant apply. cleardata
 * runs before each reload so values from the previous person or date do not remain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Sysaza.Client.WinApp.General;
using Telerik.WinControls.UI;
using System.Web.UI.WebControls;

namespace Sysaza.Client.WinApp.Selection.Selection1
{
    public partial class FormSelection1Details : RadForm
    {
        private void GridMain_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            cleardata();
            if (e.Row.Cells[7].Value == null || e.Row.Cells[7].Value == "")
            {
                return;
            }
            // Column 7 holds the person's 1-based position in userList, and Int32.Parse throws if
            // the cell is not numeric. Position 1 disables the previous button, and a position
            // equal to userList.Count disables the next button.
            runningNo = Int32.Parse(e.Row.Cells[7].Value.ToString());
            if (runningNo > 1)
            {
                btnPrevPerson.Enabled = true;
            }
            else if (runningNo == 1)
            {
                btnPrevPerson.Enabled = false;
            }
            if (runningNo == userList.Count)
            {
                btnNextPerson.Enabled = false;
            }
            search43 = false;
            btnAcceptSd35.Hide();
            this.btnRepresent.Enabled = true;
            // Column 6 holds the identification number that later queries and the exception form
            // use.
            selectedIdCardNo = e.Row.Cells[6].Value.ToString(); //ได้ เล Id มาที่ หน้า จอ อื่่นๆ

            // Registration and selection rows are joined on identification number, then limited to
            // the chosen account type and to selection dates in the same calendar year as dateP2.
            // If nothing matches, the detail fields stay as cleardata left them.
            var regist = clientApp.REGISTRATIONs.Join(clientApp.SELECTIONs, reg => reg.IDENTIFICATIONNUMBER, sel => sel.IDENTIFICATIONNUMBER, (reg, sel) => new { reg = reg, sel = sel })
                .Where(x => x.reg.IDENTIFICATIONNUMBER == selectedIdCardNo && x.sel.PERSONTYPE == cboAccountType.SelectedValue.ToString() && x.sel.SELECTIONDATE.Value.Year == DateTime.Parse(dateP2).Year)
                .Select(x => new { reg = x.reg, sel = x.sel }).FirstOrDefault();
            if (regist != null)
            {
                var sd1x = new {
                    sd1x = clientApp.SD1.Where(sd => sd.ID == regist.reg.ID).FirstOrDefault()
                };
                txtSD43No.Text = e.Row.Cells[1].Value.ToString();
                txtFirstName.Text = regist.reg.FIRSTNAME + "  " + regist.reg.LASTNAME;
                // Age is the difference of year numbers only, so birth year Y and selection year
                // Y+21 show 21 whether or not the birthday has passed.
                label3.Text = ((DateTime.Parse(dateP2)).Year - regist.reg.BIRTHDATE.Value.Year).ToString();
                txtIdCardNo.Text = Common.format_id(regist.reg.IDENTIFICATIONNUMBER);
                label1.Text = regist.reg.REPORTTODATETIME.Value.ToString("d MMM yy");
                label4.Text = sd1x.sd1x == null ? "" : sd1x.sd1x.NOSD9.ToString();
                txtSD16No.Text = regist.sel.SD16NO.ToString();
                lb_birthYear.Text = regist.reg.BIRTHDATE.Value.ToString("yyyy");
                cboRound.Text = regist.sel.CALLNAME.ToString();

                if (regist.sel.AGREEIN == 'Y' && regist.sel.AGREEIN != null)
                {
                    // The agree-in record must match dateP2 exactly, not just its year, so a row
                    // from another day of the same year is not found.
                    var res = clientApp.SELECTION_AGREEINs.Where(ss => ss.IDENTIFICATION == selectedIdCardNo && ss.SELECTIONDATE.Value == DateTime.Parse(dateP2)).FirstOrDefault();
                    if (res == null)
                    {
                        lb_agreeIn.Hide();
                        btnEdit.Hide();
                    }
                    else
                    {
                        lb_agreeIn.Show();
                        lb_agreeIn.Text = "ร้องขอ " + General.mCommon.GetNameSection(res.SECTION_ID.ToString()) + General.mCommon.GetNameDuty(res.UNIT_ID.ToString()) + "  " + General.mCommon.GetNameSendHelp(res.SENDHELP_ID.ToString());
                        btnEdit.Show();
                    }
                }
                else {
                    btnEdit.Hide();
                    lb_agreeIn.Hide();
                }

                // FLAW is compared as a string against SCARCD, looked up through a separate
                // MyConnection instance.
                if (sd1x.sd1x == null || sd1x.sd1x.FLAW == null)
                {
                    cboScar.Text = "";
                }
                else
                {
                    cboScar.Text = new MyConnection().SCARs.Where(Scar => Scar.SCARCD.ToString() == sd1x.sd1x.FLAW.ToString()).Select(Scar => Scar.SCARNAME).FirstOrDefault();
                }
                
                // The SD35 number and the mark date both come from the first MARKs row for this
                // identification number.
                long lgCount = clientApp.MARKs.Where(ss => ss.IDENTIFICATION == regist.reg.IDENTIFICATIONNUMBER).Select(ss => ss.NOSD35).FirstOrDefault();
                this.lblSD35No.Text = lgCount.ToString();

                var tmMark = clientApp.MARKs.Where(ss => ss.IDENTIFICATION == regist.reg.IDENTIFICATIONNUMBER).Select(ss => ss.DATEMARK).FirstOrDefault().ToString();

                // A missing MARKs row or a null DATEMARK gives an empty string here, so the person
                // counts as not yet accepted: only the accept button and the absent button are
                // usable.
                if (tmMark == "")
                {
                    btnAbsent.Enabled = true;
                    btnPresent.Enabled = false;

                    btnAcceptSd35.Show();
                    this.btnRepresent.Enabled = false;
                }
                else
                {
                    lblAcceptSd35Date.Text = clientApp.MARKs.Where(ss => ss.IDENTIFICATION == regist.reg.IDENTIFICATIONNUMBER).Select(ss => ss.DATEMARK).FirstOrDefault().Value.ToString("d MMM yy");
                    btnAbsent.Enabled = true;
                    btnPresent.Enabled = true;

                    btnAcceptSd35.Hide();
                    this.btnRepresent.Enabled = true;
                }
            }
            // These run even when no registration matched, so the grid colours and selected row
            // still refresh after a failed lookup.
            databindColorAndSelectlist();
            selectrow();
        }

        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            if (selectedIdCardNo == "" || selectedIdCardNo == null)
            {
                return;
            }
            // The exception form opens modeless, and the counters are recalculated only when it
            // closes.
            FrmException29 opnEX = new FrmException29(selectedIdCardNo, dateP2, typeAcc);
            opnEX.FormClosed += opnEX_FormClosed;
            opnEX.Show();
        }
        void opnEX_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Types 1 and 2 use panel5 with count2, type 5 uses panel6 with count2Ponpan, and any
            // other type uses panel5 with count.
            if ((typeAcc == "1") || (typeAcc == "2"))
            {
                panel5.Show();
                panel6.Hide();
                count2();
            }
            else if (typeAcc == "5")
            {
                panel6.Show();
                panel5.Hide();
                count2Ponpan();
            }
            else
            {
                panel5.Show();
                panel6.Hide();
                count();
            }
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void lb_agreeIn_Click(object sender, EventArgs e)
        {
            
        }
        private void bindDateSelectionCombobox1()
        {
            // Sorting by date first means the grouped list below keeps chronological order in the
            // combo.
            var resultSD = clientApp.SELECTION_TEAMs.OrderBy(M => M.SELECTIONYEAR.Value.Date).ToList();
            List<Registration.ReportEntity.rptSD2Entity> li = new List<Registration.ReportEntity.rptSD2Entity>();
            foreach (var m in resultSD)
            {
                Registration.ReportEntity.rptSD2Entity part = new Registration.ReportEntity.rptSD2Entity();
                part.NoInt = Convert.ToInt32(m.ID);
                part.WrittenDate = m.SELECTIONYEAR.Value.ToString("d MMMM yyyy");
                li.Add(part);
            }

            // Grouping on the formatted text merges selection teams that share the same day into
            // one combo entry.
            var groups = from p in li
                    group p by new
                    {
                        p.WrittenDate
                    } into g
                    select g;
            List<Registration.ReportEntity.rptSD2Entity> reportBody = new List<Registration.ReportEntity.rptSD2Entity>();
            foreach (var r2 in groups)
            {
                Registration.ReportEntity.rptSD2Entity r = new Registration.ReportEntity.rptSD2Entity();
                r.No = r2.Key.WrittenDate.ToString();
                r.WrittenDate = r2.Key.WrittenDate.ToString();
                reportBody.Add(r);
            }
            cboDate.DataSource = reportBody;
            cboDate.DisplayMember = "WrittenDate";
            cboDate.ValueMember = "NoInt";
        }


        private void cboDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            cleardata();
            if (cboDate.SelectedText != "")
            {
                sd2Reports.Clear();
                // The displayed text, formatted as "d MMMM yyyy", is parsed back into a date with
                // the current culture's rules.
                dateTimePicker1.Value = DateTime.Parse(cboDate.Text);

                bindTambon();

                // Account types 3 and 4 use the main grid binders, type 5 always uses
                // BindGridMainAmphor, and other types use the Amphor binders. Where there is a
                // choice, the literal in call selects the first variant and anything else selects
                // the second.
                if (cboAccountType.SelectedValue.ToString() == "3" || cboAccountType.SelectedValue.ToString() == "4")
                {
                    if (call == "ทุกครั้ง")
                    {
                        BindGridMain();
                    }
                    else
                    {
                        BindGridMain2();
                    }
                }
                else if (cboAccountType.SelectedValue.ToString() == "5")
                {
                    BindGridMainAmphor();
                }
                else
                {
                    if (call == "ทุกครั้ง")
                    {
                        BindGridMainAmphor();
                    }
                    else
                    {
                        BindGridMainAmphor2();
                    }
                }
            }
        }


    }
}
