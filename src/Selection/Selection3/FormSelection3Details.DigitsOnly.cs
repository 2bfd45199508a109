/*
 * Two KeyPress handlers, one per text box, use the same rule to let through only the digit keys 0
 * to 9 and Backspace; any other key raises an error dialog and is swallowed.
 */
using System;
using Telerik.WinControls.UI;
using Sysaza;
using Sysaza.Client.WinApp.General;
using System.Windows.Forms;

namespace Sysaza.Client.WinApp.Selection.Selection3
{
    public partial class FormSelection3Details : RadForm
    {
        private void radTextBox3_KeyPress(object sender, KeyPressEventArgs e)
        {
            int chkNumber = Convert.ToInt32(e.KeyChar);

            // Codes 48 to 57 are '0' to '9' and 8 is Backspace, so typing '5' (53) passes while
            // '-' (45) is rejected.
            if ((e.KeyChar >= 48 && e.KeyChar <= 57) || chkNumber == 8)
            {
                e.Handled = false;
            }
            else
            {
                Dialogs.Error("กรุณาใส่เฉพาะตัวเลข", "แจ้งเตือน");
                // Marking the event handled stops the rejected character from reaching the text
                // box.
                e.Handled = true;
            }
        }

        private void radTextBox2_KeyPress(object sender, KeyPressEventArgs e)
        {
            int chkNumber = Convert.ToInt32(e.KeyChar);

            // Same check as the radTextBox3 handler.
            if ((e.KeyChar >= 48 && e.KeyChar <= 57) || chkNumber == 8)
            {
                e.Handled = false;
            }
            else
            {
                Dialogs.Error("กรุณาใส่เฉพาะตัวเลข", "แจ้งเตือน");
                e.Handled = true;
            }
        }
    }
}
