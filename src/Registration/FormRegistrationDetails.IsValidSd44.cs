/*
 * Validates the registration form as one else-if chain, so only the first failing check sets
 * isValid to false and records its warning. That warning is then shown in an error dialog. Text
 * boxes count as empty when their text equals "", and combo boxes count as empty when nothing
 * valid is selected. The age from txtAge must parse as a whole number. The age limits are tested
 * last, so they only run once every field above them is filled.
 */
using System.Windows.Forms;
using Sysaza.Client.WinApp.General;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.Registration;

namespace Sysaza.Client.WinApp.Registration
{
    public partial class FormRegistrationDetails : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Checks the registration fields in a fixed order and stops at the first failure, so the
        /// user sees one warning at a time. The age range is checked only after every required
        /// field is filled.
        /// </summary>
        private bool isValidSd44()
        {
            bool isValid = true;
            string msg = "";          
            // Only TryParse assigns this. The compiler accepts the later age tests because they
            // come after the TryParse branch in the else-if chain, so reaching them means parsing
            // succeeded.
            int age;

            // MaskFull stays false until every required position of the ID mask is typed, so a
            // partly entered number stops the chain here.
            if (!txtPidSd44.MaskFull)
            {
                isValid = false;
                msg = "กรุณากรอกเลขประจำตัวประชาชน";
            }
            else if (this.txtFNameSd44.Text == "")
            {
                isValid = false;
                msg = "กรุณากรอกชื่อผู้แสดงตน";
            }
            else if (this.txtLNameSd44.Text == "")
            {
                isValid = false;
                msg = "กรุณากรอกนามสกุลผู้แสดงตน";
            }
            else if (!int.TryParse(this.txtAge.Text, out age))
            {
                isValid = false;
                msg = "กรุณาเลือกวันเดือนปีเกิด";
            }
            else if (cboFatherTitleSd44.SelectedIndex == 0)
            {
                // Index 0 counts as no choice, so the first item of a title list never passes. An
                // index of -1 is not caught by this test.
                isValid = false;
                msg = "กรุณาเลือกคำนำหน้าบิดา";
            }
            else if (this.txtFatherFNameSd44.Text == "")
            {
                isValid = false;
                msg = "กรุณากรอกชื่อบิดา";
            }
            else if (this.txtFatherLNameSd44.Text == "")
            {
                isValid = false;
                msg = "กรุณากรอกนามสกุลบิดา";
            }
            else if (cboFatherNationSd44.SelectedValue == null)
            {
                isValid = false;
                msg = "กรุณาเลือกสัญชาติบิดา";
            }
            else if (cboMotherTitleSd44.SelectedIndex == 0)
            {
                isValid = false;
                msg = "กรุณาเลือกคำนำหน้ามารดา";
            }
            else if (this.txtMotherFNameSd44.Text == "")
            {
                isValid = false;
                msg = "กรุณากรอกชื่อมารดา";
            }
            else if (this.txtMotherLNameSd44.Text == "")
            {
                isValid = false;
                msg = "กรุณากรอกนามสกุลมารดา";
            }
            else if (cboMotherNationSd44.SelectedValue == null)
            {
                isValid = false;
                msg = "กรุณาเลือกสัญชาติมารดา";
            }
            else if (this.txtHomeNo.Text == "")
            {
                isValid = false;
                msg = "กรุณากรอกบ้านเลขที่";
            }
            else if (this.cboThanon.Text != "" && this.cboThanon.SelectedValue == null)
            {
                // The road is optional. An empty box passes, but typed text that matches no list
                // item leaves SelectedValue null and fails.
                isValid = false;
                msg = "กรุณาเลือกถนนให้ถูกต้อง";
            }
            else if (cboTambol.SelectedIndex <= 0)
            {
                // Using <= 0 rejects both no selection (-1) and the first item (0).
                isValid = false;
                msg = "กรุณาเลือกตำบล/แขวง";
            }
            else if (cboAmphoe.SelectedIndex <= 0)
            {
                isValid = false;
                msg = "กรุณาเลือกอำเภอ/เขต";
            }
            else if (cboProvince.SelectedIndex <= 0)
            {
                isValid = false;
                msg = "กรุณาเลือกจังหวัด";
            }
            else if (age > 0 && age <= 16)
            {
                // The lower limit needs age > 0, so an age of 0 or below passes. For example, 16
                // fails here, 17 to 46 pass both tests, and 47 fails the next one.
                isValid = false;
                msg = "อายุยังไม่ถึงกำหนดลงบัญชี";
            }
            else if (age > 46)
            {
                isValid = false;
                msg = "อายุเกินกำหนดลงบัญชี";
            }

            // A non-empty message means one of the checks failed, so only the first failing
            // field's text is shown.
            if (msg.Length > 0)
            {
                Dialogs.Error(msg, "แจ้งเตือน");
            }

            return isValid;
        }
    }
}
