/*
 * Dialog form built by its designer part; clicking ButtonPrintSD16Avoid opens FormBeforeSection16
 * as a modal child dialog.
 */
using System;
using System.Windows.Forms;

namespace Sysaza.Client.WinApp.BeforeSelection
{
    public partial class FormSD16Print : Telerik.WinControls.UI.RadForm
    {
        public FormSD16Print()
        {
            InitializeComponent();
        }

        private void ButtonPrintSD16Avoid_Click(object sender, EventArgs e)
        {
            Sysaza.Client.WinApp.Registration.FormBeforeSection16 F = new Registration.FormBeforeSection16();
            // ShowDialog blocks here until the child form closes.
            F.ShowDialog();
        }
    }
}
