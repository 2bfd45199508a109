/*
 * Fills radGridView1 with the registrations for one birth year and one subdistrict, each joined to
 * its SD1 record. loadGrid needs a year chosen past the first cboYear item and a selected tambon.
 * The query runs through connection, ordered by RUNNINGNO, and each result becomes an
 * SD35ListClassEntity numbered from 1. For each row, a MARKs lookup gives SD35NO and the first
 * EXCEPTIONAL record sets a status label. After binding, label25 shows the row count and some
 * cells are made read-only.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Sysaza.Client.WinApp.General;
using Telerik.OpenAccess;
using Telerik.WinControls.UI;

namespace Sysaza.Client.WinApp.Registration
{
    public partial class FormSD35 : RadForm
    {
        #region Method

            void loadGrid()
            {
                // Index 0 of cboYear counts as no choice. With no year or no tambon, nothing is
                // queried and the grid keeps its earlier contents.
                if (cboYear.SelectedIndex == 0 || cboTambon.SelectedValue == null) return;

                // The selected year is shifted back by 543 before it is compared with
                // BIRTHDATE.Year, so 2550 becomes 2007. A non-numeric value makes int.Parse throw.
                int age = int.Parse(cboYear.SelectedValue.ToString()) - 543;
                // This is an inner join, so registrations with no SD1 row whose REGISTRATIONID
                // matches are dropped. Province and district come from Common.Profiles, and the
                // subdistrict comes from cboTambon.
                var q = from regis in connection.REGISTRATIONs
                        join sd44 in connection.SD1 on regis.IDENTIFICATIONNUMBER equals sd44.REGISTRATIONID
                        select new
                        {
                            regis,
                            sd44
                        } into h
                            where (h.regis.BIRTHDATE.Value.Year == age) && (h.regis.CENSUSCITY == Common.Profiles.ProvinceId.ToString()) && h.regis.CENSUSDISTRICT == Common.Profiles.DistrictId.ToString() && h.regis.CENSUSSUBDISTRICT == cboTambon.SelectedValue.ToString()
                            orderby h.sd44.RUNNINGNO
                            select new
                            {
                                regis = h.regis,
                                sd44 = h.sd44
                            };

                // ToList runs the query once, so the rows can be counted and then walked.
                var result = q.ToList();
                if (result.Count == 0)
                {
                    Sysaza.Client.WinApp.General.Dialogs.Error("ไม่มีข้อมูลที่ตรงกับการค้นหา", "ผิดพลาด");
                    return;
                }

                if (result.Count > 0)
                {
                    // i is the 1-based display number and follows RUNNINGNO order.
                    int i = 1;

                    #region Add List

                        List<SD35ListClassEntity> list = new List<SD35ListClassEntity>();

                        foreach (var item in result)
                        {
                            SD35ListClassEntity sd35 = new SD35ListClassEntity();
                            sd35.IDNO = i.ToString();
                            sd35.SD1NO = item.sd44.RUNNINGNO.ToString();
                            sd35.NAME = item.regis.FIRSTNAME.ToString();
                            sd35.LASTNAME = item.regis.LASTNAME.ToString();
                            sd35.IDEN = item.regis.IDENTIFICATIONNUMBER;

                            // Each row runs its own MARKs and EXCEPTIONALs query. BIRTHYEAR is
                            // matched against the combo's text, not the shifted year.
                            var q2 = from chk35 in connection.MARKs
                                     where chk35.IDENTIFICATION == item.regis.IDENTIFICATIONNUMBER && chk35.BIRTHYEAR == cboYear.Text && chk35.SELECTIONYEAR == year_selection.ToString()
                                     select chk35.NOSD35;

                            // With no MARKs row, FirstOrDefault yields 0, so SD35NO shows "0".
                            long x = q2.FirstOrDefault();

                            if (sd35 != null)
                            {
                                sd35.SD35NO = x.ToString();
                            }

                            var q4 = from chk in connection.EXCEPTIONALs where chk.IDENTIFICATIONNUMBER == item.regis.IDENTIFICATIONNUMBER select chk;

                            EXCEPTIONAL ex = q4.FirstOrDefault();
                            if (ex != null)
                            {
                                // EX and CL match on the first two characters only, while ST,
                                // DEATH and MOVE must match exactly. Any other type leaves
                                // STATUSPRINT unset.
                                if (ex.TYPE.Substring(0, 2) == "EX")
                                {
                                    sd35.STATUSPRINT = "ยกเว้น";
                                }
                                else if (ex.TYPE.Substring(0, 2) == "CL")
                                {
                                    sd35.STATUSPRINT = "ผ่อนผัน";
                                }
                                else if (ex.TYPE == "ST")
                                {
                                    sd35.STATUSPRINT = "เข้ากอง";
                                }
                                else if (ex.TYPE == "DEATH")
                                {
                                    sd35.STATUSPRINT = "ตาย";
                                }
                                else if (ex.TYPE == "MOVE")
                                {
                                    sd35.STATUSPRINT = "ย้าย";
                                }
                            }
                            i++;
                            list.Add(sd35);
                        }
                        radGridView1.DataSource = list;

                        // The count is read from the bound grid's rows.
                        label25.Text = "จำนวน " + radGridView1.Rows.Count.ToString() + " รายการ";

                    #endregion

                        // Rows whose cell at index 6 holds a value get their first cell locked,
                        // and the other rows stay editable.
                        for (int y = 0; y < radGridView1.Rows.Count; y++)
                        {
                            if (radGridView1.Rows[y].Cells[6].Value != null)
                                radGridView1.Rows[y].Cells[0].ReadOnly = true;
                        }
                }
            }

        #endregion
    }
}
