/*
 * Fills the selection details form from an online identity record and releases the form's
 * components when it is disposed. loadOnline first turns the record's birth date and '#'-separated
 * address into separate values. It then checks the db context for a registration that has a
 * matching selection row, and only in that case clears the form and queries again through
 * clientApp, narrowed by person type and by the year of dateP2. The matched registration and
 * selection fill the main fields, and the SD1, agree-in, scar and mark lookups then set further
 * labels, buttons and the Nomark flag.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Sysaza.Client.WinApp.General;
using Telerik.WinControls.UI;
using System.Text.RegularExpressions;
using Telerik.WinControls;
using System.Security.Principal;
using System.ServiceModel;
using System.Management;
using AmiAgent;

namespace Sysaza.Client.WinApp.Selection.Selection1
{
    public partial class FormSelection1Details : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// When db has no registration joined to a selection for PData.PID, the method returns
        /// without clearing or changing the form.
        /// </summary>
        public void loadOnline(PersonData PData)
        {
            //load หน้า form ด้วยข้อมูลตรวจสอบ Online.

            #region Variables 

            MyConnection db=new MyConnection();

            string idonline = PData.PID;
            string fname = PData.FName;
            string lname = PData.LName;
            string idcard = PData.PID;
            // DOB is expected as yyyyMMdd and is rebuilt day-first, so "20030415" becomes
            // "15/04/2003".
            string birthday = PData.DOB.Substring(6, 2) + "/" + PData.DOB.Substring(4, 2) + "/" + PData.DOB.Substring(0, 4);
            DateTime birthdaydt = DateTime.Parse(birthday);

            string Hnum, Moo, Soi, Thanon, Tumbon, Ampher, Province, PostCode, Village, Floor;

            Hnum = ""; Moo = ""; Soi = ""; Thanon = ""; Tumbon = ""; Ampher = ""; Province = ""; PostCode = ""; Village = ""; Floor = "";

            // The address must split into at least eight '#' parts, read as house number, moo,
            // village, soi, road, tumbon, ampher and province; fewer parts throw on indexing.
            string[] address = Regex.Split(PData.Addr.Trim(), "#");
            Hnum = address[0];//No
            // A moo part of "00" is treated as no moo and leaves Moo empty.
            if (address[1] != "00") { Moo = address[1].Trim(); }
            if (address[2] != "") { Village = address[2]; }
            if (address[3] != "") { Soi = address[3]; }
            // The first three characters of the road part are dropped, so a part of length 10
            // keeps its last 7 characters; a non-empty part shorter than 3 throws.
            if (address[4] != "") { Thanon = address[4].Substring(3, address[4].Length - 3); }
            if (address[7].Length > 0)
            {
                Province = address[7];
            }
            if (address[6].Length > 0)
            {
                // The prefix is added only when the province text contains the Bangkok name after
                // position 0, because IndexOf returns 0 for a match at the very start.
                if (address[7].IndexOf("กรุงเทพมหานคร") > 0) { Ampher = "เขต" + address[6]; } else { Ampher = address[6]; }
            }
            if (address[5].Length > 0)
            {
                if (address[7].IndexOf("กรุงเทพมหานคร") > 0) { Tumbon = "แขวง" + address[5]; } else { Tumbon = address[5]; }
            }

            #endregion
            // This check runs against the db context, while the details below are read through
            // clientApp.
            var chkreg = from chk in db.REGISTRATIONs
                         join ss in db.SELECTIONs on chk.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                         where chk.IDENTIFICATIONNUMBER == idonline
                         select chk;

            if (chkreg.FirstOrDefault() != null)
            {

                // The form is cleared before any field is filled, so values from the previous
                // person are not left behind.
                cleardata();
                idforsearch = PData.PID;

                // The match also requires the person type chosen in cboAccountType and a selection
                // date in the same year as dateP2.
                var RegSel2 = from reg in clientApp.REGISTRATIONs
                              join sel in clientApp.SELECTIONs on reg.IDENTIFICATIONNUMBER equals sel.IDENTIFICATIONNUMBER
                              where reg.IDENTIFICATIONNUMBER == idforsearch &&
                              sel.PERSONTYPE == cboAccountType.SelectedValue.ToString() &&
                              sel.SELECTIONDATE.Value.Year == (DateTime.Parse(dateP2)).Year
                              select new
                              {
                                  reg,
                                  sel
                              };

                var regist = RegSel2.FirstOrDefault();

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

                    // sd1x is null when no SD1 row has this registration ID; the SD1 fields
                    // are then shown empty.
                    var sd1x = (from sd in clientApp.SD1
                                where sd.ID == regist.reg.ID
                                select sd).FirstOrDefault();

                    txtSD43No.Text = regist.sel.SD43NO.ToString();
                    txtFirstName.Text = regist.reg.FIRSTNAME + "  " + regist.reg.LASTNAME;
                    // Age is a plain difference of calendar years: a dateP2 in 2024 and a birth
                    // date in 2003 give "21", whatever the months.
                    label3.Text = ((DateTime.Parse(dateP2)).Year - (regist.reg.BIRTHDATE.Value).Year).ToString();
                    txtIdCardNo.Text = Sysaza.Client.WinApp.General.Common.format_id(regist.reg.IDENTIFICATIONNUMBER);
                    label1.Text = (regist.reg.REPORTTODATETIME.Value).ToString("d MMM yy");
                    label4.Text = sd1x != null ? sd1x.NOSD9.ToString() : "";
                    txtSD16No.Text = regist.sel.SD16NO.ToString();

                    lb_birthYear.Text = (regist.reg.BIRTHDATE.Value.ToString("yyyy"));

                    if (regist.sel.AGREEIN == 'Y' && regist.sel.AGREEIN != null)
                    {
                        // The agree-in request is matched on selectedIdCardNo and on the exact
                        // date parsed from dateP2, not only on its year.
                        var ApproveAgreeIn = from ss in clientApp.SELECTION_AGREEINs
                                             where ss.IDENTIFICATION == selectedIdCardNo &&
                                             ss.SELECTIONDATE.Value == DateTime.Parse(dateP2)
                                             select ss;

                        SELECTION_AGREEIN ApproveAgreeIn_ = ApproveAgreeIn.FirstOrDefault();
                        if (ApproveAgreeIn_ == null)
                        {
                            lb_agreeIn.Hide();
                            btnEdit.Hide();

                        }

                        else
                        {
                            lb_agreeIn.Show();
                            lb_agreeIn.Text = "ร้องขอ " +
                                      Sysaza.Client.WinApp.General.mCommon.GetNameSection(ApproveAgreeIn_.SECTION_ID.ToString()) +
                                 Sysaza.Client.WinApp.General.mCommon.GetNameDuty(ApproveAgreeIn_.UNIT_ID.ToString()) +
                                  "  " +
                                  Sysaza.Client.WinApp.General.mCommon.GetNameSendHelp(ApproveAgreeIn_.SENDHELP_ID.ToString());
                            btnEdit.Show();

                        }
                    }
                    else
                    {
                        btnEdit.Hide();
                        lb_agreeIn.Hide();
                    }

                    if (sd1x == null || sd1x.FLAW == null)
                    {
                        cboScar.Text = "";
                    }
                    else
                    {
                        // Scar codes are compared as strings through a new MyConnection; if no
                        // code matches, the combo text is set to null.
                        cboScar.Text = (from Scar in new MyConnection().SCARs where Scar.SCARCD.ToString() == sd1x.FLAW.ToString() select Scar.SCARNAME).FirstOrDefault();
                    }

                    var sdmark = from ss in clientApp.MARKs
                                 where ss.IDENTIFICATION == regist.reg.IDENTIFICATIONNUMBER
                                 select ss.NOSD35;

                    // With no MARKs row, FirstOrDefault on long gives 0, so the label shows "0".
                    long NOSD35 = sdmark.FirstOrDefault();
                    lblSD35No.Text = NOSD35.ToString();

                    var ListMark = from ss in clientApp.MARKs
                                   where ss.IDENTIFICATION == regist.reg.IDENTIFICATIONNUMBER
                                   select ss.DATEMARK;

                    // ToString on an empty nullable date returns "", so DATEMARK2 is "" both when
                    // there is no mark row and when its date is null.
                    string DATEMARK2 = ListMark.FirstOrDefault().ToString();

                    // With no mark date, only absent stays usable, the accept-SD35 button is shown
                    // and Nomark becomes "Y"; the present and represent buttons are not changed
                    // here.
                    if (DATEMARK2 == "")
                    {
                        btnAbsent.Enabled = true;
                        this.btnAcceptSd35.Show();

                        Nomark = "Y";
                        Sysaza.Client.WinApp.General.Dialogs.Error("บุคคลนี้ไม่มีข้อมูลการรับหมาย", "แจ้งเตือน");
                    }
                    else
                    {
                        var ListMarkdate = from ss in clientApp.MARKs
                                           where ss.IDENTIFICATION == regist.reg.IDENTIFICATIONNUMBER
                                           select ss.DATEMARK;

                        // DATEMARK is queried again; it has a value here because the empty case
                        // was handled above.
                        lblAcceptSd35Date.Text = ListMarkdate.FirstOrDefault().Value.ToString("d MMM yy");

                        Nomark = "N";

                        btnAbsent.Enabled = true;
                        btnPresent.Enabled = true;
                        this.btnAcceptSd35.Hide();
                        btnRepresent.Enabled = true;
                    }

                }
                else
                {

                    // A person found in db but not matching this person type and year gets a
                    // warning with the ID and name taken from PData.
                    MessageBox.Show("เลขประจำตัวประชาชน" + idcard + "\nชื่อ-นามสกุล" + fname + " " + lname + "\n บุคคลนี้ไม่ได้อยุ่ในบัญชีเรียกนี้", "แจ้งเตือน");
                }
            }
        }

        /// <summary>
        /// The components container is disposed only on an explicit dispose, and base.Dispose then
        /// runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
