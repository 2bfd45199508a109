/*
 * Button click handlers that each open another form from this form. Most open their form modally
 * with ShowDialog, so this form stays blocked until that form is closed. The SD15 menu is opened
 * non-modally instead. The result-report and SD43-menu handlers also close this form after their
 * dialog returns.
 */
using System;
using System.Windows.Forms;
using AmiAgent;
using Telerik.OpenAccess;
using Sysaza.Client.WinApp;
using Sysaza.Client.WinApp.Registration;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using Sysaza.Client.WinApp.Selection;
using Telerik.WinControls.UI;


namespace Sysaza.Client.WinApp.BeforeSelection
{
    public partial class FormBeforeSelectionMain : RadForm
    {
         /// <summary>
         /// Uses Show rather than ShowDialog, so the handler returns at once and both forms stay
         /// usable side by side.
         /// </summary>
         private void radButton3_Click(object sender, EventArgs e)
         {
             FrmMenu_SD15 frmMenu = new FrmMenu_SD15();
             frmMenu.Show();
         }

         private void radButton2_Click(object sender, EventArgs e)
         {
             FrmDatePlace frmDatePlace = new FrmDatePlace();
             frmDatePlace.ShowDialog();
         }

         private void radButton5_Click(object sender, EventArgs e)
         {
             FrmAVG frmAvg = new FrmAVG();
             frmAvg.ShowDialog();
         }

         private void radButton6_Click(object sender, EventArgs e)
         {
             FrmChangAccPerson frmChangAccPerson = new FrmChangAccPerson();
             frmChangAccPerson.ShowDialog();
         }

         private void radButton6_Click_1(object sender, EventArgs e)
         {

         }

         private void radButton9_Click(object sender, EventArgs e)
         {
             FrmSD43 frmSD43 = new FrmSD43();
             frmSD43.ShowDialog();
         }

         private void radButton7_Click(object sender, EventArgs e)
         {
            FrmAccPerson frmAccPerson = new FrmAccPerson();
            frmAccPerson.ShowDialog();
         }

         private void radButton8_Click(object sender, EventArgs e)
         {
            manageuser frmManageUser = new manageuser();
            frmManageUser.ShowDialog();
         }

         private void button1_Click(object sender, EventArgs e)
         {
         }

         private void radButton8_Click_1(object sender, EventArgs e)
         {
             FormRegistrationResultReport frmResultReport = new FormRegistrationResultReport();
             frmResultReport.ShowDialog();
             // Runs only once the report dialog has been dismissed, because ShowDialog blocks
             // until then; this form then closes.
             this.Close();
         }

         private void radButton10_Click(object sender, EventArgs e)
         {
             FrmMenu_SD43 frmMenuSD43 = new FrmMenu_SD43();
             frmMenuSD43.ShowDialog();
             // As with the result report, this form closes only after the SD43 menu dialog is
             // closed.
             this.Close();
         }

         private void radButton11_Click(object sender, EventArgs e)
         {
             FrmStartSelection frm = new FrmStartSelection();
             frm.ShowDialog();
         }

         private void radButton12_Click(object sender, EventArgs e)
         {
         }
    }
}
