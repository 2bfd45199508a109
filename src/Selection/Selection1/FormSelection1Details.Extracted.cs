/*
 * Fills the detail panel of the form with the person at the current running position for one
 * census subdistrict, selection date and person type. It reads the shared fields cboTamBom,
 * dateP2, typeAcc and runningNo, writes the identification number into idno and selectedIdCardNo,
 * and queries clientApp's SELECTIONs, REGISTRATIONs, SD1, SELECTION_AGREEINs and MARKs tables. It
 * then sets labels, text boxes and button states from those rows.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;
using Sysaza.Client.WinApp.Selection.Selection2;

namespace Sysaza.Client.WinApp.Selection.Selection1 {
    public partial class FormSelection1Details : RadForm {

        /// <summary>
        /// Shows the person whose 1-based position in the ordered candidate list equals runningNo,
        /// then disables the next-person button once runningNo is past the end.
        /// </summary>
        private void nextTambon() {
            int num = 1;
            // Keeps selection rows for the subdistrict, date and type whose NOTED is null, "-", or
            // differs from the literal note text, ordered by SD16NO so that positions stay stable
            // between calls.
            var list = (from sel in clientApp.SELECTIONs
                join regist in clientApp.REGISTRATIONs on sel.IDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER
                where regist.CENSUSSUBDISTRICT == cboTamBom && sel.SELECTIONDATE.Value == DateTime.Parse(dateP2) && sel.PERSONTYPE == typeAcc && sel.NOTED == null
                    || regist.CENSUSSUBDISTRICT == cboTamBom && sel.SELECTIONDATE.Value == DateTime.Parse(dateP2) && sel.PERSONTYPE == typeAcc && sel.NOTED == "-"
                    || regist.CENSUSSUBDISTRICT == cboTamBom && sel.SELECTIONDATE.Value == DateTime.Parse(dateP2) && sel.PERSONTYPE == typeAcc && sel.NOTED != "ขอผ่อนผันตาม ม.29(3)"
                orderby sel.SD16NO
                select sel).ToList();
            // num counts positions from 1, so runningNo 3 matches the third row in SD16NO order.
            foreach (var item in list) {
                if (num == runningNo) {
                    idno = item.IDENTIFICATIONNUMBER;
                    selectedIdCardNo = idno;

                    // Fetches the registration and its selection row together for the matched
                    // identification number; the person type here comes from
                    // cboAccountType.SelectedValue.
                    var regist = (from reg in clientApp.REGISTRATIONs
                        join sel in clientApp.SELECTIONs on reg.IDENTIFICATIONNUMBER equals sel.IDENTIFICATIONNUMBER
                        where reg.IDENTIFICATIONNUMBER == idno && sel.PERSONTYPE == cboAccountType.SelectedValue.ToString() && sel.SELECTIONDATE.Value == DateTime.Parse(dateP2)
                        select new {
                            reg,
                            sel
                        }).FirstOrDefault();
                    if (regist != null) {
                        // A non-null MARKEXCEPTION is shown inside the exception label text;
                        // otherwise that label is hidden.
                        if (regist.sel.MARKEXCEPTION != null) {
                            label7.Text = "ผ่อนผัน มาตรา 29(" + regist.sel.MARKEXCEPTION + ")";
                            label7.Show();
                        } else {
                            label7.Hide();
                        }

                        // Several lines below read sd1x's fields without a null check, so they
                        // need an SD1 row whose ID equals the registration's ID.
                        var sd1x = clientApp.SD1.Where(sd => sd.ID == regist.reg.ID).FirstOrDefault();
                        txtFirstName.Text = regist.reg.FIRSTNAME + "  " + regist.reg.LASTNAME;
                        txtSD43No.Text = regist.sel.SD43NO.ToString();
                        // Age is a plain difference of years, ignoring month and day: born 1999,
                        // selection date in 2020, shows 21.
                        label3.Text = ((DateTime.Parse(dateP2).Year - regist.reg.BIRTHDATE.Value.Year)).ToString();
                        txtIdCardNo.Text = Common.format_id(regist.reg.IDENTIFICATIONNUMBER);
                        label1.Text = regist.reg.REPORTTODATETIME.Value.ToString("d MMM yy");
                        label4.Text = sd1x.NOSD9.ToString();
                        txtSD16No.Text = regist.sel.SD16NO.ToString();
                        lb_birthYear.Text = regist.reg.BIRTHDATE.Value.ToString("yyyy");
                        // The agree-in label and the edit button appear only when AGREEIN is 'Y'
                        // and a matching SELECTION_AGREEIN row exists for the same date.
                        if (regist.sel.AGREEIN == 'Y') {
                            SELECTION_AGREEIN agreeIn = clientApp.SELECTION_AGREEINs.Where(ss => ss.IDENTIFICATION == selectedIdCardNo && ss.SELECTIONDATE.Value == DateTime.Parse(dateP2)).FirstOrDefault();
                            if (agreeIn == null) {
                                lb_agreeIn.Hide();
                                btnEdit.Hide();
                                lb_agreeIn.Hide();
                            } else {
                                lb_agreeIn.Show();
                                lb_agreeIn.Text = "ร้องขอ " + mCommon.GetNameSection(agreeIn.SECTION_ID.ToString()) + mCommon.GetNameDuty(agreeIn.UNIT_ID.ToString()) + "  " + mCommon.GetNameSendHelp(agreeIn.SENDHELP_ID.ToString());
                                btnEdit.Show();
                            }
                        } else {
                            lb_agreeIn.Hide();
                            btnEdit.Hide();
                        }

                        // Looks up the scar name by comparing the text of SCARCD with the text of
                        // sd1x.FLAW, using a new MyConnection rather than clientApp.
                        cboScar.Text = new MyConnection().SCARs.Where(Scar => Scar.SCARCD.ToString() == sd1x.FLAW.ToString()).Select(Scar => Scar.SCARNAME).FirstOrDefault();
                        string markDate = (from ss in clientApp.MARKs
                            where ss.IDENTIFICATION == regist.reg.IDENTIFICATIONNUMBER
                            select ss.DATEMARK).FirstOrDefault().ToString();
                        // An empty markDate means the MARKs query gave no date value, so the label
                        // shows "-"; otherwise the same query is run again and its date is
                        // formatted.
                        switch (markDate) {
                            case "":
                                lblAcceptSd35Date.Text = "-";
                                break;
                            default:
                                lblAcceptSd35Date.Text = ((DateTime)(from ss in clientApp.MARKs
                                    where ss.IDENTIFICATION == regist.reg.IDENTIFICATIONNUMBER
                                    select ss.DATEMARK).FirstOrDefault()).ToString("d MMM yy");
                                break;
                        }

                        // If there is no MARKs row, FirstOrDefault yields 0 for the long, and the
                        // label shows "0".
                        long sd35No = (from ss in clientApp.MARKs
                            where ss.IDENTIFICATION == regist.reg.IDENTIFICATIONNUMBER
                            select ss.NOSD35).FirstOrDefault();
                        lblSD35No.Text = sd35No.ToString();
                        // The SD35 button and the attendance buttons change only while COMEFLAG
                        // has no value; when it has one, they keep their current state.
                        if (!regist.sel.COMEFLAG.HasValue) {
                            // Without a mark date, only the SD35 accept button is offered; once a
                            // date exists, that button is hidden and present, absent and represent
                            // become enabled.
                            switch (markDate) {
                                case "":
                                    lblAcceptSd35Date.Text = "-";
                                    btnAcceptSd35.Show();
                                    btnRepresent.Enabled = false;
                                    btnPresent.Enabled = false;
                                    btnAbsent.Enabled = false;
                                    break;
                                default:
                                    lblAcceptSd35Date.Text = ((DateTime)(from ss in clientApp.MARKs
                                        where ss.IDENTIFICATION == regist.reg.IDENTIFICATIONNUMBER
                                        select ss.DATEMARK).FirstOrDefault()).ToString("d MMM yy");
                                    btnAcceptSd35.Hide();
                                    btnRepresent.Enabled = true;
                                    btnPresent.Enabled = true;
                                    btnAbsent.Enabled = true;
                                    break;
                            }
                        }
                    }
                }

                // Counts every row, so num stays aligned with list positions even after a match.
                num++;
            }

            // With 5 candidates and runningNo 6, no row matches, the panel keeps its old values,
            // and the next button is disabled.
            if (runningNo > list.Count) {
                btnNextPerson.Enabled = false;
            }
        }
    }
}
