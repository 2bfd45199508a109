/*
 * Resets the registration form, fills it from a base record looked up by ID number, filters
 * keystrokes in numeric fields, formats phone numbers, opens helper dialogs and saves an
 * increasing number on the person's SD1 row. btnData0_Click clears everything, opens a search form
 * over this form, and clears again once that form closes. loadData0 first checks whether the ID is
 * already in REGISTRATIONs; only if it is not does it read MIA_DATA0 and copy names, address codes
 * and parent nationalities into the controls. The methods share the `connection` context,
 * `id_CardNumber`, `idforsearch`, the static `Common.bindCombobox` values and the cached child
 * forms `popsd9`, `frmopen` and `frmo`. clearData4Regist closes and nulls those child forms, so
 * the buttons that open them build new ones afterwards.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Sysaza;
using Sysaza.Client.WinApp;
using System.Linq;
using Telerik.OpenAccess;
using System.Data.SqlClient;
using Sysaza.Client.WinApp.General;
using CrystalDecisions.Windows.Forms;
using Telerik.WinControls;

namespace Sysaza.Client.WinApp.Registration
{
    public partial class FormRegistrationDetails : Telerik.WinControls.UI.RadForm
    {
        public void setsd9()
        {
            // Advances the displayed number first; an empty or non-numeric value is asked for
            // again before anything is saved.
            int no;
            // TryParse fails on empty text, letters or a value outside the int range, and the
            // method then returns with nothing changed.
            if (!int.TryParse(SD1txtNumber.Text, out no))
            {
                Dialogs.Error("กรุณากรอกเลขที่ สด.9", "แจ้งเตือน");
                return;
            }
            SD1txtNumber.Text = (no + 1).ToString();
            // The database is written only while btnSaveSD1 is disabled; otherwise only the text
            // box changes. Example: "15" becomes "16", and with the button disabled, NOSD9 on the
            // SD1 row for id_CardNumber is set to 16.
            if (btnSaveSD1.Enabled == false)
            {
                var sd9 = new SD1();
                // The new SD1 is replaced at once; First throws if no SD1 row has REGISTRATIONID
                // equal to id_CardNumber, so that row must already exist.
                sd9 = connection.SD1.Where(chk => chk.REGISTRATIONID == id_CardNumber).First<SD1>();
                sd9.NOSD9 = int.Parse(SD1txtNumber.Text);
                connection.Add(sd9);
                connection.SaveChanges();
            }
        }

        /// <summary>
        /// The dialog receives the year of dtBirthSD1 as four digits plus the current book number
        /// and number texts.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // The dialog is built only once and shown modally; later clicks reuse it with a
            // modeless Show, so its arguments are not refreshed until clearData4Regist disposes
            // and nulls it.
            if (popsd9 == null)
            {
                popsd9 = new PopSD9No(this, dtBirthSD1.Value.ToString("yyyy"), SD1txtBookNo.Text, SD1txtNumber.Text);
                popsd9.ShowDialog();
            }
            else
            {
                popsd9.Show();
            }
            // Both fields become editable after the dialog, whatever was done in it.
            SD1txtBookNo.ReadOnly = false;
            SD1txtNumber.ReadOnly = false;
        }

        private void SD1txtYear_TextChanged(object sender, EventArgs e)
        {
        }

        private void btnRep_Click(object sender, EventArgs e)
        {
            // Same reuse pattern: after the modal dialog closes, Hide keeps the instance for later
            // Show calls, and idforsearch is passed only when the instance is created.
            if (frmopen == null)
            {
                frmopen = new FormOtherCome(this, idforsearch);
                frmopen.ShowDialog();
                frmopen.Hide();
            }
            else
            {
                frmopen.Show();
            }
        }

        private void SD1txtPhone_TextChanged(object sender, EventArgs e)
        {
            // Reformats only when the text is exactly 9 characters long. Assigning a changed Text
            // raises TextChanged again, which reformats again only if the new text is also 9 long.
            if (SD1txtPhone.Text.Length == 9)
            {
                SD1txtPhone.Text = Common.phoneHome(SD1txtPhone.Text);
            }
        }

        private void SD1txtPhoneMobile_TextChanged(object sender, EventArgs e)
        {
            // Same as the home phone, but triggered at 10 characters, with the same
            // Common.phoneHome helper.
            if (SD1txtPhoneMobile.Text.Length == 10)
            {
                SD1txtPhoneMobile.Text = Common.phoneHome(SD1txtPhoneMobile.Text);
            }
        }

        private void radButton4_Click(object sender, EventArgs e)
        {
            // Sends id_CardNumber and a fixed text to the report helper; radButton2_Click passes
            // the same arguments.
            General.rptSD.pk14_2(id_CardNumber, "ขอใช้ภูมิลำเนาผู้ปกครองเป็นภูมิลำเนาทหาร");
        }

        private void radButton2_Click(object sender, EventArgs e)
        {
            General.rptSD.pk14_2(id_CardNumber, "ขอใช้ภูมิลำเนาผู้ปกครองเป็นภูมิลำเนาทหาร");
        }

        private void radButton2_Click_2(object sender, EventArgs e)
        {

        }

        private void SetTextAnonymousDelegatePattern()
        {
            // Inside bgWorker_DoWork this runs on a background thread, where InvokeRequired is
            // true, so the method calls itself again through Invoke on the UI thread and the else
            // branch runs there.
            if (this.InvokeRequired)
            {
                MethodInvoker d = new MethodInvoker(() => {

                    SetTextAnonymousDelegatePattern();
                });
                this.Invoke(d);
            }
            else
            {
                // Binding cboThanon must happen on the UI thread, which is what the Invoke branch
                // above ensures.
                General.Common.BindCboRoad_(cboThanon);


            }
        }

        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Invoke is synchronous, so DoWork does not finish until the road list has been bound
            // on the UI thread.
            this.SetTextAnonymousDelegatePattern();
        }

        private void txtAge_TextChanged(object sender, EventArgs e)
        {
            // Warns only, without clearing or blocking the value; for example "46" triggers the
            // warning and "45" does not, and empty text is skipped.
            if (txtAge.Text != "" && int.Parse(txtAge.Text) >= 46)
            {
                General.Dialogs.Error("อายุเกินกำหนดลงบัญชี", "แจ้งเตือน");
            }
        }

        private void txtIdCardNo_KeyPress_1(object sender, KeyPressEventArgs e)
        {
        }

        private void txtPostCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits, Backspace, LineFeed and Return pass. Any other key is swallowed, a message
            // is shown and the whole field is cleared, not just the rejected character.
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || ((Keys)e.KeyChar == Keys.Back) || ((Keys)e.KeyChar == Keys.LineFeed) || ((Keys)e.KeyChar == Keys.Return))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
                MessageBox.Show("กรุณากรอกเฉพาะตัวเลข");
                txtPostCode.Text = "";
                txtPostCode.Focus();
            }
        }

        private void SD1txtPhone_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || ((Keys)e.KeyChar == Keys.Back) || ((Keys)e.KeyChar == Keys.LineFeed) || ((Keys)e.KeyChar == Keys.Return))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
                MessageBox.Show("กรุณากรอกเฉพาะตัวเลข");
                SD1txtPhone.Text = "";
                SD1txtPhone.Focus();
            }
        }

        private void SD1txtPhoneMobile_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || ((Keys)e.KeyChar == Keys.Back) || ((Keys)e.KeyChar == Keys.LineFeed) || ((Keys)e.KeyChar == Keys.Return))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
                MessageBox.Show("กรุณากรอกเฉพาะตัวเลข");
                SD1txtPhoneMobile.Text = "";
                SD1txtPhoneMobile.Focus();
            }
        }

        private void SD1txtIDM18_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The range starts at '/', the character just before '0', so this field also accepts
            // slashes besides digits.
            if ((e.KeyChar >= '/' && e.KeyChar <= '9') || ((Keys)e.KeyChar == Keys.Back) || ((Keys)e.KeyChar == Keys.LineFeed) || ((Keys)e.KeyChar == Keys.Return))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
                MessageBox.Show("กรุณากรอกเฉพาะตัวเลข");
                SD1txtIDM18.Text = "";
                SD1txtIDM18.Focus();
            }
        }

        private void cboThanon_TextChanged(object sender, EventArgs e)
        {

        }

        #region Normal
        private void btnData0_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the search form closes, so the second clear_ram runs after
            // whatever the search form did to this form.
            clear_ram();
            clearData4Regist();
            lblPidSd44Status.Text = "";
            FormRegistrationSerachData0 frm = new FormRegistrationSerachData0(this);
            frm.ShowDialog();
            clear_ram();
        }

        /// <summary>
        /// ctrlException is passed unchanged to Common.ClearAllControlValue, with this form as the
        /// root; null is the default.
        /// </summary>
        public void clearData4Regist(Control ctrlException = null)
        {
            Common.ClearAllControlValue(this, ctrlException);

            // PageSD1 stays disabled after every clear.
            PageSD1.Enabled = false;

            // These defaults and the fixed titles are set after the generic clear; in the other
            // order the clear would wipe them.
            cboProvince.SelectedValue = Common.Profiles.ProvinceId;
            cboAmphoe.SelectedValue = Common.Profiles.DistrictId;

            txtTitleSd44.Text = "นาย";
            cboNationality.Text = "ไทย";
            cboFatherTitleSd44.Text = "นาย";
            cboMotherTitleSd44.Text = "นาง";

            // Setting these cached values to null drops data held from the previous person so it
            // cannot carry into the next record.
            txtRegistrationNo_2 = null;
            txtRegistrationMoo_2 = null;
            txtRegistrationSoi_2 = null;
            txtRegistrationTrok_2 = null;
            cboRegistrationThanon_2 = null;
            cboRegistrationKhwang_2 = null;
            cboRegistrationAumpho_2 = null;
            cboRegistrationChangwat_2 = null;
            txtRegistrationCode_2 = null;

            txtBirthCerNo_ = null;
            dtpBirthCerClaim_ = null;
            txtBirthCerIssuedPlace_ = null;

            txtPaperIDNO_ = null;
            dtpIssuedDate_ = null;
            txtPaperIssuedPlace_ = null;

            txtRegistrationNo_ = null;
            txtRegistrationMoo_ = null;
            txtRegistrationSoi_ = null;
            txtRegistrationTrok_ = null;
            cboRegistrationThanon_ = null;
            cboRegistrationKhwang_ = null;
            cboRegistrationAumpho_ = null;
            cboRegistrationChangwat_ = null;
            txtRegistrationCode_ = null;
            usedcensus = null;
            getpk14 = null;
            REPidcard_ = null;
            REPtxtFirstName_ = null;
            REPtxtLastName_ = null;
            REPBirthdate = null;
            REPcboFaterSalute = null;
            REPtxtFatherFirstName = null;
            REPtxtFatherLastName = null;
            REPcboMotherSalute = null;
            REPtxtMotherFirstName = null;
            REPtxtMotherLastName = null;
            REPtxtHomeNo = null;
            REPtxtSoi = null;
            REPcboThanon = null;
            REPtxtTrok = null;
            REPtxtMoo = null;
            REPcboKhwang = null;
            REPcboAmpho = null;
            REPcboProvince = null;
            REPtxtPostcode = null;
            REPtxtRelation = null;
            REPtxtPakkam = null;
            statusREP = null;
            REPcboNat = null;
            REPcboSalute = null;
            // All print buttons are disabled, and the ID18 field and its label are hidden.
            btnPrintSD44.Enabled = false;
            ButtonPrintFineDoc.Enabled = false;
            radLabel76.Visible = false;
            SD1txtIDM18.Visible = false;
            lblPidSd44Status.Text = "";
            btnPrintSD1.Enabled = false;
            btnPrintSd10.Enabled = false;
            btnPrintSd35.Enabled = false;
            btnPrintSd9.Enabled = false;

            idforsearch = "";
            // Each child form that exists is closed and disposed, then all three references are
            // nulled, so button1_Click and btnRep_Click build fresh forms with current values.
            if (frmo != null)
            {
                frmo.Close();
                frmo.Dispose();
            }
            if (frmopen != null)
            {
                frmopen.Close();
                frmopen.Dispose();
            }
            if (popsd9 != null)
            {
                popsd9.Close();
                popsd9.Dispose();
            }
            frmo = null;
            frmopen = null;
            popsd9 = null;

            pgViewMain.SelectedPage = PageGeneral;
        }

        public void loadData0(string idno)
        {
            // An existing registration stops the load. Which message appears depends on whether an
            // SD1 row also exists for this ID.
            var chk = connection.REGISTRATIONs.FirstOrDefault(r => r.IDENTIFICATIONNUMBER == idno);

            if (chk != null)
            {
                // idforsearch is set even though the method returns below, so btnRep_Click can
                // still use it.
                idforsearch = idno;
                SD1 chkSD = connection.SD1.FirstOrDefault(s => s.REGISTRATIONID == idno);
                if (chkSD != null)
                {
                    // The date is built from day text via checkDateday, a month name via
                    // GetMonthName and the four-digit year of REPORTTODATETIME.
                    General.Dialogs.Error("นาย" + chk.FIRSTNAME + " นามสกุล " + chk.LASTNAME + " <br/>ลงบัญชีทหารกองเกินแล้วอยู่ในตำบล"
                        + Common.GetSubDistrict(chk.CENSUSSUBDISTRICT)
                        + "<br/>เมื่อ " + Common.checkDateday(chk.REPORTTODATETIME.Value.Day.ToString()) + " " + Common.GetMonthName(int.Parse(chk.REPORTTODATETIME.Value.Month.ToString()))
                        + " " + chk.REPORTTODATETIME.Value.ToString("yyyy"), "แจ้งเตือน");
                    return;
                }
                else
                {
                    // Without an SD1 row the message uses WRITTENDATE instead of REPORTTODATETIME.
                    General.Dialogs.Error("นาย" + chk.FIRSTNAME + " นามสกุล " + chk.LASTNAME + " <br/>แสดงตนทหารกองเกินแล้วอยู่ในตำบล"
                       + Common.GetSubDistrict(chk.CENSUSSUBDISTRICT)
                        + "<br/>เมื่อ " + Common.checkDateday(chk.WRITTENDATE.Value.Day.ToString()) + " " + Common.GetMonthName(int.Parse(chk.WRITTENDATE.Value.Month.ToString()))
                        + " " + chk.WRITTENDATE.Value.ToString("yyyy"), "แจ้งเตือน");
                    return;
                }
            }

            // MIA_DATA0 is read only when no registration was found above.
            var data = connection.MIA_DATA0.FirstOrDefault(row => row.PID == idno);

            if (data == null)
            {
                General.Dialogs.Error("ไม่มีข้อมูล", "แจ้งเตือน");
                return;
            }
            if (data != null)
            {
                txtFNameSd44.Text = data.FNAME;
                txtLNameSd44.Text = data.LNAME;
                txtPidSd44.Text = idno;
                // The date string is joined as year/month/day before parsing; for example "2000",
                // "05", "09" becomes "2000/05/09".
                dtBirthSd44.Value = DateTime.Parse(data.DOB_Y + "/" + data.DOB_M + "/" + data.DOB_D);
                // Each address part is copied only when it differs from the zero-filled code
                // checked here; otherwise the field keeps its cleared value.
                if (data.MM != "00")
                {
                    txtMoo.Text = General.Common.checkDateday(data.MM);
                }
                if (data.ADDR != "0000")
                {
                    txtHomeNo.Text = data.ADDR;
                }
                if (data.TROK != "0000")
                {
                    // Lookup keys are joined as strings; for example CC "10", AA "01" and TROK
                    // "0005" give "10010005".
                    txtTrok.Text = General.Common.GetTrok(data.CC + data.AA + data.TROK);
                }
                if (data.SOI != "0000")
                {
                    txtSoi.Text = General.Common.GetSoi(data.CC + data.AA + data.SOI);
                }
                if (data.THANON != "0000")
                {
                    var Combothanon = data.CC + data.AA + data.THANON;
                    // The road key is kept as an int in Common.bindCombobox.dRoad but set on the
                    // combo as the joined string.
                    Common.bindCombobox.dRoad = int.Parse(Combothanon);
                    cboThanon.SelectedValue = Combothanon;
                }
                // Province, district and subdistrict keys are growing prefixes CC, CC+AA and
                // CC+AA+TT parsed to int, such as 10, 1001 and 100101. Each shared bindCombobox
                // value is stored before the matching combo is set.
                Common.bindCombobox.dProvince = int.Parse(data.CC);
                cboProvince.SelectedValue = Common.bindCombobox.dProvince;

                Common.bindCombobox.dAmphur = int.Parse(data.CC + data.AA);
                cboAmphoe.SelectedValue = Common.bindCombobox.dAmphur;

                Common.bindCombobox.dTambon = int.Parse(data.CC + data.AA + data.TT);
                cboTambol.SelectedValue = Common.bindCombobox.dTambon;

                txtFatherFNameSd44.Text = data.FANAME;
                txtFatherLNameSd44.Text = data.LNAME;
                txtMotherFNameSd44.Text = data.MANAME;
                txtMotherLNameSd44.Text = data.LNAME;
                // "000" skips the father's nationality. Both branches give the number without
                // leading zeros, such as "066" to 66 and "099" to 99, and that number's text is
                // matched against ID_NATIONALITY.
                if (data.FNAT != "000")
                {
                    if (data.FNAT != "099")
                    {
                        fnat = int.Parse(data.FNAT.ToString());
                    }
                    else
                    {
                        fnat = 99;
                    }
                    var chkNat = connection.NATIONALITies.Where(n => n.ID_NATIONALITY == fnat.ToString()).Select(n => n.ID).FirstOrDefault();
                    // The ID of the first matching NATIONALITies row is turned into an int for the
                    // shared value and the combo.
                    Common.bindCombobox.fatherNationality = int.Parse(chkNat.ToString());

                    cboFatherNationSd44.SelectedValue = Common.bindCombobox.fatherNationality;
                }
                // The mother's nationality follows the same code rules and lookup as the father's.
                if (data.MNAT != "000")
                {
                    if (data.MNAT != "099")
                    {
                        mnat = int.Parse(data.MNAT.ToString());
                    }
                    else
                    {
                        mnat = 99;
                    }
                    var chkMNat = connection.NATIONALITies.Where(n => n.ID_NATIONALITY == mnat.ToString()).Select(n => n.ID).FirstOrDefault();
                   
                    Common.bindCombobox.motherNationality = int.Parse(chkMNat.ToString());

                    cboMotherNationSd44.SelectedValue = Common.bindCombobox.motherNationality;
                }
            }
        }
        #endregion
    }
}
