/*
 * Handles the save button for the SD1 form in the registration details window. It checks the
 * inputs in order and adds any typed scar, education, skill or occupation name that is missing
 * from its lookup table. It then asks the user to confirm. If no SD1 row exists for SD1idCardno,
 * it needs the matching registration row, updates that row, inserts a new SD1 row and locks the
 * form's choices. Otherwise it updates both rows and, while the case-number box is shown, may add
 * a summons row for the selection year. Every step works through the shared connection and commits
 * with SaveChanges, so each lookup insert is stored as soon as it is made.
 */
using System;
using System.Data;
using System.Linq;
using Telerik.WinControls.UI;
using System.Windows.Forms;
using System.Data.SqlClient;
using Sysaza.Client.WinApp.General;
using AmiAgent;
using System.Management;
using CrystalDecisions.Shared;

namespace Sysaza.Client.WinApp.Registration
{
    #region Class

    public partial class FormRegistrationDetails : Telerik.WinControls.UI.RadForm
    {

        #region Address function

        /// <summary>
        /// Validates and saves the SD1 data for the person whose identification number is in
        /// SD1idCardno. Each failed check shows an error and returns before any later step. The
        /// lookup inserts below are committed at their own SaveChanges, so a new scar or education
        /// name stays stored even if a later check stops the save.
        /// </summary>
        private void btnSaveSD1_Click(object sender, EventArgs e)
        {
            //เพิ่มข้อมูลในตาราง SD1
            SD1 QSD1 = new SD1();

            // Required text is checked one box at a time in this order, so only the first empty
            // box is reported.
            if (SD1txtName.Text == "")
            {
                Dialogs.Error("กรุณากรอกชื่อผู้มาแสดงตน", "แจ้งเตือน");
                return;
            }
            else if (SD1txtLastname.Text == "")
            {
                Dialogs.Error("กรุณากรอกนามสกุลผู้มาแสดงตน", "แจ้งเตือน");
                return;
            }
            else if (SD1txtIDCardNo.Text == "")
            {
                Dialogs.Error("กรุณากรอกหมายเลขประจำตัวประชาชน", "แจ้งเตือน");
                return;
            }
            else if (SD1txtYear.Text == "")
            {
                // Only emptiness is checked here; the same text is parsed as a whole number
                // further down, when the SD1 row is filled.
                Dialogs.Error("กรุณาเลือกวันเดือนปีเกิด", "แจ้งเตือน");
                return;
            }
            else if (SD1cboScar.Text == "")
            {
                Dialogs.Error("กรุณาเลือกตำหนิสำคัญ", "แจ้งเตือน");
                return;
            }

            // The scar combo may hold a typed name that is not in its list. When the combo is
            // enabled and not empty, the name is matched on SCARNAME. A known name is turned into
            // its code; an unknown name is first added to SCARs.
            if (SD1cboScar.Enabled == true)
            {
                if (SD1cboScar.Text != "")
                {
                    var chkScar = connection.SCARs.Where(sc => sc.SCARNAME == SD1cboScar.Text).FirstOrDefault();
                    if (chkScar == null)
                    {
                        // The new code is the highest SCARCD plus one, or 1 for an empty table.
                        // With a highest code of 7, addScar_ becomes "8" and the new row gets 8.
                        var Sc = (from addScar in connection.SCARs orderby addScar.SCARCD descending select addScar).FirstOrDefault();
                        if (Sc == null)
                        {
                            addScar_ = "1";
                        }
                        else
                        {
                            addScar_ = (Convert.ToInt32(Sc.SCARCD.ToString()) + 1).ToString();
                        }

                        SCAR QSCAR = new SCAR();
                        QSCAR.SCARCD = Int64.Parse(addScar_);
                        QSCAR.SCARNAME = SD1cboScar.Text;
                        // Committed at once so that GetScar, which refills the combo from the
                        // connection, finds the new row before it is selected.
                        connection.Add(QSCAR);
                        connection.SaveChanges();

                        // After the refill the combo is pointed at the code; the resulting
                        // non-null SelectedValue is what lets FLAW be written on save.
                        Common.GetScar(connection, SD1cboScar);
                        Common.bindCombobox.dScar = Int64.Parse(addScar_);
                        SD1cboScar.SelectedValue = Common.bindCombobox.dScar;
                    }
                    else
                    {
                        // For a known name the list is reloaded and the stored code is selected,
                        // so the combo holds a real item rather than free text.
                        Common.GetScar(connection, SD1cboScar);
                        Common.bindCombobox.dScar = Int64.Parse(chkScar.SCARCD.ToString());
                        SD1cboScar.SelectedValue = Common.bindCombobox.dScar;
                    }
                }
            }

            // The blank first entry or no item at all is no religion; SelectedValue is read on save.
            if (SD1cboReligious.SelectedIndex <= 0)
            {
                Dialogs.Error("กรุณาเลือกศาสนา", "แจ้งเตือน");
                return;
            }

            // Parent names and the house number follow the same first-empty-box rule as the checks
            // above.
            if (SD1txtFatherFirstname.Text == "")
            {
                Dialogs.Error("กรุณากรอกชื่อบิดา", "แจ้งเตือน");
                return;
            }
            else if (SD1txtFatherLastname.Text == "")
            {
                Dialogs.Error("กรุณากรอกนามสกุลบิดา", "แจ้งเตือน");
                return;
            }
            else if (SD1MotherFirstname.Text == "")
            {
                Dialogs.Error("กรุณากรอกชื่อมารดา", "แจ้งเตือน");
                return;
            }
            else if (SD1txtMotherLastname.Text == "")
            {
                Dialogs.Error("กรุณากรอกนามสกุลมารดา", "แจ้งเตือน");
                return;
            }
            else if (SD1txtHomeNo.Text == "")
            {
                Dialogs.Error("กรุณากรอกเลขที่บ้าน", "แจ้งเตือน");
                return;
            }
            else if (SD1cboGraduation.Text == "")
            {
                Dialogs.Error("กรุณาเลือกพื้นความรู้", "แจ้งเตือน");
                return;
            }

            #region เพิ่มพื้นความรู้

            // Same find-or-add step as for scars, run against GRADUATEs by GRADUATENAME, with
            // codes taken from GRADUATECD.
            if (SD1cboGraduation.Enabled == true)
            {
                if (SD1cboGraduation.Text != "")
                {
                    var chkGra = connection.GRADUATEs.Where(gra => gra.GRADUATENAME == SD1cboGraduation.Text).FirstOrDefault();
                    if (chkGra == null)
                    {
                        // The new code is the highest GRADUATECD plus one, or 1 when the table is
                        // empty; a highest code of 12 gives "13".
                        var selGra = (from addSkill in connection.GRADUATEs orderby addSkill.GRADUATECD descending select addSkill).FirstOrDefault();
                        if (selGra == null)
                        {
                            addGra_ = "1";
                        }
                        else
                        {
                            addGra_ = (Convert.ToInt32(selGra.GRADUATECD.ToString()) + 1).ToString();
                        }

                        GRADUATE QGRADUATE = new GRADUATE();
                        QGRADUATE.GRADUATECD = Int64.Parse(addGra_);
                        QGRADUATE.GRADUATENAME = SD1cboGraduation.Text;
                        connection.Add(QGRADUATE);
                        connection.SaveChanges();

                        Common.GetGraduate(connection, SD1cboGraduation);
                        Common.bindCombobox.dGra = Int64.Parse(addGra_);
                        SD1cboGraduation.SelectedValue = Common.bindCombobox.dGra;
                    }
                    else
                    {
                        Common.GetGraduate(connection, SD1cboGraduation);
                        Common.bindCombobox.dGra = Int64.Parse(chkGra.GRADUATECD.ToString());
                        SD1cboGraduation.SelectedValue = Common.bindCombobox.dGra;
                    }
                }
            }

            #endregion 

            #region เพิ่มทักษะ

            // Skill is not among the required boxes, so an empty combo skips this step and SKILL
            // is not written on save. Otherwise the name is found or added in SKILLs, with new IDs
            // counted up from the highest ID.
            if (SD1cboSkill.Enabled == true)
            {

                if (SD1cboSkill.Text != "")
                {
                    var chkSkill = connection.SKILLs.Where(sk => sk.SKILL_NAME == SD1cboSkill.Text).FirstOrDefault();
                    if (chkSkill == null)
                    {
                        var seoSkill = (from addSkill in connection.SKILLs orderby addSkill.ID descending select addSkill).FirstOrDefault();
                        if (seoSkill == null)
                        {
                            addSkill_ = "1";
                        }
                        else
                        {
                            addSkill_ = (Convert.ToInt32(seoSkill.ID.ToString()) + 1).ToString();
                        }

                        SKILL QSKILL = new SKILL();
                        QSKILL.ID = Int64.Parse(addSkill_);
                        QSKILL.SKILL_NAME = SD1cboSkill.Text;
                        connection.Add(QSKILL);
                        connection.SaveChanges();

                        Common.GetSkill(connection, SD1cboSkill);
                        Common.bindCombobox.dSkill = Int64.Parse(addSkill_);
                        SD1cboSkill.SelectedValue = Common.bindCombobox.dSkill;
                    }
                    else
                    {
                        Common.GetSkill(connection, SD1cboSkill);
                        Common.bindCombobox.dSkill = Int64.Parse(chkSkill.ID.ToString());
                        SD1cboSkill.SelectedValue = Common.bindCombobox.dSkill;
                    }
                }
            }
            #endregion

            #region เพิ่มอาชีพ

            // Occupation is optional too, and a non-empty name is found or added in OCCUPATIONs
            // the same way. Unlike skill, OCCUPATION is later copied from the combo text whether
            // or not an item is selected.
            if (SD1cboOccupation.Enabled == true)
            {
                if (SD1cboOccupation.Text != "")
                {
                    var chkOc = connection.OCCUPATIONs.Where(occ => occ.OCCUPATION_NAME == SD1cboOccupation.Text).FirstOrDefault();
                    if (chkOc == null)
                    {
                        // The new ID is the highest ID plus one, so 30 becomes 31; an empty table
                        // starts at 1.
                        var seaOc = (from addOc in connection.OCCUPATIONs orderby addOc.ID descending select addOc).FirstOrDefault();
                        if (seaOc == null)
                        {
                            addOc_ = "1";
                        }
                        else
                        {
                            addOc_ = (Convert.ToInt32(seaOc.ID.ToString()) + 1).ToString();
                        }

                        OCCUPATION QOCC = new OCCUPATION();
                        QOCC.ID = Int64.Parse(addOc_);
                        QOCC.OCCUPATION_NAME = SD1cboOccupation.Text;
                        connection.Add(QOCC);
                        connection.SaveChanges();

                        Common.GetOccupation(connection, SD1cboOccupation);
                        Common.bindCombobox.dOcc = Int64.Parse(addOc_);
                        SD1cboOccupation.SelectedValue = Common.bindCombobox.dOcc;
                    }
                    else
                    {
                        Common.GetOccupation(connection, SD1cboOccupation);
                        Common.bindCombobox.dOcc = Int64.Parse(chkOc.ID.ToString());
                        SD1cboOccupation.SelectedValue = Common.bindCombobox.dOcc;
                    }
                }
            }

            #endregion

            #region ตรวจสอบรายการบังคับ

            // The case number is required only while its box is visible. The same visibility later
            // decides whether a summons row is made.
            if (SD1txtIDM18.Visible == true)
            {
                if (SD1txtIDM18.Text == "")
                {
                    Dialogs.Error("กรุณากรอกคดีเลขที่", "แจ้งเตือน");
                    return;
                }
            }
            if (SD1IDCardNumber.Text == "")
            {
                Dialogs.Error("กรุณากรอกเลขบัตรประจำตัวประชาชน", "แจ้งเตือน");
                return;
            }
            if (SD1IDCardNumberPlace.Text == "")
            {
                Dialogs.Error("กรุณากรอกสถานที่ออกบัตรประชาชน", "แจ้งเตือน");
                return;
            }
            // The SD9 number and book are saved as numbers, so text that is none is asked for
            // again before the registration and SD1 rows are changed.
            int sd9No;
            long sd9Book;
            // TryParse stops the save on text that is not a number, such as "12a" or an empty box,
            // before the later int.Parse calls on the same box are reached.
            if (!int.TryParse(SD1txtNumber.Text, out sd9No))
            {
                Dialogs.Error("กรุณากรอกเลขที่ สด.9", "แจ้งเตือน");
                return;
            }
            // The book number is read as a long, matching the Int64 value later stored in BOOKSD9.
            if (!long.TryParse(SD1txtBookNo.Text, out sd9Book))
            {
                Dialogs.Error("กรุณากรอกเล่มที่ สด.9", "แจ้งเตือน");
                return;
            }
            // So is the SD1 number when one is typed.
            int sd1No;
            // An empty SD1 number passes this check. Whether a number is needed is decided later
            // by the value in SD1txtYear.
            if (SD1txtNO.Text != "" && !int.TryParse(SD1txtNO.Text, out sd1No))
            {
                Dialogs.Error("กรุณาจัดเรียงเลข สด.1 หรือ ใส่เลข สด.1", "แจ้งเตือน");
                return;
            }
            if (SD1dtpIDCardDate.Value == DateTime.Now)
            {
                Dialogs.Error("กรุณาเลือกวันออกบัตรประจำตัวประชาชน", "แจ้งเตือน");
                return;
            }

            // Nothing for this person is written before the user confirms; only the lookup names
            // added above are already stored.
            if (Dialogs.Show("ต้องการบันทึกข้อมูลแบบ สด.1", "ยืนยัน") == DialogResult.No)
            {
                return;
            }

            #endregion

            // The branch depends on whether an SD1 row already links to SD1idCardno: none means
            // insert, and one means update.
            var chksd1 = connection.SD1.Where(regis => regis.REGISTRATIONID == SD1idCardno).FirstOrDefault();
            if (chksd1 == null)
            {
                // A new SD1 row takes its ID from the person's registration row. Without that row
                // the save stops with an error.
                var seID = connection.REGISTRATIONs.Where(seIDx => seIDx.IDENTIFICATIONNUMBER == SD1idCardno).FirstOrDefault();
                if (seID == null)
                {
                    Telerik.WinControls.RadMessageBox.Show("ไม่สามารถบันทึกข้อมูลแบบ สด.1 ได้ กรุณาตรวจสอบข้อมูลก่อนบันทึกข้อมูล", "แจ้งเตือน", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
                    return;
                }
                else if (seID != null)
                {
                    // Same query as above; the row it returns is changed here and committed
                    // together with the new SD1 row.
                    var chkREGISTRA = connection.REGISTRATIONs.Where(sta => sta.IDENTIFICATIONNUMBER == SD1idCardno).FirstOrDefault();
                    if (chkREGISTRA != null)
                    {
                        chkREGISTRA.INPUTEND = DateTime.Now;
                        chkREGISTRA.RELIGIOUS = SD1cboReligious.SelectedValue.ToString();
                        // SECTION is "18" for ages 18 through 46 taken from txtAge, and "16"
                        // otherwise. An age of 18 or 46 gives "18"; an age of 17 or 47 gives "16".
                        if (int.Parse(txtAge.Text) >= 18 && int.Parse(txtAge.Text) <= 46)
                        {
                            chkREGISTRA.SECTION = "18";
                        }
                        else
                        {
                            chkREGISTRA.SECTION = "16";
                        }

                        chkREGISTRA.CASENO = SD1txtIDM18.Text;
                        chkREGISTRA.REPORTTODATETIME = dtRegisterSD1.Value;
                    }

                    #region บันทึกข้อมูล sd1

                    QSD1.REGISTRATIONID = SD1idCardno;

                    // Education is taken from the combo text, which the find-or-add step above has
                    // made a stored name.
                    QSD1.EDUCATION = SD1cboGraduation.Text;

                    #endregion

                    #region กรณีไม่เลือกตำหนิ ไม่เลือกความรู้ ไม่เลือกอาชีพ

                    // Skill and flaw are written only when their combo has a selected item. The
                    // find-or-add steps select an item for any non-empty name, so an empty combo
                    // leaves the column unset.
                    if (SD1cboSkill.SelectedValue != null)
                    {
                        QSD1.SKILL = SD1cboSkill.Text;
                    }

                    // Occupation is copied from the text even when it is empty.
                    QSD1.OCCUPATION = SD1cboOccupation.Text;

                    if (SD1cboScar.SelectedValue != null)
                    {
                        QSD1.FLAW = SD1cboScar.Text;
                    }

                    #endregion

                    #region สัญชาติ โทรศัพท์

                    // Both nationality combos are read through SelectedValue.ToString(), so each
                    // must have a selected item at this point.
                    QSD1.FATHERNATIONALITY = cboFatherNationSd44.SelectedValue.ToString();
                    QSD1.MATHERNATIONALTITY = cboMotherNationSd44.SelectedValue.ToString();
                    QSD1.PHONENUMBER = SD1txtPhone.Text;
                    QSD1.PHONEMOBILE = SD1txtPhoneMobile.Text;

                    #endregion

                    #region กรณีบุคคลตั้งแต่ 18 ปี บริบูรณ์

                    // When the number in SD1txtYear is 18 or more, the SD1 running number is
                    // required. With 17 or less it may stay empty, and RUNNINGNO is set below only
                    // if a number was typed.
                    if (int.Parse(SD1txtYear.Text) >= 18)
                    {
                        if (SD1txtNO.Text == null || SD1txtNO.Text == "")
                        {
                            MessageBox.Show("กรุณาจัดเรียงเลข สด.1 หรือ ใส่เลข สด.1");
                            return;
                        }

                        QSD1.RUNNINGNO = int.Parse(SD1txtNO.Text);
                    }

                    #endregion

                    #region บันทึกข้อมูลเป็นเลข 13 หลัก

                    // IDX gets a fresh GUID string, so each insert has its own value; ID copies
                    // the registration row's ID.
                    QSD1.RELIGIOUS = SD1cboReligious.SelectedValue.ToString();
                    Guid QUID = Guid.Empty;
                    QUID = Guid.NewGuid();
                    string idx = QUID.ToString();
                    QSD1.IDX = idx;
                    QSD1.ID = seID.ID;
                    // Turning the current time into a short date string and back drops the time of
                    // day, so a save at 14:30 stores midnight of that day.
                    QSD1.CREATEDATE = DateTime.Parse(DateTime.Now.ToShortDateString());

                    // NOSD9 and BOOKSD9 were checked as whole numbers before the confirmation.
                    QSD1.NOSD9 = int.Parse(SD1txtNumber.Text);

                    if (SD1txtNO.Text != "")
                    {
                        QSD1.RUNNINGNO = int.Parse(SD1txtNO.Text);
                    }

                    #endregion

                    QSD1.BOOKSD9 = Int64.Parse(SD1txtBookNo.Text);


                    // Both the registration changes and the new SD1 row are committed by the
                    // single SaveChanges below.
                    connection.Add(chkREGISTRA);
                    connection.Add(QSD1);
                    connection.SaveChanges();

                    Dialogs.SaveComplete("แบบ สด.1");

                    #region สถานะปิดการเลือก

                    // After the save, the choice boxes and the case number are disabled and the
                    // save button is turned off, so the saved values are not edited in place.
                    SD1cboScar.Enabled = false;
                    SD1cboReligious.Enabled = false;
                    cboFatherNationSd44.Enabled = false;
                    cboMotherNationSd44.Enabled = false;
                    SD1cboSkill.Enabled = false;
                    SD1cboOccupation.Enabled = false;
                    SD1cboGraduation.Enabled = false;
                    SD1txtIDM18.Enabled = false;

                    #endregion

                    #region

                    // Printing of the SD1, SD9 and SD10 forms opens only once the SD1 row has been
                    // saved.
                    btnPrintSD1.Enabled = true;
                    btnSaveSD1.Enabled = false;
                    btnPrintSd10.Enabled = true;
                    btnPrintSd9.Enabled = true;

                    #endregion

                    #region อาสา

                    // The SD35 print button is enabled for ages 20 through 29 taken from txtAge.
                    // Ages 20 and 29 enable it; ages 19 and 30 do not.
                    if (int.Parse(txtAge.Text) >= 20 && int.Parse(txtAge.Text) <= 29)
                    {
                        btnPrintSd35.Enabled = true;
                    }
                    else
                    {
                        btnPrintSd35.Enabled = false;
                    }
                    #endregion
                }
            }
            else
            {
                // The update path runs inside try, so a parse or database error is shown to the
                // user instead of leaving the handler.
                try
                {
                    // SD1txtNO is parsed only for 18 and over; below, an empty running number is
                    // skipped as on insert.
                    if (int.Parse(SD1txtYear.Text) >= 18)
                    {
                        chksd1.RUNNINGNO = int.Parse(SD1txtNO.Text);
                    }


                    // The registration row gets the same religion, section and case-number rules
                    // as on insert. Its INPUTEND is not changed here.
                    var chkREGISTRA = connection.REGISTRATIONs.Where(regis => regis.IDENTIFICATIONNUMBER == SD1idCardno).FirstOrDefault();
                    if (chkREGISTRA != null)
                    {
                        chkREGISTRA.REPORTTODATETIME = dtRegisterSD1.Value;
                        chkREGISTRA.RELIGIOUS = SD1cboReligious.SelectedValue.ToString();
                        if (int.Parse(txtAge.Text) >= 18 && int.Parse(txtAge.Text) <= 46)
                        {
                            chkREGISTRA.SECTION = "18";
                        }
                        else
                        {
                            chkREGISTRA.SECTION = "16";
                        }

                        chkREGISTRA.CASENO = SD1txtIDM18.Text;
                    }

                    // The first commit stores the running number and the registration changes
                    // before the SD1 row is read again below.
                    connection.Add(chksd1);
                    connection.Add(chkREGISTRA);
                    connection.SaveChanges();

                    // The SD1 row is read again and its fields are refreshed from the form. NOSD9
                    // and BOOKSD9 were already checked as numbers before the confirmation.
                    var chksdx = connection.SD1.Where(regis => regis.REGISTRATIONID == SD1idCardno).FirstOrDefault();
                    if (chksdx != null)
                    {
                        if (SD1txtNO.Text != "")
                        {
                            chksdx.RUNNINGNO = int.Parse(SD1txtNO.Text);
                        }
                        chksdx.NOSD9 = int.Parse(SD1txtNumber.Text);
                        chksdx.BOOKSD9 = Int64.Parse(SD1txtBookNo.Text);

                        chksdx.EDUCATION = SD1cboGraduation.Text;

                        if (SD1cboSkill.SelectedValue != null)
                        {
                            chksdx.SKILL = SD1cboSkill.Text;
                        }

                        chksdx.OCCUPATION = SD1cboOccupation.Text;

                        if (SD1cboScar.SelectedValue != null)
                        {
                            chksdx.FLAW = SD1cboScar.Text;
                        }

                        chksdx.FATHERNATIONALITY = cboFatherNationSd44.SelectedValue.ToString();
                        chksdx.MATHERNATIONALTITY = cboMotherNationSd44.SelectedValue.ToString();
                        chksdx.PHONENUMBER = SD1txtPhone.Text;
                        chksdx.PHONEMOBILE = SD1txtPhoneMobile.Text;

                        if (int.Parse(SD1txtYear.Text) >= 18)
                        {
                            chksdx.RUNNINGNO = int.Parse(SD1txtNO.Text);
                        }

                        chksdx.RELIGIOUS = SD1cboReligious.SelectedValue.ToString();
                        chksdx.NOSD9 = int.Parse(SD1txtNumber.Text);
                        chksdx.BOOKSD9 = Int64.Parse(SD1txtBookNo.Text);
                    }

                    // A second commit stores the refreshed SD1 fields. A failure here leaves the
                    // first commit in place.
                    connection.Add(chksdx);
                    connection.SaveChanges();

                    #region ออกหมายเรียก แบบ สด.35

                    // The selection year comes from the birth date and the SD1 report date. It
                    // keys both the duplicate check and the SD35 numbering below.
                    getSelection = Common.getSelectionYear(chkREGISTRA.BIRTHDATE.Value, dtRegisterSD1.Value).ToString();

                    // A summons row is made only while the case-number box is visible and no MARK
                    // exists yet for this identification number in that selection year. A repeated
                    // save therefore adds no second row.
                    if (SD1txtIDM18.Visible == true)
                    {
                        var chksd35 = connection.MARKs.Where(sd35 => sd35.IDENTIFICATION == SD1idCardno && sd35.SELECTIONYEAR == getSelection).FirstOrDefault();
                        if (chksd35 == null)
                        {
                            //--ตำบลที่อยู่
                            var getsubdistrict = connection.REGISTRATIONs.Where(rg => rg.IDENTIFICATIONNUMBER == SD1idCardno).Select(rg => rg.CENSUSSUBDISTRICT).FirstOrDefault();

                            // The MARK ID is the highest existing ID plus one, so a highest ID of
                            // 250 gives 251.
                            MARK QQ = new MARK();

                            //--gen idx
                            Int64 selQQ = connection.MARKs.Select(sd => sd.ID).Max();
                            sidx_ = (int.Parse(selQQ.ToString()) + 1).ToString();
                            QQ.ID = Int64.Parse(sidx_);
                            QQ.IDENTIFICATION = id_CardNumber;
                            QQ.CREATEDATE = DateTime.Now;

                            //--no sd35  gen เลข 
                            Int64 selNo = connection.MARKs.Where(sd => sd.DISTRICT == getsubdistrict && sd.SELECTIONYEAR == getSelection).Select(sd => sd.NOSD35).Max();
                            // NOSD35 numbers run separately for each census subdistrict and
                            // selection year. If the highest number there is 41, the new summons
                            // gets 42.
                            mNO_ = (int.Parse(selNo.ToString()) + 1).ToString();

                            QQ.NOSD35 = int.Parse(mNO_);
                            // The times and print status start empty, and BIRTHYEAR is the
                            // four-digit year from dtBirthSD1.
                            QQ.TIMESTART = "";
                            QQ.TIMEEND = "";
                            QQ.STATUSPRINT = "";
                            QQ.BIRTHYEAR = dtBirthSD1.Value.ToString("yyyy");
                            QQ.DISTRICT = getsubdistrict;
                            QQ.SELECTIONYEAR = getSelection;

                            connection.Add(QQ);
                            connection.SaveChanges();
                            Dialogs.SaveComplete("ออกหมายเรียก สด.35");
                        }
                    }

                    #endregion

                    // This confirmation is shown on every update that completes, whether or not a
                    // summons was added.
                    Dialogs.SaveComplete("แบบ สด.1");
                }
                catch (Exception ex)
                {
                    // The full exception text is shown first, then the general failure message.
                    // Changes committed before the failure stay saved.
                    MessageBox.Show(ex.ToString());
                    Telerik.WinControls.RadMessageBox.Show("ไม่สามารถบันทึกข้อมูลแบบ สด.1 ได้ กรุณาตรวจสอบข้อมูลก่อนบันทึกข้อมูล", "แจ้งเตือน", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
                }
            }
        }

        #endregion
    }
    #endregion

}
