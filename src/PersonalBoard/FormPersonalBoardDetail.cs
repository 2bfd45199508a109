/*
 * Keeps one person's service record, keyed by the 13-digit national ID, across several form pages:
 * identity and two addresses, family, children, siblings and education. The ID box sets the shared
 * idcard field, and every save and grid query filters on it, so an ID must be typed before any
 * page is saved or listed. The one-per-person records (personal and family) are read by idcard and
 * then either updated in place or inserted new. Child, sibling and education rows are appended
 * with an ID one above the table's highest, and the page's grid is then reloaded. Picking a
 * province or district fills the list below it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.PersonalBoard
{
    public partial class FormPersonalBoardDetail : RadForm
    {
        /// <summary>
        /// Fills the pick lists of every page; the lower address, salary-step and insignia-level
        /// lists fill when the one above is picked.
        /// </summary>
        public FormPersonalBoardDetail()
        {
            InitializeComponent();
            // Rank and province lists are each filled into more than one combo, because page one
            // holds two address blocks and other pages reuse the same lookups.
            General.Common.getRank2(connection, cboRank);
            General.Common.getRank2(connection, p4Rank);
            General.Common.GetReligion(connection, religion);
            General.Common.GetNationality(connection, race);
            General.Common.GetNationality(connection, nationality);
            General.Common.BindCboRoad_(cboThanon);
            General.Common.BindCboRoad_(nRoad);
            General.Common.GetChangwat(connection, cboChangwat);
            General.Common.GetChangwat(connection, nProvince);
            General.Common.GetChangwat(connection, radComboBox2);
            General.Common.bindSex(p2ChildSex);
            General.Common.bindSex(p2SiblingSex);
            General.Common.GetPosition_main(connection, radComboBox1);
            General.Common.GetSalaryLevel(connection, p7Level);
            General.Common.GetInsignia(connection, p9Type);
        }

        /// <summary>
        /// Saves page one. Every required field is checked first, in screen order, and the first
        /// gap shows an error and returns before anything touches the database.
        /// </summary>
        private void btnSavePage1_Click(object sender, EventArgs e)
        {
            try
            {

                // Pick lists are tested on SelectedValue, not on text, because the values written
                // to the record are the selected keys.
                if (cboRank.SelectedValue == null)
                {
                    Dialogs.Error("กรุณาเลือกยศ", "แจ้งเตือน");
                    return;
                }
                if (firstname.Text == "")
                {
                    Dialogs.Error("กรุณากรอกชื่อ", "แจ้งเตือน");
                    return;
                }
                if (lastname.Text == "")
                {
                    Dialogs.Error("กรุณากรอกนามสกุล", "แจ้งเตือน");
                    return;
                }
                if (idcardno.Text == "")
                {
                    Dialogs.Error("กรุณากรอกเลขประจำตัวประชาชน", "แจ้งเตือน");
                    return;
                }
                if (soldiernumber.Text == "")
                {
                    Dialogs.Error("กรุณากรอกเลขเครื่องหมายทหาร", "แจ้งเตือน");
                    return;
                }
                if (teamgroup.Text == "")
                {
                    Dialogs.Error("กรุณากรอกสังกัด", "แจ้งเตือน");
                    return;
                }
                if (birthplace.Text == "")
                {
                    Dialogs.Error("กรุณากรอกสถานที่เกิด", "แจ้งเตือน");
                    return;
                }
                if (religion.SelectedValue == null)
                {
                    Dialogs.Error("กรุณาเลือกศาสนา", "แจ้งเตือน");
                    return;
                }
                if (religion.SelectedValue == null)
                {
                    Dialogs.Error("กรุณาเลือกศาสนา", "แจ้งเตือน");
                    return;
                }
                if (race.SelectedValue == null)
                {
                    Dialogs.Error("กรุณาเลือกเชื้อชาติ", "แจ้งเตือน");
                    return;
                }
                if (nationality.SelectedValue == null)
                {
                    Dialogs.Error("กรุณาเลือกสัญชาติ", "แจ้งเตือน");
                    return;
                }
                if (txtHomeNo.Text == "")
                {
                    Dialogs.Error("กรุณากรอกบ้านเลขที่", "แจ้งเตือน");
                    return;
                }

                // Province, district and subdistrict are all required because their selected
                // values are read with ToString below, which would fail on a null.
                if (cboChangwat.SelectedValue == null)
                {
                    Dialogs.Error("กรุณาเลือกจังหวัด", "แจ้งเตือน");
                    return;
                }
                if (cboAmpho.SelectedValue == null)
                {
                    Dialogs.Error("กรุณาเลือกอำเภอ", "แจ้งเตือน");
                    return;
                }
                if (cboKhawang.SelectedValue == null)
                {
                    Dialogs.Error("กรุณาเลือกตำบล", "แจ้งเตือน");
                    return;
                }

                // This second block checks the current-address fields (the n-prefixed controls),
                // which have the same rules as the registered address above.
                if (nHomeno.Text == "")
                {
                    Dialogs.Error("กรุณากรอกบ้านเลขที่", "แจ้งเตือน");
                    return;
                }

                if (nProvince.SelectedValue == null)
                {
                    Dialogs.Error("กรุณาเลือกจังหวัด", "แจ้งเตือน");
                    return;
                }
                if (nAmphur.SelectedValue == null)
                {
                    Dialogs.Error("กรุณาเลือกอำเภอ", "แจ้งเตือน");
                    return;
                }
                if (nSubDistrict.SelectedValue == null)
                {
                    Dialogs.Error("กรุณาเลือกตำบล", "แจ้งเตือน");
                    return;
                }


                // The record is looked up by the idcard field set in idcardno_TextChanged, not by
                // the box's text, so the stored ID has no dashes.
                H_PERSONAL h_personal = connection.H_PERSONALs.Where(Data => Data.IDENTIFICATION == idcard).FirstOrDefault();
                // Update path: an existing record keeps its create fields, and only the update
                // date and user change.
                if (h_personal != null)
                {
                    h_personal.RANK = cboRank.SelectedValue.ToString();
                    h_personal.FIRSTNAME = firstname.Text;
                    h_personal.LASTNAME = lastname.Text;
                    h_personal.NICKNAME = nickname.Text;
                    h_personal.SCAR = scar.Text;
                    h_personal.IDENTIFICATION = idcard;
                    h_personal.SOLDIERNUMBER = soldiernumber.Text;
                    h_personal.TEAMGROUP = teamgroup.Text;
                    h_personal.BIRTHDATE = birthdate.Value;
                    h_personal.BIRTHPLACE = birthplace.Text;
                    h_personal.RELIGION = religion.SelectedValue.ToString();
                    h_personal.RACE = race.SelectedValue.ToString();
                    h_personal.NATIONALITY = nationality.SelectedValue.ToString();
                    h_personal.HOMENO = txtHomeNo.Text;
                    // Road is optional. When none is picked the stored ROAD is left as it was, so
                    // an update keeps the old road rather than clearing it.
                    if (cboThanon.SelectedValue != null)
                    {
                        h_personal.ROAD = cboThanon.SelectedValue.ToString();
                    }
                    h_personal.TROK = txtTrok.Text;
                    h_personal.SOI = txtSoi.Text;
                    h_personal.MOO = txtMoo.Text;
                    h_personal.SUBDISTRICT = cboKhawang.SelectedValue.ToString();
                    h_personal.DISTRICT = cboAmpho.SelectedValue.ToString();
                    h_personal.PROVINCE = cboChangwat.SelectedValue.ToString();
                    h_personal.POSTCODE = txtPostCode.Text;

                    //ที่อาศัยปัจจุบัน  
                    h_personal.HOMENO2 = nHomeno.Text;
                    if (nRoad.SelectedValue != null)
                    {
                        h_personal.ROAD2 = nRoad.SelectedValue.ToString();
                    }
                    h_personal.TROK2 = nTrok.Text;
                    h_personal.SOI2 = nSoi.Text;
                    h_personal.MOO2 = nMoo.Text;
                    h_personal.SUBDISTRICT2 = nSubDistrict.SelectedValue.ToString();
                    h_personal.DISTRICT2 = nAmphur.SelectedValue.ToString();
                    h_personal.PROVINCE2 = nProvince.SelectedValue.ToString();
                    h_personal.POSTCODE2 = nPostcode.Text;



                    h_personal.UPDATEDATE = DateTime.Now;
                    h_personal.UPDATEBY = Common.Profiles.UserName;
                    connection.Add(h_personal);
                    connection.SaveChanges();

                    Dialogs.SaveComplete("ประวัติบุคคล");
                }

                // Insert path, reached only when the lookup found nothing. It fills the same
                // fields as the update path and also stamps the create date and user.
                if (h_personal == null)
                {
                    H_PERSONAL h_personal_insert = new H_PERSONAL();

                    h_personal_insert.RANK = cboRank.SelectedValue.ToString();
                    h_personal_insert.FIRSTNAME = firstname.Text;
                    h_personal_insert.LASTNAME = lastname.Text;
                    h_personal_insert.NICKNAME = nickname.Text;
                    h_personal_insert.SCAR = scar.Text;
                    h_personal_insert.IDENTIFICATION = idcard;
                    h_personal_insert.SOLDIERNUMBER = soldiernumber.Text;
                    h_personal_insert.TEAMGROUP = teamgroup.Text;
                    h_personal_insert.BIRTHDATE = birthdate.Value;
                    h_personal_insert.BIRTHPLACE = birthplace.Text;
                    h_personal_insert.RELIGION = religion.SelectedValue.ToString();
                    h_personal_insert.RACE = race.SelectedValue.ToString();
                    h_personal_insert.NATIONALITY = nationality.SelectedValue.ToString();
                    h_personal_insert.HOMENO = txtHomeNo.Text;
                    if (cboThanon.SelectedValue != null)
                    {
                        h_personal_insert.ROAD = cboThanon.SelectedValue.ToString();
                    }
                    h_personal_insert.TROK = txtTrok.Text;
                    h_personal_insert.SOI = txtSoi.Text;
                    h_personal_insert.MOO = txtMoo.Text;
                    h_personal_insert.SUBDISTRICT = cboKhawang.SelectedValue.ToString();
                    h_personal_insert.DISTRICT = cboAmpho.SelectedValue.ToString();
                    h_personal_insert.PROVINCE = cboChangwat.SelectedValue.ToString();
                    h_personal_insert.POSTCODE = txtPostCode.Text;

                    //ที่อาศัยปัจจุบัน  
                    h_personal_insert.HOMENO2 = nHomeno.Text;
                    if (nRoad.SelectedValue != null)
                    {
                        h_personal_insert.ROAD2 = nRoad.SelectedValue.ToString();
                    }
                    h_personal_insert.TROK2 = nTrok.Text;
                    h_personal_insert.SOI2 = nSoi.Text;
                    h_personal_insert.MOO2 = nMoo.Text;
                    h_personal_insert.SUBDISTRICT2 = nSubDistrict.SelectedValue.ToString();
                    h_personal_insert.DISTRICT2 = nAmphur.SelectedValue.ToString();
                    h_personal_insert.PROVINCE2 = nProvince.SelectedValue.ToString();
                    h_personal_insert.POSTCODE2 = nPostcode.Text;


                    h_personal_insert.CREATEDATE = DateTime.Now;
                    h_personal_insert.CREATEBY = Common.Profiles.UserName;
                    h_personal_insert.UPDATEDATE = DateTime.Now;
                    h_personal_insert.UPDATEBY = Common.Profiles.UserName;
                    connection.Add(h_personal_insert);
                    connection.SaveChanges();

                    Dialogs.SaveComplete("ประวัติบุคคล");
                }

            }
            catch (Exception ex)
            {
                // Any exception from the checks' ToString calls, the query or SaveChanges ends
                // here with one generic message, and nothing about the cause is shown.
                Dialogs.Error("ไม่สามารถบันทึกข้อมูลประวัติบุคคลได้", "แจ้งเตือน");


            }
        }
        /// <summary>
        /// Runs on every keystroke, but acts only once the mask is full and 13 digits remain after
        /// dashes are removed.
        /// </summary>
        private void idcardno_TextChanged(object sender, EventArgs e)
        {
            if (idcardno.MaskFull && idcardno.Text.Replace("-", "").Length == 13)
            {
                // For example, 1-2345-67890-12-3 becomes 1234567890123. The field is set before
                // the validity test, so it holds these digits even when the test fails.
                idcard = idcardno.Text.Replace("-", "");
                // When the test fails only a message is shown and the grids are not reloaded, so
                // they keep listing the previous person.
                if (!Common.IsValidIdCardNumber(idcard))
                {
                    Dialogs.Error("กรุณากรอกรหัสประชาชนให้ถูกต้อง", "แจ้งเตือน");
                }
                else
                {
                    // A valid ID lists the history saved for it on every page.
                    loadGridChild();
                    loadGridSibling();
                    loadGridEdu();
                    loadGridEdu2();
                    loadGridRank();
                    loadGridWork();
                    loadGridGov();
                    loadGridSalary();
                    loadGridInsige();
                }
            }
        }
        /// <summary>
        /// Picking a province reloads the district list for that province. Index 0 loads nothing,
        /// and the selected value is cast to long, so the list's values must be longs.
        /// </summary>
        private void cboChangwat_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboChangwat.SelectedIndex > 0)
            {
                Common.GetAmpho(connection, cboAmpho, (long)cboChangwat.SelectedValue);
            }
        }
        /// <summary>
        /// Same cascade one level down: a picked district fills the subdistrict list. The lists are
        /// only refilled, never cleared here.
        /// </summary>
        private void cboAmpho_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboAmpho.SelectedIndex > 0)
            {
                Common.GetTambon(connection, cboKhawang, (long)cboAmpho.SelectedValue);
            }
        }
        /// <summary>
        /// Current-address copy of the province-to-district cascade, wired to the n-prefixed
        /// controls.
        /// </summary>
        private void nProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (nProvince.SelectedIndex > 0)
            {
                Common.GetAmpho(connection, nAmphur, (long)nProvince.SelectedValue);
            }
        }

        private void nAmphur_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (nAmphur.SelectedIndex > 0)
            {
                Common.GetTambon(connection, nSubDistrict, (long)nAmphur.SelectedValue);
            }
        }

        /// <summary>
        /// Saves the family page as one record per idcard, using the same
        /// find-then-update-or-insert pattern as page one.
        /// </summary>
        private void p2Save_Click(object sender, EventArgs e)
        {
            try
            {

                // The checks read the page-one subdistrict and current house-number controls, not
                // fields on this page.
                if (cboKhawang.SelectedValue == null)
                {
                    Dialogs.Error("กรุณาเลือกตำบล", "แจ้งเตือน");
                    return;
                }


                if (nHomeno.Text == "")
                {
                    Dialogs.Error("กรุณากรอกบ้านเลขที่", "แจ้งเตือน");
                    return;
                }


                // The lookup is by idcard, so there is at most one family record per saved ID
                // through this form.
                H_FAMILY h_personal = connection.H_FAMILies.Where(Data => Data.IDENTIFICATION == idcard).FirstOrDefault();
                if (h_personal != null)
                {
                    h_personal.NAME = p2Name.Text;
                    h_personal.LASTNAME = p2Lastname.Text;
                    h_personal.ADDRESS = p2Address.Text;
                    h_personal.FATHERFIRSTNAME = p2FatherName.Text;
                    h_personal.FATHERLASTNAME = p2FatherLastname.Text;
                    h_personal.FATHERADDRESS = p2FatherAddress.Text;
                    h_personal.FATHERTEL = p2FatherTel.Text;
                    h_personal.MOTHERFIRSTNAME = p2MotherName.Text;
                    h_personal.MOTHERLASTNAME = p2MotherLastname.Text;
                    h_personal.MATHERADDRESS = p2MotherAddress.Text;
                    h_personal.MOTHERTEL = p2MotherTel.Text;
                    h_personal.UPDATEDATE = DateTime.Now;
                    h_personal.UPDATEBY = Common.Profiles.UserName;
                    connection.Add(h_personal);
                    connection.SaveChanges();

                    Dialogs.SaveComplete("ประวัติครอบครัว");
                }

                if (h_personal == null)
                {
                    H_FAMILY h_personal_insert = new H_FAMILY();
                    // Only the insert sets IDENTIFICATION. An updated record already carries it
                    // from the lookup.
                    h_personal_insert.IDENTIFICATION = idcard;
                    h_personal_insert.NAME = p2Name.Text;
                    h_personal_insert.LASTNAME = p2Lastname.Text;
                    h_personal_insert.ADDRESS = p2Address.Text;
                    h_personal_insert.FATHERFIRSTNAME = p2FatherName.Text;
                    h_personal_insert.FATHERLASTNAME = p2FatherLastname.Text;
                    h_personal_insert.FATHERADDRESS = p2FatherAddress.Text;
                    h_personal_insert.FATHERTEL = p2FatherTel.Text;
                    h_personal_insert.MOTHERFIRSTNAME = p2MotherName.Text;
                    h_personal_insert.MOTHERLASTNAME = p2MotherLastname.Text;
                    h_personal_insert.MATHERADDRESS = p2MotherAddress.Text;
                    h_personal_insert.MOTHERTEL = p2MotherTel.Text;
                    h_personal_insert.CREATEDATE = DateTime.Now;
                    h_personal_insert.CREATEBY = Common.Profiles.UserName;
                    h_personal_insert.UPDATEDATE = DateTime.Now;
                    h_personal_insert.UPDATEBY = Common.Profiles.UserName;
                    connection.Add(h_personal_insert);
                    connection.SaveChanges();

                    Dialogs.SaveComplete("ประวัติครอบครัว");
                }

            }
            catch (Exception ex)
            {
                Dialogs.Error("ไม่สามารถบันทึกข้อมูลประวัติครอบครัวได้", "แจ้งเตือน");


            }
        }

        /// <summary>
        /// Adds one child row for the current idcard, clears the inputs and reloads the child grid.
        /// </summary>
        private void p2ChildAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // New ID = highest existing ID + 1. On an empty table FirstOrDefault gives 0, so
                // the first row gets 1. If the highest is 41, the new row gets 42.
                long gid = connection.H_Children.OrderByDescending(Data => Data.ID).Select(Data => Data.ID).FirstOrDefault();

                // The long goes through int.Parse, so the result must fit in an int.
                gid = (int.Parse(gid.ToString()) + 1);

                H_CHILD h_child_insert = new H_CHILD();
                h_child_insert.ID = gid;
                h_child_insert.IDENTIFICATION = idcard;
                h_child_insert.NAME = p2ChidName.Text;
                h_child_insert.LASTNAME = p2ChildLastname.Text;
                // Sex is optional. With nothing picked, SEX is left unset.
                if (p2ChildSex.SelectedValue != null)
                {
                    h_child_insert.SEX = p2ChildSex.SelectedValue.ToString();
                }
                h_child_insert.BIRTHDATE = p2ChildBirth.Value;
                h_child_insert.CREATEDATE = DateTime.Now;
                h_child_insert.CREATEBY = Common.Profiles.UserName;
                h_child_insert.UPDATEDATE = DateTime.Now;
                h_child_insert.UPDATEBY = Common.Profiles.UserName;
                connection.Add(h_child_insert);
                connection.SaveChanges();

                Dialogs.SaveComplete("ข้อมูลบุตร");

                // Inputs are reset only after SaveChanges succeeds, so a failed save leaves the
                // typed values in place for a retry.
                p2ChidName.Text = "";
                p2ChildLastname.Text = "";
                p2ChildSex.SelectedIndex = 0;
                p2ChildBirth.Value = DateTime.Now;

                loadGridChild();

            }
            catch (Exception ex)
            {
                Dialogs.Error("ไม่สามารถบันทึกข้อมูลบุตรได้", "แจ้งเตือน");


            }
        }

        /// <summary>
        /// Lists the current idcard's children in radGridView1, mapping each row into a display
        /// object with ID, full name, birth date and sex.
        /// </summary>
        private void loadGridChild()
        {
            // An empty idcard, or an ID with no rows, yields an empty list.
            List<H_CHILD> childdata = connection.H_Children.Where(child => child.IDENTIFICATION == idcard).ToList();

            // An empty list is bound as well, so a person with no rows gets an empty grid.
            {
                List<ChildListClass> mylist = new List<ChildListClass>();
                int i = 1;
                foreach (H_CHILD id in childdata)
                {
                    ChildListClass myclass = new ChildListClass();
                    myclass.idno = id.ID.ToString();
                    myclass.FullName = (id.NAME + " " + id.LASTNAME);
                    // BIRTHDATE is read with .Value, so every listed row needs a birth date. The
                    // month is spelled out in the current culture, for example 05 March 1990.
                    myclass.Birthdate = id.BIRTHDATE.Value.ToString("dd MMMM yyyy");

                    // Only F and M are mapped to display words. Any other code leaves Sex empty in
                    // the grid.
                    if (id.SEX == "F")
                    {
                        myclass.Sex = "หญิง";
                    }
                    else if (id.SEX == "M")
                    {
                        myclass.Sex = "ชาย";
                    }
                    mylist.Add(myclass);
                    i++;
                }

                // A new list is bound each time, so the grid always shows exactly the rows just
                // queried.
                radGridView1.DataSource = mylist;
            }
        }

        /// <summary>
        /// Adds a sibling row the same way children are added: ID is the table maximum plus one,
        /// and the current idcard is the owner.
        /// </summary>
        private void p2SiblingAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // The ID comes from the sibling table's own maximum, separate from the child
                // table. For example, a sibling table topping out at 7 gives 8.
                long gid = connection.H_SIBLINGs.OrderByDescending(Data => Data.ID).Select(Data => Data.ID).FirstOrDefault();

                gid = (int.Parse(gid.ToString()) + 1);

                H_SIBLING h_sibling_insert = new H_SIBLING();
                h_sibling_insert.ID = gid;
                h_sibling_insert.IDENTIFICATION = idcard;
                h_sibling_insert.NAME = p2SiblingName.Text;
                h_sibling_insert.LASTNAME = p2SiblingLastname.Text;

                h_sibling_insert.BIRTHDATE = p2SiblingBirthdate.Value;
                // Sex is optional here too. With nothing picked the row has no SEX, and the grid
                // shows it blank.
                if (p2SiblingSex.SelectedValue != null)
                {
                    h_sibling_insert.SEX = p2SiblingSex.SelectedValue.ToString();
                }

                // The create stamp columns on this table are named CRATEDATE and CRATEBY, unlike
                // the other tables.
                h_sibling_insert.CRATEDATE = DateTime.Now;
                h_sibling_insert.CRATEBY = Common.Profiles.UserName;
                h_sibling_insert.UPDATEDATE = DateTime.Now;
                h_sibling_insert.UPDATEBY = Common.Profiles.UserName;
                connection.Add(h_sibling_insert);
                connection.SaveChanges();
                Dialogs.SaveComplete("ข้อมูลพี่น้อง");

                // The inputs are not cleared here. Only the grid is reloaded.
                loadGridSibling();

            }
            catch (Exception ex)
            {
                Dialogs.Error("ไม่สามารถบันทึกข้อมูลพี่น้องได้", "แจ้งเตือน");


            }
        }

        /// <summary>
        /// Lists siblings in radGridView2. It reuses the child display class, so both grids show
        /// the same four columns.
        /// </summary>
        private void loadGridSibling()
        {
            List<H_SIBLING> childdata = connection.H_SIBLINGs.Where(SIBLING => SIBLING.IDENTIFICATION == idcard).ToList();

            {
                List<ChildListClass> mylist = new List<ChildListClass>();
                int i = 1;
                foreach (H_SIBLING id in childdata)
                {
                    ChildListClass myclass = new ChildListClass();
                    myclass.idno = id.ID.ToString();
                    myclass.FullName = (id.NAME + " " + id.LASTNAME);
                    myclass.Birthdate = id.BIRTHDATE.Value.ToString("dd MMMM yyyy");

                    if (id.SEX == "F")
                    {
                        myclass.Sex = "หญิง";
                    }
                    else if (id.SEX == "M")
                    {
                        myclass.Sex = "ชาย";
                    }
                    mylist.Add(myclass);
                    i++;
                }

                radGridView2.DataSource = mylist;
            }
        }

        /// <summary>
        /// Adds one education row for the current idcard, tagged as section '1', then reloads the
        /// education grid.
        /// </summary>
        private void p3OrdAdd_Click(object sender, EventArgs e)
        {
            try
            {
                long gid = connection.H_EDUCATIONs.OrderByDescending(Data => Data.ID).Select(Data => Data.ID).FirstOrDefault();

                gid = (int.Parse(gid.ToString()) + 1);

                H_EDUCATION h_education_insert = new H_EDUCATION();
                h_education_insert.ID = gid;
                h_education_insert.IDENTIFICATION = idcard;
                h_education_insert.COURSE = p3Course.Text;
                h_education_insert.SCHOOL = p3School.Text;

                h_education_insert.STARTCOURSE = p3StartDate.Value;

                h_education_insert.ENDCOURSE = p3StartDate.Value;
                // The char literal '1' has code 49. loadGridEdu filters on SECTION == 49, so rows
                // saved here are exactly the ones that grid lists.
                h_education_insert.SECTION = '1';
                h_education_insert.CREATEDATE = DateTime.Now;
                h_education_insert.CREATEBY = Common.Profiles.UserName;
                h_education_insert.UPDATEDATE = DateTime.Now;
                h_education_insert.UPDATEBY = Common.Profiles.UserName;
                connection.Add(h_education_insert);
                connection.SaveChanges();

                Dialogs.SaveComplete("ประวัติการศึกษา");
                loadGridEdu();

            }
            catch (Exception ex)
            {
                Dialogs.Error("ไม่สามารถบันทึกข้อมูลประวัติการศึกษาได้", "แจ้งเตือน");


            }
        }


        /// <summary>
        /// Lists the current idcard's section-49 education rows in radGridView3, showing course,
        /// school and end date.
        /// </summary>
        private void loadGridEdu()
        {
            // Both the owner ID and the section must match. A row with another SECTION value for
            // the same person is left out of this grid.
            List<H_EDUCATION> childdata = connection.H_EDUCATIONs.Where(data => data.IDENTIFICATION == idcard && data.SECTION == 49).ToList();

            {
                List<EduListClass> mylist = new List<EduListClass>();
                int i = 1;
                foreach (H_EDUCATION id in childdata)
                {
                    EduListClass myclass = new EduListClass();
                    myclass.idno = id.ID.ToString();
                    myclass.Course = id.COURSE;
                    myclass.School = id.SCHOOL;
                    // ENDCOURSE is read with .Value, so each listed row needs an end date,
                    // formatted like the birth dates in the other grids.
                    myclass.Enddate = id.ENDCOURSE.Value.ToString("dd MMMM yyyy");

                    mylist.Add(myclass);
                    i++;
                }

                // Binding a fresh list replaces whatever the grid showed for a previous ID.
                radGridView3.DataSource = mylist;
            }
        }
    }
}
