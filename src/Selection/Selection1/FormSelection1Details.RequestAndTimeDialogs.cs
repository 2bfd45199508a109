/*
 * Opens modal dialogs for time entry, person selection and agree-in editing, all sharing the
 * form's selectedIdCardNo, dateP2 and typeAcc fields. When the selection dialog closes, the
 * SELECTION record for that person, date and type is looked up. The agree-in label and edit button
 * are shown only when a matching request exists. One of three grids is then rebound by account
 * type.
 */
using System;
using System.Windows.Forms;

using Sysaza.Client.WinApp.General;

using Telerik.WinControls;
using Telerik.WinControls.UI;
using System.Linq;
using CrystalDecisions.CrystalReports.Engine;

namespace Sysaza.Client.WinApp.Selection.Selection1
{
    public partial class FormSelection1Details : RadForm
    {
        #region Load_foran
        private void radLabel7_Click(object sender, EventArgs e)
        {

        }
        private void button14_Click_1(object sender, EventArgs e)
        {
            FrmTime frm = new FrmTime(dateP2);
            frm.ShowDialog();

        }
        #endregion
        private void selectRed()
        {
            FrmSelectRed2 frm = new FrmSelectRed2(selectedIdCardNo, DateTime.Parse(dateP2), typeAcc);
            // Attached before ShowDialog, so it runs once the modal dialog closes and can reflect
            // what the dialog saved.
            frm.FormClosed += new FormClosedEventHandler(opnAg_FormClosed);
            frm.ShowDialog();
        }
        private void opnAg_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The record must match date, ID number and person type; FirstOrDefault gives null
            // when none does.
            SELECTION selection = clientApp.SELECTIONs.Where(ss => ss.SELECTIONDATE.Value == DateTime.Parse(dateP2) && ss.IDENTIFICATIONNUMBER == selectedIdCardNo && ss.PERSONTYPE == typeAcc).FirstOrDefault();
            if (selection == null || selection.AGREEIN == null)
            {
                lb_agreeIn.Hide();
                btnEdit.Hide();
            }
            else
            {
                // Only 'Y' leads to the request lookup; any other value leaves the label and
                // button unchanged.
                if ((selection.AGREEIN == 'Y') && (selection.AGREEIN != null))
                {
                    // The request row is matched by ID and date only, not by person type.
                    SELECTION_AGREEIN s2 = clientApp.SELECTION_AGREEINs
                     .Where(ss => ss.IDENTIFICATION == selectedIdCardNo && ss.SELECTIONDATE.Value == DateTime.Parse(dateP2)).FirstOrDefault();
                    if (s2 == null)
                    {
                        lb_agreeIn.Hide();
                        btnEdit.Hide();
                    }
                    else
                    {
                        lb_agreeIn.Show();
                        // Section and duty names are joined directly, then two spaces precede the
                        // send-help name.
                        lb_agreeIn.Text = "ร้องขอ " + mCommon.GetNameSection(s2.SECTION_ID.ToString())  + mCommon.GetNameDuty(s2.UNIT_ID.ToString()) + "  " + mCommon.GetNameSendHelp(s2.SENDHELP_ID.ToString());
                        btnEdit.Show();
                    }
                }
            }

            // Values "3" and "4" share one binding, "5" has its own, and every other value uses
            // the third.
            if (cboAccountType.SelectedValue.ToString() == "3" || cboAccountType.SelectedValue.ToString() == "4")
            {
                BindGridMain2();
            }
            else if (cboAccountType.SelectedValue.ToString() == "5")
            {
                BindGridMainAmphor();
            }
            else
            {
                BindGridMainAmphor2();
            }
        }
        #region EVENT

        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (selectedIdCardNo == null)
                {
                    Dialogs.Error("กรุณาเลือกบุคคล เพื่อทำรายการ", "แจ้งเตือน");
                }
                else
                {


                    FrmEditAgreeIn frm = new FrmEditAgreeIn(selectedIdCardNo, dateP2, typeAcc);
                    frm.ShowDialog();
                }
            }
            catch {

                // Any exception from creating or showing the edit dialog becomes this one generic
                // message.
                Dialogs.Error("ผิดพลาด", "แจ้งเตือน");
            }


        }
        #endregion

    }
}
