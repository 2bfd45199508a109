/*
 * Fills and checks a registration form from two sources: the central database and a national ID
 * smartcard read through SCAPI_COM and SCAPI_OPE. When the SD1 page is shown, the page-change
 * handler checks that a section-16 SD1 record exists for the same birth year and subdistrict, then
 * proposes the next running number unless the person already has one. The smartcard button runs a
 * fixed order of calls: list readers, open the reader, select an applet, read admin info, verify
 * the PIN if the card asks for it, select the data applet, then read one card file after another.
 * Any failing step shows a message and ends the read, so fields filled before it stay filled. The
 * address lookups share the Common.bindCombobox codes, and each lookup uses the code set by the
 * step before it.
 */
using Telerik.WinControls.UI;
using System;
using System.Linq;
using System.Windows.Forms;
using Sysaza.Client.WinApp.General;

using Telerik.WinControls.Primitives;

namespace Sysaza.Client.WinApp.Registration
{
    public partial class FormRegistrationDetails : RadForm
    {
        /// <summary>
        /// Runs on every page change but only acts on PageSD1; the scroll reset to the top happens
        /// for every page.
        /// </summary>
        private void pgViewMain_SelectedPageChanged(object sender, EventArgs e)
        {
            ((System.Windows.Forms.ScrollableControl)this.pgViewMain.SelectedPage).VerticalScroll.Value = 0;
            if (this.pgViewMain.SelectedPage == this.PageSD1)
            {
                SD1 hasSD1Already;

                // int.Parse throws a FormatException if the age box is empty or not a number,
                // before any query runs.
                if (int.Parse(this.txtAge.Text) >= 18)
                {
                    // Looks for any registration in section "16" that already has an SD1 row and
                    // matches the birth year from dtBirthSd44 and the subdistrict; the years are
                    // compared as strings.
                    var regUnder18 = (from reg in this.connection.REGISTRATIONs
                                      join _sd1 in this.connection.SD1 on reg.IDENTIFICATIONNUMBER equals _sd1.REGISTRATIONID
                                      where reg.BIRTHDATE.Value.Year.ToString() == this.dtBirthSd44.Value.Year.ToString()
                                            && reg.CENSUSSUBDISTRICT == this.cboRegistrationKhwang_2
                                            && reg.SECTION == "16"
                                      select new
                                      {
                                          reg = reg,
                                          _sd1 = _sd1
                                      }).FirstOrDefault();

                    // With no such row the user is told to order the section-16 numbers first, and
                    // no running number is proposed.
                    if (regUnder18 == null)
                    {
                        if (regUnder18 == null)
                        {
                            Dialogs.Error("ยังไม่มีการจัดเรียงเลขที่ สด.1 (มาตรา 16) กรุณาจัดเรียงเลขที่ สด.1 ก่อน", "แจ้งเตือน");
                            return;
                        }
                    }
                }

                // A person who already has an SD1 row keeps the stored number, so SD1txtNO is left
                // as it is.
                hasSD1Already = (from sd in this.connection.SD1
                                 where (sd.REGISTRATIONID == id_CardNumber)
                                 select sd).FirstOrDefault();

                if (hasSD1Already != null)
                {
                    return;
                }

                if (int.Parse(this.txtAge.Text) >= 18)
                {
                    // Max over the nullable RUNNINGNO of all SD1 rows for the same birth year and
                    // subdistrict; with no rows it yields null instead of throwing.
                    var sd1Query = (from reg in this.connection.REGISTRATIONs
                                    join SD9 in this.connection.SD1 on reg.IDENTIFICATIONNUMBER equals SD9.REGISTRATIONID
                                    where reg.BIRTHDATE.Value.Year.ToString() == this.dtBirthSd44.Value.Year.ToString()
                                          && reg.CENSUSSUBDISTRICT == this.cboRegistrationKhwang_2
                                    select SD9.RUNNINGNO).Max();
                    if (sd1Query.HasValue == false)
                    {
                        this.runSD1 = "1";
                    }
                    else
                    {
                        // For example, a current maximum of 41 gives runSD1 "42", which is shown
                        // in SD1txtNO; an empty set gives "1".
                        this.runSD1 = (int.Parse(sd1Query.ToString()) + 1).ToString();
                    }
                    this.SD1txtNO.Text = this.runSD1;
                }
            }

        }

        private void radLabel6_Click(object sender, EventArgs e)
        {

        }

        private void txtIdCardNumber_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Changes to the registration date re-run the birth-date logic in BirthDateChanged.
        /// </summary>
        private void dtRigister_ValueChanged(object sender, EventArgs e)
        {
            BirthDateChanged();
        }

        /// <summary>
        /// Resets the address fields and the birth date before a card read; pin2_Open goes back to
        /// "close" so parent names are read again only after a new PIN check.
        /// </summary>
        private void clearData()
        {
            this.pin2_Open = "close";
            this.txtMoo.Text = "";
            this.txtSoi.Text = "";
            this.txtTrok.Text = "";
            this.cboThanon.SelectedIndex = 0;
            this.cboTambol.SelectedIndex = 0;
            this.cboAmphoe.SelectedIndex = 0;
            this.cboProvince.SelectedIndex = 0;
            this.dtBirthSd44.Value = DateTime.Now;
        }

        private void btnSmartcard_Click(object sender, EventArgs e)
        {
            // Both clear methods run before the reader is touched, so a read that fails partway
            // leaves only the fields it reached.
            clearData4Regist(null);

            this.lblPidSd44Status.Text = "";
            this.clearData();
            int l_val_len = 0;
            // The reader list comes back in l_env_fac as a run of length-prefixed entries.
            string l_env_fac = new string(' ', 1000);

            rc = SCAPI_COM.List_Reader(l_env_fac, ref err_code);
            if (rc != 0)
            {

                System.Windows.Forms.MessageBox.Show("กรุณาตรวจสอบการติดตั้งเครื่องอ่านบัตร");
                return;
            }
            // The loop walks that list with 1-based Mid positions: two digits give an entry
            // length, then that many characters follow. For "05ABCDE", count 1 reads 5, the entry
            // starts at 3, and the next count is 1 + 5 + 2 = 8.
            int h = l_env_fac.Trim().Length;

            decimal count = 1;
            int count_cred = 0;
            while (count < h)
            {
                l_val_len = Convert.ToInt32(double.Parse(Microsoft.VisualBasic.Strings.Mid(l_env_fac, Convert.ToInt32(count), 2)));
                string card_c = Microsoft.VisualBasic.Strings.Mid(l_env_fac, Convert.ToInt32(count + 2), l_val_len);

                count_cred++;
                count = count + l_val_len + 2;

            }
            string pstrCid = new string(' ', 100);
            pstrCid = "";
            // An empty reader name is passed; a non-zero rc here is reported as no card inserted.
            rc = SCAPI_COM.Open_Reader(pstrCid, SCAPI_COM.m_card_type, ref err_code);
            if (rc != 0)
            {

                System.Windows.Forms.MessageBox.Show("กรุณาเสียบบัตร");
                return;
            }

            // m_share_data is reset and set to 32768 here because Verify_PIN below receives it.
            SCAPI_COM.m_share_data = 0;
            SCAPI_COM.m_share_data += 32768;

            // A failure selecting this applet closes the reader before returning.
            rc = SCAPI_COM.Select_Applet("A000000084060002", ref err_code);
            if (rc != 0)
            {
                System.Windows.Forms.MessageBox.Show("error code3 : " + err_code);
                SCAPI_COM.close_reader();
                return;
            }

            int card_version = 0;
            int authenID = 0;
            string cardIssueDate = string.Empty;
            string cardExpireDate = string.Empty;
            // The ref buffers are pre-sized with spaces (5 and 33 characters) before GetInfo_ADM
            // writes into them.
            cardIssueDate = new string(' ', 5);
            cardExpireDate = new string(' ', 33);

            rc = SCAPI_OPE.GetInfo_ADM(SCAPI_COM.m_card_type, ref cardIssueDate, ref card_version, ref authenID, ref cardExpireDate, ref err_code);
            if (rc != 0)
            {
                System.Windows.Forms.MessageBox.Show("error code5 : " + err_code);
                SCAPI_COM.close_reader();
                return;
            }

            // Whether a PIN check happens depends on SCAPI_OPE.smartcard.authenID, not on the
            // local authenID filled by the call above.
            int apstrA4Parameter = SCAPI_OPE.smartcard.authenID;

            if (apstrA4Parameter == 1)
            {
                // Setting "open" here is what enables the father and mother reads at the end of
                // the method.
                pin2_Open = "open";
                int outAuthtemp = 0;

                rc = SCAPI_OPE.Verify_PIN(SCAPI_COM.m_card_type, 1, SCAPI_COM.m_share_data, ref outAuthtemp, ref err_code);

                if (rc != 0)
                {
                    System.Windows.Forms.MessageBox.Show("กรอกรหัสผ่านผิด");
                    return;
                }
            }

            string AID_itemname = new string(' ', 40);
            AID_itemname = "A000000054480001";

            rc = SCAPI_COM.Select_Applet(AID_itemname.Trim(), ref err_code);
            if (rc != 0)
            {
                System.Windows.Forms.MessageBox.Show("error code7 : " + err_code);
                return;
            }

            // Each Read_Data call takes an offset, a card file number, a length and a pre-sized
            // buffer; this one reads 13 characters into txtPidSd44.
            int iOffset = 0;
            int iFile = 4;
            int iLen = 13;

            string bufRead1 = new string(' ', iLen);
            rc = SCAPI_OPE.Read_Data(SCAPI_COM.m_card_type, iOffset, iFile, iLen, ref bufRead1, ref err_code);

            if (rc != 0)
            {
                System.Windows.Forms.MessageBox.Show("error code9 : " + err_code);
                return;
            }

            txtPidSd44.Text = bufRead1.ToString().Trim();

            // When loadDB returns true for id_CardNumber, the remaining card fields are not read
            // at all.
            if (loadDB(id_CardNumber))
            {
                return;
            }

            int iOffset2 = 0;
            int iFile2 = 17;
            int iLen2 = 100;
            int iLen2x2 = iLen2 + 16;
            string bufRead2 = new string(' ', iLen2x2);

            rc = SCAPI_OPE.Read_Data(SCAPI_COM.m_card_type, iOffset2, iFile2, iLen2, ref bufRead2, ref err_code);

            if (rc != 0)
            {
                System.Windows.Forms.MessageBox.Show("error code8 : " + err_code);
                return;
            }

            // The name field is split on "#"; parts 1 and 3 go to first and last name, and a
            // result with fewer than four parts throws IndexOutOfRangeException.
            string[] retval = System.Text.RegularExpressions.Regex.Split(bufRead2, "#");

            if (retval[1] != "")
            {
                txtFNameSd44.Text = retval[1].Trim();
            }
            if (retval[3] != "")
            {
                txtLNameSd44.Text = retval[3].Trim();
            }

            int iOffset4 = 0;
            int iFile4 = 217;
            int iLen4 = 8;
            int iLen4x = iLen4 + 16;

            // Most buffers are made 16 characters longer than the length asked for.
            string bufRead4 = new string(' ', iLen4x);

            rc = SCAPI_OPE.Read_Data(SCAPI_COM.m_card_type, iOffset4, iFile4, iLen4, ref bufRead4, ref err_code);

            if (rc != 0)
            {
                System.Windows.Forms.MessageBox.Show("error code10 : " + err_code);
                return;
            }

            // The card field is eight characters in year, month, day order, the year Buddhist-era;
            // the date is built from its numbers, so no culture's date order applies. An unknown
            // day or month ("00") is taken as the first, as an age is counted.
            this.dtBirthSd44.Value = new DateTime(int.Parse(bufRead4.Substring(0, 4)) - 543, Math.Max(1, int.Parse(bufRead4.Substring(4, 2))), Math.Max(1, int.Parse(bufRead4.Substring(6, 2))));

            int iOffset6 = 0;
            int iFile6 = 246;
            int iLen6 = 100;
            int iLen6x = iLen6 + 16;

            string bufRead6 = new string(' ', iLen6x);
            rc = SCAPI_OPE.Read_Data(SCAPI_COM.m_card_type, iOffset6, iFile6, iLen6, ref bufRead6, ref err_code);

            if (rc != 0)
            {
                System.Windows.Forms.MessageBox.Show("error code11 : " + err_code);
                return;
            }
            //for keep in database
            txtPaperIssuedPlace_ = bufRead6.Trim();

            int iOffset8 = 0;
            int iFile8 = 359;
            int iLen8 = 8;
            int iLen8x = iLen8 + 16;

            string bufRead8 = new string(' ', iLen8x);
            rc = SCAPI_OPE.Read_Data(SCAPI_COM.m_card_type, iOffset8, iFile8, iLen8, ref bufRead8, ref err_code);
            if (rc != 0)
            {
                System.Windows.Forms.MessageBox.Show("error code12 : " + err_code);
                return;
            }
            //for keep in database
            dtpIssuedDate_ = new DateTime(int.Parse(bufRead8.Substring(0, 4)) - 543, int.Parse(bufRead8.Substring(4, 2)), int.Parse(bufRead8.Substring(6, 2))).ToShortDateString();

            int iOffsetA = 0;
            int iFileA = 5657;
            int iLenA = 14;
            int iLenAx = iLenA + 16;

            string bufReadA = new string(' ', iLenAx);

            rc = SCAPI_OPE.Read_Data(SCAPI_COM.m_card_type, iOffsetA, iFileA, iLenA, ref bufReadA, ref err_code);

            if (rc != 0)
            {
                System.Windows.Forms.MessageBox.Show("error code13 : " + err_code);
                return;
            }
            //for keep in database
            txtPaperIDNO_ = bufReadA.Trim();

            // for address
            int iOffsetB = 0;
            int iFileB = 5497;
            int iLenB = 160;
            int iLenBx = iLenB + 16;

            string bufReadB = new string(' ', iLenBx);
            rc = SCAPI_OPE.Read_Data(SCAPI_COM.m_card_type, iOffsetB, iFileB, iLenB, ref bufReadB, ref err_code);
            if (rc != 0)
            {
                System.Windows.Forms.MessageBox.Show("error code14 : " + err_code);
                return;
            }


            // The address is split on "#" into at least eight parts: house number, then parts 1 to
            // 7, each starting with a fixed label that is cut off by length. For part 3, "abcXYZ"
            // minus 3 characters gives "XYZ".
            string buffer_address = bufReadB.Trim();
            string[] buffer_address_split = System.Text.RegularExpressions.Regex.Split(buffer_address, "#");

            // Parts 1 to 4 lose 8, 4, 3 and 3 leading characters, so a value shorter than its
            // label makes Substring throw.
            this.txtHomeNo.Text = buffer_address_split[0];
            if (buffer_address_split[1] != "")
            {
                this.txtMoo.Text = buffer_address_split[1].Substring(8, buffer_address_split[1].Length - 8);
            }
            if (buffer_address_split[2] != "")
            {
                this.txtTrok.Text = buffer_address_split[2].Substring(4, buffer_address_split[2].Length - 4);
            }
            if (buffer_address_split[3] != "")
            {
                this.txtSoi.Text = buffer_address_split[3].Substring(3, buffer_address_split[3].Length - 3);
            }
            if (buffer_address_split[4] != "")
            {

                // The road is looked up by name; a name not in the list gives 0, which leaves the
                // road blank.
                Common.bindCombobox.dRoad = int.Parse(Common.GetValueByNameRoad(buffer_address_split[4].Substring(3, buffer_address_split[4].Length - 3)));
                cboThanon.SelectedValue = Common.bindCombobox.dRoad;
            }
            // The province is resolved before the district and subdistrict because their lookups
            // take the parent code from Common.bindCombobox.
            if (buffer_address_split[7] != "")
            {
                // The province label is 7 characters long and is cut off before the lookup; the
                // trimmed length sets how much remains.
                if (buffer_address_split[7].IndexOf("จังหวัด") != -1)
                {
                    Common.bindCombobox.dProvince = int.Parse(Common.GetValueByNameProvince(buffer_address_split[7].Substring(7, buffer_address_split[7].Trim().Length - 7)));
                    cboProvince.SelectedValue = Common.bindCombobox.dProvince;
                }
                // A Bangkok address has no province label and is looked up by its full name; if
                // both tests match, this branch runs last and wins.
                if (buffer_address_split[7].IndexOf("กรุงเทพมหานคร") != -1)
                {
                    Common.bindCombobox.dProvince = int.Parse(Common.GetValueByNameProvince("กรุงเทพมหานคร"));
                    cboProvince.SelectedValue = Common.bindCombobox.dProvince;
                }
            }
            // If part 7 matched neither test, dProvince keeps its earlier value and the district
            // lookup uses that.
            if (buffer_address_split[6] != "")
            {
                if (buffer_address_split[6].IndexOf("เขต") != -1)
                {
                    // The two district labels differ in length, 3 and 5 characters, so each branch
                    // cuts off its own prefix before looking up within dProvince.
                    Common.bindCombobox.dAmphur = int.Parse(Common.GetValueByNameAmphur(buffer_address_split[6].Substring(3, buffer_address_split[6].Trim().Length - 3), int.Parse(Common.bindCombobox.dProvince.ToString())));
                    cboAmphoe.SelectedValue = Common.bindCombobox.dAmphur;
                }
                if (buffer_address_split[6].IndexOf("อำเภอ") != -1)
                {
                    Common.bindCombobox.dAmphur = int.Parse(Common.GetValueByNameAmphur(buffer_address_split[6].Substring(5, buffer_address_split[6].Trim().Length - 5), int.Parse(Common.bindCombobox.dProvince.ToString())));
                    cboAmphoe.SelectedValue = Common.bindCombobox.dAmphur;
                }
            }
            if (buffer_address_split[5] != "")
            {
                // Both subdistrict labels are 4 characters long; the lookup is made within dAmphur
                // as set just above.
                if (buffer_address_split[5].IndexOf("แขวง") != -1)
                {
                    Common.bindCombobox.dTambon = int.Parse(Common.GetValueByNameDistrict(buffer_address_split[5].Substring(4, buffer_address_split[5].Trim().Length - 4), int.Parse(Common.bindCombobox.dAmphur.ToString())));
                    cboTambol.SelectedValue = Common.bindCombobox.dTambon;

                }
                if (buffer_address_split[5].IndexOf("ตำบล") != -1)
                {
                    Common.bindCombobox.dTambon = int.Parse(Common.GetValueByNameDistrict(buffer_address_split[5].Substring(4, buffer_address_split[5].Trim().Length - 4), int.Parse(Common.bindCombobox.dAmphur.ToString())));
                    cboTambol.SelectedValue = Common.bindCombobox.dTambon;
                }
            }
            // The parent names are read only when the PIN check above ran and passed.
            if (pin2_Open == "open")
            {

                // Both parent files are read from offset 1, and the buffer here is exactly 80
                // characters, with no extra 16.
                int iOffsetD = 1;
                int iFileD = 268;
                int iLenD = 80;

                string bufReadD = new string(' ', iLenD);
                rc = SCAPI_OPE.Read_Data(SCAPI_COM.m_card_type, iOffsetD, iFileD, iLenD, ref bufReadD, ref err_code);
                if (rc != 0)
                {
                    System.Windows.Forms.MessageBox.Show("error code15 : pin2" + err_code);
                    return;
                }

                // Parts 1 and 2 of each parent record hold the first and last name; empty parts
                // leave the form fields blank.
                string[] retvalD = System.Text.RegularExpressions.Regex.Split(bufReadD, "#");
                if (retvalD[1] != "")
                {
                    txtFatherFNameSd44.Text = retvalD[1].Trim();
                }
                if (retvalD[2] != "")
                {
                    txtFatherLNameSd44.Text = retvalD[2].Trim();
                }

                int iOffsetE = 1;
                int iFileE = 381;
                int iLenE = 80;
                int iLenEx = iLenE + 16;

                string bufReadE = new string(' ', iLenEx);
                // A failure here returns after the father's names are already shown, and uses the
                // same message text as the father read.
                rc = SCAPI_OPE.Read_Data(SCAPI_COM.m_card_type, iOffsetE, iFileE, iLenE, ref bufReadE, ref err_code);
                if (rc != 0)
                {
                    System.Windows.Forms.MessageBox.Show("error code15 : pin2" + err_code);
                    return;
                }

                string[] retvalE = System.Text.RegularExpressions.Regex.Split(bufReadE, "#");

                if (retvalE[1] != "")
                {
                    txtMotherFNameSd44.Text = retvalE[1].Trim();
                }
                if (retvalE[2] != "")
                {
                    txtMotherLNameSd44.Text = retvalE[2].Trim();
                }

            }

        }

        private void wcf_Click(object sender, EventArgs e)
        {

        }

        private void loadService(string idno)
        {
        }
    }
}
