/*
 * Lists SD35 MARK rows joined to their registrations for a chosen district, birth year and
 * selection year. It also checks or unchecks every row of radGridView3, and creates MARK rows for
 * the checked rows of radGridView1. button1_Click works from local copies of the year values.
 * GenSD35 instead reads the form-level year_selection and uses the form-level count as a duplicate
 * tally, so it relies on those fields being set beforehand.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.Registration
{
    partial class FormSD35 : RadForm
    {
        private void button1_Click(object sender, EventArgs e)
        {

            // Index 0 of radComboBox1 does nothing, so a district must be picked past the first
            // item.
            if (radComboBox1.SelectedIndex > 0)
            {
                int year_selection = int.Parse(radComboBox2.SelectedValue.ToString());
                // This local shadows the form field that radComboBox5_SelectedIndexChanged sets.
                // It converts the Buddhist-era text to the Gregorian string kept in SELECTIONYEAR;
                // for example, "2567" becomes "2024".
                string sselect = (int.Parse(radComboBox5.Text) - 543).ToString();

                // BIRTHYEAR is compared with radComboBox2's display text, and DISTRICT with
                // radComboBox1's value. Results are ordered by MARK.ID, which sets the running
                // numbers below.
                var data1 = (from regis in connection.REGISTRATIONs
                            join sd35 in connection.MARKs on regis.IDENTIFICATIONNUMBER equals sd35.IDENTIFICATION
                            where sd35.BIRTHYEAR == radComboBox2.Text
                            && sd35.SELECTIONYEAR == sselect
                            && sd35.DISTRICT == radComboBox1.SelectedValue.ToString()
                            orderby sd35.ID ascending
                            select new { regis, sd35 }).ToList();

                if (data1.Count == 0)
                {
                    Dialogs.Error("ไม่มีข้อมูลที่ตรงกับการค้นหา", "ผิดพลาด");
                    return;
                }

                if (data1.Count > 0)
                {
                    // Gives each row a 1-based running number in MARK.ID order.
                    int i = 1;
                    var strXML = new System.Collections.Generic.List<SD35ListClassEntity>();
                    foreach (var item in data1)
                    {
                        SD35ListClassEntity str = new SD35ListClassEntity();
                        str.IDNO = (i).ToString();
                        // One query runs per listed person; SD1NO stays unset when no SD1 row
                        // exists.
                        var ChkSd1 = (from chk1 in connection.SD1
                                      where (chk1.REGISTRATIONID == item.regis.IDENTIFICATIONNUMBER)
                                      select chk1.RUNNINGNO).FirstOrDefault();
                        if (ChkSd1 != null)
                        {
                            str.SD1NO = ChkSd1.ToString();
                        }

                        str.NAME = item.regis.FIRSTNAME.ToString();
                        str.LASTNAME = item.regis.LASTNAME.ToString();


                        str.IDEN = item.regis.IDENTIFICATIONNUMBER;
                        str.SD35NO = item.sd35.NOSD35.ToString();
                        if (item.sd35.DATEMARK == null)
                        {
                            str.RECEIVEDATE = "ยังไม่ได้รับหมาย";
                        }
                        else
                        {
                            // The day goes through Common.checkDateday. The month name and year
                            // follow, formatted by the current culture.
                            str.RECEIVEDATE = General.Common.checkDateday(item.sd35.DATEMARK.Value.Day.ToString()) + " " + item.sd35.DATEMARK.Value.ToString("MMMM yyyy");
                        }

                        strXML.Add(str);
                        i++;
                    }
                    radGridView2.DataSource = strXML;
                    label37.Text = "จำนวน " + radGridView2.Rows.Count.ToString() + " รายการ";
                }
            }
        }

        private void button10_Click(object sender, EventArgs e)
        {
            // Column 0 is used as the checkbox; this sets every row, and button9_Click clears them
            // all.
            for (int i = 0; i < radGridView3.Rows.Count; i++)
            {
                radGridView3.Rows[i].Cells[0].Value = true;
            }
        }

        private void button9_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < radGridView3.Rows.Count; i++)
            {
                radGridView3.Rows[i].Cells[0].Value = false;
            }
        }

        private void radComboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a four-character text is parsed, so a partly typed year is ignored. This writes
            // the form field, not the local in button1_Click.
            if (radComboBox5.Text.Length == 4)
            {
                sselect = (int.Parse(radComboBox5.Text) - 543).ToString();
            }
        }

        private void radComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
        }


        private void button7_Click(object sender, EventArgs e)
        {
            LoadDataSd35();
        }

        private void maskedTextBox1_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {
        }

        private void dateTimePicker5_ValueChanged(object sender, EventArgs e)
        {
        }

        private void button11_Click(object sender, EventArgs e)
        {
            // The grid is reloaded after generation so the new numbers appear.
            GenSD35();
            loadGrid();
        }

        private void GenSD35()
        {
            string idno2 = null;


            // In the first pass, any checked person (ID in column 2) who already has a MARK for
            // year_selection raises count. A single match aborts the whole batch, so either no
            // rows are created or all checked rows are.
            for (int i = 0; i <= (radGridView1.Rows.Count - 1); i++)
            {
                 if (Convert.ToBoolean(radGridView1.Rows[i].Cells[0].Value) == true)
                 {
                     idno2 = radGridView1.Rows[i].Cells[2].Value.ToString();
                     var basicData = (from basicData1 in connection.MARKs where basicData1.IDENTIFICATION == idno2 && basicData1.SELECTIONYEAR == year_selection.ToString() select basicData1).FirstOrDefault();
                     if (basicData != null)
                     {
                         count++;
                     }
                     
                 }
            }

            if (count != 0)
            {
                MessageBox.Show("กรุณาล้างแล้วจัดเรียงใหม่");
            }
            else
            {

                int year = int.Parse(cboYear.SelectedValue.ToString());

                for (int i = 0; i <= (radGridView1.Rows.Count - 1); i++)
                {

                    if (Convert.ToBoolean(radGridView1.Rows[i].Cells[0].Value) == true)
                    {
                        // The highest ID is read again for every checked row, so rows saved
                        // earlier in this loop are included; for example, if the max is 40, the
                        // next ID is 41.
                        long maxBasicData = (from basicData in connection.MARKs select (long?)basicData.ID).Max() ?? 0;
                        sidx_ = (int.Parse(maxBasicData.ToString()) + 1).ToString();
                        string idno = radGridView1.Rows[i].Cells[2].Value.ToString();
                        var basicData1 = (from basicData in connection.MARKs where basicData.IDENTIFICATION == idno && basicData.SELECTIONYEAR == year_selection.ToString() select basicData).FirstOrDefault();


                        if (basicData1 == null)
                        {
                            // The district stored on the mark is the registration's
                            // CENSUSSUBDISTRICT.
                            var getDis = (from regis in connection.REGISTRATIONs
                                          where  regis.IDENTIFICATIONNUMBER == radGridView1.Rows[i].Cells[2].Value.ToString()
                                          select regis.CENSUSSUBDISTRICT).FirstOrDefault();
                            MARK mstr = new MARK();
                            mstr.ID = long.Parse(sidx_);
                            mstr.IDENTIFICATION = radGridView1.Rows[i].Cells[2].Value.ToString();
                            mstr.CREATEDATE = DateTime.Now;
                            MyConnection connection2 = new MyConnection();
                            // NOSD35 runs separately for each selection year and district: the
                            // highest number plus one, or 1 when none exist. For example, if the
                            // max is 12, the new number is 13. The lookup and the save go through
                            // a fresh connection for each row.
                            var maxNOSD35 = (from mData in connection2.MARKs where mData.SELECTIONYEAR == year_selection.ToString() && mData.DISTRICT == getDis select (int?)mData.NOSD35).Max() ?? 0;
                            if (maxNOSD35 == 0)
                            {
                                mNO_ = "1";
                            }
                            else
                            {
                                mNO_ = (int.Parse(maxNOSD35.ToString()) + 1).ToString();
                            }
                            mstr.NOSD35 = int.Parse(mNO_.ToString());
                            mstr.TIMESTART = "";
                            mstr.TIMEEND = "";
                            // BIRTHYEAR is taken from cboYear's text, and SELECTIONYEAR from the
                            // form-level year_selection.
                            mstr.STATUSPRINT = "print";
                            mstr.BIRTHYEAR = cboYear.Text;
                            mstr.DISTRICT =  getDis;
                            mstr.SELECTIONYEAR = year_selection.ToString();

                            connection2.Add(mstr);
                            connection2.SaveChanges();
                        }
                    }
                }
            }
            // The reset runs on both the abort path and the success path, so the next call starts
            // counting from zero.
            count = 0;
        }
    }
}
