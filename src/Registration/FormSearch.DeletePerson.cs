/*
 * Deletes one person's records from three tables after the user confirms, then fills the result
 * grid again using the same searches the form offers. The person is chosen by selectedIdCardNo,
 * while the search reads the idcard field and the filter controls. The radio buttons pick the
 * query: all registrants, registrants joined to an SD1 row, or registrants with no
 * REPORTTODATETIME. Each mode turns its rows into RegisListClass items in userList, binds at most
 * the first 100 to dtgSearchResult, and writes the full match count into grpResult's caption.
 */
#region Using Directives

using System;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Data;

using Telerik.WinControls.UI;

using Sysaza;
using Sysaza.Client.WinApp.General;
using System.Management;
using AmiAgent;
using Crystal = CrystalDecisions.Windows.Forms;
using System.ServiceModel;
using System.Xml.XPath;
using CrystalDecisions.CrystalReports.Engine;

#endregion

namespace Sysaza.Client.WinApp.Registration
{
    public partial class FormSearch : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Deletes the selected person's records after confirmation, then searches again with the
        /// chosen mode so the grid reflects the deletion.
        /// </summary>
        private void radButton3_Click(object sender, EventArgs e)
        {
            // Answering No leaves the database and the grid untouched. Any other answer goes on to
            // delete.
            if (Dialogs.SaveConfirm("ต้องการลบข้อมูล") == DialogResult.No)
                return;
            // Each table is deleted and saved on its own. If a later save throws, the earlier
            // deletions are already committed.
            var delReg = clientApp.REGISTRATIONs.Where(rg => rg.IDENTIFICATIONNUMBER == selectedIdCardNo).FirstOrDefault();
            // Only the first matching row in each table is removed. If two REGISTRATION rows share
            // the ID, the second one stays and can still appear in the search below.
            if (delReg != null)
            {
                clientApp.Delete(delReg);
                clientApp.SaveChanges();
            }

            // SD1 links to the person through REGISTRATIONID and MARK through IDENTIFICATION. Both
            // are compared with the same ID value used for REGISTRATION.
            var delSd1 = clientApp.SD1.Where(rg => rg.REGISTRATIONID == selectedIdCardNo).FirstOrDefault();
            if (delSd1 != null)
            {
                clientApp.Delete(delSd1);
                clientApp.SaveChanges();
            }

            var mark = clientApp.MARKs.Where(rg => rg.IDENTIFICATION == selectedIdCardNo).FirstOrDefault();
            if (mark != null)
            {
                clientApp.Delete(mark);
                clientApp.SaveChanges();
            }

            // Clearing the name boxes here means the FIRSTNAME and LASTNAME filters below are
            // always skipped, because their Text is empty by then.
            txtIdCardNo.Clear();
            txtName.Clear();
            txtLastName.Clear();

            // The list is cleared so rows from the previous search do not remain. index starts at
            // 1 and keeps counting across every branch that runs.
            userList.Clear();

            // The deletion above has already been committed by the time this check can stop the
            // search.
            if (!radioButton1.Checked && !radioButton2.Checked && !radioButton3.Checked)
            {
                Dialogs.Error("กรุณาเลือกเงื่อนไขการค้นหา:ผู้แสดงตน,ผู้ลงบัญชี,ผู้แสดงตนแต่ไม่ลงบัญชี", "แจ้งเตือน");
                return;
            }
            // index becomes the runningno column, a display sequence in result order that no
            // database value supplies.
            int index = 1;
            if (radioButton1.Checked)
            {
                // The query is only composed here. Each Where below narrows it, and nothing runs
                // against the database until ToList.
                var rr = from xx in clientApp.REGISTRATIONs
                         select new { xx };
               
                // Contains gives a partial match, so any registrant whose ID holds this text
                // anywhere is returned.
                if (idcard != null && !string.IsNullOrEmpty(idcard.Trim()) && idcard != null)
                    rr = rr.Where(f => f.xx.IDENTIFICATIONNUMBER.Contains(idcard));
                if (!string.IsNullOrEmpty(txtName.Text))
                    rr = rr.Where(f => f.xx.FIRSTNAME.Contains(txtName.Text));
                if (!string.IsNullOrEmpty(txtLastName.Text))
                    rr = rr.Where(f => f.xx.LASTNAME.Contains(txtLastName.Text));
                // The check is on the province text, but the filter compares SelectedValue.
                if (!string.IsNullOrEmpty(cboProvince.Text) && cboProvince.SelectedValue != null)
                    rr = rr.Where(f => f.xx.CENSUSCITY == cboProvince.SelectedValue.ToString());
                // Index 0 is skipped, so the first entry of the district and subdistrict lists
                // applies no filter.
                if (radComboBox1.SelectedIndex > 0)
                    rr = rr.Where(f => f.xx.CENSUSDISTRICT == radComboBox1.SelectedValue.ToString());
                if (radComboBox2.SelectedIndex > 0)
                    rr = rr.Where(f => f.xx.CENSUSSUBDISTRICT == radComboBox2.SelectedValue.ToString());

                // ToList runs the combined query once. reg then holds every match, and the caption
                // later counts all of them.
                var reg = rr.ToList();

                if (reg.Count > 0)
                {
                    foreach (var item in reg)
                    {
                        RegisListClass r = new RegisListClass();
                        r.runningno = index.ToString();
                        // Province, district and subdistrict codes are turned into display names
                        // through Common, once for each row.
                        r.idcard = Common.format_id(item.xx.IDENTIFICATIONNUMBER);
                        r.name = item.xx.FIRSTNAME;
                        r.lastname = item.xx.LASTNAME;
                        r.pro = Common.GetProvince(item.xx.CENSUSCITY);
                        r.dis = Common.GetDistrict(item.xx.CENSUSDISTRICT);
                        r.sub = Common.GetSubDistrict(item.xx.CENSUSSUBDISTRICT);

                        // This runs one extra query per result row, so the cost grows with the
                        // number of matches, not with the 100 rows shown.
                        var found = (from sd1 in clientApp.SD1
                                   join rg in clientApp.REGISTRATIONs on sd1.REGISTRATIONID equals rg.IDENTIFICATIONNUMBER
                                   where sd1.REGISTRATIONID == item.xx.IDENTIFICATIONNUMBER
                                   select sd1)
                                   .FirstOrDefault();
                        // A registrant with no SD1 row skips this block, so Sd1int and Sd9int keep
                        // whatever RegisListClass starts them with.
                        if (found != null)
                        {
                            // A null running number is shown as 0 rather than left empty.
                            if (found.RUNNINGNO == null)
                                r.Sd1int = 0;
                            else
                                r.Sd1int = Convert.ToInt32(found.RUNNINGNO);

                            // NOSD9 is handled like RUNNINGNO, so a missing SD9 number also shows
                            // as 0.
                            if (found.NOSD9 == null)
                                r.Sd9int = 0;
                            else
                                r.Sd9int = Convert.ToInt32(found.NOSD9);
                        }

                        // The date is formatted with the current culture's month names.
                        if (item.xx.WRITTENDATE != null)
                            r.regis1 = item.xx.WRITTENDATE.Value.ToString("dd MMMM yyyy");
                        // When a date is null, regis1 or regis2 is never assigned for that row.
                        if (item.xx.REPORTTODATETIME != null)
                            r.regis2 = item.xx.REPORTTODATETIME.Value.ToString("dd MMMM yyyy");

                        userList.Add(r);
                        index++;
                    }

                    // The grid shows at most 100 rows, but the label counts every match. For
                    // example, 250 matches fill the grid with rows 1 to 100 and the label reads
                    // 250.
                    dtgSearchResult.DataSource = userList.Take(100);

                    // The caption counts the rows returned by this mode's query, not what the grid
                    // displays.
                    grpResult.Text = string.Format("จำนวน {0} คน", reg.Count);
                }
                else
                {
                    // With no matches, the grid is emptied and the label shows 0.
                    dtgSearchResult.DataSource = null;
                    grpResult.Text = string.Format("จำนวน {0} คน", 0);
                }



            }
            // Only this mode also filters by the numbers in radTextBox1 and radTextBox2. The other
            // two modes ignore those boxes.
            if (radioButton2.Checked)
            {
                #region มีลงบัญชี
                // The inner join keeps only registrants that have an SD1 row. A registrant with
                // two SD1 rows appears twice and is counted twice.
                var wsssx = from xx in clientApp.REGISTRATIONs
                            join sd1 in clientApp.SD1 on xx.IDENTIFICATIONNUMBER equals sd1.REGISTRATIONID
                            select new { xx, sd1 };

                #region name
                // A value of only spaces skips the ID filter. Any other value is matched as typed,
                // without trimming, so surrounding spaces become part of the search text.
                if (idcard != null && !string.IsNullOrEmpty(idcard.Trim()) && idcard != null)
                    wsssx = wsssx.Where(f => f.xx.IDENTIFICATIONNUMBER.Contains(idcard));

                if (!string.IsNullOrEmpty(txtName.Text))
                    wsssx = wsssx.Where(f => f.xx.FIRSTNAME.Contains(txtName.Text));
                if (!string.IsNullOrEmpty(txtLastName.Text))
                    wsssx = wsssx.Where(f => f.xx.LASTNAME.Contains(txtLastName.Text));
                #endregion

                #region province
                // As in the first mode, the province filter applies only when both the combo text
                // and its SelectedValue are present.
                if (!string.IsNullOrEmpty(cboProvince.Text) && cboProvince.SelectedValue != null)
                    wsssx = wsssx.Where(f => f.xx.CENSUSCITY == cboProvince.SelectedValue.ToString());
                #endregion

                #region  DISTRICT
                if (radComboBox1.SelectedIndex > 0)
                    wsssx = wsssx.Where(f => f.xx.CENSUSDISTRICT == radComboBox1.SelectedValue.ToString());
                #endregion

                #region   SUBDISTRICT
                if (radComboBox2.SelectedIndex > 0)
                    wsssx = wsssx.Where(f => f.xx.CENSUSSUBDISTRICT == radComboBox2.SelectedValue.ToString());
                #endregion

                #region   SD1
                // The stored number is matched by its string form against the typed text exactly,
                // with no trimming or parsing.
                if (!string.IsNullOrEmpty(radTextBox1.Text))
                    wsssx = wsssx.Where(f => f.sd1.RUNNINGNO.ToString() == radTextBox1.Text);

                // When both number boxes are filled, a row must match both, because each Where
                // narrows the same query.
                if (!string.IsNullOrEmpty(radTextBox2.Text))
                    wsssx = wsssx.Where(f => f.sd1.NOSD9.ToString() == radTextBox2.Text);

                #endregion

                // rgs holds one entry per registrant and SD1 pair, not one per person.
                var rgs = wsssx.ToList();
                if (rgs.Count > 0)
                {
                    foreach (var item in rgs)
                    {
                        RegisListClass r = new RegisListClass();
                        r.runningno = index.ToString();
                        r.idcard = Common.format_id(item.xx.IDENTIFICATIONNUMBER);
                        r.name = item.xx.FIRSTNAME;
                        r.lastname = item.xx.LASTNAME;
                        r.pro = Common.GetProvince(item.xx.CENSUSCITY);
                        r.dis = Common.GetDistrict(item.xx.CENSUSDISTRICT);
                        r.sub = Common.GetSubDistrict(item.xx.CENSUSSUBDISTRICT);

                        // This lookup takes the first SD1 row for the registrant rather than
                        // item.sd1 from the join. Duplicate rows for one registrant therefore show
                        // the same numbers.
                        var found = (from sd1 in clientApp.SD1
                                   join rg in clientApp.REGISTRATIONs on sd1.REGISTRATIONID equals rg.IDENTIFICATIONNUMBER
                                   where sd1.REGISTRATIONID == item.xx.IDENTIFICATIONNUMBER
                                   select sd1)
                                  .FirstOrDefault();
                        if (found != null)
                        {
                            if (found.RUNNINGNO == null)
                                r.Sd1int = 0;
                            else
                                r.Sd1int = Convert.ToInt32(found.RUNNINGNO);

                            if (found.NOSD9 == null)
                                r.Sd9int = 0;
                            else
                                r.Sd9int = Convert.ToInt32(found.NOSD9);
                        }

                        if (item.xx.WRITTENDATE != null)
                            r.regis1 = item.xx.WRITTENDATE.Value.ToString("dd MMMM yyyy");
                        if (item.xx.REPORTTODATETIME != null)
                            r.regis2 = item.xx.REPORTTODATETIME.Value.ToString("dd MMMM yyyy");

                        userList.Add(r);
                        index++;
                    }

                    dtgSearchResult.DataSource = userList.Take(100);

                    // Because the count is of joined pairs, it can be larger than the number of
                    // distinct people shown.
                    grpResult.Text = string.Format("จำนวน {0} คน", rgs.Count);
                }
                else
                {
                    dtgSearchResult.DataSource = null;
                    grpResult.Text = string.Format("จำนวน {0} คน", 0);
                }
                #endregion

            }

            // This mode applies no SD1 or SD9 number filter, even when radTextBox1 or radTextBox2
            // hold text.
            if (radioButton3.Checked)
            {
                #region ไม่ลงบัญชี

                // Only registrants whose REPORTTODATETIME is null match, so regis2 is never filled
                // in this mode.
                var wss = from xx in clientApp.REGISTRATIONs
                          where (DateTime?)xx.REPORTTODATETIME.Value == null
                          select new { xx };

                if (idcard != null && !string.IsNullOrEmpty(idcard.Trim()) && idcard != null)
                    wss = wss.Where(f => f.xx.IDENTIFICATIONNUMBER.Contains(idcard));

                if (!string.IsNullOrEmpty(txtName.Text))
                    wss = wss.Where(f => f.xx.FIRSTNAME.Contains(txtName.Text));
                if (!string.IsNullOrEmpty(txtLastName.Text))
                    wss = wss.Where(f => f.xx.LASTNAME.Contains(txtLastName.Text));
                if (!string.IsNullOrEmpty(cboProvince.Text) && cboProvince.SelectedValue != null)
                    wss = wss.Where(f => f.xx.CENSUSCITY == cboProvince.SelectedValue.ToString());
                if (radComboBox1.SelectedIndex > 0)
                    wss = wss.Where(f => f.xx.CENSUSDISTRICT == radComboBox1.SelectedValue.ToString());
                if (radComboBox2.SelectedIndex > 0)
                    wss = wss.Where(f => f.xx.CENSUSSUBDISTRICT == radComboBox2.SelectedValue.ToString());

                // ToList runs the filtered query once. reg is later used for both the rows and the
                // count.
                var reg = wss.ToList();
                if (reg.Count > 0)
                {
                    foreach (var item in reg)
                    {
                        RegisListClass r = new RegisListClass();
                        r.runningno = index.ToString();
                        r.idcard = Common.format_id(item.xx.IDENTIFICATIONNUMBER);
                        r.name = item.xx.FIRSTNAME;
                        r.lastname = item.xx.LASTNAME;
                        r.pro = Common.GetProvince(item.xx.CENSUSCITY);
                        r.dis = Common.GetDistrict(item.xx.CENSUSDISTRICT);
                        r.sub = Common.GetSubDistrict(item.xx.CENSUSSUBDISTRICT);

                        // found can still be non-null here, because having no REPORTTODATETIME
                        // does not rule out an SD1 row.
                        var found = (from sd1 in clientApp.SD1
                                   join rg in clientApp.REGISTRATIONs on sd1.REGISTRATIONID equals rg.IDENTIFICATIONNUMBER
                                   where sd1.REGISTRATIONID == item.xx.IDENTIFICATIONNUMBER
                                   select sd1)
                                   .FirstOrDefault();

                        if (found != null)
                        {
                            if (found.RUNNINGNO == null)
                                r.Sd1int = 0;
                            else
                                r.Sd1int = Convert.ToInt32(found.RUNNINGNO);

                            // Unlike the other two modes, a null NOSD9 does not set Sd9int to 0.
                            // It keeps the value RegisListClass starts with.
                            if (found.NOSD9 != null)
                                r.Sd9int = Convert.ToInt32(found.NOSD9);
                        }

                        if (item.xx.WRITTENDATE != null)
                            r.regis1 = item.xx.WRITTENDATE.Value.ToString("dd MMMM yyyy");
                        if (item.xx.REPORTTODATETIME != null)
                            r.regis2 = item.xx.REPORTTODATETIME.Value.ToString("dd MMMM yyyy");

                        userList.Add(r);
                        index++;
                    }

                    dtgSearchResult.DataSource = userList.Take(100);

                    // The caption counts every match, while the grid shows at most the first 100
                    // entries of userList.
                    grpResult.Text = string.Format("จำนวน {0} คน", reg.Count);
                }
                else
                {
                    // With no matches, the grid's data source is set to null, as in the other
                    // modes, rather than to an empty list.
                    dtgSearchResult.DataSource = null;
                    grpResult.Text = string.Format("จำนวน {0} คน", 0);
                }
                #endregion

            }
        }
    }
}
