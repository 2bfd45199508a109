/*
 * Handles a button click by running one of two routines, depending on which radio button is
 * checked.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Sysaza.Client.WinApp.BeforeSelection
{
   
    public partial class FrmSD14 : RadForm
    {
        private void button1_Click(object sender, EventArgs e)
        {
            // Only the first checked option runs, and a click does nothing when neither is
            // checked.
            if(radioButton1.Checked)
            {
                printSD14();
            }
            else if (radioButton2.Checked)
            {
                groupSD14_sProvince();
            }
        }
    }
}
