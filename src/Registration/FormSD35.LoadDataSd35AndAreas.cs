/*
 * Lists registrants that have a matching MARKs record for the year text in radComboBox2 and the
 * district value in radComboBox1, numbering them into radGridView2. Picking in radComboBox3
 * refills radComboBox4, and picking in radComboBox4 refills radComboBox1, so the district filter
 * depends on that chain.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Sysaza.Client.WinApp.General;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.Registration;

namespace Sysaza.Client.WinApp.Registration
{
    public partial class FormSD35 : Telerik.WinControls.UI.RadForm
    {
        #region LoadDataMethods

        private void LoadDataSd35()
        {
             var ampurCurrentValue = Int32.Parse(radComboBox2.SelectedValue.ToString());
             // Inner join on identification number, so a registration appears once per matching
             // mark. BIRTHYEAR is compared with the combo's displayed text, not its value.
             var list = connection.REGISTRATIONs.Join(connection.MARKs,
                                                regis => regis.IDENTIFICATIONNUMBER,
                                                sd35 => sd35.IDENTIFICATION,
                                                (regis, sd35) => new { regis, sd35 })
                                  .Where(a => a.sd35.BIRTHYEAR == radComboBox2.Text && a.sd35.DISTRICT == radComboBox1.SelectedValue.ToString())
                                  .OrderBy(order => order.sd35.ID).Select(a => new { a.regis, a.sd35 }).ToList();
           // On an empty result only the dialog shows, and the grid keeps its previous rows.
           if (list.Count == 0)
            {
                Sysaza.Client.WinApp.General.Dialogs.Error("ไม่มีข้อมูลที่ตรงกับการค้นหา", "ผิดพลาด");
            }
            else
                if(list.Count > 0)
            {
                // One-based row counter, so the third row gets IDNO "3".
                int i = 1;
                List<SD35ListClassEntity> collection = new List<SD35ListClassEntity>();
                foreach (var item in list)
                {
                    SD35ListClassEntity cl = new SD35ListClassEntity();
                    cl.IDNO = i.ToString();
                    // Runs one extra query per row and takes the first RUNNINGNO. If there is
                    // none, SD1NO stays unset.
                    var chk1 = connection.SD1.Where(a => a.REGISTRATIONID == item.regis.IDENTIFICATIONNUMBER).Select(a => a.RUNNINGNO).FirstOrDefault();
                    if (chk1 != null)
                    {
                        cl.SD1NO = chk1.ToString();
                    }
                    cl.NAME = item.regis.FIRSTNAME.ToString();
                    cl.LASTNAME = item.regis.LASTNAME.ToString();
                    cl.IDEN = item.regis.IDENTIFICATIONNUMBER;
                    cl.SD35NO = item.sd35.NOSD35.ToString();
                    // With a date, the day is formatted by Common.checkDateday and followed by the
                    // month name and year in the current culture. Without one, a fixed message is
                    // shown.
                    if (item.sd35.DATEMARK != null)
                    {
                        cl.RECEIVEDATE = Common.checkDateday(item.sd35.DATEMARK.Value.Day.ToString()) + " " + item.sd35.DATEMARK.Value.ToString("MMMM yyyy");

                    }
                    else
                        cl.RECEIVEDATE = "ยังไม่ได้รับหมาย";
                    collection.Add(cl);
                    i = i + 1;

                }
                radGridView2.DataSource = collection;
                label37.Text = "จำนวน " + radGridView2.Rows.Count.ToString() + " รายการ";
            }
        }

        #endregion

        #region BehaviorMthed
       
        private void radComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 and no selection (-1) leave radComboBox4 unchanged.
            if (radComboBox3.SelectedIndex > 0)
            {
                Common.GetAmpho(connection, radComboBox4, (long?)radComboBox3.SelectedValue);
            }

        }


        private void radComboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (radComboBox4.SelectedIndex > 0)
            {
                Common.GetTambon(connection, radComboBox1, (long?)radComboBox4.SelectedValue);
            }
        }

        #endregion
    }
}
