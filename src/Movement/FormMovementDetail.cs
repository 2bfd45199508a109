/*
 * Collects a new move-in request: the man, the address he leaves and the address he moves to, plus
 * his documents, which FormMovementPaper passes back through setPaper. Saving first checks the ID
 * and the required fields. It then builds a MOVEIN row with the next IDX, marks his earlier live
 * rows as log rows, and writes everything in one SaveChanges. The province combos fill their
 * district lists, and the district combos fill their sub-district lists, through the
 * SelectedIndexChanged handlers.
 */
using System;
using System.Linq;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;
using Sysaza.Client.WinApp.Constant;

namespace Sysaza.Client.WinApp.Movement
{
    /// <summary>
    /// A new move-in request: the man, the domicile he moves from and the one he moves to, with
    /// his documents from FormMovementPaper. Saving writes one MOVEIN row in status "processing"
    /// (his earlier requests become log rows) and opens the print screen of the saved move.
    /// </summary>
    public partial class FormMovementDetail : RadForm
    {
        private MyConnection connection = new MyConnection();
        private FormMovementPaper frmPaper;
        /// <summary>
        /// These document fields are set only by setPaper. If the paper form is never confirmed
        /// they stay null and are saved as null.
        /// </summary>
        private string idCardNo, idCardPlace, sd9No, sd9Lem, sd9Year, sd9Scar, sd9Province, sd9Amphur, sd9Tambon, pk14;
        private DateTime? idCardDate, sd9Date;

        public FormMovementDetail()
        {
            InitializeComponent();
            // Only the province and road lists are loaded here. The district and sub-district
            // lists load later, when a province and then a district are picked.
            Common.GetChangwat(connection, cboProvince);
            Common.GetChangwat(connection, cboNewProvince);
            Common.BindCboRoad_(cboRoad);
            Common.BindCboRoad_(cboNewRoad);
        }

        /// <summary>
        /// Called by FormMovementPaper on confirm with the documents entered there.
        /// </summary>
        public void setPaper(string idcardno, DateTime idcarddate, string idcardplace, string sd9no, string sd9lem, DateTime sd9date, string sd9year, string sd9scar, string sd9province, string sd9amphur, string sd9tambon, string pk14_)
        {
            // After this call both dates hold a value, so they take precedence over DateTime.Now
            // when the paper form is built.
            idCardNo = idcardno; idCardDate = idcarddate; idCardPlace = idcardplace;
            sd9No = sd9no; sd9Lem = sd9lem; sd9Date = sd9date; sd9Year = sd9year; sd9Scar = sd9scar;
            sd9Province = sd9province; sd9Amphur = sd9amphur; sd9Tambon = sd9tambon; pk14 = pk14_;
            lblPaper.Text = "ปค.14 เลขที่ " + pk14;
        }

        private void btnPaper_Click(object sender, EventArgs e)
        {
            // The paper form hides itself on confirm, so the same one is shown again with its entries.
            if (frmPaper == null)
                frmPaper = new FormMovementPaper(this, idCardNo, idCardDate ?? DateTime.Now, idCardPlace, sd9No, sd9Lem, sd9Date ?? DateTime.Now, sd9Year, sd9Scar, sd9Province, sd9Amphur, sd9Tambon, pk14);
            frmPaper.ShowDialog();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // MaskFull is true only when all 13 digit positions of the mask are filled.
            if (!txtIDNO.MaskFull)
            {
                Dialogs.Error("กรุณากรอกเลขประจำตัวประชาชน", "แจ้งเตือน");
                return;
            }
            // Only the name and the new sub-district are required. Empty address combos are stored
            // as "" through Value.
            if (txtName.Text == "" || cboNewTambon.SelectedValue == null)
            {
                Dialogs.Error("กรุณากรอกชื่อและที่อยู่ที่ย้ายเข้า", "แจ้งเตือน");
                return;
            }
            // Removes the mask literals, so "1-2345-67890-12-3" becomes "1234567890123", the form
            // in which it is stored and searched.
            string idNo = txtIDNO.Text.Replace("-", "");
            // The next key is the largest IDX plus one. On an empty table FirstOrDefault gives 0,
            // so the first row gets 1.
            long idx = connection.MOVEINs.OrderByDescending(m => m.IDX).Select(m => m.IDX).FirstOrDefault() + 1;
            MOVEIN move = new MOVEIN();
            move.IDX = idx;
            move.INDENTIFICATIONNUMBER = idNo;
            move.NAME = txtName.Text;
            move.LASTNAME = txtLastname.Text;
            move.BIRTHDATE = dtpBirthdate.Value;
            move.FATHERNAME = txtFatherName.Text;
            move.FATHERLASTNAME = txtFatherLastname.Text;
            move.MOTHERNAME = txtMotherName.Text;
            move.MOTHERLASTNAME = txtMotherLastname.Text;
            // The letters test the old road for null and the new road, soi and trok for "".
            move.HOMENO = txtHomeNo.Text;
            move.MOO = txtMoo.Text;
            move.TROK = txtTrok.Text;
            move.SOI = txtSoi.Text;
            move.ROAD = Value(cboRoad) == "" ? null : Value(cboRoad);
            move.SUBDISTRICT = Value(cboTambon);
            move.DISTRICT = Value(cboAmphur);
            move.CITY = Value(cboProvince);
            move.POSTALCODE = txtPostcode.Text;
            move.NEWHOMENO = txtNewHomeNo.Text;
            move.NEWMOO = txtNewMoo.Text;
            move.NEWTROK = txtNewTrok.Text;
            move.NEWSOI = txtNewSoi.Text;
            move.NEWROAD = Value(cboNewRoad);
            move.NEWSUBDISTRICT = Value(cboNewTambon);
            move.NEWDISTRICT = Value(cboNewAmphur);
            move.NEWCITY = Value(cboNewProvince);
            move.NEWPOSTALCODE = txtNewPostcode.Text;
            move.IDCARDNO = idCardNo;
            move.IDCARDDATE = idCardDate;
            move.IDCARDPLACE = idCardPlace;
            move.SD9NO = sd9No;
            move.SD9LEM = sd9Lem;
            move.SD9DATE = sd9Date;
            move.SCAR = sd9Scar;
            move.SD9PROVINCE = sd9Province;
            move.SD9AMPHUR = sd9Amphur;
            move.SD9DISTRICT = sd9Tambon;
            move.PK14_IN = pk14;
            // The new row starts in the processing state, stamped with the current time and the
            // logged-in user name.
            move.STATUS = Constants.MOVEIN_PROCESSING;
            move.REQUESTDATE = DateTime.Now;
            move.USERID = Common.Profiles.UserName;
            try
            {
                // His earlier requests become log rows ("3"), so this one is his only live request.
                foreach (MOVEIN earlier in connection.MOVEINs.Where(m => m.INDENTIFICATIONNUMBER == idNo && m.STATUS != Constants.MOVEIN_LOG).ToList())
                    earlier.STATUS = Constants.MOVEIN_LOG;
                // Adding the new row and updating the earlier rows go through the same SaveChanges
                // call.
                connection.Add(move);
                connection.SaveChanges();
            }
            catch (System.Exception)
            {
                // Any exception during the update or the save ends here, and the form stays open.
                Dialogs.Error("ไม่สามารถบันทึกข้อมูลการย้ายเข้าได้", "แจ้งเตือน");
                return;
            }
            Dialogs.SaveComplete("การย้ายเข้า");
            // The print form opens only after a successful save, with the undashed ID. This form
            // closes after the print dialog closes.
            new Registration.FormMovementPrint(idNo, pk14).ShowDialog();
            this.Close();
        }

        private static string Value(RadComboBox combo)
        {
            // Turns "no selection" into "" instead of null, so callers can compare with "".
            return combo.SelectedValue == null ? "" : combo.SelectedValue.ToString();
        }

        private void cboProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 or nothing selected loads no districts. The cast expects SelectedValue to
            // hold a long.
            if (cboProvince.SelectedIndex > 0)
                Common.GetAmpho(connection, cboAmphur, (long)cboProvince.SelectedValue);
        }

        private void cboAmphur_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only loads the sub-districts, under the same index and long-value rules as the
            // province handler.
            if (cboAmphur.SelectedIndex > 0)
                Common.GetTambon(connection, cboTambon, (long)cboAmphur.SelectedValue);
        }

        private void cboNewProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Does the same for the new address, filling cboNewAmphur so the new sub-district can
            // then be chosen.
            if (cboNewProvince.SelectedIndex > 0)
                Common.GetAmpho(connection, cboNewAmphur, (long)cboNewProvince.SelectedValue);
        }

        private void cboNewAmphur_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fills cboNewTambon, whose selection btnSave_Click requires.
            if (cboNewAmphur.SelectedIndex > 0)
                Common.GetTambon(connection, cboNewTambon, (long)cboNewAmphur.SelectedValue);
        }
    }
}
