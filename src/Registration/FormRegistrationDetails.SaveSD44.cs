/*
 * Saves the SD44 form's data into a REGISTRATION row keyed by id_CardNumber and then prepares the
 * SD1 page from the same data. After validation and a Yes on the confirm dialog, an existing row
 * is overwritten field by field, or else a new row is built and added. The save reads the form
 * controls and also many form fields filled elsewhere (the REP* representative values, the census
 * address fields such as txtRegistrationNo_, usedcensus, setm13_ and dtpIssuedDate_). After
 * saving, it unlocks the SD1 page and copies names, parents and the census address into its
 * controls. It then works out the next SD9 number, the book number and the SD1 running number from
 * existing SD1 rows that share the birth year.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;
using static Sysaza.Client.WinApp.General.Common;

namespace Sysaza.Client.WinApp.Registration
{
    #region User_Defined_DataType
    public partial class FormRegistrationDetails : RadForm
    {

        //SD44 Save
        private void btnSaveSD44_Click(System.Object sender, System.EventArgs e)
        {
            // Nothing is saved unless isValidSd44 passes; on failure the handler returns with no
            // change to the database or the controls.
            if (!isValidSd44())
                return;

            // Answering No on the confirmation dialog stops here, before any query runs.
            if (General.Dialogs.Show("ข้อมูลแบบ สด.44", "ยืนยันการบันทึกข้อมูล") == DialogResult.No)
                return;


            // This new entity is filled and added only on the insert branch; the update branch
            // works on the row it loads.
            var model = new REGISTRATION();
            // An existing registration for this identification number picks the update branch;
            // otherwise a new row is inserted.
            var checkReg = connection.REGISTRATIONs.Where(regist => regist.IDENTIFICATIONNUMBER == id_CardNumber).FirstOrDefault();
            if (checkReg != null)
            {
                var checkSD44 = connection.REGISTRATIONs.Where(sd44 => sd44.IDENTIFICATIONNUMBER == id_CardNumber).FirstOrDefault();
                if (checkSD44 != null)
                {
                    // Only the fields assigned below are overwritten, so ID, CREATEDATE,
                    // WRITTENLOCATION, SALUTATION and ZODIAC keep their stored values.
                    checkSD44.FIRSTNAME = txtFNameSd44.Text;
                    checkSD44.LASTNAME = txtLNameSd44.Text;
                    checkSD44.BIRTHDATE = (dtBirthSd44.Value);
                    // Unlike the insert branch, the written date keeps the picker's time of day
                    // here.
                    checkSD44.WRITTENDATE = (dtRegister.Value);
                    checkSD44.FATHERNAME = txtFatherFNameSd44.Text;
                    checkSD44.FATHERLASTNAME = txtFatherLNameSd44.Text;
                    checkSD44.MOTHERNAME = txtMotherFNameSd44.Text;
                    checkSD44.MOTHERLASTNAME = txtMotherLNameSd44.Text;
                    // SelectedValue.ToString() throws a NullReferenceException if one of these
                    // combos has no selection, which ends the handler before anything is saved.
                    checkSD44.FATHERSALUTE = cboFatherTitleSd44.SelectedValue.ToString();
                    checkSD44.MOTHERSALUTE = cboMotherTitleSd44.SelectedValue.ToString();
                    checkSD44.FATHERNATIONALITY = cboFatherNationSd44.SelectedValue.ToString();
                    checkSD44.MOTHERNATIONALITY = cboMotherNationSd44.SelectedValue.ToString();
                    checkSD44.HOMENO = txtHomeNo.Text;
                    checkSD44.MOO = txtMoo.Text;
                    checkSD44.TROK = txtTrok.Text;
                    checkSD44.SOI = txtSoi.Text;
                    // A road combo with no selection is stored as an empty string, not null.
                    if (cboThanon.SelectedValue == null)
                    {
                        checkSD44.ROAD = "";
                    }
                    else if (cboThanon.SelectedValue != null)
                    {
                        checkSD44.ROAD = cboThanon.SelectedValue.ToString();

                    }
                    //--when status is rep --//

                    checkSD44.SUBDISTRICT = cboTambol.SelectedValue.ToString();
                    checkSD44.DISTRICT = cboAmphoe.SelectedValue.ToString();
                    checkSD44.CITY = cboProvince.SelectedValue.ToString();
                    checkSD44.POSTALCODE = txtPostCode.Text;
                    // Representative fields are written only when statusREP is exactly "REP";
                    // otherwise the stored representative columns stay as they were.
                    if (statusREP == "REP")
                    {
                        checkSD44.REPIDCARDNO = REPidcard_;
                        checkSD44.REPFIRSTNAME = REPtxtFirstName_;
                        checkSD44.REPLASTNAME = REPtxtLastName_;
                        var date = REPBirthdate;
                        // DateTime.Parse uses the current culture and throws FormatException if
                        // REPBirthdate is empty or cannot be read.
                        checkSD44.REPBIRTHDATE = System.DateTime.Parse(date);
                        checkSD44.REPFATHERNAME = REPtxtFatherFirstName;
                        checkSD44.REPFATHERLASTNAME = REPtxtFatherLastName;
                        checkSD44.REPMOTHERNAME = REPtxtMotherFirstName;
                        checkSD44.REPMOTHERLASTNAME = REPtxtMotherLastName;
                        checkSD44.REPFATHERSALUTE = REPcboFaterSalute;
                        checkSD44.REPMOTHERSALUTE = REPcboMotherSalute;
                        checkSD44.REPNATIONALITY = "";
                        checkSD44.REPHOMENO = REPtxtHomeNo;
                        // A road value of "0" means no road chosen; REPROAD is then left
                        // untouched, not cleared.
                        if (REPcboThanon != "0")
                        {
                            checkSD44.REPROAD = REPcboThanon;

                        }
                        checkSD44.REPTROK = REPtxtTrok;
                        checkSD44.REPMOO = REPtxtMoo;
                        checkSD44.REPSOI = REPtxtSoi;
                        checkSD44.REPSUBDISTRICT = REPcboKhwang;
                        checkSD44.REPDISTRICT = REPcboAmpho;
                        checkSD44.REPCITY = REPcboProvince;
                        checkSD44.REPPOSTALCODE = REPtxtPostcode;
                        checkSD44.REPRELATION = REPtxtRelation;
                        checkSD44.REPPAKKHAM = REPtxtPakkam;
                        checkSD44.REPNATIONALITY = REPcboNat;
                        checkSD44.REPSALUTE = REPcboSalute;
                    }
                    checkSD44.CENSUSHOMENO = txtRegistrationNo_;
                    // Spaces are stripped from the census moo only when updating; a missing moo stays null.
                    checkSD44.CENSUSMOO = txtRegistrationMoo_?.Replace(" ", "");
                    checkSD44.CENSUSTROK = txtRegistrationTrok_;
                    checkSD44.CENSUSSOI = txtRegistrationSoi_;
                    // The field itself is changed from "0" to "", so the later father/mother road
                    // copies and the SD1 road lookup also get "".
                    if (cboRegistrationThanon_ == "0") { cboRegistrationThanon_ = ""; }
                    checkSD44.CENSUSROAD = cboRegistrationThanon_;
                    checkSD44.CENSUSSUBDISTRICT = cboRegistrationKhwang_;
                    checkSD44.CENSUSDISTRICT = cboRegistrationAumpho_;
                    checkSD44.CENSUSCITY = cboRegistrationChangwat_;
                    checkSD44.CENSUSPOSTALCODE = txtRegistrationCode_;
                    // usedcensus decides whether the census address is also copied into the
                    // father's or the mother's address; any other value copies it to neither.
                    checkSD44.USEDCENSUS = usedcensus;

                    checkSD44.PK14 = getpk14;
                    if (usedcensus == "father")
                    {
                        checkSD44.FATHERHOMENO = txtRegistrationNo_;
                        checkSD44.FATHERMOO = txtRegistrationMoo_;
                        checkSD44.FATHERTROK = txtRegistrationTrok_;
                        checkSD44.FATHERSOI = txtRegistrationSoi_;
                        if (cboRegistrationThanon_ == "0") { cboRegistrationThanon_ = ""; }
                        checkSD44.FATHERROAD = cboRegistrationThanon_;
                        checkSD44.FATHERSUBDISTRICT = cboRegistrationKhwang_;
                        checkSD44.FATHERDISTRICT = cboRegistrationAumpho_;
                        checkSD44.FATHERCITY = cboRegistrationChangwat_;
                        checkSD44.FATHERPOSTALCODE = txtRegistrationCode_;
                    }
                    else if (usedcensus == "mother")
                    {
                        checkSD44.MOTHERHOMENO = txtRegistrationNo_;
                        checkSD44.MOTHERMOO = txtRegistrationMoo_;
                        checkSD44.MOTHERTROK = txtRegistrationTrok_;
                        checkSD44.MOTHERSOI = txtRegistrationSoi_;
                        if (cboRegistrationThanon_ == "0") { cboRegistrationThanon_ = ""; }
                        checkSD44.MOTHERROAD = cboRegistrationThanon_;
                        checkSD44.MOTHERSUBDISTRICT = cboRegistrationKhwang_;
                        checkSD44.MOTHERDISTRICT = cboRegistrationAumpho_;
                        checkSD44.MOTHERCITY = cboRegistrationChangwat_;
                        checkSD44.MOTHERPOSTALCODE = txtRegistrationCode_;
                    }
                    checkSD44.FATHERNAME = txtFatherFNameSd44.Text;
                    checkSD44.MOTHERNAME = txtMotherFNameSd44.Text;
                    checkSD44.IDCARDNO = txtPaperIDNO_;
                    checkSD44.IDCARDISSUEBY = txtPaperIssuedPlace_;
                    // The ID card issue date is required: an empty or unreadable dtpIssuedDate_
                    // makes Parse throw before SaveChanges.
                    checkSD44.IDCARDISSUEDATE = System.DateTime.Parse(dtpIssuedDate_);
                    // Birth certificate details are written only when a certificate number was
                    // entered. As on insert, an empty claim date leaves the date column as it is.
                    if (txtBirthCerNo_ != "")
                    {
                        checkSD44.BIRTHCERTNO = txtBirthCerNo_;
                        checkSD44.BIRTHCERTLOCATION = txtBirthCerIssuedPlace_;
                        if (dtpBirthCerClaim_ != "")
                        {
                            checkSD44.BIRTHCERTDATETIME = System.DateTime.Parse(dtpBirthCerClaim_);
                        }

                    }
                    //ม.13(3)
                    if (setm13_ != "")
                    {
                        // The flag is stored as the char '1' when setm13_ holds any text and '0'
                        // when it is empty.
                        checkSD44.ISSECTION13_3 = '1';
                    }
                    else
                    {
                        checkSD44.ISSECTION13_3 = '0';
                    }

                    checkSD44.INPUTBY = Profiles.UserName;
                    // INPUTBY and INPUTSTART are reset on every save, so they record the latest
                    // editor and time, not the first entry.
                    checkSD44.INPUTSTART = (System.DateTime.Now);
                    checkSD44.FATHERSALUTE = cboFatherTitleSd44.SelectedValue.ToString();
                    checkSD44.MOTHERSALUTE = cboMotherTitleSd44.SelectedValue.ToString();
                    checkSD44.FATHERFIRSTNAME = txtFatherFNameSd44.Text;
                    checkSD44.FATHERLASTNAME = txtFatherLNameSd44.Text;
                    checkSD44.MOTHERFIRSTNAME = txtMotherFNameSd44.Text;
                    checkSD44.MOTHERLASTNAME = txtMotherLNameSd44.Text;
                    // Self nationality is always written as the fixed code "100".
                    checkSD44.SELFNATIONALITY = "100";

                    // SaveChanges is what writes the changed fields of the loaded row to the
                    // database.
                    connection.Add(checkSD44);
                    connection.SaveChanges();
                }
            }
            else
            {
                // The primary key is a fresh GUID in its string form.
                var guid = Guid.Empty;

                guid = Guid.NewGuid();
                string result = guid.ToString();

                model.ID = result;

                model.IDENTIFICATIONNUMBER = id_CardNumber;
                model.WRITTENLOCATION = Profiles.DistrictId.ToString();
                // Formatting to a short date and parsing it back drops the time, so the written
                // and creation dates are stored at midnight.
                model.WRITTENDATE = System.DateTime.Parse(dtRegister.Value.ToShortDateString());
                model.CREATEDATE = System.DateTime.Parse(System.DateTime.Now.ToShortDateString());
                // New rows get the fixed salutation code "96"; the update branch does not touch
                // this column.
                model.SALUTATION = "96";
                model.FIRSTNAME = txtFNameSd44.Text;
                model.LASTNAME = txtLNameSd44.Text;
                model.BIRTHDATE = (dtBirthSd44.Value);
                model.ZODIAC = txtZodiac.Text;
                model.FATHERNATIONALITY = cboFatherNationSd44.SelectedValue.ToString();
                model.MOTHERNATIONALITY = cboMotherNationSd44.SelectedValue.ToString();
                model.HOMENO = txtHomeNo.Text;
                model.MOO = txtMoo.Text;
                model.TROK = txtTrok.Text;
                model.SOI = txtSoi.Text;
                if (cboThanon.SelectedValue == null)
                {
                    model.ROAD = "";
                }
                else if (cboThanon.SelectedValue != null)
                {
                    model.ROAD = cboThanon.SelectedValue.ToString();

                }
                //--when status is rep --//

                model.SUBDISTRICT = cboTambol.SelectedValue.ToString();
                model.DISTRICT = cboAmphoe.SelectedValue.ToString();
                model.CITY = cboProvince.SelectedValue.ToString();
                model.POSTALCODE = txtPostCode.Text;
                // Same representative handling as the update branch: filled only for statusREP
                // "REP", with a "0" road leaving REPROAD unset.
                if (statusREP == "REP")
                {
                    model.REPIDCARDNO = REPidcard_;
                    model.REPFIRSTNAME = REPtxtFirstName_;
                    model.REPLASTNAME = REPtxtLastName_;
                    var date = REPBirthdate;
                    model.REPBIRTHDATE = System.DateTime.Parse(date);
                    model.REPFATHERNAME = REPtxtFatherFirstName;
                    model.REPFATHERLASTNAME = REPtxtFatherLastName;
                    model.REPMOTHERNAME = REPtxtMotherFirstName;
                    model.REPMOTHERLASTNAME = REPtxtMotherLastName;
                    model.REPFATHERSALUTE = REPcboFaterSalute;
                    model.REPMOTHERSALUTE = REPcboMotherSalute;
                    model.REPNATIONALITY = "";
                    model.REPHOMENO = REPtxtHomeNo;
                    if (REPcboThanon != "0")
                    {
                        model.REPROAD = REPcboThanon;

                    }
                    model.REPTROK = REPtxtTrok;
                    model.REPMOO = REPtxtMoo;
                    model.REPSOI = REPtxtSoi;
                    model.REPSUBDISTRICT = REPcboKhwang;
                    model.REPDISTRICT = REPcboAmpho;
                    model.REPCITY = REPcboProvince;
                    model.REPPOSTALCODE = REPtxtPostcode;
                    model.REPRELATION = REPtxtRelation;
                    model.REPPAKKHAM = REPtxtPakkam;
                    model.REPNATIONALITY = REPcboNat;
                    model.REPSALUTE = REPcboSalute;
                }
                model.CENSUSHOMENO = txtRegistrationNo_;
                // The census moo goes in as entered here, spaces included.
                model.CENSUSMOO = txtRegistrationMoo_;
                model.CENSUSTROK = txtRegistrationTrok_;
                model.CENSUSSOI = txtRegistrationSoi_;
                if (cboRegistrationThanon_ == "0") { cboRegistrationThanon_ = ""; }
                model.CENSUSROAD = cboRegistrationThanon_;
                model.CENSUSSUBDISTRICT = cboRegistrationKhwang_;
                model.CENSUSDISTRICT = cboRegistrationAumpho_;
                model.CENSUSCITY = cboRegistrationChangwat_;
                model.CENSUSPOSTALCODE = txtRegistrationCode_;
                model.USEDCENSUS = usedcensus;

                model.PK14 = getpk14;
                // The chosen parent's address mirrors the census address, with the road already
                // normalised from "0" to "".
                if (usedcensus == "father")
                {
                    model.FATHERHOMENO = txtRegistrationNo_;
                    model.FATHERMOO = txtRegistrationMoo_;
                    model.FATHERTROK = txtRegistrationTrok_;
                    model.FATHERSOI = txtRegistrationSoi_;
                    if (cboRegistrationThanon_ == "0") { cboRegistrationThanon_ = ""; }
                    model.FATHERROAD = cboRegistrationThanon_;
                    model.FATHERSUBDISTRICT = cboRegistrationKhwang_;
                    model.FATHERDISTRICT = cboRegistrationAumpho_;
                    model.FATHERCITY = cboRegistrationChangwat_;
                    model.FATHERPOSTALCODE = txtRegistrationCode_;
                }
                else if (usedcensus == "mother")
                {
                    model.MOTHERHOMENO = txtRegistrationNo_;
                    model.MOTHERMOO = txtRegistrationMoo_;
                    model.MOTHERTROK = txtRegistrationTrok_;
                    model.MOTHERSOI = txtRegistrationSoi_;
                    if (cboRegistrationThanon_ == "0") { cboRegistrationThanon_ = ""; }
                    model.MOTHERROAD = cboRegistrationThanon_;
                    model.MOTHERSUBDISTRICT = cboRegistrationKhwang_;
                    model.MOTHERDISTRICT = cboRegistrationAumpho_;
                    model.MOTHERCITY = cboRegistrationChangwat_;
                    model.MOTHERPOSTALCODE = txtRegistrationCode_;
                }
                model.FATHERNAME = txtFatherFNameSd44.Text;
                model.MOTHERNAME = txtMotherFNameSd44.Text;
                model.IDCARDNO = txtPaperIDNO_;
                model.IDCARDISSUEBY = txtPaperIssuedPlace_;
                model.IDCARDISSUEDATE = System.DateTime.Parse(dtpIssuedDate_);
                // Birth certificate columns stay unset when no certificate number was entered.
                if (txtBirthCerNo_ != "")
                {
                    model.BIRTHCERTNO = txtBirthCerNo_;
                    model.BIRTHCERTLOCATION = txtBirthCerIssuedPlace_;
                    if (dtpBirthCerClaim_ != "")
                    {
                        model.BIRTHCERTDATETIME = System.DateTime.Parse(dtpBirthCerClaim_);

                    }
                }

                //ม.13(3)
                if (setm13_ != "")
                {
                    model.ISSECTION13_3 = '1';
                }
                else
                {
                    model.ISSECTION13_3 = '0';
                }

                model.INPUTBY = Profiles.UserName;
                model.INPUTSTART = (System.DateTime.Now);
                model.FATHERSALUTE = cboFatherTitleSd44.SelectedValue.ToString();
                model.MOTHERSALUTE = cboMotherTitleSd44.SelectedValue.ToString();
                model.FATHERFIRSTNAME = txtFatherFNameSd44.Text;
                model.FATHERLASTNAME = txtFatherLNameSd44.Text;
                model.MOTHERFIRSTNAME = txtMotherFNameSd44.Text;
                model.MOTHERLASTNAME = txtMotherLNameSd44.Text;
                model.SELFNATIONALITY = "100";

                // The new row is inserted on SaveChanges; a failure there throws before the
                // completion dialog and UI changes below.
                connection.Add(model);
                connection.SaveChanges();
            }






            // From here on the code runs after either branch has saved, and prepares the SD1 page.
            Dialogs.SaveComplete("แบบ สด.44 ");
            PageSD1.Enabled = true;
            btnPrintSD44.Enabled = true;
            ButtonPrintFineDoc.Enabled = true;
            // Once a representative has been saved, the representative button is locked.
            if (statusREP == "REP")
            {
                btnRep.Enabled = false;
            }
            btnSaveSD44.Enabled = false;
            // Int32.Parse throws if txtAge is empty or not a number; an age of 18 or more shows
            // the extra SD1 ID field.
            if (System.Int32.Parse(txtAge.Text) >= 18) { radLabel76.Visible = true; SD1txtIDM18.Visible = true; }
            
            // SD1 starts with a fixed salutation, and the religion combo is set to the boxed long
            // 1.
            SD1cboSalutation.Text = "นาย";
            SD1cboReligious.SelectedValue = 1L;
            SD1txtIDCardNo.Text = id_CardNumber;
            SD1txtName.Text = txtFNameSd44.Text;
            SD1txtLastname.Text = txtLNameSd44.Text;
            SD1txtZodiac.Text = txtZodiac.Text;
            dtBirthSD1.Value = dtBirthSd44.Value;
            SD1txtYear.Text = txtAge.Text;
            // A visible fine-document button also shows the extra SD1 ID field, whatever the age.
            if (ButtonPrintFineDoc.Visible) { radLabel76.Visible = true; SD1txtIDM18.Visible = true; }
            // Nationality boxes are filled through Common.GetNation from the selected parent
            // nationality codes.
            radTextBox1.Text = Common.GetNation(cboFatherNationSd44.SelectedValue.ToString());
            radTextBox2.Text = Common.GetNation(cboMotherNationSd44.SelectedValue.ToString());
            SD1txtMotherSalute.Text = cboMotherTitleSd44.Text;
            SD1txtFatherSalute.Text = cboFatherTitleSd44.Text;
            SD1txtFatherFirstname.Text = txtFatherFNameSd44.Text;
            SD1txtFatherLastname.Text = txtFatherLNameSd44.Text;
            SD1MotherFirstname.Text = txtMotherFNameSd44.Text;
            SD1txtMotherLastname.Text = txtMotherLNameSd44.Text;
            SD1IDCardNumber.Text = txtPaperIDNO_;
            SD1IDCardNumberPlace.Text = txtPaperIssuedPlace_;
            // The same issue date string parsed for the save is parsed again for the SD1 picker.
            SD1dtpIDCardDate.Value = System.DateTime.Parse(dtpIssuedDate_);
            // The label shows the SD1 birth year plus 561; a birth year of 2000 shows 2561.
            SD1lblYear.Text = (dtBirthSD1.Value.AddYears(561)).Year.ToString();
            // This district box is filled from the census subdistrict value, the same lookup used
            // for SD1cboSubDistrict below.
            SD1txtDistrict.Text = Common.GetSubDistrict(cboRegistrationKhwang_);
            dtRegisterSD1.Value = dtRegister.Value;
            SD1txtHomeNo.Text = txtRegistrationNo_;
            SD1txtSoi.Text = txtRegistrationSoi_;
            SD1txtTrok.Text = txtRegistrationTrok_;
            SD1txtMoo.Text = txtRegistrationMoo_;
            // Road, province, district and subdistrict names come from the Common lookups using
            // the census codes, the road code being "" if it was "0".
            SD1cboRoad.Text = Common.GetRoad(cboRegistrationThanon_);
            SD1cboProvince.Text = Common.GetProvince(cboRegistrationChangwat_);
            SD1cboDistrict.Text = Common.GetDistrict(cboRegistrationAumpho_);
            SD1cboSubDistrict.Text = Common.GetSubDistrict(cboRegistrationKhwang_);
            SD1txtPostcode.Text = txtRegistrationCode_;


            // Get Run ID SD1
            var spa = connection.SD1.Where(sd => sd.REGISTRATIONID == id_CardNumber).FirstOrDefault();
            // A new SD9 number is worked out only when there is no SD1 row yet or its NOSD9 is
            // still 0; otherwise SD1txtNumber and SD1txtBookNo are not set here.
            if (spa == null || spa.NOSD9 == 0)
            {
                    // Registrations are joined to their SD1 rows and limited to people with the
                    // same birth year as this one; casting to long? makes Max return null on an
                    // empty set instead of throwing.
                    var run = (connection.REGISTRATIONs
                   .Join(connection.SD1,
                        reg => reg.IDENTIFICATIONNUMBER,
                        SD9 => SD9.REGISTRATIONID,
                        (reg, SD9) => new { reg, SD9 })
                   .Where(h => ((h.reg.BIRTHDATE.Value.Year.ToString() == dtBirthSd44.Value.Year.ToString())))
                   .Max(h => (long?)h.SD9.NOSD9));
                    // No earlier number for that birth year starts the count at 1.
                    if (run == null)
                    {
                        runSD9 = "1";
                    }
                    else if (run != null)
                    {
                        // The next number follows the highest one, so a max NOSD9 of 57 gives 58.
                        runSD9 = (System.Int32.Parse(run.ToString()) + 1).ToString();
                    }
                    SD1txtNumber.Text = (runSD9);
                    int run1;
                    int run2;

                    if (SD1txtNumber.Text != "")
                    {
                        // Number 1 always goes in book 1.
                        if (System.Int32.Parse(SD1txtNumber.Text) == 1) { SD1txtBookNo.Text = ("1"); }
                        else
                        {
                            // Each book holds 100 numbers: 100 gives (99/100)+1 = book 1, 101
                            // gives (100/100)+1 = book 2, and 250 gives (249/100)+1 = book 3.
                            run1 = (System.Int32.Parse(SD1txtNumber.Text) - 1) / 100;
                            run2 = run1 + 1;
                            SD1txtBookNo.Text = (run2).ToString();
                        }
                    }
            }


                // The SD1 running number is assigned only for a person with no SD1 row yet who is
                // 18 or older.
                var runSD1chk = connection.SD1
                .Where(sd => sd.REGISTRATIONID == id_CardNumber).FirstOrDefault();
                if (runSD1chk == null && System.Int32.Parse(txtAge.Text) >= 18)
                {
                    // The highest RUNNINGNO is taken over rows with the same birth year whose
                    // census subdistrict equals cboRegistrationKhwang_2, as a nullable long so an
                    // empty set gives null.
                    var runsd1 = (connection.REGISTRATIONs
                       .Join(connection.SD1,
                            reg => reg.IDENTIFICATIONNUMBER,
                            SD9 => SD9.REGISTRATIONID,
                            (reg, SD9) => new { reg, SD9 })
                       .Where(h => ((h.reg.BIRTHDATE.Value.Year.ToString() == dtBirthSd44.Value.Year.ToString())
                            && (h.reg.CENSUSSUBDISTRICT == cboRegistrationKhwang_2)))
                       .Max(h => (long?)h.SD9.RUNNINGNO));
                    // The first running number for that year and subdistrict is 1, otherwise the
                    // max plus one, e.g. 12 gives 13.
                    if (runsd1 == null)
                    {
                        runSD1 = "1";
                    }
                    else
                    { runSD1 = (int.Parse(runsd1.ToString()) + 1).ToString(); }
                    SD1txtNO.Text = runSD1;
                }

                // When setm13_ holds text, the SD1 page enabled above is locked again and an error
                // is shown; the record has already been saved at this point.
                if (setm13_ != "")
                {
                    PageSD1.Enabled = false;
                    Dialogs.Error("แจ้งเตือน", "เป็นชายไทยอยู่ในมาตรา13(1)");
                }
        }
    }
    #endregion

}
