/*
 * Copies the chosen person into a new SELECTION row under the account type picked in radComboBox2,
 * for the selection date in datee and the team in idTeam. It stops with a message when no type or
 * person is chosen, or when that person already has a row of that type and date with a matching
 * REGISTRATION. The new SD16NO is one more than the highest SD16NO for the same type and date. For
 * type "4", that count is limited to the subdistrict chosen in cboTamboon. After the row is saved,
 * a type "5" choice also writes a note onto a row for that person and type, then saves again.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;
using Telerik.OpenAccess.Metadata;

namespace Sysaza.Client.WinApp.Selection
{
    public partial class FrmSd16_Sd20 : Telerik.WinControls.UI.RadForm
    {
        private void saveData()
        {
            // An index of 0 is treated as no type chosen and goes to the error in the else branch.
            if (radComboBox2.SelectedIndex > 0)
            {
                if (Identification == null)
                {
                    Dialogs.Error("กรุณาเลือกคนที่ต้องการย้าย", "แจ้งเตือน");
                    return;
                }
                
                // The inner join with REGISTRATIONs means a SELECTION row with no registration for
                // its identification number is not counted as a duplicate here.
                var existing = clientApp.SELECTIONs
                    .Join(clientApp.REGISTRATIONs,
                    basicData => basicData.IDENTIFICATIONNUMBER,
                    rg => rg.IDENTIFICATIONNUMBER,
                    (basicData, rg) => new { basicData, rg })
                    .Where(x => (x.basicData.PERSONTYPE == radComboBox2.SelectedValue.ToString()) && (x.basicData.SELECTIONDATE.Value == DateTime.Parse(datee)) && (x.basicData.IDENTIFICATIONNUMBER == Identification))
                    .Select(x => x.basicData).FirstOrDefault();
                if (existing != null)
                {
                    MessageBox.Show("มีข้อมูลของบุคคลนี้ในประเภทบัญชีนี้แล้ว");
                    return;
                }
                // Only type "4" numbers its rows per census subdistrict, so two subdistricts can
                // each have their own SD16NO 1 on the same date; other types share one sequence
                // per date.
                if (radComboBox2.SelectedValue.ToString() == "4")
                {
                    sIDX = clientApp.SELECTIONs
                        .Join(clientApp.REGISTRATIONs,
                        basicData => basicData.IDENTIFICATIONNUMBER,
                        rg => rg.IDENTIFICATIONNUMBER,
                        (basicData, rg) => new { basicData, rg })
                        .Where(x => (x.rg.CENSUSSUBDISTRICT == cboTamboon.SelectedValue.ToString()) && (x.basicData.PERSONTYPE == "4") && (x.basicData.SELECTIONDATE.Value == DateTime.Parse(datee)))
                        .Select(x => x.basicData.SD16NO).Max().ToString();
                }
                else
                    sIDX = clientApp.SELECTIONs.
                           Join(clientApp.REGISTRATIONs,
                           basicData => basicData.IDENTIFICATIONNUMBER,
                           rg => rg.IDENTIFICATIONNUMBER,
                           (basicData, rg) => new { basicData, rg })
                           .Where(x => (x.basicData.PERSONTYPE == radComboBox2.SelectedValue.ToString()) && (x.basicData.SELECTIONDATE.Value == DateTime.Parse(datee)))
                           .Select(x => x.basicData.SD16NO).Max().ToString();

                var basicdata = clientApp.SELECTIONs
                    .Where(basicData => (basicData.IDENTIFICATIONNUMBER == Identification) && (basicData.PERSONTYPE == radComboBox2.SelectedValue.ToString())).FirstOrDefault();
                SELECTION s1 = new SELECTION();
                // An empty or "0" maximum starts the sequence at 1; otherwise, for example, a
                // maximum of "7" gives sidx_ "8".
                if (sIDX == null | sIDX == "" | sIDX == "0")
                {
                    sidx_ = "1";
                }
                else { sidx_ = (int.Parse(sIDX.ToString()) + 1).ToString(); }
                s1.ID = Guid.NewGuid().ToString();
                s1.IDENTIFICATIONNUMBER = Identification;
                s1.SD16NO = int.Parse(sidx_);
                s1.CREATEDATE = DateTime.Now.Date;
                s1.SELECTIONDATE = DateTime.Parse(datee);
                s1.PERSONTYPE = radComboBox2.SelectedValue.ToString();
                s1.CALLNAME = 1;
                s1.TEAM_ID = long.Parse(idTeam);
                s1.SELECTIONLASTUPDATE = DateTime.Now;
                s1.NOTED = "ยกรายชื่อมาจาก สด.20";

                // When a row for the same person, type and date is found, its SD43NO and
                // SD43BOOKNO carry over to the new row.
                var s = clientApp.SELECTIONs
                    .Where(sc => (sc.IDENTIFICATIONNUMBER == Identification) && (sc.PERSONTYPE == radComboBox2.SelectedValue.ToString()) && (sc.SELECTIONDATE.Value == DateTime.Parse(datee)))
                    .FirstOrDefault();
                if (s != null)
                {
                    s1.SD43NO = s.SD43NO;
                    s1.SD43BOOKNO = s.SD43BOOKNO;
                }
                clientApp.Add(s1);
                clientApp.SaveChanges();

                // This lookup ignores the date and runs after s1 has been saved. The new row
                // therefore matches, but with several rows for this person and type it may return
                // an older one.
                var b = clientApp.SELECTIONs
                    .Where(basicData => (basicData.IDENTIFICATIONNUMBER == Identification) && (basicData.PERSONTYPE == radComboBox2.SelectedValue.ToString()))
                    .FirstOrDefault();

                // Only type "5" gets this note, and it is written by a second SaveChanges after
                // the new row has been committed.
                if (radComboBox2.SelectedValue.ToString() == "5")
                {
                    b.NOTED = "ขอผ่อนผันตาม ม.29(3)";
                    clientApp.Add(b);
                    clientApp.SaveChanges();
                }
            }
            else
            {
                Dialogs.Error("กรุณาเลือกประเภทบัญชีที่ต้องการย้าย", "แจ้งเตือน");
            }
        }
    }
}
