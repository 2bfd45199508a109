/*
 * Checks user input on the startup form and switches parts of it on or off. Click handlers on the
 * tambon and amphur combos show an error dialog until the combos above them have a selection.
 * KeyPress handlers let only digits and a few control keys into the phone, number and ID fields.
 * The ID handler also looks the number up in the PERSONALs set of the shared connection. Two
 * selection handlers, radComboBox1 and position_at, show or hide the same six represented-location
 * controls, so whichever of them ran last decides what is on screen.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.OpenAccess;
using System.ServiceModel;
using System.ServiceModel.Description;
using Telerik.WinControls;
using Telerik.WinControls.Data;
namespace Sysaza.Client.WinApp
{
    public partial class startup : RadForm
    {
        /// <summary>
        /// Checks run in address order, province first and then amphur, so only one error dialog
        /// shows, for the highest missing level. The click itself is never cancelled: the method
        /// only warns and returns.
        /// </summary>
        private void cboTambon_Click(object sender, EventArgs e)
        {
            if (cboProvince.SelectedValue == null)
            {

                General.Dialogs.Error("กรุณาเลือกจังหวัด", "ผิดพลาด");
                return;
            }
            if (cboAmphur.SelectedValue == null)
            {

                General.Dialogs.Error("กรุณาเลือกอำเภอ", "ผิดพลาด");
                return;
            }

        }

        /// <summary>
        /// The amphur combo depends only on the province, so this guard has one check instead of
        /// the two in cboTambon_Click.
        /// </summary>
        private void cboAmphur_Click(object sender, EventArgs e)
        {
            if (cboProvince.SelectedValue == null)
            {
                General.Dialogs.Error("กรุณาเลือกจังหวัด", "ผิดพลาด");
                return;
            }
        }

        private void cboUnit3_SelectedIndexChanged(object sender, EventArgs e)
        {


        }

        private void cboUnit2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Setting e.Handled to true drops the typed character. Only '0' to '9' get through, plus
        /// backspace (8), line feed (10) and carriage return (13). Rejected input also clears the
        /// whole field, so earlier digits are lost. For example, typing "08a" leaves the field
        /// empty, not "08".
        /// </summary>
        private void txtTelTOT_KeyPress(object sender, KeyPressEventArgs e)
        {

            // This result is not read later in the method; the checks below use e.KeyChar
            // directly.
            int valueText = Convert.ToInt32(e.KeyChar);

            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == (char)8 || e.KeyChar ==
                (char)10 || e.KeyChar == (char)13)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
                MessageBox.Show("กรุณากรอกเฉพาะตัวเลข");
                this.txtTelTOT.Text = "";
                this.txtTelTOT.Focus();
            }



        }

        /// <summary>
        /// Same digit filter as txtTelTOT_KeyPress, but a rejected key clears and refocuses
        /// txtTelMT.
        /// </summary>
        private void txtTelMT_KeyPress(object sender, KeyPressEventArgs e)
        {
            int valueText = Convert.ToInt32(e.KeyChar);

            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == (char)8 || e.KeyChar ==
                (char)10 || e.KeyChar == (char)13)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
                MessageBox.Show("กรุณากรอกเฉพาะตัวเลข");
                this.txtTelMT.Text = "";
                this.txtTelMT.Focus();
            }
        }

        /// <summary>
        /// Same digit filter again, applied to txtnumber. A rejected character empties that field
        /// and puts focus back on it.
        /// </summary>
        private void txtnumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            int valueText = Convert.ToInt32(e.KeyChar);

            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == (char)8 || e.KeyChar ==
                (char)10 || e.KeyChar == (char)13)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
                MessageBox.Show("กรุณากรอกเฉพาะตัวเลข");
                this.txtnumber.Text = "";
                this.txtnumber.Focus();
            }
        }

        private void checkedListBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Index 0 counts as "nothing chosen" and hides the represented-location controls. Any
        /// later index loads amphur data and then decides whether those controls show.
        /// </summary>
        private void radComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (radComboBox1.SelectedIndex > 0)
            {
                // The unboxing cast needs SelectedValue to hold a boxed long. A boxed int or a
                // string here throws InvalidCastException.
                General.Common.GetAmpho(connection, position_at, (long)radComboBox1.SelectedValue);
                // Values are compared as strings. A province other than the home province shows
                // the represented-location fields. Without a selection in cboProvince or cboAmphur they stay hidden.
                if (cboProvince.SelectedValue != null && cboAmphur.SelectedValue != null && radComboBox1.SelectedValue.ToString() != cboProvince.SelectedValue.ToString())
                {
                    this.radLabel41.Enabled = true;
                    this.radLabel46.Enabled = true;
                    this.radLabel43.Enabled = true;
                    this.lblREPAt.Enabled = true;
                    this.lblREPAtJ.Enabled = true;
                    this.position_rep.Enabled = true;

                    this.radLabel41.Visible = true;
                    this.radLabel46.Visible = true;
                    this.radLabel43.Visible = true;
                    this.lblREPAt.Visible = true;
                    this.lblREPAtJ.Visible = true;
                    this.position_rep.Visible = true;
                    // Both labels show names built from cboAmphur and cboProvince, not from
                    // radComboBox1. The GetDistrict and GetProvince lookups are fed with string
                    // forms of those values.
                    this.lblREPAt.Text = General.Common.GetDistrict(cboAmphur.SelectedValue.ToString());
                    this.lblREPAtJ.Text = General.Common.GetProvince(cboProvince.SelectedValue.ToString());
                }
                else
                {
                    // The hide path sets all six controls to disabled and invisible and empties
                    // both labels, so an earlier location name does not stay behind.
                    this.radLabel41.Enabled = false;
                    this.radLabel46.Enabled = false;
                    this.radLabel43.Enabled = false;
                    this.lblREPAt.Enabled = false;
                    this.lblREPAtJ.Enabled = false;
                    this.position_rep.Enabled = false;

                    this.radLabel41.Visible = false;
                    this.radLabel46.Visible = false;
                    this.radLabel43.Visible = false;
                    this.lblREPAt.Visible = false;
                    this.lblREPAtJ.Visible = false;
                    this.position_rep.Visible = false;
                    this.lblREPAt.Text = "";
                    this.lblREPAtJ.Text = "";
                }

            }
            else
            {
                this.radLabel41.Enabled = false;
                this.radLabel46.Enabled = false;
                this.radLabel43.Enabled = false;
                this.lblREPAt.Enabled = false;
                this.lblREPAtJ.Enabled = false;
                this.position_rep.Enabled = false;

                this.radLabel41.Visible = false;
                this.radLabel46.Visible = false;
                this.radLabel43.Visible = false;
                this.lblREPAt.Visible = false;
                this.lblREPAtJ.Visible = false;
                this.position_rep.Visible = false;
                this.lblREPAt.Text = "";
                this.lblREPAtJ.Text = "";
            }
        }

        /// <summary>
        /// Works like radComboBox1_SelectedIndexChanged one level down. A position_at district
        /// whose value differs from cboAmphur's shows the represented-location controls, while
        /// index 0 or a matching district hides them.
        /// </summary>
        private void position_at_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (position_at.SelectedIndex > 0)
            {
                // The null checks come before the string comparison, so ToString is never called
                // on a missing cboAmphur value. SelectedValue of position_at is still assumed
                // non-null once its index is above 0.
                if (cboAmphur.SelectedValue != null && cboProvince.SelectedValue != null && position_at.SelectedValue.ToString() != cboAmphur.SelectedValue.ToString())
                {
                    this.radLabel41.Enabled = true;
                    this.radLabel46.Enabled = true;
                    this.radLabel43.Enabled = true;
                    this.lblREPAt.Enabled = true;
                    this.lblREPAtJ.Enabled = true;
                    this.position_rep.Enabled = true;

                    this.radLabel41.Visible = true;
                    this.radLabel46.Visible = true;
                    this.radLabel43.Visible = true;
                    this.lblREPAt.Visible = true;
                    this.lblREPAtJ.Visible = true;
                    this.position_rep.Visible = true;
                    this.lblREPAt.Text = General.Common.GetDistrict(cboAmphur.SelectedValue.ToString());
                    this.lblREPAtJ.Text = General.Common.GetProvince(cboProvince.SelectedValue.ToString());
                }
                else
                {
                    this.radLabel41.Enabled = false;
                    this.radLabel46.Enabled = false;
                    this.radLabel43.Enabled = false;
                    this.lblREPAt.Enabled = false;
                    this.lblREPAtJ.Enabled = false;
                    this.position_rep.Enabled = false;

                    this.radLabel41.Visible = false;
                    this.radLabel46.Visible = false;
                    this.radLabel43.Visible = false;
                    this.lblREPAt.Visible = false;
                    this.lblREPAtJ.Visible = false;
                    this.position_rep.Visible = false;
                    this.lblREPAt.Text = "";
                    this.lblREPAtJ.Text = "";
                }

            }
            else
            {
                this.radLabel41.Enabled = false;
                this.radLabel46.Enabled = false;
                this.radLabel43.Enabled = false;
                this.lblREPAt.Enabled = false;
                this.lblREPAtJ.Enabled = false;
                this.position_rep.Enabled = false;

                this.radLabel41.Visible = false;
                this.radLabel46.Visible = false;
                this.radLabel43.Visible = false;
                this.lblREPAt.Visible = false;
                this.lblREPAtJ.Visible = false;
                this.position_rep.Visible = false;
                this.lblREPAt.Text = "";
                this.lblREPAtJ.Text = "";
            }

        }

        /// <summary>
        /// Only full input is checked. The mask has to be complete, and the text with dashes
        /// removed has to be exactly 13 characters. Partial input does nothing and leaves id_cardno
        /// as it was.
        /// </summary>
        private void maskedTextBox1_TextChanged(object sender, EventArgs e)
        {
            if (this.maskedTextBox1.MaskFull && this.maskedTextBox1.Text.Replace("-", "").Length == 13)
            {
                // The dash-free number is stored in the form field id_cardno before it is
                // validated, so other code reading that field sees this value even if it then
                // fails validation.
                id_cardno = this.maskedTextBox1.Text.Replace("-", "");
                if (!Sysaza.Client.WinApp.General.Common.IsValidIdCardNumber(id_cardno))
                {
                    Sysaza.Client.WinApp.General.Dialogs.Error("กรุณากรอกรหัสประชาชนให้ถูกต้อง", "ผิดพลาด");
                    return;
                }
                if (Sysaza.Client.WinApp.General.Common.IsValidIdCardNumber(id_cardno))
                {
                    // FirstOrDefault gives null when no PERSONAL row has this IDNUMBER, and that
                    // counts as a free number.
                    PERSONAL user = connection.PERSONALs.Where(regist => regist.IDNUMBER == id_cardno).FirstOrDefault();
                    if (user != null)
                    {
                        // While funcSearch is "search", finding an existing record is the expected
                        // result and raises no duplicate error. In any other mode a match is
                        // reported as an existing account.
                        if (funcSearch != "search")
                        {
                            General.Dialogs.Error("มีบัญชีผู้ใช้นี้อยู่แล้ว", "ผิดพลาด");
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Same digit filter as the phone fields, but a rejected key does not clear maskedTextBox1.
        /// The digits already entered and the mask layout stay in place.
        /// </summary>
        private void maskedTextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            int valueText = Convert.ToInt32(e.KeyChar);

            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == (char)8 || e.KeyChar ==
                (char)10 || e.KeyChar == (char)13)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
                MessageBox.Show("กรุณากรอกเฉพาะตัวเลข");
                this.maskedTextBox1.Focus();
            }
        }

        /// <summary>
        /// Only a combo text of exactly 7 characters enables radToggleButton8. Any other length
        /// shows label1 instead.
        /// </summary>
        private void radComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.radComboBox2.Text.Length == 7)
            {
                this.radToggleButton8.Enabled = true;
            }
            else
            {
                this.label1.Show();
            }
        }

        /// <summary>
        /// When disposing is true, the components container is released. base.Dispose always runs
        /// last so the form's own handles are freed after its children.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
