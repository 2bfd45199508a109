/*
 * Fills the evidence controls from the strings the details form passes in. For a registered man,
 * the stored REGISTRATION row overrides several of them first. The province, district and
 * subdistrict lists cascade through the two selection handlers. Save checks the three
 * census-address lists, sends every value back in one getValue call and hides the form. Cancel
 * hides it without sending anything, and the form is never closed here.
 */
using System;
using System.Linq;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.Registration
{
    /// <summary>
    /// The evidence documents of a person reporting himself: birth certificate, identity card and
    /// the house-registration (census) address. The values go back to the details form through
    /// getValue; nothing is written to the database here.
    /// </summary>
    public partial class FormPapers : RadForm
    {
        /// <summary>
        /// The one connection serves both the REGISTRATION lookup and the filling of the province,
        /// district and subdistrict lists.
        /// </summary>
        private MyConnection connection = new MyConnection();
        private FormRegistrationDetails frmdetail;
        private string id_CardNumber;
        private string idforsearch;

        public FormPapers(FormRegistrationDetails frm, string birthCerNo, string birthCerClaim, string birthCerIssuedPlace,
            string paperIDNO, string issuedDate, string paperIssuedPlace, string registrationNo, string registrationMoo,
            string registrationSoi, string registrationTrok, string registrationThanon, string registrationChangwat,
            string registrationAumpho, string registrationKhwang, string registrationCode, string idCardNumber, string idSearch)
        {
            InitializeComponent();
            frmdetail = frm;
            id_CardNumber = idCardNumber;
            idforsearch = idSearch;
            // A registered man (idSearch given) is shown the birth-certificate date, census address,
            // census use, PK14 and section 13(3) saved with him.
            REGISTRATION reg = string.IsNullOrEmpty(idSearch) ? null : connection.REGISTRATIONs.Where(x => x.IDENTIFICATIONNUMBER == idSearch).FirstOrDefault();
            // The stored census fields replace the matching parameters before the controls are
            // filled. The birth-certificate date is kept from the caller when the stored one is
            // null.
            if (reg != null)
            {
                registrationNo = reg.CENSUSHOMENO; registrationMoo = reg.CENSUSMOO; registrationSoi = reg.CENSUSSOI;
                registrationTrok = reg.CENSUSTROK; registrationThanon = reg.CENSUSROAD; registrationCode = reg.CENSUSPOSTALCODE;
                // If USEDCENSUS is neither "father" nor "mother", both stay unchecked, so rdoSelf
                // keeps the checked state the designer gave it.
                rdoFather.Checked = reg.USEDCENSUS == "father"; rdoMother.Checked = reg.USEDCENSUS == "mother";
                txtPk14.Text = reg.PK14; chkM13.Checked = reg.ISSECTION13_3 == '1';
                birthCerClaim = reg.BIRTHCERTDATETIME?.ToString() ?? birthCerClaim;
            }

            txtBirthCerNo.Text = birthCerNo;
            // ToDate turns a missing or unparsable date into today, so the pickers always get a
            // valid value.
            dtpBirthCerClaim.Value = ToDate(birthCerClaim);
            txtBirthCerIssuedPlace.Text = birthCerIssuedPlace;
            txtPaperIDNO.Text = paperIDNO;
            dtpIssuedDate.Value = ToDate(issuedDate);
            txtPaperIssuedPlace.Text = paperIssuedPlace;
            txtRegistrationNo.Text = registrationNo;
            txtRegistrationMoo.Text = registrationMoo;
            txtRegistrationSoi.Text = registrationSoi;
            txtRegistrationTrok.Text = registrationTrok;
            txtRegistrationCode.Text = registrationCode;

            // The details form writes the ids of the address it shows into Common.smartcard just
            // before it opens this form; the census address of a new man starts from them.
            // The details form hands over the road's code ("" for none).
            Common.BindCboRoad(cboRegistrationThanon);
            cboRegistrationThanon.SelectedValue = registrationThanon;
            // The selection handlers load each dependent list, so the values must be set in this
            // order: province, then district, then subdistrict. Each list has to be filled before
            // its value can be selected.
            Common.GetChangwat(connection, cboRegistrationChangwat);
            cboRegistrationChangwat.SelectedValue = reg != null ? (object)reg.CENSUSCITY : Common.smartcard.ProvinceId;
            cboRegistrationAumpho.SelectedValue = reg != null ? (object)reg.CENSUSDISTRICT : Common.smartcard.AmphurId;
            cboRegistrationKhwang.SelectedValue = reg != null ? (object)reg.CENSUSSUBDISTRICT : Common.smartcard.DistrictId;
        }

        /// <summary>
        /// Parses with the current culture and accepts only years after 1900. For example,
        /// "5/3/2010" gives that date, while "" or a 1900 date gives today.
        /// </summary>
        private static DateTime ToDate(string text)
        {
            DateTime d;
            return DateTime.TryParse(text, out d) && d.Year > 1900 ? d : DateTime.Today;
        }

        private void cboRegistrationChangwat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index of 0 or -1 does not reload the district list, which keeps whatever it held
            // before.
            if (cboRegistrationChangwat.SelectedIndex > 0)
            {
                Common.GetAmpho(connection, cboRegistrationAumpho, (long?)cboRegistrationChangwat.SelectedValue);
            }
        }

        private void cboRegistrationAumpho_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboRegistrationAumpho.SelectedIndex > 0)
            {
                Common.GetTambon(connection, cboRegistrationKhwang, (long?)cboRegistrationAumpho.SelectedValue);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The ToString calls on these three values below would throw on null, so the check
            // must stay ahead of them.
            if (cboRegistrationChangwat.SelectedValue == null || cboRegistrationAumpho.SelectedValue == null || cboRegistrationKhwang.SelectedValue == null)
            {
                Dialogs.Error("กรุณาเลือกจังหวัด อำเภอ ตำบล ตามทะเบียนบ้าน", "แจ้งเตือน");
                return;
            }
            // "" stands for the man's own census address.
            string usedcensus = rdoFather.Checked ? "father" : (rdoMother.Checked ? "mother" : "");
            // "0" is the details form's value for no road.
            string road = cboRegistrationThanon.SelectedValue == null ? "0" : cboRegistrationThanon.SelectedValue.ToString();
            // Both dates go back as short-date strings in the current culture. The section 13(3)
            // flag goes back as "1" or "".
            frmdetail.getValue(txtBirthCerNo.Text, dtpBirthCerClaim.Value.ToShortDateString(), txtBirthCerIssuedPlace.Text,
                txtPaperIDNO.Text, dtpIssuedDate.Value.ToShortDateString(), txtPaperIssuedPlace.Text,
                txtRegistrationNo.Text, txtRegistrationMoo.Text, txtRegistrationSoi.Text, txtRegistrationTrok.Text, road,
                cboRegistrationKhwang.SelectedValue.ToString(), cboRegistrationAumpho.SelectedValue.ToString(),
                cboRegistrationChangwat.SelectedValue.ToString(), txtRegistrationCode.Text, usedcensus, txtPk14.Text,
                "save", chkM13.Checked ? "1" : "");
            // Hiding rather than closing leaves the instance alive.
            this.Hide();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // No getValue call is made, so the details form keeps the values it already had.
            this.Hide();
        }
    }
}
