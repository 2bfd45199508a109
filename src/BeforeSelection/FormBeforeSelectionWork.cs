/*
 * Hosts a ribbon MDI window for the pre-selection work. On Load it reads AutorunModule and, for
 * "Print" or "Exception", selects the matching ribbon tab and opens that module's main window as a
 * child inside this form. Ribbon buttons open other windows: the exception list as a child window,
 * and the SD14 or SD15 windows only when the matching button on a short-lived FrmMenu_wanted is
 * enabled.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.Registration;
using Sysaza.Client.WinApp.BeforeSelection;

namespace Sysaza.Client.WinApp.BeforeSelection
{
    public partial class FormBeforeSelectionWork : RadRibbonForm
    {
        MyConnection clientApp = new MyConnection();
        /// <summary>
        /// Must be set before the form is shown, because it is read only in the Load handler; any
        /// other value, including the empty default, opens no child window.
        /// </summary>
        public string AutorunModule = string.Empty;
        /// <summary>
        /// Set to the child window opened at load; the ribbon handlers below do not update it.
        /// </summary>
        System.Windows.Forms.Form ActiveForm = null;

        public string idCard;
        public string cut2;

        public string cut1;
        public string e_name;
        public string ex;       
     
        public FormBeforeSelectionWork()
        {
            InitializeComponent();
            this.Load += FormBeforeSelectionWork_Load;
        }

        void FormBeforeSelectionWork_Load(object sender, EventArgs e)
        {
            switch (AutorunModule)
            {
                case "Print": { TabPrint.IsSelected = true; FormBeforeSelectionPrintMain FormPrintMain = new FormBeforeSelectionPrintMain(); FormPrintMain.MdiParent = this; ActiveForm = FormPrintMain; FormPrintMain.Show(); break; }
                case "Exception": { TabException.IsSelected = true; FormExceptionMain FormExceptionMain = new FormExceptionMain(); FormExceptionMain.MdiParent = this; ActiveForm = FormExceptionMain; FormExceptionMain.Show(); break; }
                default: { break; }
            }
        }

        #region RibbonFunctions - การจำหน่าย
        private void ButtonMovementSave_Click(object sender, EventArgs e)
        {
        }

        private void btnExceptionList_Click(object sender, EventArgs e)
        {
            FormSection14List FormSection14List = new FormSection14List();
            FormSection14List.MdiParent = this;
            FormSection14List.Show();
        }
        #endregion

        #region RibbonFunctions - การจัดทำบัญชี

        // Opened under the rights FrmMenu_wanted.checkpermission gives its SD14 (050102) and SD15
        // (050104) buttons.
        private void ButtonSD14_Click(object sender, EventArgs e)
        {
            using (FrmMenu_wanted wanted = new FrmMenu_wanted())
            {
                // The menu form is built here only to read whether its named button is enabled,
                // and the using block disposes it right after the check; the lookup searches only
                // its direct child controls.
                if (wanted.Controls["radButton1"].Enabled)
                {
                    // ShowDialog blocks this window until FrmSD14 closes, while FrmMenu_SD15 below
                    // opens without blocking.
                    new FrmSD14().ShowDialog();
                }
            }
        }

        private void ButtonSD15_Click(object sender, EventArgs e)
        {
            using (FrmMenu_wanted wanted = new FrmMenu_wanted())
            {
                if (wanted.Controls["radButton3"].Enabled)
                {
                    new FrmMenu_SD15().Show();
                }
            }
        }

        private void ButtonSD16_Click(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
