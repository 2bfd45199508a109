/*
 * Runs the registration search behind the search button. It reads the chosen mode from three radio
 * buttons, builds a LINQ query over clientApp.REGISTRATIONs, narrows it by whichever filter fields
 * are filled in, and executes it once. Each match becomes a RegisListClass row in the userList
 * field, numbered from 1 and given area names from Common plus SD1 numbers looked up per row. The
 * grid is bound to at most the first 100 rows, while the group caption shows the full match count.
 * The three modes differ in the base query: all registrations, registrations joined to SD1 with
 * two extra SD1 filters, or registrations with no REPORTTODATETIME.
 */
namespace Sysaza.Client.WinApp.Registration
{
    using System;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using Telerik.WinControls.UI;
    using Sysaza.Client.WinApp.General;
    using Microsoft.VisualBasic;


    
    public partial class FormSearch : RadForm
    {

        private void btnSearch_Click(object sender, EventArgs e)
        {

            // userList is emptied before the mode check, so a rejected search still leaves the
            // list empty.
            userList.Clear();


            // At least one mode must be checked. Otherwise an error dialog is shown and no query
            // runs.
            if ((this.radioButton1.Checked == false && this.radioButton2.Checked == false) && (this.radioButton3.Checked == false))
            {

                Dialogs.Error("กรุณาเลือกเงื่อนไขการค้นหา:ผู้แสดงตน,ผู้ลงบัญชี,ผู้แสดงตนแต่ไม่ลงบัญชี", "แจ้งเตือน");
                return;
            }
            
            // count is the display number written into runningno. It starts at 1 and is shared by
            // all three branches, which are separate if blocks rather than else-if.
            var count = 1;



            if (this.radioButton1.Checked) //ผู้แสดงตน
            {
                // The mode 1 base query takes every registration, wrapped in an anonymous object
                // whose xx member the filters below read.
                var whereCon = from xx in clientApp.REGISTRATIONs
                               select new { xx = xx };

                // The idcard field is applied only when it is non-null and not blank after
                // trimming. The match itself uses the untrimmed value with Contains, so a partial
                // number matches any IDENTIFICATIONNUMBER that includes it.
                if (this.idcard != null && !string.IsNullOrEmpty(idcard.Trim()) && idcard != null)
                {

                    whereCon = whereCon.Where(f => f.xx.IDENTIFICATIONNUMBER.Contains(idcard));

                }

                // These lambdas read the text boxes and combo boxes when ToList runs, not when
                // each Where is added. Name filters are substring matches.
                if (!String.IsNullOrEmpty(this.txtName.Text))
                {
                    whereCon = whereCon.Where(f => f.xx.FIRSTNAME.Contains(this.txtName.Text));
                }

                if (!String.IsNullOrEmpty(this.txtLastName.Text))
                {
                    whereCon = whereCon.Where(f => f.xx.LASTNAME.Contains(this.txtLastName.Text));
                }

                // Province filters only when it has both non-empty Text and a SelectedValue, so
                // text with no selected value does not narrow the query.
                if (!String.IsNullOrEmpty(this.cboProvince.Text) && this.cboProvince.SelectedValue != null)
                {
                    whereCon = whereCon.Where(f => f.xx.CENSUSCITY == this.cboProvince.SelectedValue.ToString());
                }

                // District and subdistrict filter only when SelectedIndex is above 0. The entry at
                // index 0, or no selection at -1, leaves them unfiltered.
                if (this.radComboBox1.SelectedIndex > 0)
                {
                    whereCon = whereCon.Where(f => f.xx.CENSUSDISTRICT == this.radComboBox1.SelectedValue.ToString());
                }

                if (this.radComboBox2.SelectedIndex > 0)
                {
                    whereCon = whereCon.Where(f => f.xx.CENSUSSUBDISTRICT == this.radComboBox2.SelectedValue.ToString());
                }

                // ToList executes the composed query once, and every later step works on this
                // in-memory list.
                var resultter = whereCon.ToList();
                if (resultter.Count > 0)
                {

                    foreach (var item in resultter)
                    {
                        // Sd1int and Sd9int each run the SD1-to-REGISTRATIONs join twice: once to
                        // test for a matching SD1 row, and once to read its RUNNINGNO or NOSD9. A
                        // registration without an SD1 row gets 0, and one with several gets the
                        // first returned. Dates use the current culture as a two-digit day, full
                        // month name and four-digit year, or null when the value is absent.
                        userList.Add(new RegisListClass
                        {
                            runningno = count.ToString(),
                            idcard = Common.format_id(item.xx.IDENTIFICATIONNUMBER),
                            name = item.xx.FIRSTNAME,
                            lastname = item.xx.LASTNAME,
                            pro = Common.GetProvince(item.xx.CENSUSCITY),
                            dis = Common.GetDistrict(item.xx.CENSUSDISTRICT),
                            sub = Common.GetSubDistrict(item.xx.CENSUSSUBDISTRICT),
                            Sd1int = clientApp.SD1.Join(clientApp.REGISTRATIONs, sd1 => sd1.REGISTRATIONID, rg => rg.IDENTIFICATIONNUMBER, (sd1, rg) => new { sd1 = sd1, rg = rg }).Where(h => h.sd1.REGISTRATIONID == item.xx.IDENTIFICATIONNUMBER).Select(h => h.sd1).FirstOrDefault() == null ? 0 : Convert.ToInt32(clientApp.SD1.Join(clientApp.REGISTRATIONs, sd1 => sd1.REGISTRATIONID, rg => rg.IDENTIFICATIONNUMBER, (sd1, rg) => new { sd1 = sd1, rg = rg }).Where(h => h.sd1.REGISTRATIONID == item.xx.IDENTIFICATIONNUMBER).Select(h => h.sd1).FirstOrDefault().RUNNINGNO),
                            Sd9int = clientApp.SD1.Join(clientApp.REGISTRATIONs, sd1 => sd1.REGISTRATIONID, rg => rg.IDENTIFICATIONNUMBER, (sd1, rg) => new { sd1 = sd1, rg = rg }).Where(h => h.sd1.REGISTRATIONID == item.xx.IDENTIFICATIONNUMBER).Select(h => h.sd1).FirstOrDefault() == null ? 0 : Convert.ToInt32(clientApp.SD1.Join(clientApp.REGISTRATIONs, sd1 => sd1.REGISTRATIONID, rg => rg.IDENTIFICATIONNUMBER, (sd1, rg) => new { sd1 = sd1, rg = rg }).Where(h => h.sd1.REGISTRATIONID == item.xx.IDENTIFICATIONNUMBER).Select(h => h.sd1).FirstOrDefault().NOSD9),
                            regis1 = item.xx.WRITTENDATE == null ? null : item.xx.WRITTENDATE.Value.ToString("dd MMMM yyyy"),
                            regis2 = item.xx.REPORTTODATETIME == null ? null : item.xx.REPORTTODATETIME.Value.ToString("dd MMMM yyyy")
                        });
                        // Advances the running number so rows read 1, 2, 3 in result order.
                        count++;
                    }

                    // The grid gets only the first 100 rows, but the caption counts every match:
                    // 250 matches show 100 rows under a caption of 250.
                    this.dtgSearchResult.DataSource = userList.Take(100);
                    this.grpResult.Text = string.Format("จำนวน {0} คน", resultter.Count);

                }
                else
                {
                    // With no matches, the grid is cleared and the caption count is set to 0.
                    this.dtgSearchResult.DataSource = null;
                    this.grpResult.Text = string.Format("จำนวน {0} คน", 0);

                }

            }


            #region This scope is for  radiobutton2
            // Mode 2 inner-joins SD1 on IDENTIFICATIONNUMBER equal to REGISTRATIONID. Only
            // registrations with an SD1 row appear, and a registration with two SD1 rows appears
            // twice.
            if (this.radioButton2.Checked) //ผู้ลงบัญชี
            {
                var whereCon = from xx in clientApp.REGISTRATIONs
                               join sd1 in clientApp.SD1 on xx.IDENTIFICATIONNUMBER equals sd1.REGISTRATIONID
                               select new { xx = xx, sd1 = sd1 };

                // These are the same person and area filters as mode 1, applied to the
                // registration side of the join.
                if (this.idcard != null && !string.IsNullOrEmpty(idcard.Trim()) && idcard != null)
                {

                    whereCon = whereCon.Where(f => f.xx.IDENTIFICATIONNUMBER.Contains(idcard));

                }

                if (!String.IsNullOrEmpty(this.txtName.Text))
                {
                    whereCon = whereCon.Where(f => f.xx.FIRSTNAME.Contains(this.txtName.Text));
                }

                if (!String.IsNullOrEmpty(this.txtLastName.Text))
                {
                    whereCon = whereCon.Where(f => f.xx.LASTNAME.Contains(this.txtLastName.Text));
                }

                if (!string.IsNullOrEmpty(this.cboProvince.Text) && this.cboProvince.SelectedValue != null)
                {
                    whereCon = whereCon.Where(f => f.xx.CENSUSCITY == this.cboProvince.SelectedValue.ToString());
                }

                if (this.radComboBox1.SelectedIndex > 0)
                {
                    whereCon = whereCon.Where(f => f.xx.CENSUSDISTRICT == this.radComboBox1.SelectedValue.ToString());
                }

                if (this.radComboBox2.SelectedIndex > 0)
                {
                    whereCon = whereCon.Where(f => f.xx.CENSUSSUBDISTRICT == this.radComboBox2.SelectedValue.ToString());
                }

                // The two SD1 boxes compare the whole string form of RUNNINGNO and NOSD9 with the
                // typed text, an exact match rather than Contains. For example, typing 12 matches
                // 12 but not 120.
                if (!String.IsNullOrEmpty(this.radTextBox1.Text))
                {

                    whereCon = whereCon.Where(f => f.sd1.RUNNINGNO.ToString() == this.radTextBox1.Text);//มาจาก sd1_running
                }

                if (!String.IsNullOrEmpty(this.radTextBox2.Text))
                {
                    whereCon = whereCon.Where(f => f.sd1.NOSD9.ToString() == this.radTextBox2.Text);
                }



                // The joined sd1 value is used only for filtering. It is not read when the rows
                // are built below.
                var resultter = whereCon.ToList();
                if (resultter.Count > 0)
                {
                    foreach (var item in resultter)
                    {
                        // Sd1int and Sd9int are looked up again by identification number rather
                        // than taken from item.sd1, so every duplicate row of one registration
                        // shows the same first-found SD1 numbers.
                        userList.Add(new RegisListClass
                        {
                            runningno = count.ToString(),
                            idcard = Common.format_id(item.xx.IDENTIFICATIONNUMBER),
                            name = item.xx.FIRSTNAME,
                            lastname = item.xx.LASTNAME,
                            pro = Common.GetProvince(item.xx.CENSUSCITY),
                            dis = Common.GetDistrict(item.xx.CENSUSDISTRICT),
                            sub = Common.GetSubDistrict(item.xx.CENSUSSUBDISTRICT),
                            Sd1int = clientApp.SD1.Join(clientApp.REGISTRATIONs, sd1 => sd1.REGISTRATIONID, rg => rg.IDENTIFICATIONNUMBER, (sd1, rg) => new { sd1 = sd1, rg = rg }).Where(h => h.sd1.REGISTRATIONID == item.xx.IDENTIFICATIONNUMBER).Select(h => h.sd1).FirstOrDefault() == null ? 0 : Convert.ToInt32(clientApp.SD1.Join(clientApp.REGISTRATIONs, sd1 => sd1.REGISTRATIONID, rg => rg.IDENTIFICATIONNUMBER, (sd1, rg) => new { sd1 = sd1, rg = rg }).Where(h => h.sd1.REGISTRATIONID == item.xx.IDENTIFICATIONNUMBER).Select(h => h.sd1).FirstOrDefault().RUNNINGNO),
                            Sd9int = clientApp.SD1.Join(clientApp.REGISTRATIONs, sd1 => sd1.REGISTRATIONID, rg => rg.IDENTIFICATIONNUMBER, (sd1, rg) => new { sd1 = sd1, rg = rg }).Where(h => h.sd1.REGISTRATIONID == item.xx.IDENTIFICATIONNUMBER).Select(h => h.sd1).FirstOrDefault() == null ? 0 : Convert.ToInt32(clientApp.SD1.Join(clientApp.REGISTRATIONs, sd1 => sd1.REGISTRATIONID, rg => rg.IDENTIFICATIONNUMBER, (sd1, rg) => new { sd1 = sd1, rg = rg }).Where(h => h.sd1.REGISTRATIONID == item.xx.IDENTIFICATIONNUMBER).Select(h => h.sd1).FirstOrDefault().NOSD9),
                            regis1 = item.xx.WRITTENDATE == null ? null : item.xx.WRITTENDATE.Value.ToString("dd MMMM yyyy"),
                            regis2 = item.xx.REPORTTODATETIME == null ? null : item.xx.REPORTTODATETIME.Value.ToString("dd MMMM yyyy")
                        });
                        // Numbering continues across duplicate rows from the join, so one
                        // registration can take two running numbers.
                        count++;
                    }

                    // The same 100-row cap and full-count caption apply as in mode 1.
                    this.dtgSearchResult.DataSource = userList.Take(100);
                    this.grpResult.Text = string.Format("จำนวน {0} คน", resultter.Count);

                }
                else
                {
                    // An empty join result clears the grid and shows a count of 0.
                    this.dtgSearchResult.DataSource = null;
                    this.grpResult.Text = string.Format("จำนวน {0} คน", 0);

                }
            }
            #endregion

            #region This scope is for  radiobutton3
            // Mode 3 keeps only registrations whose REPORTTODATETIME is null, so regis2 is always
            // null in these rows. This mode has no SD1 filters.
            if (this.radioButton3.Checked) //ผู้แสดงตนแต่ไม่ลงบัญชี
            {
                var whereCon = from xx in clientApp.REGISTRATIONs
                               where xx.REPORTTODATETIME == null
                               select new { xx = xx };

                // The person and area filters match modes 1 and 2 and are layered on top of the
                // null REPORTTODATETIME condition.
                if (this.idcard != null && !string.IsNullOrEmpty(idcard.Trim()) && idcard != null)
                {

                    whereCon = whereCon.Where(f => f.xx.IDENTIFICATIONNUMBER.Contains(idcard));

                }

                if (!String.IsNullOrEmpty(this.txtName.Text))
                {
                    whereCon = whereCon.Where(f => f.xx.FIRSTNAME.Contains(this.txtName.Text));
                }

                if (!String.IsNullOrEmpty(this.txtLastName.Text))
                {
                    whereCon = whereCon.Where(f => f.xx.LASTNAME.Contains(this.txtLastName.Text));
                }

                if (!String.IsNullOrEmpty(this.cboProvince.Text) && this.cboProvince.SelectedValue != null)
                {
                    whereCon = whereCon.Where(f => f.xx.CENSUSCITY == this.cboProvince.SelectedValue.ToString());
                }

                if (this.radComboBox1.SelectedIndex > 0)
                {
                    whereCon = whereCon.Where(f => f.xx.CENSUSDISTRICT == this.radComboBox1.SelectedValue.ToString());
                }

                if (this.radComboBox2.SelectedIndex > 0)
                {
                    whereCon = whereCon.Where(f => f.xx.CENSUSSUBDISTRICT == this.radComboBox2.SelectedValue.ToString());
                }


                // The query runs here with the null-date condition and any filters combined.
                var resultter = whereCon.ToList();
                if (resultter.Count > 0)
                {
                    foreach (var item in resultter)
                    {
                        // Rows are built as in mode 1. A registration here can still have SD1
                        // numbers, because Sd1int and Sd9int do not depend on REPORTTODATETIME.
                        userList.Add(new RegisListClass
                        {
                            runningno = count.ToString(),
                            idcard = Common.format_id(item.xx.IDENTIFICATIONNUMBER),
                            name = item.xx.FIRSTNAME,
                            lastname = item.xx.LASTNAME,
                            pro = Common.GetProvince(item.xx.CENSUSCITY),
                            dis = Common.GetDistrict(item.xx.CENSUSDISTRICT),
                            sub = Common.GetSubDistrict(item.xx.CENSUSSUBDISTRICT),
                            Sd1int = clientApp.SD1.Join(clientApp.REGISTRATIONs, sd1 => sd1.REGISTRATIONID, rg => rg.IDENTIFICATIONNUMBER, (sd1, rg) => new { sd1 = sd1, rg = rg }).Where(h => h.sd1.REGISTRATIONID == item.xx.IDENTIFICATIONNUMBER).Select(h => h.sd1).FirstOrDefault() == null ? 0 : Convert.ToInt32(clientApp.SD1.Join(clientApp.REGISTRATIONs, sd1 => sd1.REGISTRATIONID, rg => rg.IDENTIFICATIONNUMBER, (sd1, rg) => new { sd1 = sd1, rg = rg }).Where(h => h.sd1.REGISTRATIONID == item.xx.IDENTIFICATIONNUMBER).Select(h => h.sd1).FirstOrDefault().RUNNINGNO),
                            Sd9int = clientApp.SD1.Join(clientApp.REGISTRATIONs, sd1 => sd1.REGISTRATIONID, rg => rg.IDENTIFICATIONNUMBER, (sd1, rg) => new
                            {
                                sd1,rg }).Where(h => h.sd1.REGISTRATIONID == item.xx.IDENTIFICATIONNUMBER).Select(h => h.sd1).FirstOrDefault() == null ? 0 : Convert.ToInt32(clientApp.SD1.Join(clientApp.REGISTRATIONs, sd1 => sd1.REGISTRATIONID, rg => rg.IDENTIFICATIONNUMBER, (sd1, rg) => new { sd1 = sd1, rg = rg }).Where(h => h.sd1.REGISTRATIONID == item.xx.IDENTIFICATIONNUMBER).Select(h => h.sd1).FirstOrDefault().NOSD9),
                            regis1 = item.xx.WRITTENDATE == null ? null : item.xx.WRITTENDATE.Value.ToString("dd MMMM yyyy"),
                            regis2 = item.xx.REPORTTODATETIME == null ? null : item.xx.REPORTTODATETIME.Value.ToString("dd MMMM yyyy")
                        });
                        // count keeps rising from 1 within this branch, as in the other modes.
                        count++;
                    }

                    // The same 100-row cap applies, with the caption showing the full count.
                    this.dtgSearchResult.DataSource = userList.Take(100);
                    this.grpResult.Text = string.Format("จำนวน {0} คน", resultter.Count);

                }
                else
                {
                    // With no matches, the grid is cleared and the caption count is set to 0.
                    this.dtgSearchResult.DataSource = null;
                    this.grpResult.Text = string.Format("จำนวน {0} คน", 0);

                }
            }
            #endregion

        }


    }
}
