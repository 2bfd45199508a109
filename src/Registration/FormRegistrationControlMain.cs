/*
 * A dialog with a single button, which opens a modal print preview titled from two resource
 * strings.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.CommonForms;
using Sysaza.Client.WinApp.Properties;

namespace Sysaza.Client.WinApp.Registration
{
    public partial class FormRegistrationControlMain : RadForm
    {
        public FormRegistrationControlMain()
        {
            InitializeComponent();

        }
        /// <summary>
        /// ปุ่มสด.21
        /// </summary>
        private void ButtonSD1_Click(object sender, EventArgs e)
        {
            // Opens the preview modally with this form as owner, and blocks until the preview
            // closes.
            var frm = new FormPrintPreview();
            frm.Owner = this;
            frm.Text = Resources.ValidatePrintPreview + Resources.SD1;
            frm.ShowDialog();
        }
    }
}
