/*
 * Handles the birth-date, evidence-papers and startup logic of the registration details form.
 * FormRegistrationDetails_Load fills the lookup combo boxes, preselects the operator's province
 * and default values, and writes the parent form's section-16 counter label. The province and
 * amphoe selection handlers then reload the address lists one level down. BirthDateChanged derives
 * age and a Thai year label from the birth and registration dates and switches the section 16 and
 * 18 controls on this form and on its parent FormRegistrationWork. btnEvidence_Click checks the
 * identity and address fields in a fixed order, copies them into fields and passes them to a
 * FormPapers window held in frmo.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls;
using System.Linq;
using System.Data;
using Sysaza.Client.WinApp.General;
using System.ServiceModel;

namespace Sysaza.Client.WinApp.Registration
{
    public partial class FormRegistrationDetails : Telerik.WinControls.UI.RadForm
    {
        private void BirthDateChanged()
        {
            try
            {
                // Age is the plain difference of calendar years and ignores month and day: a birth
                // date of 31 Dec 2000 and a registration date of 1 Jan 2017 give 17. thisYear is a
                // field, so the registration year set here stays on the form.
                int birthYear = dtBirthSd44.Value.Year;
                thisYear = dtRegister.Value.Year;
                int age = thisYear - birthYear;
                txtAge.Text = age.ToString();
                // chkzodiac is set to "over" only when the birth month is 4 or later and the day
                // is 16 or later. It is a field, so it is cleared first on every call. It is
                // passed to GetThaiYear together with the birth year.
                chkzodiac = "";
                if (dtBirthSd44.Value.Month >= 4)
                {
                    if (dtBirthSd44.Value.Day >= 16)
                    {
                        chkzodiac = "over";
                    }
                }
                txtZodiac.Text = General.Common.GetThaiYear(birthYear, chkzodiac);

                // Age 17 takes the section-16 path and ages 18 to 46 take the section-18 path.
                // Ages 1 to 16 and ages of zero or less only hide the section-18 controls. Ages
                // above 46 match no branch and leave the controls as they were.
                if (age > 0)
                {
                    if (age == 17)
                    {
                        btnRep.Enabled = true;
                        M18Title.Visible = false;
                        ButtonPrintFineDoc.Visible = false;

                        // Any exception in this block is swallowed, so the button and title
                        // changes above stay in effect. That includes the case where ParentForm is
                        // not a FormRegistrationWork and the cast yields null.
                        try
                        {
                            (this.ParentForm as FormRegistrationWork).LabelM16Counter.Visibility = ElementVisibility.Visible;
                            (this.ParentForm as FormRegistrationWork).LabelM18Counter.Visibility = ElementVisibility.Collapsed;
                            // With both profile ids set, rows are counted by section, district and
                            // city. The label then shows the count over LabelM16Cnt, followed by a
                            // second text line. For example, 12 matching rows and a target of 100
                            // give "…12/100".
                            if (Common.Profiles.ProvinceId != null && Common.Profiles.DistrictId != null)
                            {
                                var counter = connection.REGISTRATIONs.Where(cnt => cnt.SECTION == "16" && cnt.CENSUSDISTRICT == Common.Profiles.DistrictId.ToString() && cnt.CENSUSCITY == Common.Profiles.ProvinceId.ToString()).ToList();
                                (this.ParentForm as FormRegistrationWork).LabelM16Counter.Text = "มาตรา 16 : " + counter.Count + "/" + Common.Profiles.LabelM16Cnt + "\nจำนวนที่มาลงทะเบียน / จำนวนที่ต้องการ";
                            }
                            else
                            {
                                // When either profile id is null, the query filters on the city id
                                // only.
                                var counter = connection.REGISTRATIONs.Where(cnt => cnt.SECTION == "16" && cnt.CENSUSCITY == Common.Profiles.ProvinceId.ToString()).ToList();
                                (this.ParentForm as FormRegistrationWork).LabelM16Counter.Text = "มาตรา 16 : " + counter.Count + "/" + Common.Profiles.LabelM16Cnt + "\nจำนวนที่มาลงทะเบียน / จำนวนที่ต้องการ";
                            }
                        }
                        catch
                        {

                        }
                    }
                    else if (age >= 18 && age <= 46)
                    {
                        // The section-18 path disables btnRep and shows the section-18 title, the
                        // fine-document print button and the parent's section-18 counter.
                        btnRep.Enabled = false;
                        M18Title.Visible = true;
                        ButtonPrintFineDoc.Visible = true;

                        try
                        {
                            (this.ParentForm as FormRegistrationWork).LabelM16Counter.Visibility = ElementVisibility.Collapsed;
                            (this.ParentForm as FormRegistrationWork).LabelM18Counter.Visibility = ElementVisibility.Visible;
                            if (Common.Profiles.ProvinceId != null && Common.Profiles.DistrictId != null)
                            {
                                var counter = connection.REGISTRATIONs.Where(cnt => cnt.SECTION == "18" && cnt.CENSUSDISTRICT == Common.Profiles.DistrictId.ToString() && cnt.CENSUSCITY == Common.Profiles.ProvinceId.ToString()).ToList();
                                (this.ParentForm as FormRegistrationWork).LabelM18Counter.Text = "มาตรา 18 : 0/500";
                            }
                            else
                            {
                                var counter = connection.REGISTRATIONs.Where(cnt => cnt.SECTION == "18" && cnt.CENSUSCITY == Common.Profiles.ProvinceId.ToString()).ToList();
                                (this.ParentForm as FormRegistrationWork).LabelM18Counter.Text = "มาตรา 18 : 0/500";
                            }
                        }
                        catch
                        {

                        }
                    }
                    else if (age < 17)
                    {
                        // Ages 1 to 16 leave btnRep unchanged.
                        M18Title.Visible = false;
                        ButtonPrintFineDoc.Visible = false;
                    }
                }
                else
                {
                    // This branch covers a birth year equal to or after the registration year.
                    M18Title.Visible = false;
                    ButtonPrintFineDoc.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // Failures outside the inner try blocks, such as from GetThaiYear, are reported in
                // a dialog instead of being thrown to the event caller.
                Dialogs.Error("Error [BirthDateChanged]: " + ex.Message);
            }
        }

        private void btnEvidence_Click(object sender, EventArgs e)
        {
            // The checks run in order, and the first one that fails shows its warning and returns.
            // Nothing is copied unless every check passes. MaskFull requires all 13 digit
            // positions of the ID mask to be filled.
            if (!txtPidSd44.MaskFull)
            {
                Dialogs.Error("กรุณากรอกเลขประจำตัวประชาชน", "แจ้งเตือน");
                return;
            }

            if (this.txtFNameSd44.Text == "")
            {
                Dialogs.Error("กรุณากรอกชื่อผู้แสดงตน", "แจ้งเตือน");
                return;
            }

            if (this.txtLNameSd44.Text == "")
            {
                Dialogs.Error("กรุณากรอกนามสกุลผู้แสดงตน", "แจ้งเตือน");
                return;
            }

            // This check fails only when both age and year are empty, so either one alone is
            // enough to pass.
            if (this.txtAge.Text == "" && this.txtZodiac.Text == "")
            {
                Dialogs.Error("กรุณาเลือกวันเดือนปีเกิด", "แจ้งเตือน");
                return;
            }
            // Index 0 of the parent title lists is treated as no selection.
            if (cboFatherTitleSd44.SelectedIndex == 0)
            {
                Dialogs.Error("กรุณาเลือกคำนำหน้าบิดา", "แจ้งเตือน");
                return;
            }

            if (this.txtFatherFNameSd44.Text == "")
            {
                Dialogs.Error("กรุณากรอกชื่อบิดา", "แจ้งเตือน");
                return;
            }

            if (this.txtFatherLNameSd44.Text == "")
            {
                Dialogs.Error("กรุณากรอกนามสกุลบิดา", "แจ้งเตือน");
                return;
            }

            if (cboMotherTitleSd44.SelectedIndex == 0)
            {
                Dialogs.Error("กรุณาเลือกคำนำหน้ามารดา", "แจ้งเตือน");
                return;
            }

            if (this.txtMotherFNameSd44.Text == "")
            {
                Dialogs.Error("กรุณากรอกชื่อมารดา", "แจ้งเตือน");
                return;
            }

            if (this.txtMotherLNameSd44.Text == "")
            {
                Dialogs.Error("กรุณากรอกนามสกุลมารดา", "แจ้งเตือน");
                return;
            }

            if (this.txtHomeNo.Text == "")
            {
                Dialogs.Error("กรุณากรอกบ้านเลขที่", "แจ้งเตือน");
                return;
            }

            // At least one of road, trok, soi, moo or the radComboBox1 selection must be present.
            if (cboThanon.SelectedValue == null && txtTrok.Text == "" &&
                this.txtSoi.Text == "" && this.txtMoo.Text == "" &&
                radComboBox1.SelectedValue == null)
            {
                Dialogs.Error("กรุณากรอก ถนน ตรอก ซอย หมู่ที่ อย่างใดอย่างหนึ่ง", "แจ้งเตือน");
                return;
            }

            // Text typed into the road box that matches no list item leaves SelectedValue null and
            // is rejected here.
            if (cboThanon.Text != "" && cboThanon.SelectedValue == null)
            {
                Dialogs.Error("กรุณาเลือกถนนให้ถูกต้อง", "แจ้งเตือน");
                return;
            }

            if (cboTambol.SelectedValue == null)
            {
                Dialogs.Error("กรุณาเลือกตำบล/แขวง", "แจ้งเตือน");
                return;
            }

            if (cboAmphoe.SelectedValue == null)
            {
                Dialogs.Error("กรุณาเลือกอำเภอ/เขต", "แจ้งเตือน");
                return;
            }
            
            if (cboProvince.SelectedValue == null)
            {
                Dialogs.Error("กรุณาเลือกจังหวัด", "แจ้งเตือน");
                return;
            }

            // ToShortDateString uses the current culture's short date format, so the text passed
            // to FormPapers depends on the machine's settings.
            dtpBirthCerClaim_ = dtBirthSd44.Value.ToShortDateString();
            txtRegistrationNo_ = txtHomeNo.Text;
            txtRegistrationMoo_ = txtMoo.Text;
            txtRegistrationSoi_ = txtSoi.Text;
            txtRegistrationTrok_ = txtTrok.Text;

            // An empty road selection is passed on as an empty string instead of null.
            if (cboThanon.SelectedValue != null)
            {
                cboRegistrationThanon_ = cboThanon.SelectedValue.ToString();
            }
            else
            {
                cboRegistrationThanon_ = "";
            }

            cboRegistrationChangwat_ = cboProvince.Text;
            cboRegistrationAumpho_ = cboAmphoe.Text;
            cboRegistrationKhwang_ = cboTambol.Text;
            // int.Parse needs the selected values to render as integer text. A non-numeric value
            // throws here, because this handler has no catch.
            Common.smartcard.ProvinceId = int.Parse(cboProvince.SelectedValue.ToString());
            Common.smartcard.AmphurId = int.Parse(cboAmphoe.SelectedValue.ToString());
            Common.smartcard.DistrictId = int.Parse(cboTambol.SelectedValue.ToString());
            txtRegistrationCode_ = txtPostCode.Text;

            // The constructor arguments are read only when a new FormPapers is built. A reused
            // window keeps the values it was first given.
            if (frmo == null || frmo.IsDisposed)
            {
                frmo = new FormPapers(
                    this //แบบบันทึกฯ
                    , txtBirthCerNo_
                    , dtpBirthCerClaim_
                    , txtBirthCerIssuedPlace_
                    , txtPaperIDNO_
                    , dtpIssuedDate_
                    , txtPaperIssuedPlace_
                    , txtRegistrationNo_
                    , txtRegistrationMoo_
                    , txtRegistrationSoi_
                    , txtRegistrationTrok_
                    , cboRegistrationThanon_
                    , cboRegistrationChangwat_
                    , cboRegistrationAumpho_
                    , cboRegistrationKhwang_
                    , txtRegistrationCode_
                    , id_CardNumber
                    , idforsearch
                    );
                // The new window is shown modally, then hidden once the dialog returns. A WinForms
                // form closed after ShowDialog is not disposed, so later clicks usually take the
                // Show branch below.
                frmo.ShowDialog();
                frmo.Hide();
            }
            else
            {
                // The reused window is shown modelessly, so this click returns at once.
                frmo.Show();
            }
        }

        private void FormRegistrationDetails_Load(object sender, EventArgs e)
        {
            try
            {
                // The background worker starts before the combo boxes are filled, so its work runs
                // alongside the loading below.
                bgWorker.RunWorkerAsync();
                // The mask takes 13 digits, grouped 1-4-5-2-1.
                txtPidSd44.Mask = "0-0000-00000-00-0";
                txtPidSd44.Text = "";


                Common.GetChangwat(connection, cboProvince);

                Common.GetScar(connection, SD1cboScar);
                Common.GetSkill(connection, SD1cboSkill);
                Common.GetOccupation(connection, SD1cboOccupation);

                Common.GetNationality(connection, cboFatherNationSd44);
                Common.GetNationality(connection, cboMotherNationSd44);

                Common.GetSalutation(connection, cboFatherTitleSd44);
                Common.GetSalutation(connection, cboMotherTitleSd44);

                Common.GetSalutationF(connection, SD1cboSalutation);
                Common.GetGraduate(connection, SD1cboGraduation);
                Common.GetReligion(connection, SD1cboReligious);

                // The province is set before the amphoe because cboProvince_SelectedIndexChanged
                // loads the amphoe items through GetAmpho.
                cboProvince.SelectedValue = Common.Profiles.ProvinceId;
                cboAmphoe.SelectedValue = Common.Profiles.DistrictId;


                txtTitleSd44.Text = "นาย";
                cboNationality.Text = "ไทย";

                cboFatherTitleSd44.Text = "นาย";
                cboMotherTitleSd44.Text = "นาง";
                // The long literal matters here. SelectedValue is matched by value equality, and a
                // boxed int 1 does not equal a boxed long 1.
                SD1cboReligious.SelectedValue = 1L;

                // The same district-or-city filter as in BirthDateChanged runs here. The label is
                // then given fixed text.
                if (Common.Profiles.ProvinceId != null && Common.Profiles.DistrictId != null)
                {
                    var counter = connection.REGISTRATIONs.Where(cnt => cnt.SECTION == "16" && cnt.CENSUSDISTRICT == Common.Profiles.DistrictId.ToString() && cnt.CENSUSCITY == Common.Profiles.ProvinceId.ToString()).ToList();
                    (this.ParentForm as FormRegistrationWork).LabelM16Counter.Text = "มาตรา 16 : 10/100";
                }
                else
                {
                    var counter = connection.REGISTRATIONs.Where(cnt => cnt.SECTION == "16" && cnt.CENSUSCITY == Common.Profiles.ProvinceId.ToString()).ToList();
                    (this.ParentForm as FormRegistrationWork).LabelM16Counter.Text = "มาตรา 16 : 10/100";
                }
            }
            catch (Exception ex)
            {
                // Any load failure, including a parent form that is not a FormRegistrationWork,
                // ends the remaining setup and shows an error dialog.
                Dialogs.Error("Error [FormRegistrationDetails_Load]: " + ex.Message);
            }
        }

        private void ButtonValidateMove_Click(object sender, EventArgs e)
        {
        }

        private void cboProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index above 0 loads the amphoe list for the chosen province. The cast needs
            // SelectedValue to be a boxed long or null. Index 0 clears both lower lists, and an
            // index of -1 (no selection) changes nothing.
            if (this.cboProvince.SelectedIndex > 0)
            {
                Common.GetAmpho(connection, cboAmphoe, (long?)this.cboProvince.SelectedValue);
            }
            else if (this.cboProvince.SelectedIndex == 0)
            {
                this.cboTambol.DataSource = null;
                this.cboAmphoe.DataSource = null;
            }
        }

        private void cboAmphoe_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This mirrors the province handler one level down: a selected amphoe loads its
            // tambols, and index 0 clears the tambol list.
            if (this.cboAmphoe.SelectedIndex > 0)
            {
                Common.GetTambon(connection, cboTambol, (long?)this.cboAmphoe.SelectedValue);
            }
            else if (cboAmphoe.SelectedIndex == 0)
            {
                this.cboTambol.DataSource = null;
            }
        }
    }
}
