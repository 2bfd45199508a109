/*
 * Loads one person's registration record, looked up by identification number, into the
 * registration-details form, and then any matching SD1 record. The registration row fills the SD44
 * page controls, a set of string fields holding raw census codes, and the SD1 page, and switches
 * the print and save buttons on. If there is no SD1 row, the SD9 running number and book number
 * are worked out from the highest number already used for people born in the same year. If there
 * is an SD1 row, its values fill the SD1 page, and the rest of that page is copied from the SD44
 * controls filled a moment earlier, so the two blocks must run in this order.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Security.Cryptography;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using Sysaza.Client.WinApp.General;
using CrystalDecisions.CrystalReports.Engine;

namespace Sysaza.Client.WinApp.Registration
{
    public partial class FormRegistrationDetails : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Returns false and only sets the status label when no registration matches idno;
        /// otherwise it fills the form and returns true.
        /// </summary>
        public Boolean loadDB(String idno)
        {
            // FirstOrDefault yields null when no REGISTRATION has this IDENTIFICATIONNUMBER, which
            // drives the early return below.
            REGISTRATION reg = this.connection.REGISTRATIONs.Where(r => r.IDENTIFICATIONNUMBER == idno).FirstOrDefault();
            if (reg == null)
            {
                lblPidSd44Status.Text = "ชายไทยยังไม่ได้แสดงตน";


                return false;
            }


            // This block always runs, because a null record has already returned above.
            if (reg != null)
            {
                lblPidSd44Status.Text = "ชายไทยแสดงตนแล้ว";
                // strLoad, idforsearch and notshow are form state set only on a successful load;
                // they are read outside this method.
                strLoad = "searchsd44";
                idforsearch = idno;
                notshow = "notshow";
                txtPidSd44.Text = reg.IDENTIFICATIONNUMBER;
                txtFNameSd44.Text = reg.FIRSTNAME;
                txtLNameSd44.Text = reg.LASTNAME;
                // The birth date is turned into a string and parsed back, so the round trip
                // depends on the current culture.
                dtBirthSd44.Value = DateTime.Parse(reg.BIRTHDATE.ToString());
                txtZodiac.Text = reg.ZODIAC;
                txtFatherFNameSd44.Text = reg.FATHERNAME;

                cboMotherTitleSd44.Text = Common.GETSALUTE(reg.MOTHERSALUTE);
                txtMotherFNameSd44.Text = reg.MOTHERFIRSTNAME;
                txtMotherLNameSd44.Text = reg.MOTHERLASTNAME;

                cboFatherTitleSd44.Text = Common.GETSALUTE(reg.FATHERSALUTE);
                txtFatherFNameSd44.Text = reg.FATHERFIRSTNAME;
                txtFatherLNameSd44.Text = reg.FATHERLASTNAME;

                txtHomeNo.Text = reg.HOMENO;
                txtMoo.Text = reg.MOO;
                txtSoi.Text = reg.SOI;
                txtTrok.Text = reg.TROK;
                // A null road code skips this block, so the road combos keep whatever they held
                // before.
                if (reg.ROAD != null)
                {
                    // The road code is parsed as a number and kept in the shared static
                    // Common.bindCombobox fields as well as applied to the combo. A code that is
                    // not numeric throws FormatException here.
                    Common.bindCombobox.dRoad = long.Parse(reg.ROAD);
                    cboThanon.SelectedValue = Common.bindCombobox.dRoad;
                    cboThanon.Visible = false;
                    radComboBox1.SelectedValue = Common.bindCombobox.dRoad;
                    radComboBox1.SelectedValue = reg.ROAD;
                    radComboBox1.Location = new Point(513, 41);
                    radComboBox1.Visible = true;
                }
                // Unlike ROAD, CITY, DISTRICT and SUBDISTRICT are parsed with no null check.
                // Province, district (amphur) and sub-district (tambon) are set in that order.
                Common.bindCombobox.dProvince = long.Parse(reg.CITY);
                cboProvince.SelectedValue = Common.bindCombobox.dProvince;
                Common.bindCombobox.dAmphur = long.Parse(reg.DISTRICT);
                cboAmphoe.SelectedValue = Common.bindCombobox.dAmphur;
                Common.bindCombobox.dTambon = long.Parse(reg.SUBDISTRICT);
                cboTambol.SelectedValue = Common.bindCombobox.dTambon;
                txtPostCode.Text = reg.POSTALCODE;

                // .Value throws InvalidOperationException if WRITTENDATE is null.
                dtRegister.Value = reg.WRITTENDATE.Value;
                txtBirthCerNo_ = reg.BIRTHCERTNO;
                // Dates are stored as strings in these fields; the SD1 branch turns the ID card
                // issue date back into a DateTime with DateTime.Parse.
                dtpBirthCerClaim_ = reg.BIRTHCERTDATETIME.ToString();
                txtBirthCerIssuedPlace_ = reg.BIRTHCERTLOCATION;
                txtPaperIDNO_ = reg.IDCARDNO;
                dtpIssuedDate_ = reg.IDCARDISSUEDATE.ToString();
                txtPaperIssuedPlace_ = reg.IDCARDISSUEBY;

                txtRegistrationNo_ = reg.CENSUSHOMENO;
                txtRegistrationMoo_ = reg.CENSUSMOO;
                txtRegistrationSoi_ = reg.CENSUSSOI;
                txtRegistrationTrok_ = reg.CENSUSTROK;
                if (reg.CENSUSROAD != null)
                {
                    cboRegistrationThanon_ = reg.CENSUSROAD;
                }
                cboRegistrationChangwat_ = reg.CENSUSCITY;
                cboRegistrationAumpho_ = reg.CENSUSDISTRICT;
                cboRegistrationKhwang_ = reg.CENSUSSUBDISTRICT;
                usedcensus = reg.USEDCENSUS;
                getpk14 = reg.PK14;
                // The flag is a char: '1' gives "1", and any other value gives an empty string.
                setm13_ = reg.ISSECTION13_3 == '1' ? "1" : "";

                subdistrict = reg.CENSUSSUBDISTRICT;


                // The "_2" fields hold the same raw census codes as the fields above.
                txtRegistrationNo_2 = reg.CENSUSHOMENO;
                txtRegistrationMoo_2 = reg.CENSUSMOO;
                txtRegistrationSoi_2 = reg.CENSUSSOI;
                txtRegistrationTrok_2 = reg.CENSUSTROK;
                cboRegistrationThanon_2 = reg.CENSUSROAD;
                cboRegistrationKhwang_2 = reg.CENSUSSUBDISTRICT;
                cboRegistrationAumpho_2 = reg.CENSUSDISTRICT;
                cboRegistrationChangwat_2 = reg.CENSUSCITY;
                txtRegistrationCode_2 = reg.CENSUSPOSTALCODE;
                txtRegistrationCode_ = reg.CENSUSPOSTALCODE;


                btnPrintSD44.Enabled = true;
                btnPrintPk14.Enabled = true;
                btnSaveSD44.Enabled = true;
                // Throws FormatException if txtAge does not hold an integer. These two checks can
                // only disable btnRep: it is turned off when the age is over 17 (for example 18)
                // or when REPIDCARDNO is null, and otherwise keeps its earlier state.
                if (int.Parse(txtAge.Text) > 17)
                {
                    btnRep.Enabled = false;
                }
                if (reg.REPIDCARDNO == null)
                {
                    btnRep.Enabled = false;
                }
                txtPidSd44.Enabled = false;
                txtTitleSd44.Enabled = false;

                // The SD1 inputs are reset to their first item or to empty here, so a person with
                // no SD1 row shows defaults; the SD1 branch below overwrites them.
                SD1txtIDM18.Text = reg.CASENO;
                SD1cboScar.SelectedIndex = 0;
                SD1txtPhone.Text = "";
                SD1txtPhoneMobile.Text = "";
                SD1cboOccupation.SelectedIndex = 0;
                SD1cboGraduation.SelectedIndex = 0;
                SD1cboSkill.SelectedIndex = 0;
                // The case-number label and box are shown only when the fine-document print button
                // is visible.
                if (ButtonPrintFineDoc.Visible == true)
                {
                    radLabel76.Visible = true;
                    SD1txtIDM18.Visible = true;
                }
                SD1txtDistrict.Text = Common.GetSubDistrict(reg.CENSUSSUBDISTRICT);
                // With no report date on record, the SD1 registration date falls back to the
                // written date set above.
                if (reg.REPORTTODATETIME == null)
                {
                    dtRegisterSD1.Value = dtRegister.Value;
                }
                else
                {
                    dtRegisterSD1.Value = reg.REPORTTODATETIME.Value;
                }

                if (reg.FATHERNATIONALITY != null)
                {                   
                    // The code is parsed as int and then widened to long?, so a code outside the
                    // int range throws OverflowException. The text box shows the name
                    // Common.GetNation returns for the combo's selected value.
                    Common.bindCombobox.fatherNationality = (long?)int.Parse(reg.FATHERNATIONALITY);
                    cboFatherNationSd44.SelectedValue = Common.bindCombobox.fatherNationality;
                    radTextBox1.Text = Common.GetNation(cboFatherNationSd44.SelectedValue.ToString());
                }
                if (reg.MOTHERNATIONALITY != null)
                {
                    Common.bindCombobox.motherNationality = (long?)int.Parse(reg.MOTHERNATIONALITY);
                    cboMotherNationSd44.SelectedValue = Common.bindCombobox.motherNationality;
                    radTextBox2.Text = Common.GetNation(cboMotherNationSd44.SelectedValue.ToString());
                }
                // The displayed year is the birth year plus 561; for example, a birth year of 1990
                // gives 2551.
                SD1lblYear.Text = reg.BIRTHDATE.Value.AddYears(561).Year.ToString();
                SD1cboSalutation.Text = Common.GETSALUTE(reg.SALUTATION);
                SD1txtName.Text = reg.FIRSTNAME;
                SD1txtLastname.Text = reg.LASTNAME;
                SD1txtIDCardNo.Text = reg.IDENTIFICATIONNUMBER;
                SD1txtZodiac.Text = reg.ZODIAC;
                dtBirthSD1.Value = reg.BIRTHDATE.Value;
                SD1txtYear.Text = txtAge.Text;
                SD1txtFatherSalute.Text = Common.GETSALUTE(reg.FATHERSALUTE);
                SD1txtFatherFirstname.Text = reg.FATHERFIRSTNAME;
                SD1txtFatherLastname.Text = reg.FATHERLASTNAME;
                SD1txtMotherSalute.Text = Common.GETSALUTE(reg.MOTHERSALUTE);
                SD1MotherFirstname.Text = reg.MOTHERFIRSTNAME;
                SD1txtMotherLastname.Text = reg.MOTHERLASTNAME;
                SD1IDCardNumber.Text = reg.IDCARDNO;
                SD1IDCardNumberPlace.Text = reg.IDCARDISSUEBY;
                // .Value throws if IDCARDISSUEDATE is null.
                SD1dtpIDCardDate.Value = reg.IDCARDISSUEDATE.Value;
                SD1txtHomeNo.Text = reg.CENSUSHOMENO;
                SD1txtSoi.Text = reg.CENSUSSOI;
                SD1txtTrok.Text = reg.CENSUSTROK;
                SD1txtMoo.Text = reg.CENSUSMOO;
                if (reg.CENSUSROAD != null)
                {
                    SD1cboRoad.Text = Common.GetRoad(reg.CENSUSROAD);
                }
                SD1cboProvince.Text = Common.GetProvince(reg.CENSUSCITY);
                SD1cboDistrict.Text = Common.GetDistrict(reg.CENSUSDISTRICT);
                SD1cboSubDistrict.Text = Common.GetSubDistrict(reg.CENSUSSUBDISTRICT);
                SD1txtPostcode.Text = reg.CENSUSPOSTALCODE;
                PageSD1.Enabled = true;
                pgViewMain.Focus();
                PageSD1.Focus();
            }
            // SD1 rows are linked to a registration by REGISTRATIONID holding the identification
            // number.
            SD1 reg2 = this.connection.SD1.Where(s => s.REGISTRATIONID == idno).FirstOrDefault();


            if (reg2 == null)
            {
                // strLoad2 records whether SD1 was found: "notloadsd1" here and "loadsd1" at the
                // end of the other branch.
                strLoad2 = "notloadsd1";

                // Takes the highest NOSD9 among SD1 rows whose registration shares the birth year
                // just loaded into dtBirthSd44. The years are compared as strings, for example
                // "1990" == "1990".
                var ji_max = (
                   from r in connection.REGISTRATIONs
                   join SD9_ in connection.SD1
                   on r.IDENTIFICATIONNUMBER equals SD9_.REGISTRATIONID
                   where r.BIRTHDATE.Value.Year.ToString() == (dtBirthSd44.Value.Year).ToString()
                   select SD9_.NOSD9
                   ).Max();
                // A null maximum starts the numbering at 1; otherwise the next number is the
                // maximum plus one, for example 57 gives 58.
                if (ji_max == null)
                {
                    runSD9 = "1";
                }
                else if(ji_max != null)
                {
                    runSD9 = (int.Parse(ji_max.ToString()) + 1).ToString();
                }
                SD1txtNumber.Text = runSD9;
                if (SD1txtNumber.Text != "")
                {
                    // The book number holds 100 entries per book: number 1 gives book 1, 100 gives
                    // (99 / 100) + 1 = 1, and 101 gives (100 / 100) + 1 = 2. Integer division does
                    // the rounding down.
                    if (int.Parse(SD1txtNumber.Text) == 1)
                    {
                        SD1txtBookNo.Text = "1";
                    }
                    else
                    {
                        int pagebook = (int.Parse(SD1txtNumber.Text) - 1) / 100;
                        SD1txtBookNo.Text = (pagebook + 1).ToString();
                    }
                }                
            }
            if (reg2 != null)
            {
                // From here on, values from the SD1 row override the defaults and the
                // registration-based fields set earlier.
                SD1cboScar.Text = Common.GetScar2(reg2.FLAW);

                SD1cboOccupation.Text = Common.GETOccupation(reg2.OCCUPATION);
                // As in the registration branch above, an empty nationality code leaves the
                // combo box as it is.
                if (!string.IsNullOrEmpty(reg2.FATHERNATIONALITY))
                {
                    Common.bindCombobox.fatherNationality = (long?)int.Parse(reg2.FATHERNATIONALITY);
                    cboFatherNationSd44.SelectedValue = Common.bindCombobox.fatherNationality;
                    radTextBox1.Text = Common.GetNation(cboFatherNationSd44.SelectedValue.ToString());
                }

                if (!string.IsNullOrEmpty(reg2.MATHERNATIONALTITY))
                {
                    Common.bindCombobox.motherNationality = (long ?)int.Parse(reg2.MATHERNATIONALTITY);
                    cboMotherNationSd44.SelectedValue = Common.bindCombobox.motherNationality;
                    radTextBox2.Text = Common.GetNation(cboMotherNationSd44.SelectedValue.ToString());
                }
                SD1txtPhone.Text = reg2.PHONENUMBER;
                // RELIGIOUS is parsed with no null or empty check, so a missing value throws.
                SD1cboReligious.SelectedValue = (long)int.Parse(reg2.RELIGIOUS);
                SD1cboGraduation.Text = Common.GetGraduate2(reg2.EDUCATION);
                SD1cboSkill.Text = Common.GETSKILL(reg2.SKILL);
                // NOSD9 from the stored row replaces any computed number, and the book number is
                // derived from it with the same 100-per-book rule as above.
                SD1txtNumber.Text = reg2.NOSD9.ToString();
                SD1txtPhoneMobile.Text = reg2.PHONEMOBILE;
                SD1txtNO.Text = reg2.RUNNINGNO.ToString();
                if (int.Parse(SD1txtNumber.Text) == 1)
                {
                    SD1txtBookNo.Text = "1";
                }
                else
                {
                    int pagebook = (int.Parse(SD1txtNumber.Text) - 1) / 100;
                    SD1txtBookNo.Text = (pagebook + 1).ToString();
                }
                SD1txtDistrict.Text = Common.GetSubDistrict(reg.CENSUSSUBDISTRICT);
                // Unlike the registration branch, there is no fallback here: a null report date
                // leaves dtRegisterSD1 as the first block set it.
                if (reg.REPORTTODATETIME != null)
                {
                    dtRegisterSD1.Value = reg.REPORTTODATETIME.Value;
                }
                // The salutation is set to a fixed text rather than taken from the record's
                // SALUTATION, as the first block did.
                SD1cboSalutation.Text = "นาย";
                SD1cboReligious.SelectedValue = (long)int.Parse(reg2.RELIGIOUS);
                // These values are copied from the SD44 controls and string fields filled in the
                // first block, not read again from reg.
                SD1txtIDCardNo.Text = id_CardNumber;
                SD1txtName.Text = txtFNameSd44.Text;
                SD1txtLastname.Text = txtLNameSd44.Text;
                SD1txtZodiac.Text = txtZodiac.Text;
                dtBirthSD1.Value = dtBirthSd44.Value;
                SD1txtYear.Text = txtAge.Text;
                SD1txtMotherSalute.Text = cboMotherTitleSd44.Text;
                SD1txtFatherSalute.Text = cboFatherTitleSd44.Text;
                SD1txtFatherFirstname.Text = txtFatherFNameSd44.Text;
                SD1txtFatherLastname.Text = txtFatherLNameSd44.Text;
                SD1MotherFirstname.Text = txtMotherFNameSd44.Text;
                SD1txtMotherLastname.Text = txtMotherLNameSd44.Text;
                SD1IDCardNumber.Text = txtPaperIDNO_;
                SD1IDCardNumberPlace.Text = txtPaperIssuedPlace_;
                // Parses the string stored earlier from IDCARDISSUEDATE; an empty string, which is
                // what a null date produces, makes DateTime.Parse throw.
                SD1dtpIDCardDate.Value = DateTime.Parse(dtpIssuedDate_);
                // The same plus-561 year rule as before, now applied to dtBirthSD1, which was just
                // copied from dtBirthSd44.
                SD1lblYear.Text = dtBirthSD1.Value.AddYears(561).Year.ToString();
                SD1txtHomeNo.Text = reg.CENSUSHOMENO;
                SD1txtSoi.Text = reg.CENSUSSOI;
                SD1txtTrok.Text = reg.CENSUSTROK;
                SD1txtMoo.Text = reg.CENSUSMOO;
                if (reg.CENSUSROAD != null)
                {
                    SD1cboRoad.Text = Common.GetRoad(reg.CENSUSROAD);
                }
                SD1cboProvince.Text = Common.GetProvince(reg.CENSUSCITY);
                SD1cboDistrict.Text = Common.GetDistrict(reg.CENSUSDISTRICT);
                SD1cboSubDistrict.Text = Common.GetSubDistrict(reg.CENSUSSUBDISTRICT);
                SD1txtPostcode.Text = reg.CENSUSPOSTALCODE;
                // btnPrintSd35 is enabled only for ages 20 to 29 inclusive; for example, 19 and 30
                // disable it.
                if (int.Parse(txtAge.Text) >= 20 && int.Parse(txtAge.Text) <= 29)
                {
                    btnPrintSd35.Enabled = true;
                }
                else
                {
                    btnPrintSd35.Enabled = false;
                }

                PageSD1.Enabled = true;
                btnSaveSD1.Enabled = true;
                // This unconditional enable is overridden by the same age check at the end of the
                // branch, which decides the final state.
                btnPrintSd35.Enabled = true;
                btnPrintSD1.Enabled = true;
                strLoad2 = "loadsd1";
                btnPrintSd10.Enabled = true;
                btnPrintSd9.Enabled = true;
                if (int.Parse(txtAge.Text) >= 20 && int.Parse(txtAge.Text) <= 29)
                {
                    btnPrintSd35.Enabled = true;
                }
                else
                {
                    btnPrintSd35.Enabled = false;
                }
            }
            // Returns true whether or not an SD1 row was found; strLoad2 tells the two cases
            // apart.
            return true;
        }
        /// <summary>
        /// The body is empty, so when this handler is wired to an event, any key typed is accepted
        /// unchanged.
        /// </summary>
        private void txtIdCardNo_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// The body is empty, so a change of birth date triggers no work through this handler.
        /// </summary>
        private void DateBirth_ValueChanged(object sender, EventArgs e)
        {
          
        }
    }
}
