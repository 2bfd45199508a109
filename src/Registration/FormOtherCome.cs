/*
 * Collects the details of a person who reports for someone else and passes them back to the
 * FormRegistrationDetails that opened it. A non-empty id puts the form in view mode: the
 * constructor loads the REP fields of the matching REGISTRATION and locks every input. An empty id
 * puts it in entry mode: the Load handler fills the lookup combos, and the user either types the
 * data or reads it from a smart card. Province, district and sub-district combos cascade through
 * their SelectedIndexChanged handlers. Save checks the fields in a fixed order, sends them through
 * getValueRep and hides the form.
 */
using System;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;
using System.Text.RegularExpressions;

namespace Sysaza.Client.WinApp.Registration
{
    public partial class FormOtherCome : RadForm
    {
        /// <summary>
        /// One data context serves both the constructor's REGISTRATION query and every combo fill,
        /// including the cascading district and sub-district lookups.
        /// </summary>
        MyConnection connection = new MyConnection();
        Sysaza.Client.WinApp.General.classRegistration clsRegis = new classRegistration();
        /// <summary>
        /// The caller's form, which receives the entered values through getValueRep when Save
        /// succeeds.
        /// </summary>
        FormRegistrationDetails frmdetail;
        /// <summary>
        /// idsearch picks the mode: empty means new entry, anything else means read-only view.
        /// strRoad holds the road id sent by Save, or an empty string when no road is chosen.
        /// </summary>
        string idsearch, strRoad, tbuf = string.Empty;
        /// <summary>
        /// rc is the return code of the most recent smart-card call, and any non-zero value is
        /// treated as failure; err_code is filled by that call and shown in some error messages.
        /// </summary>
        int rc, err_code;
        /// <summary>
        /// Holds the text "open" only after PIN verification succeeds in the current card read; it
        /// gates the reading of the parent names.
        /// </summary>
        string pin2_Open = "close";
        /// <summary>
        /// The bare 13-digit number, set only by txtIdCardNo_TextChanged; this is what Save sends
        /// instead of the box text.
        /// </summary>
        string id_cardno;

        public FormOtherCome(FormRegistrationDetails frm_detail, string idforsearch)
        {
            InitializeComponent();
            frmdetail = frm_detail;
            idsearch = idforsearch;

            // View mode: every REP field of the registration is copied into the controls. Coded
            // values such as salutation, nationality, road and address parts are turned into
            // display text by Common lookups and assigned as Text, because Load fills no combo
            // lists in this mode.
            if (idforsearch != "")
            {
                REGISTRATION reg = connection.REGISTRATIONs.Where(x => x.IDENTIFICATIONNUMBER == idforsearch).FirstOrDefault();
                txtIdCardNo.Text = reg.REPIDCARDNO;
                txtFirstName.Text = reg.REPFIRSTNAME; txtLastName.Text = reg.REPLASTNAME;
                radComboBox1.Text = Common.GETSALUTE(reg.REPSALUTE);
                dateTimePicker1.Value = DateTime.Parse(reg.REPBIRTHDATE.Value.ToShortDateString());
                cboNationality.Text = Common.GetNation(reg.REPNATIONALITY);
                cboMotherSalute.Text = Common.GETSALUTE(reg.REPMOTHERSALUTE);
                cboFatherSalute.Text = Common.GETSALUTE(reg.REPFATHERSALUTE);
                txtFatherFirstName.Text = reg.REPFATHERNAME; txtFatherLastName.Text = reg.REPFATHERLASTNAME;
                txtMotherFirstName.Text = reg.REPMOTHERNAME; txtMotherLastName.Text = reg.REPMOTHERLASTNAME;
                txtHomeNo.Text = reg.REPHOMENO; txtTrok.Text = reg.REPTROK;
                txtSoi.Text = reg.REPSOI; txtMoo.Text = reg.REPMOO;
                cboThanon.Text = Common.GetRoad(reg.REPROAD);
                cboChangwat.Text = Common.GetProvince(reg.REPCITY);
                cboAmpho.Text = Common.GetDistrict(reg.REPDISTRICT);
                cboKhawang.Text = Common.GetSubDistrict(reg.REPSUBDISTRICT);
                txtPostCode.Text = reg.REPPOSTALCODE;
                txtPakkham.Text = reg.REPPAKKHAM; txtRalation.Text = reg.REPRELATION;
                // After display, all inputs and both buttons are disabled, so in view mode the
                // form only shows data and cannot send anything back.
                txtIdCardNo.Enabled = false;
                txtFirstName.Enabled = false; txtLastName.Enabled = false;
                radComboBox1.Enabled = false; dateTimePicker1.Enabled = false;
                cboNationality.Enabled = false;
                cboMotherSalute.Enabled = false; ;
                cboFatherSalute.Enabled = false;
                txtFatherFirstName.Enabled = false; txtFatherLastName.Enabled = false;
                txtMotherFirstName.Enabled = false; txtMotherLastName.Enabled = false;
                txtHomeNo.Enabled = false; txtTrok.Enabled = false;
                txtSoi.Enabled = false; txtMoo.Enabled = false;
                cboThanon.Enabled = false; cboChangwat.Enabled = false;
                cboAmpho.Enabled = false; cboKhawang.Enabled = false;
                txtPostCode.Enabled = false; txtPakkham.Enabled = false;
                txtRalation.Enabled = false;
                btnSave.Enabled = false; btnSmartcard.Enabled = false;

            }
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Checks run in this order and stop at the first failure, showing one Thai error
            // message and returning without sending anything.
            if (txtIdCardNo.Text == "")
            {
                General.Dialogs.Error("กรุณากรอกเลขประจำตัวประชาชน", "ผิดพลาด");
                return;
            }
            // Counts the text as it stands in the box, dashes included, so a valid entry passes
            // only once it holds at least 17 characters.
            if (txtIdCardNo.Text.Length < 17)
            {
                General.Dialogs.Error("กรุณากรอกเลขประจำตัวประชาชนให้ถูกต้อง", "ผิดพลาด");
                return;
            }
            else if (txtFirstName.Text == "")
            {
                General.Dialogs.Error("กรุณากรอกชื่อ", "ผิดพลาด");
                return;
            }
            else if (txtLastName.Text == "")
            {
                General.Dialogs.Error("กรุณากรอกนามสกุล", "ผิดพลาด");
                return;
            }
            else if (cboFatherSalute.SelectedIndex == 0)
            {
                General.Dialogs.Error("กรุณาเลือกคำนำหน้าบิดา", "ผิดพลาด");
                return;
            }
            else if (txtFatherFirstName.Text == "")
            {
                General.Dialogs.Error("กรุณากรอกชื่อบิดา", "ผิดพลาด");
                return;
            }
            else if (txtFatherLastName.Text == "")
            {
                General.Dialogs.Error("กรุณากรอกนามสกุลบิดา", "ผิดพลาด");
                return;
            }
            else if (cboMotherSalute.SelectedIndex == 0)
            {
                General.Dialogs.Error("กรุณาเลือกคำนำหน้ามารดา", "ผิดพลาด");
                return;
            }
            else if (txtMotherFirstName.Text == "")
            {
                General.Dialogs.Error("กรุณากรอกชื่อมารดา", "ผิดพลาด");
                return;
            }
            else if (txtMotherLastName.Text == "")
            {
                General.Dialogs.Error("กรุณากรอกนามสกุลมารดา", "ผิดพลาด");
                return;
            }
            else if (txtHomeNo.Text == "")
            {
                General.Dialogs.Error("กรุณากรอกบ้านเลขที่", "ผิดพลาด");
                return;
            }
            else if (cboThanon.Text != "" && cboThanon.SelectedValue == null)
            {
                General.Dialogs.Error("กรุณาเลือกถนนให้ถูกต้อง", "ผิดพลาด");
                return;
            }
            else if (cboKhawang.SelectedValue == null)
            {
                General.Dialogs.Error("กรุณาเลือกตำบล/แขวง", "ผิดพลาด");
                return;
            }
            else if (cboAmpho.SelectedValue == null)
            {
                General.Dialogs.Error("กรุณาเลือกอำเภอ/เขต", "ผิดพลาด");
                return;
            }
            else if (cboChangwat.SelectedValue == null)
            {
                General.Dialogs.Error("กรุณาเลือกจังหวัด", "ผิดพลาด");
                return;
            }
            else if (txtPostCode.Text == "")
            {
                General.Dialogs.Error("กรุณากรอกรหัสไปรษณีย์", "ผิดพลาด");
                return;
            }
            else if (txtRalation.Text == "")
            {
                General.Dialogs.Error("กรุณากรอกความเกี่ยวข้องกับผู้แสดงตน", "ผิดพลาด");
                return;
            }
            else if (txtPakkham.Text == "")
            {
                General.Dialogs.Error("กรุณากรอกปากคำ", "ผิดพลาด");
                return;
            }
            // An empty string stands for no road when the value is sent.
            if (cboThanon.SelectedValue == null)
            {
                strRoad = "";
            }
            else
            {
                strRoad = cboThanon.SelectedValue.ToString();
            }
            // The ID argument is id_cardno, not the box text. It is only set by a valid
            // 13-digit entry in txtIdCardNo_TextChanged, so a typed or card-read number must
            // pass through that handler first.
            frmdetail.getValueRep(id_cardno, txtFirstName.Text, txtLastName.Text, dateTimePicker1.Value.ToShortDateString(),
            cboFatherSalute.SelectedValue.ToString(), txtFatherFirstName.Text, txtFatherLastName.Text, cboMotherSalute.SelectedValue.ToString(),
            txtMotherFirstName.Text, txtMotherLastName.Text, txtHomeNo.Text,
            strRoad, txtTrok.Text, txtSoi.Text, txtMoo.Text, cboKhawang.SelectedValue.ToString(), cboAmpho.SelectedValue.ToString(), cboChangwat.SelectedValue.ToString(), txtPostCode.Text, txtRalation.Text, txtPakkham.Text, radComboBox1.SelectedValue.ToString(), cboNationality.SelectedValue.ToString());
            // Hidden rather than closed, so the form object and what it holds stay alive after the
            // values are handed over.
            this.Hide();
        }
        private void cboOtherComeChangwat_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        private void cboOtherComeAumpher_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        private void cboOtherComeAumpher_Click(object sender, EventArgs e)
        {

        }
        private void cboOtherComeKhawang_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Resets the state from a previous card read before a new one: the PIN flag goes back to
        /// closed and the road and address combos go back to index 0. The cascade handlers act only
        /// for index &gt; 0, so this clears the selection without refilling the lists. Names and
        /// the house number are not cleared here; the card read overwrites them.
        /// </summary>
        void clearData()
        {
            pin2_Open = "close";

            txtMoo.Text = "";
            txtSoi.Text = "";
            txtTrok.Text = "";
            cboThanon.SelectedIndex = 0; cboKhawang.SelectedIndex = 0;
            cboAmpho.SelectedIndex = 0; cboChangwat.SelectedIndex = 0;
            dateTimePicker1.Value = DateTime.Now;
        }
        /// <summary>
        /// Reads the inserted card in a fixed order of steps: list readers, open the reader, select
        /// the first applet, read its info, verify the PIN when required, select the second applet,
        /// then read each field. Each step checks rc and stops at the first failure with a message,
        /// leaving any fields already filled.
        /// </summary>
        private void btnSmartcard_Click(object sender, EventArgs e)
        {
            clearData();
            int i = 0;
            // The reader list is written into a buffer of 1000 spaces, so trailing spaces mark
            // where it ends.
            string sList_Reader = new string(' ', 1000);
            rc = SCAPI_COM.List_Reader(sList_Reader, ref err_code);
            if (rc != 0)
            {
                MessageBox.Show(@"กรุณาตรวจสอบการติดตั้งเครื่องอ่านบัตร");
                return;
            }
            // The trimmed length gives the number of characters actually used, which bounds the
            // parsing loop below.
            int reader_count = sList_Reader.Trim().Length;

            decimal k = 1;
            int card_slot = 0;
            string reader_disp = new string(' ', 100);
            // Each entry begins with a two-digit length. k is a 1-based position for Strings.Mid
            // and skips the two digits plus the entry each time. For "05ABCDE03XYZ" (12
            // characters): k=1 reads 5, k becomes 8; k=8 reads 3, k becomes 13 and the loop stops
            // with card_slot = 2.
            while (k < reader_count)
            {
                i = Convert.ToInt32((double.Parse(Strings.Mid(sList_Reader, Convert.ToInt32(k), 2))));
                Strings.Mid(sList_Reader, Convert.ToInt32((k + 2)), i);

                card_slot = card_slot + 1;
                k = k + (i + 2);
            }

            string nID = new string(' ', 100);
            nID = "";

            // An empty reader name is passed, so no particular reader from the list is chosen
            // here.
            rc = SCAPI_COM.Open_Reader(nID, SCAPI_COM.m_card_type, ref err_code);

            if (rc != 0)
            {
                MessageBox.Show("กรุณาเสียบบัตร");
                return;
            }
            // Reset and then set on each click, so a value left from an earlier read does not
            // carry over.
            SCAPI_COM.m_share_data = 0;
            SCAPI_COM.m_share_data = SCAPI_COM.m_share_data + 32768;

            rc = SCAPI_COM.Select_Applet("A000000084060002", ref err_code);
            if (rc != 0)
            {
                MessageBox.Show("error code3 : " + err_code);
                // Failures from this point on close the reader before returning.
                SCAPI_COM.close_reader();
                return;
            }

            int ivalue_madatory = 0;
            int ivalue_free = 0;
            string ssl_version = string.Empty;
            string said_list = string.Empty;
            ssl_version = new string(' ', 5);
            said_list = new string(' ', 33);

            rc = SCAPI_OPE.GetInfo_ADM(SCAPI_COM.m_card_type, ref ssl_version, ref ivalue_madatory, ref ivalue_free, ref said_list, ref err_code);
            if (rc != 0)
            {
                MessageBox.Show("error code5 : " + err_code);
                SCAPI_COM.close_reader();
                return;
            }

            int authenID = SCAPI_OPE.smartcard.authenID;
            // When the card reports authenID 1, the PIN is verified here and pin2_Open is set
            // before the check, so the parent-name block at the end runs only if the whole read
            // gets that far.
            if (authenID == 1)
            {
                pin2_Open = "open";
                int icount2 = 0;
                rc = SCAPI_OPE.Verify_PIN(SCAPI_COM.m_card_type, 1, SCAPI_COM.m_share_data, ref icount2, ref err_code);
                if (rc != 0)
                {
                    MessageBox.Show("กรอกรหัสผ่านผิด");
                    return;
                }
            }

            string read_personid = new string(' ', 100);
            string aid_citizen = new string(' ', 40);
            aid_citizen = "A000000054480001";

            rc = SCAPI_COM.Select_Applet(aid_citizen.Trim(), ref err_code);
            if (rc != 0)
            {
                MessageBox.Show("error code7 : " + err_code);
                return;
            }

            //ชื่อ
            int offset1 = 0;
            int Length1 = 17;
            int Le1 = 100;
            string rdata1 = new string(' ', Le1 + 16);
            rc = SCAPI_OPE.Read_Data(SCAPI_COM.m_card_type, offset1, Length1, Le1, ref rdata1, ref err_code);
            if (rc != 0)
            {
                MessageBox.Show("error code8 : " + err_code);
                return;
            }
            // The name record is split on '#'; element 1 becomes the first name and element 3 the
            // last name, each trimmed and used only when not empty.
            string[] arr_name = Regex.Split(rdata1, "#");
            if (arr_name[1] != "")
                txtFirstName.Text = arr_name[1].ToString().Trim();
            if (arr_name[3] != "")
                txtLastName.Text = arr_name[3].ToString().Trim();

            //เลขบัตร
            int offset3 = 0; int Length3 = 4;
            int Le3 = 13;
            string rdata3 = new string(' ', Le3);
            rc = SCAPI_OPE.Read_Data(SCAPI_COM.m_card_type, offset3, Length3, Le3, ref rdata3, ref err_code);
            if (rc != 0)
            {
                MessageBox.Show("error code9 : " + err_code);
                return;
            }
            // Setting this text raises txtIdCardNo_TextChanged, which checks the 13 digits, stores
            // them in id_cardno for Save and reformats the box.
            txtIdCardNo.Text = (rdata3.ToString().Trim());

            //วันเกิด
            int offset4 = 0; int Length4 = 217;
            int Le4 = 8;
            string rdata4 = new string(' ', Le4 + 16);
            rc = SCAPI_OPE.Read_Data(SCAPI_COM.m_card_type, offset4, Length4, Le4, ref rdata4, ref err_code);
            if (rc != 0)
            {
                MessageBox.Show("error code10 : " + err_code);
                return;
            }
            // The card date is yyyyMMdd with a Buddhist-era year, built from its numbers so no
            // culture's date order applies: "25400115" is 15 January 1997. An unknown day or month
            // ("00") is taken as the first, as an age is counted: "25400000" is 1 January 1997.
            dateTimePicker1.Value = new DateTime(int.Parse(rdata4.Substring(0, 4)) - 543, Math.Max(1, int.Parse(rdata4.Substring(4, 2))), Math.Max(1, int.Parse(rdata4.Substring(6, 2))));
            int offset6 = 0; int Length6 = 246;
            int Le6 = 100;
            string rdata6 = new string(' ', Le6 + 16);
            rc = SCAPI_OPE.Read_Data(SCAPI_COM.m_card_type, offset6, Length6, Le6, ref rdata6, ref err_code);
            if (rc != 0)
            {
                MessageBox.Show("error code11 : " + err_code);
                return;
            }

            int offset7 = 0; int Length7 = 359;
            int Le7 = 8;
            string rdata7 = new string(' ', Le7 + 16);
            rc = SCAPI_OPE.Read_Data(SCAPI_COM.m_card_type, offset7, Length7, Le7, ref rdata7, ref err_code);
            if (rc != 0)
            {
                MessageBox.Show("error code12 : " + err_code);
                return;
            }


            //ที่อยู่
            int offset14 = 0; int Length14 = 5657;
            int Le14 = 14;
            string rdata14 = new string(' ', Le14 + 16);
            rc = SCAPI_OPE.Read_Data(SCAPI_COM.m_card_type, offset14, Length14, Le14, ref rdata14, ref err_code);
            if (rc != 0)
            {
                MessageBox.Show("error code13 : " + err_code);
                return;
            }
            int offset13 = 0; int Length13 = 5497;
            int Le13 = 160;
            string rdata13 = new string(' ', Le13 + 16);
            rc = SCAPI_OPE.Read_Data(SCAPI_COM.m_card_type, offset13, Length13, Le13, ref rdata13, ref err_code);
            if (rc != 0)
            {
                MessageBox.Show("error code14 : " + err_code);
                return;
            }

            // The address record is split on '#' into fixed positions: 0 house number, 1 moo, 2
            // trok, 3 soi, 4 road, 5 sub-district, 6 district, 7 province. Each part except the
            // house number begins with a Thai label that is cut off with Substring.
            string addr = rdata13.Trim();
            string[] arradd = Regex.Split(addr, "#");
            txtHomeNo.Text = arradd[0];//บ้านเลขที่

            if (arradd[1] != "")
            {
                // Keeps the text after the first 8 characters of the moo part; the same
                // prefix-cutting is done for trok (4) and soi (3).
                txtMoo.Text = (arradd[1].Substring(8, arradd[1].Length - 8));
            }//หมู่ที่..
            if (arradd[2] != "")
            {
                txtTrok.Text = (arradd[2].Substring(4, arradd[2].Length - 4));
            }//ตรอก
            if (arradd[3] != "")
            {
                txtSoi.Text = (arradd[3].Substring(3, arradd[3].Length - 3));
            }//ซอย
            if (arradd[4] != "")
            {
                // The road name is mapped back to its id through the lookup, and the combo is then
                // selected by value. A name not in the list gives 0, the blank entry.
                Common.bindCombobox.dRoad = int.Parse(Common.GetValueByNameRoad(arradd[4].Substring(3, arradd[4].ToString().Length - 3)));
                cboThanon.SelectedValue = (Common.bindCombobox.dRoad);
            }//ถนน
            // Province is resolved before district, and district before sub-district, because each
            // name lookup is scoped by the parent id just stored in Common.bindCombobox. Setting
            // each SelectedValue also fires the cascade handler, which fills the next combo before
            // its value is set.
            if (arradd[7] != "")
            {
                // Substring(7) removes exactly the matched label จังหวัด, which is 7 characters
                // long.
                if (arradd[7].IndexOf("จังหวัด") != -1)
                {
                    Common.bindCombobox.dProvince = int.Parse(Common.GetValueByNameProvince(arradd[7].Substring(7, arradd[7].Trim().Length - 7).ToString()));
                    cboChangwat.SelectedValue = (Common.bindCombobox.dProvince);//จังหวัด
                }
                // Bangkok carries no จังหวัด label, so it is looked up by its full name; if both
                // tests matched, this second assignment would win.
                if (arradd[7].IndexOf("กรุงเทพมหานคร") != -1)
                {
                    Common.bindCombobox.dProvince = int.Parse(Common.GetValueByNameProvince("กรุงเทพมหานคร"));
                    cboChangwat.SelectedValue = (Common.bindCombobox.dProvince);//จังหวัด
                }
            }
            if (arradd[6] != "")
            {
                // เขต (3 characters) and อำเภอ (5 characters) are cut by their own lengths; both
                // lookups use dProvince set just above.
                if (arradd[6].IndexOf("เขต") != -1)
                {
                    Common.bindCombobox.dAmphur = int.Parse(Common.GetValueByNameAmphur(arradd[6].Substring(3, arradd[6].Trim().Length - 3).ToString(), int.Parse(Common.bindCombobox.dProvince.ToString())));
                    cboAmpho.SelectedValue = (Common.bindCombobox.dAmphur);//อำเภอ
                }
                if (arradd[6].IndexOf("อำเภอ") != -1)
                {
                    Common.bindCombobox.dAmphur = int.Parse(Common.GetValueByNameAmphur(arradd[6].Substring(5, arradd[6].Trim().Length - 5).ToString(), int.Parse(Common.bindCombobox.dProvince.ToString())));
                    cboAmpho.SelectedValue = (Common.bindCombobox.dAmphur);//อำเภอ
                }
            }
            if (arradd[5] != "")
            {
                // แขวง and ตำบล are both 4 characters long, so both branches cut 4; the lookup is
                // scoped by dAmphur.
                if (arradd[5].IndexOf("แขวง") != -1)
                {
                    Common.bindCombobox.dTambon = int.Parse(Common.GetValueByNameDistrict(arradd[5].Substring(4, arradd[5].Trim().Length - 4).ToString(), int.Parse(Common.bindCombobox.dAmphur.ToString())));
                    cboKhawang.SelectedValue = (Common.bindCombobox.dTambon);//ตำบล
                }
                if (arradd[5].IndexOf("ตำบล") != -1)
                {
                    Common.bindCombobox.dTambon = int.Parse(Common.GetValueByNameDistrict(arradd[5].Substring(4, arradd[5].Trim().Length - 4).ToString(), int.Parse(Common.bindCombobox.dAmphur.ToString())));
                    cboKhawang.SelectedValue = (Common.bindCombobox.dTambon);//ตำบล
                }
            }
            // Parent names are read only after a successful PIN check in this same read. Elements
            // 1 and 2 of each '#'-split record give the first and last name.
            if (pin2_Open == "open")
            {
                int offsetP = 1;
                int LengthP = 268;
                int LeP = 80;
                string rdataP = new string(' ', LeP);
                rc = SCAPI_OPE.Read_Data(SCAPI_COM.m_card_type, offsetP, LengthP, LeP, ref rdataP, ref err_code);
                if (rc != 0)
                {
                    MessageBox.Show("error code15 : pin2" + err_code);
                    return;
                }
                string[] arr_nameP = Regex.Split(rdataP, "#");
                if (arr_nameP[1] != "")
                    txtFatherFirstName.Text = arr_nameP[1].ToString().Trim();
                if (arr_nameP[2] != "")
                    txtFatherLastName.Text = arr_nameP[2].ToString().Trim();

                int offsetM = 1;
                int LengthM = 381;
                int LeM = 80;
                string rdataM = new string(' ', LeM + 16);
                rc = SCAPI_OPE.Read_Data(SCAPI_COM.m_card_type, offsetM, LengthM, LeM, ref rdataM, ref err_code);
                if (rc != 0)
                {
                    MessageBox.Show("error code15 : pin2" + err_code);
                    return;
                }
                string[] arr_nameM = Regex.Split(rdataM, "#");
                if (arr_nameM[1] != "")
                    txtMotherFirstName.Text = arr_nameM[1].ToString().Trim();
                if (arr_nameM[2] != "")
                    txtMotherLastName.Text = arr_nameM[2].ToString().Trim();
            }

        }


        /// <summary>
        /// Reacts only once exactly 13 digits are present, dashes left out, so an edit of the
        /// formatted number is read again. A valid number is copied to id_cardno before the box
        /// is reformatted, so the save step sends the unformatted digits. An invalid one shows an
        /// error and empties the box.
        /// </summary>
        private void txtIdCardNo_TextChanged(object sender, EventArgs e)
        {
            if (txtIdCardNo.Text.Replace("-", "").Trim().Length == 13)
            {
                
                if (General.Common.IsValidIdCardNumber(txtIdCardNo.Text.Replace("-", "")))
                {
                    id_cardno = txtIdCardNo.Text.Replace("-", "");
                    // Assigning Text here raises TextChanged again. The nested call finds the
                    // same digits and assigns the same text, which raises nothing more.
                    txtIdCardNo.Text = Common.format_id(id_cardno);
                }
                else if (!General.Common.IsValidIdCardNumber(txtIdCardNo.Text))
                {
                    General.Dialogs.Error("กรุณากรอกหมายเลขประจำตัวประชาชนให้ถูกต้อง", "ผิดพลาด");
                    // Emptying the box raises TextChanged again, but empty text fails the 13-digit
                    // test, so nothing more happens. id_cardno keeps whatever valid number it held
                    // before.
                    txtIdCardNo.Text = "";
                }
            }
        }

        /// <summary>
        /// Fires both on user choice and when code sets SelectedValue, including the card read and
        /// Load. Index 0 is skipped, so resetting to the first entry leaves the district list as it
        /// was.
        /// </summary>
        private void cboChangwat_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboChangwat.SelectedIndex > 0)
                General.Common.GetAmpho(connection, cboAmpho, (long?)cboChangwat.SelectedValue);

        }

        /// <summary>
        /// Fills the sub-district combo for the chosen district; index 0 is skipped the same way as
        /// for provinces.
        /// </summary>
        private void cboAmpho_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboAmpho.SelectedIndex > 0)
            {
                General.Common.GetTambon(connection, cboKhawang, (long?)cboAmpho.SelectedValue);
            }
        }

        private void FormOtherCome_Load(object sender, EventArgs e)
        {
            // Lists are filled only in entry mode. The province is set before the district so that
            // the province's change handler has filled the district list when the profile's
            // DistrictId is applied, which in turn fills the sub-districts.
            if (idsearch == "")
            {
                Common.G_Road(connection, cboThanon);
                General.Common.GetChangwat(connection, cboChangwat);
                General.Common.GetSalutation(connection, cboFatherSalute);
                General.Common.GetSalutation(connection, cboMotherSalute);
                General.Common.GetNationality(connection, cboNationality);
                cboChangwat.SelectedValue = General.Common.Profiles.ProvinceId;
                cboAmpho.SelectedValue = General.Common.Profiles.DistrictId;
                General.Common.GetSalutation(connection, radComboBox1);
            }
        }

    }
}
