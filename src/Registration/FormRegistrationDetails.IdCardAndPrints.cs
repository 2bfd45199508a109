/*
 * Event handlers for the registration details form. They reformat a typed 13-character ID card
 * number, open a print dialog for the current card number and year, and pass form values to report
 * routines on rptSD.
 */
#region Using directives

using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;

using Sysaza.Client.WinApp.Registration;
using Sysaza.Client.WinApp.General;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using Telerik.WinControls.UI;


#endregion

namespace Sysaza.Client.WinApp.Registration
{
    public partial class FormRegistrationDetails : RadForm
    {
        #region  Form Event Handlers 
        private void SD1txtIDCardNo_TextChanged(object sender, EventArgs e)
        {
                      
            // The length test runs on the trimmed text, but the untrimmed text is what gets saved.
            // Assigning Text below raises TextChanged again, which reformats only if the new
            // trimmed text is still 13 characters.
            if (SD1txtIDCardNo.Text.Trim().Length == 13)
            {
             SD1idCardno = SD1txtIDCardNo.Text;
             SD1txtIDCardNo.Text = Sysaza.Client.WinApp.General.Common.format_id(SD1idCardno);
            }            
        }

        private void radButton13_Click(object sender, EventArgs e)
        {
           
        }

        private void radButton14_Click(object sender, EventArgs e)
        {
            // This passes the stored id_CardNumber, not the text box contents.
            FormRegistrationPrintSD9 f = new FormRegistrationPrintSD9(this.id_CardNumber, SD1txtYear.Text);
            // Setting Owner before ShowDialog ties the dialog to this form, and ShowDialog blocks
            // until the dialog closes.
            f.Owner = this;
            f.ShowDialog();
        }

        private void ButtonPrintFineDoc_Click(object sender, EventArgs e)
        {
            // Address controls are passed as objects, while names go as text. Convert.ToString
            // turns a null SelectedValue into an empty string.
            rptSD.dumNenKade(txtRegistrationNo_2, txtRegistrationMoo_2, txtRegistrationSoi_2,
                txtRegistrationTrok_2, cboRegistrationThanon_2,
                cboRegistrationKhwang_2, cboRegistrationAumpho_2,
                cboRegistrationChangwat_2, txtRegistrationCode_2, 
                txtTitleSd44.Text, txtFNameSd44.Text, txtLNameSd44.Text,
                txtFatherFNameSd44.Text, txtFatherLNameSd44.Text,
                txtMotherFNameSd44.Text, txtMotherLNameSd44.Text, 
                dtBirthSd44.Value,Convert.ToString(cboFatherTitleSd44.SelectedValue),
                Convert.ToString(cboMotherTitleSd44.SelectedValue),
                dtRegister.Value);
        }

        private void radButton1_Click_1(object sender, EventArgs e)
        {
            // The fixed note text starts with a tab indent and breaks onto a second line at the
            // newline.
            String mSendDoc2 = "\t\tได้รับ ลงบัญชีทหารกองเกินให้แล้ว แต่ออกใบสำคัญ(สด.๙)" +
                "\nให้ไม่ทัน โดยนัดหมายให้มารับในภายหลัง";
            rptSD.SD10(connection, this.id_CardNumber, mSendDoc2);
        }
        #endregion
    }

}
