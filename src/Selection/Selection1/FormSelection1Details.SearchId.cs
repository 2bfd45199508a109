/*
 * Looks up the person whose ID card number is selected, for the person type chosen in
 * cboAccountType and the selection year taken from dateP2, and fills the detail form from the
 * joined registration and selection rows. It then reads the SD1 record, the scar name, any
 * agree-in request and the summons receipt stored in MARKs, and switches the attendance buttons on
 * that basis. The lookups share the clientApp context and the fields selectedIdCardNo, dateP2 and
 * call, which must be set before this runs.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;
using Telerik.WinControls.UI.Data;
using System.Drawing.Drawing2D;   

namespace Sysaza.Client.WinApp.Selection.Selection1
{
    public partial class FormSelection1Details : RadForm
    {
        private void searchID()
        {
            try 
            {
                // The round text is kept in call, and addCallNum below works from the chosen
                // round.
                call = cboRound.Text;
                 // The every-round entry returns at once, so neither databindColorAndSelectlist
                 // nor selectrow runs for it.
                 if (call != "ทุกครั้ง")
                {
                    btnAcceptSd35.Hide(); btnRepresent.Enabled = true;
                    addCallNum();
                        // The selection is matched only by the year of dateP2, so any selection
                        // date in that year qualifies, and only the first joined row is used.
                        var regist = (from reg in clientApp.REGISTRATIONs 
                                     join sel in clientApp.SELECTIONs on reg.IDENTIFICATIONNUMBER equals sel.IDENTIFICATIONNUMBER 
                                     where reg.IDENTIFICATIONNUMBER == selectedIdCardNo && sel.PERSONTYPE == cboAccountType.SelectedValue.ToString() && sel.SELECTIONDATE.Value.Year==DateTime.Parse(dateP2).Year
                                     select new { reg, sel }).FirstOrDefault();

                        // When nothing matches, only the message is shown, but the grid rebinding
                        // and selectrow below still run.
                        if (regist == null)
                        {
                            MessageBox.Show("ไม่พบข้อมูล");
                        }
                        else if (regist != null)
                        {
                            if (regist.sel.MARKEXCEPTION != null)
                            {
                                // The mark is appended in brackets, so a MARKEXCEPTION of 2 shows
                                // as the section text ending in 29(2).
                                label7.Text = "ผ่อนผัน มาตรา 29(" + regist.sel.MARKEXCEPTION + ")";
                                label7.Show();
                            }
                            else
                            {
                                label7.Hide();
                            }

                            // The SD1 record may be missing; the code below guards each use of
                            // sd1x with a null check.
                            var sd1x = (from sdx in clientApp.SD1
                                        where sdx.ID == regist.reg.ID
                                        select sdx).FirstOrDefault();

                            txtSD43No.Text = regist.sel.SD43NO.ToString();
                            txtFirstName.Text = regist.reg.FIRSTNAME + "  " + regist.reg.LASTNAME;
                            // Age is the year difference only, so a 2003 birth with a 2024 dateP2
                            // gives 21 whatever the birthday.
                            label3.Text = (DateTime.Parse(dateP2).Year - regist.reg.BIRTHDATE.Value.Year).ToString(); // อายุ
                            txtIdCardNo.Text = Common.format_id(regist.reg.IDENTIFICATIONNUMBER);
                            label1.Text = regist.reg.REPORTTODATETIME.Value.ToString("d MMM yy");
                            label4.Text = sd1x == null ? "" : sd1x.NOSD9.ToString();
                            txtSD16No.Text = regist.sel.SD16NO.ToString();
                            lb_birthYear.Text = regist.reg.BIRTHDATE.Value.ToString("yyyy");

                            //ร้องขอตรวจหลักฐาน
                            if (regist.sel.AGREEIN == 'Y' && regist.sel.AGREEIN != null)
                            {
                                // Unlike the main query, this request must match the exact dateP2
                                // date, not just its year.
                                SELECTION_AGREEIN agreein = (from ss in clientApp.SELECTION_AGREEINs
                                                             where ss.IDENTIFICATION == selectedIdCardNo && ss.SELECTIONDATE.Value ==
                                                                 DateTime.Parse(dateP2)
                                                             select ss).FirstOrDefault();
                                // With no request row, the edit button is hidden even though
                                // AGREEIN is Y.
                                if (agreein == null)
                                {
                                    lb_agreeIn.Hide();
                                    btnEdit.Hide();
                                }
                                else
                                {
                                    lb_agreeIn.Show();
                                    lb_agreeIn.Text = "ร้องขอ " + mCommon.GetNameSection(agreein.SECTION_ID.ToString()) +mCommon.GetNameDuty(agreein.UNIT_ID.ToString())+"  "+ mCommon.GetNameSendHelp(agreein.SENDHELP_ID.ToString());
                                    btnEdit.Show();
                                }
                            }
                            else
                            {
                                btnEdit.Hide();
                                lb_agreeIn.Hide();
                            }

                            //ตำหนิ
                            if (sd1x == null || sd1x.FLAW == null)
                            {
                                cboScar.Text = ""; 
                            }
                            else
                            {
                            // The scar code is compared as text against SCARCD through a new
                            // MyConnection, and an unmatched code leaves the box empty.
                            cboScar.Text = (from Scar in new MyConnection().SCARs
                                           where Scar.SCARCD.ToString() == sd1x.FLAW.ToString()
                                            select Scar.SCARNAME).FirstOrDefault();
                            }

                                var sd = (from ss in clientApp.MARKs where ss.IDENTIFICATION == regist.reg.IDENTIFICATIONNUMBER select ss.NOSD35).FirstOrDefault();
                                lblSD35No.Text = sd.ToString();

                                // DATEMARK is nullable, so an absent mark or a null date makes
                                // ToString return an empty string, which the test below relies on.
                                var sd2 = (from ss in clientApp.MARKs where ss.IDENTIFICATION == regist.reg.IDENTIFICATIONNUMBER select ss.DATEMARK).FirstOrDefault();
                                string date_sd35 = sd2.ToString();
                                if (date_sd35 == "") //ไม่พบข้อมูลการรับหมาย
                                {
                                    // Without a receipt only the absent and accept-SD35 actions
                                    // are offered, and representing is disabled.
                                    btnAbsent.Enabled = true; btnAcceptSd35.Show(); btnRepresent.Enabled = false;
                                        Dialogs.Error("บุคคลนี้ไม่มีข้อมูลการรับหมาย", "แจ้งเตือน");
                                }
                                else//พบข้อมูลการรับหมาย
                                {
                                    // The date is read again from MARKs and shown in short
                                    // day-month-year form.
                                    lblAcceptSd35Date.Text = (from ss in clientApp.MARKs where ss.IDENTIFICATION == regist.reg.IDENTIFICATIONNUMBER select ss.DATEMARK).FirstOrDefault().Value.ToString("d MMM yy");
                                    btnAbsent.Enabled = true; btnPresent.Enabled = true;
                                    btnAcceptSd35.Hide(); btnRepresent.Enabled = true;
                                }
                        }
                // Rebinding runs whether or not the person was found.
                databindColorAndSelectlist();
                }
                else
                {
                    return;
                }
                selectrow();
            }
            catch
            {
                // Any exception, including a dateP2 that fails to parse, lands here and skips
                // selectrow and the rebinding.
                Dialogs.Error("ผิดพลาด","แจ้งเตือน");
            }
        }
    }
}
