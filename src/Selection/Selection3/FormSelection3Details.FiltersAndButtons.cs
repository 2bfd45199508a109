/*
 * Event handlers for one part of a Telerik form: paging buttons, a round combo box, an
 * account-type–dependent grid refresh, district and sub-district filters, launching an external
 * program, and a check box that reveals a second combo box whose selected value is decoded into
 * ids. The handlers change fields shared across the partial class (userList, sd2Reports,
 * dDistrict, selectedIdCardNo, sectionID, valueBt, sendId), then call its binding and counting
 * methods. Account types 1, 2 and 5 take the BindGridMainAmphor path, and other types take the
 * BindGridMain path.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;
using Telerik.WinControls.Data;
using System.Management;
using Telerik.WinControls.UI.Data;

using Telerik.WinControls;
using AmiAgent;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Diagnostics;
using System.Web;
using System.Web.UI;

namespace Sysaza.Client.WinApp.Selection.Selection3
{
    /// <summary>
    /// หน้าหลักของระบบเรียกบรรจุ
    /// </summary>
    public partial class FormSelection3Details : Telerik.WinControls.UI.RadForm
    {
        private void radLabel41_Click(object sender, EventArgs e)
        {

        }

        private void button14_Click(object sender, EventArgs e)
        {
            // Opens FrmTime3 modally with dateP2 and waits for it to close.
            FrmTime3 f = new FrmTime3(dateP2);
            f.ShowDialog();
        }

       

        /// <summary>
        /// ผูกข้อมูล Grid หน้าต่อไป
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            try
            {
                // The first cell of the last visible row, negated, is the number of records to
                // skip before taking the next seven. For example, a value of -7 skips seven
                // records and shows records 8 to 14. An empty grid or a non-numeric cell throws,
                // and that lands in the catch.
                GridMain.DataSource = userList.Skip(-1 * Convert.ToInt32(GridMain.Rows[GridMain.Rows.Count - 1].Cells[0].Value)).Take(7).ToList();
                // Selection runs again because replacing DataSource rebuilds every row.
                selectrow();
            }
            catch
            {
                // Any failure in paging shows the same generic error dialog and leaves the grid as
                // it was.
                Sysaza.Client.WinApp.General.Dialogs.Error("ผิดพลาด", "แจ้งเตือน");
            }
        }
        /// <summary>
        /// ผูกข้อมูล Grid หน้าสุดท้าย
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            try
            {
                databindLastpage();
            }
            catch 
            {
                Sysaza.Client.WinApp.General.Dialogs.Error("ผิดพลาด", "แจ้งเตือน");
            }
          
        }

        /// <summary>
        /// ผูกข้อมูลรอบ
        /// </summary>
        private void radComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clears the previous round's data even when the new selection is empty.
            cleardata();
            if (radComboBox1.SelectedText != "")
            {
                sd2Reports.Clear();
                // Parses the combo text as a date. Text that does not parse throws, and nothing
                // here catches it.
                dateTimePicker1.Value = DateTime.Parse(radComboBox1.Text);
                bindTambon();
                if (cboAccountType.SelectedValue.ToString() == "1" || cboAccountType.SelectedValue.ToString() == "2" || cboAccountType.SelectedValue.ToString() == "5")
                {
                    // Setting the text just before the check makes the check pass, so account
                    // types 1, 2 and 5 always bind through BindGridMainAmphorAll here.
                    radComboBox2.Text = "ทั้งหมด";
                    if (radComboBox2.Text == "ทั้งหมด")
                    {
                        BindGridMainAmphorAll();
                    }
                    else
                        BindGridMainAmphorCall();
                }
                else
                {
                    // For other account types, the current radComboBox2 text chooses between
                    // binding all rows and the call-only binding.
                    if (radComboBox2.Text == "ทั้งหมด")
                    {
                        BindGridMainAll();
                    }
                    else
                        BindGridMainCall();
                }
            }
        }

      

        private void button16_Click(object sender, EventArgs e)
        {
            try
            {
                // The same account types 1, 2 and 5 lock the sub-district box and count with
                // countByAmphor instead of countByTambon.
                if (accType == "1" || accType == "2" || accType == "5")
                {
                    cboTamboon.Enabled = false;
                    countByAmphor();
                }
                else
                {
                    cboTamboon.Enabled = true;
                    countByTambon();
                }
                // This check reads cboAccountType directly rather than accType, so the grid path
                // can follow a different value than the counting branch above.
                if (cboAccountType.SelectedValue.ToString() == "1" || cboAccountType.SelectedValue.ToString() == "2" || cboAccountType.SelectedValue.ToString() == "5")
                {
                    radComboBox2.Text = "ทั้งหมด";
                    if (radComboBox2.Text == "ทั้งหมด")
                    {
                        BindGridMainAmphorAll();
                    }
                    else
                        BindGridMainAmphorCall();

                }
                else
                {
                    if (radComboBox2.Text == "ทั้งหมด")
                    {
                        BindGridMainAll();
                    }
                    else
                        BindGridMainCall();
                }
                // Colouring and row selection run after the rebind because the rebind replaces
                // every grid row. With nobody shown yet (radTextBox1 empty) there is no page to
                // turn to.
                if (radTextBox1.Text != "")
                {
                    databindColorAndNext();
                }
                selectrow();
            }
            catch
            {
                Sysaza.Client.WinApp.General.Dialogs.Error("ผิดพลาด", "แจ้งเตือน");
            }


        }

        //function for select amphur filter tambon in combobox
        private void cboAmphor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Either one of these tests holds for any value, so the lookup runs on every selection
            // change.
            if (cboAmphor.SelectedText != null || cboAmphor.SelectedText != "")
            {
                // Takes the AMPHUR_ID of the first AMPHURs entry whose name equals the combo text,
                // and sets dDistrict before bindTambon runs.
                dDistrict = clientApp.AMPHURs.Where(ss => ss.AMPHUR_NAME == cboAmphor.Text).Select(ss => ss.AMPHUR_ID).FirstOrDefault().ToString();
                bindTambon();
            }
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            Process app = new Process();
            // Only a bare file name is given. The process starts without waiting for it to exit.
            app.StartInfo.FileName = "RecruitLite.exe";
            app.Start();

        }

        //function change เปลี่ยนหน่วยงานคัดเลือก
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {

            // Changing the agency requires a selected person, so without one the box is forced
            // back to unchecked.
            if (selectedIdCardNo == null || selectedIdCardNo == "")
            {
                MessageBox.Show("กรุณาเลือกบุคคล");
                checkBox1.Checked = false;
            }
            else if (checkBox1.Checked == true)
            {
                // cboAgreeIn is shown only while the box is checked.
                cboAgreeIn.Show();
            }
            else if (checkBox1.Checked == false)
            {
                cboAgreeIn.Hide();
            }
        }

        /// <summary>
        /// Convert SelectedValue เพื่อส่ง idsection,idbt, tddi_id เพื่อยืนยันการรับตัวค่ะ parame - id bt , id section , id tddi
        /// </summary>
        private void cboAgreeIn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboAgreeIn.SelectedText != "")
            {
                var item = cboAgreeIn.SelectedValue.ToString();
                // A two-character value holds only the section and bt digits. In that case sendId
                // keeps whatever it held from an earlier selection.
                if (item.Length == 2)
                {
                    sectionID = int.Parse(item.Substring(0, 1));
                    valueBt = int.Parse(item.Substring(1, 1));
                    countChk();
                }
                else
                {
                    sectionID = int.Parse(item.Substring(0, 1));
                    valueBt = int.Parse(item.Substring(1, 1));
                    // Longer values must have at least seven characters. For example, "1234567"
                    // gives sectionID 1, valueBt 2 and sendId 34567. Lengths 3 to 6 throw here.
                    sendId = int.Parse(item.Substring(2, 5));
                    countChk();
                }
               
            }
            
        }
    }
}
