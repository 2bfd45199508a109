/*
 * Saves a red label for the person on the form. chkSendHelp finds the selection by the SD43 number
 * in txtSD43 and the date in datee, and shows an error if MARKSD40 is already set. Otherwise it
 * looks for a red-label row for the same date, section and duty. Without one, it calls
 * saveSelectRabel directly; with one, it opens FrmRedSendHelp modally. saveSelectRabel repeats the
 * lookup and the MARKSD40 check before writing.
 */
using AmiAgent;
using System;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace Sysaza.Client.WinApp.Selection
{
    public partial class FrmWorkLabel : Telerik.WinControls.UI.RadForm
    {
        private void chkSendHelp()
        {
            SELECTION m = clientApp.SELECTIONs.Where(ss => ss.SD43NO.ToString() == txtSD43.Text && ss.SELECTIONDATE.Value == DateTime.Parse(datee)).FirstOrDefault();
            if (m == null)
            {
                return;
            }

            if (m.MARKSD40 == null)
            {
                // IDs are compared as strings, and the SEND_ID filter skips rows whose send ID is
                // zero.
                SELECTION_REDLABEL n = clientApp.SELECTION_REDLABELs.Where(sendH => sendH.DATETIME.Value == DateTime.Parse(datee) && (sendH.SECTION_ID.ToString() == sectionID.ToString()) && (sendH.DUTY_ID.ToString() == valueBt.ToString()) && sendH.SEND_ID.ToString() != "0").FirstOrDefault();
                //ยังไม่ถูกส่ง *********
                if (n == null || n.SEND_ID == 0 || n.SEND_ID == null)
                {
                    saveSelectRabel();
                    return;
                }
                //ถ้าส่ง แล้ว----------
                //ให้เช็คตัวHelp ไม่ใช่null
                 if (n.SEND_ID != 0 || n.SEND_ID != null)
                 {
                     FrmRedSendHelp frmNew = new FrmRedSendHelp(Identification, valueBt, typeAcc, DateTime.Parse(datee),sectionID);
                     frmNew.FormClosed += new FormClosedEventHandler(opn_FormClosed);
                     // ShowDialog blocks, so bindTambon runs only after the help form has closed.
                     frmNew.ShowDialog();
                     bindTambon();
                 }
            }
            else
            {
                Dialogs.Error("ไม่สามารถบันทึกได้ เนื่องจากได้ดำเนินการออก สด.40 แล้ว กรุณาแก้ไขข้อมูลดังกล่าวก่อน", "แจ้งเตือน");
            }
        }
        private void saveSelectRabel()
        {
            SELECTION Sl = clientApp.SELECTIONs.Where(ss => ss.SD43NO.ToString() == txtSD43.Text && ss.SELECTIONDATE.Value == DateTime.Parse(datee)).FirstOrDefault();
            if (Sl == null)
            {
                return;
            }
            if (Sl.MARKSD40 == null)
            {
                // The row updated here is matched by Identification, date and typeAcc, not by the
                // SD43 number used above.
                SELECTION U = clientApp.SELECTIONs.Where(ss => ss.IDENTIFICATIONNUMBER == Identification && ss.SELECTIONDATE.Value == DateTime.Parse(datee) && ss.PERSONTYPE == typeAcc).FirstOrDefault();
                if (U != null)
                {
                    // A number is assigned only when LABELNO is empty, so saving again keeps the
                    // existing number.
                    if (U.LABELNO == null)
                    {
                        // The next label number is the highest on this date plus one: with a
                        // maximum of 7, this row gets 8. With no numbered rows, it gets 1.
                        long? maxNo = clientApp.SELECTIONs.Where(ss => ss.SELECTIONDATE.Value == DateTime.Parse(datee)).Select(ss => ss.LABELNO).Max();
                        if (maxNo == null)
                        {
                            U.LABELNO = 1;
                        }
                        else
                        {
                            U.LABELNO = maxNo + 1;
                        }

                    }

                    U.RABEL = "RED";
                    U.SECTION_ID = sectionID; //19-9-55
                    U.UNIT_ID = valueBt;//19-9-55
                    Dialogs.SaveComplete("บันทึกใบแดง");
                    clientApp.Add(U);
                    clientApp.SaveChanges();

                    // Refreshes the lists so they show the new label.
                    bindTambon();
                    countSection();
                }
                
            }
        }
    }
}
