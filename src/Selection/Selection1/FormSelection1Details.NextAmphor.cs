/*
 * Shows on the form the runningNo-th selection record for the district in dDistrict, the person
 * type in typeAcc and the exact date in dateP2, counting only rows whose NOTED is null and whose
 * SD43NO is set, ordered by SD16NO. On a match it joins the person's registration and reads
 * related SD1, SELECTION_AGREEIN, SCARs and MARKs rows into labels and text boxes. It sets the
 * shared fields idno and selectedIdCardNo. The MARKs date and COMEFLAG decide the state of the
 * acceptance and presence buttons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.Selection.Selection1
{
    public partial class FormSelection1Details : Telerik.WinControls.UI.RadForm
    {
        private void nextAmphor()
        {
            // One-based counter, so runningNo 1 means the first row. If runningNo is below 1 or
            // above the row count, the loop ends without changing the form.
            int i = 1;

            var s = clientApp.SELECTIONs; // ข้อมูลผลการเลือก (ไม่ใช่สถานะของการเลือกนะจ๊ะ)
            var r = clientApp.REGISTRATIONs;

            // dateP2 is parsed with DateTime.Parse, so it must be a date string the current
            // culture accepts or a FormatException is thrown. The match is on the full date value,
            // not only the day.
            List<SELECTION> sels = (from sel in s
                                    join regist in r
                                    on sel.IDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER
                                    where regist.CENSUSDISTRICT == dDistrict &&
                                    sel.PERSONTYPE == typeAcc &&
                                    sel.SELECTIONDATE.Value == DateTime.Parse(dateP2) &&
                                    sel.NOTED == null &&
                                    sel.SD43NO != null
                                    orderby sel.SD16NO
                                    select sel

                                    ).ToList();
            foreach (SELECTION sel in sels)
            {
                // Example: with runningNo 3 and five matching rows, only the third by SD16NO is
                // loaded.
                if (i == runningNo)
                {
                    idno = sel.IDENTIFICATIONNUMBER; //รหัสบัตร 13 หลัก
                    selectedIdCardNo = idno;
                    clientApp.SELECTIONs.Where(sc => sc.IDENTIFICATIONNUMBER == idno &&
                                    sc.PERSONTYPE == cboAccountType.SelectedValue.ToString() &&
                                 sc.SELECTIONDATE.Value.Year == DateTime.Parse(dateP2).Year)
                               .FirstOrDefault();

                    var reg = clientApp.REGISTRATIONs;
                    var s2 = clientApp.SELECTIONs;
                    // The registration is matched on the same ID but on the year of dateP2, not
                    // the exact date, and the type comes from cboAccountType rather than typeAcc.
                    // FirstOrDefault takes whichever joined row comes first.
                    var regist = (from regi in reg
                              join ss in s2
                              on regi.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                              where regi.IDENTIFICATIONNUMBER == idno &&
                              ss.PERSONTYPE == cboAccountType.SelectedValue.ToString() &&
                           ss.SELECTIONDATE.Value.Year == DateTime.Parse(dateP2).Year
                              select new
                              {
                                  reg = regi,
                                  sel = ss

                              }).FirstOrDefault();

                    // When no row is found, the loop keeps going, but i has already passed
                    // runningNo, so nothing else is shown.
                    if (regist != null) //มีรายชื่อ
                    {
                        var sdx = clientApp.SD1;
                        var sd1x = sdx.Where(sd => sd.ID == regist.reg.ID)
                               .FirstOrDefault();
                        if (regist.sel.MARKEXCEPTION != null)
                        {
                            label7.Text = "ผ่อนผัน มาตรา 29(" + regist.sel.MARKEXCEPTION + ")";
                            label7.Show();
                        }
                        else
                        {
                            label7.Hide();
                        }
                        txtFirstName.Text = regist.reg.FIRSTNAME + "  " + regist.reg.LASTNAME;
                        // Age counts only the difference in years and ignores month and day. A
                        // birth year 21 years before the year of dateP2 shows 21.
                        label3.Text = (DateTime.Parse(dateP2).Year - regist.reg.BIRTHDATE.Value.Year).ToString();
                        txtIdCardNo.Text = Common.format_id(regist.reg.IDENTIFICATIONNUMBER);
                        label1.Text = regist.reg.REPORTTODATETIME.Value.ToString("d MMM yy");
                        label4.Text = sd1x == null ? "" : sd1x.NOSD9.ToString();
                        txtSD16No.Text = regist.sel.SD16NO.ToString();
                        lb_birthYear.Text = regist.reg.BIRTHDATE.Value.ToString("yyyy");

                        //เริ่มต้น ร้องขอ
                        if (regist.sel.AGREEIN == 'Y')
                        {
                            var SA = clientApp.SELECTION_AGREEINs;
                            // The request row must match both the selected ID and the exact date
                            // of dateP2.
                            SELECTION_AGREEIN ss = SA.Where(sa => sa.IDENTIFICATION == selectedIdCardNo && sa.SELECTIONDATE.Value == DateTime.Parse(dateP2))
                                 .FirstOrDefault();
                            if (ss == null)
                            {
                                lb_agreeIn.Hide();
                                btnEdit.Hide();
                                lb_agreeIn.Hide();
                            }
                            else
                            {
                                lb_agreeIn.Show();
                                // The label joins three names looked up by section, unit and
                                // send-help IDs.
                                lb_agreeIn.Text = "ร้องขอ " + mCommon.GetNameSection(ss.SECTION_ID.ToString()) + mCommon.GetNameDuty(ss.UNIT_ID.ToString()) +
                                    "  " + mCommon.GetNameSendHelp(ss.SENDHELP_ID.ToString());
                                btnEdit.Show();
                            }
                        }
                        else
                        {
                            btnEdit.Hide();
                            lb_agreeIn.Hide();
                        }

                        //จบ ร้องขอ

                        //cbo Scar
                        var SM = new MyConnection();
                        // Scar codes are compared as strings, so both sides must format the same
                        // way.
                        cboScar.Text = sd1x == null ? "" : SM.SCARs
                            .Where(Scar => Scar.SCARCD.ToString() == sd1x.FLAW.ToString())
                            .Select(Scar => Scar.SCARNAME)
                            .FirstOrDefault();

                        //แสดงวันที่ได้รับใบ 35 มาเก็บไว้ในตัวแปร
                        var mark = clientApp.MARKs;
                        var MA35 = mark.Where(ss => ss.IDENTIFICATION == regist.reg.IDENTIFICATIONNUMBER)
                            .Select(ss => ss.DATEMARK)
                            .FirstOrDefault();
                        // tt is empty when there is no MARKs row or its DATEMARK is null, because
                        // the nullable date then prints as an empty string.
                        var tt = MA35.ToString();
                        if (tt == "")
                        {
                            lblAcceptSd35Date.Text = "-";
                        }
                        else
                        {
                            // The query runs again instead of reusing MA35. .Value is reached only
                            // when tt is not empty, so a date exists.
                            lblAcceptSd35Date.Text = mark.Where(ss => ss.IDENTIFICATION == regist.reg.IDENTIFICATIONNUMBER)
                       .Select(ss => ss.DATEMARK)
                       .FirstOrDefault().Value.ToString("d MMM yy");
                        }

                        // NOSD35 of the first MARKs row for this person, turned into text for the
                        // label.
                        var brr = clientApp.MARKs
                        .Where(ss => ss.IDENTIFICATION == regist.reg.IDENTIFICATIONNUMBER)
                        .Select(ss => ss.NOSD35)
                        .FirstOrDefault().ToString();

                        if (brr != null)
                        {
                            lblSD35No.Text = brr;
                        }

                        // If COMEFLAG is not 'Y', the button states depend on whether a mark date
                        // exists, and both branches leave the method. If it is 'Y', the buttons
                        // keep their earlier state.
                        if (regist.sel.COMEFLAG != 'Y')
                        {
                            if (tt == "")
                            {
                                lblAcceptSd35Date.Text = "-";
                                // With no mark date, acceptance is offered and presence is blocked
                                // until a date is recorded.
                                btnAcceptSd35.Show();
                                btnPresent.Enabled = false;

                                return;
                            }
                            else
                            {
                                lblAcceptSd35Date.Text = clientApp.MARKs
                           .Where(ss => ss.IDENTIFICATION == regist.reg.IDENTIFICATIONNUMBER)
                           .Select(ss => ss.DATEMARK)
                           .FirstOrDefault().Value.ToString("d MMM yy");
                                btnAcceptSd35.Hide();
                                btnPresent.Enabled = true;

                                return;
                            }
                        }


                        // Stops after the matched row, so later rows are neither counted nor
                        // displayed.
                        break;
                    }
                }
                i++;
            }
        }
    }
}
