/*
 * Drives a Telerik registration form. The constructor enables only the four pages that the current
 * user's permission rows allow. Load fills the province, district, subdistrict, year and
 * account-type combo boxes and presets them to the user's profile. One button reads a 13-digit
 * number from a smart card into a masked text box. Another button writes start and end times, a
 * date and a case number onto the stored records and saves them. Every query and the final save
 * use the one connection field, so changes made through it are committed by its SaveChanges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;

using Microsoft.VisualBasic;
using Telerik.WinControls.UI;

using System.Data.SqlClient;
using Telerik.OpenAccess;

using Sysaza.Client.WinApp.General;
namespace Sysaza.Client.WinApp.Registration
{
    public partial class FormSD35 : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Single data context for the form's lifetime; the permission queries, combo binding and
        /// the save in button5_Click all go through this instance.
        /// </summary>
        MyConnection connection = new MyConnection();

        private string tbuf = string.Empty;

          
        public FormSD35()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it sets Enabled on designer-created pages,
            // which are still null before that call.
            checkpermission();
        }

        public void checkpermission()
        {

            // All four pages start disabled and are switched on only by matching permission rows,
            // so a user with no rows, or with rows for other menu ids, sees every page disabled.
            radPageViewPage1.Enabled = false;
            radPageViewPage2.Enabled=false;
            radPageViewPage3.Enabled=false;
            radPageViewPage4.Enabled=false;
          

            // Unit "2" is checked per user name against SUB_USERPERMISSION rows; every other unit
            // is checked against USERPERMISSION rows for the whole unit id.
            if ((Common.Profiles.Unit.ToString() == "2"))
            {
                List<SUB_USERPERMISSION> permission = connection.SUB_USERPERMISSIONs.Where(user => user.IDENTIFICATION == Common.Profiles.UserName).ToList();
                if (permission.Count == 0)
                {
                    radPageViewPage1.Enabled = false;
                    radPageViewPage2.Enabled = false;
                    radPageViewPage3.Enabled = false;
                    radPageViewPage4.Enabled = false;

                }
                if (permission.Count > 0)
                {
                    // Each row enables at most one page by its MENUID. Duplicate ids set the same
                    // page again, and unknown ids are ignored; for example, rows 0301 and 0304
                    // enable only pages 1 and 4.
                    foreach (SUB_USERPERMISSION item in permission)
                    {
                        if (item.MENUID == "0301")
                        {
                            radPageViewPage1.Enabled = true;

                        }
                        if (item.MENUID == "0302")
                        {
                            radPageViewPage2.Enabled = true;

                        }
                        if (item.MENUID == "0303")
                        {
                            radPageViewPage3.Enabled = true;

                        }
                        if (item.MENUID == "0304")
                        {
                            radPageViewPage4.Enabled = true;

                        }
                    }
                }


            }
            else
            {
                // Here every user of the unit gets the same pages, since the filter uses UNITID
                // and not the user name.
                List<USERPERMISSION> permission = connection.USERPERMISSIONs.Where(user => user.UNITID == Common.Profiles.Unit).ToList();
                if (permission.Count == 0)
                {
                    radPageViewPage1.Enabled = false;
                    radPageViewPage2.Enabled = false;
                    radPageViewPage3.Enabled = false;
                    radPageViewPage4.Enabled = false;

                }
                if (permission.Count > 0)
                {

                    foreach (USERPERMISSION item in permission)
                    {
                        if (item.MENUID == "0301")
                        {
                            radPageViewPage1.Enabled = true;

                        }
                        if (item.MENUID == "0302")
                        {
                            radPageViewPage2.Enabled = true;

                        }
                        if (item.MENUID == "0303")
                        {
                            radPageViewPage3.Enabled = true;

                        }
                        if (item.MENUID == "0304")
                        {
                            radPageViewPage4.Enabled = true;

                        }
                    }
                }

            }
           
        }

      

       

        private void FormSD35_Load(object sender, EventArgs e)
        {

             // The mask takes thirteen digits grouped 1-4-5-2-1, the same length that
             // readsmartcard reads from the card into this box.
             maskedTextBox1.Mask = "0-0000-00000-00-0";
            // BindProvinceSearch receives the picker's date as a culture-dependent short date
            // string.
            date = dateTimePicker4.Value.ToShortDateString();

            mCommon.BindProvinceSearch(connection, cboProvince, date);


            General.Common.getYearResultSD44SD1(connection, cboYear);
            General.Common.getYearResultSD44SD1(connection, radComboBox2);
            General.Common.GetChangwat(connection, radComboBox3);
            // DistrictId.Value throws if the profile has no district, so Load needs that value to
            // be set.
            General.Common.GetTambon(connection, cboTambon,  Common.Profiles.DistrictId.Value);
                
            label5.Text = General.Common.GetDistrict(Common.Profiles.DistrictId.ToString());
            label6.Text = General.Common.GetProvince(Common.Profiles.ProvinceId.ToString());
            General.Selection.SelectionMaster.BindCboAccountTypeSD35(cboTypeAcc);
            General.Common.getTeamYearSELECT(connection, radComboBox5);
            General.Common.getTeamYearSELECT(connection, cboYearSelection1);
             // Selections are preset only after the combos are bound, so each SelectedValue has
             // items to match.
             cboProvince.SelectedValue = Common.Profiles.ProvinceId;
            radComboBox1.SelectedValue = Common.Profiles.DistrictId;
            radComboBox3.SelectedValue = Common.Profiles.ProvinceId;
            radComboBox4.SelectedValue = Common.Profiles.DistrictId;
             // Type unit 68 locks both the province and district combos to the profile values, 69
             // and 70 lock only the province, and any other type leaves both editable.
             if (Common.Profiles.TypeUnit == "68")
            {

                radComboBox3.Enabled = false;
                radComboBox4.Enabled = false;
            }
            else if (Common.Profiles.TypeUnit == "69")
            {

                radComboBox3.Enabled = false;
            }
            else if (Common.Profiles.TypeUnit == "70")
            {

                radComboBox3.Enabled = false;
            }

        }

        private void button4_Click(object sender, EventArgs e)
        {
            readsmartcard();
        }

        private void readsmartcard()
        {
            int rdlen;
            int len;
            string cardslot;
            string response = new string(' ', 1000);

            // List_Reader fills the 1000-space buffer with the reader list; a nonzero rc stops
            // here with a message before any reader is opened.
            this.rc = SCAPI_COM.List_Reader(response, ref this.err_code);
            if (this.rc != 0)
            {
                MessageBox.Show("กรุณาตรวจสอบการติดตั้งเครื่องอ่านบัตร");
                return;
            }

            rdlen = response.Trim().Length;

            decimal i;
            i = 1;
            int j = 0;
            string var = new string(' ', 100);
            string cs;

            // The list is walked as two-digit length prefixes, each followed by a name, and
            // Strings.Mid counts from 1. For "05ABCDE", len is 5, cs is ABCDE, and i moves from 1
            // to 8.
            while (i < rdlen)
            {
                len = Convert.ToInt32(double.Parse(Strings.Mid(response, Convert.ToInt32(i), 2)));
                cs = Strings.Mid(response, Convert.ToInt32(i + 2), len);
                j = j + 1;
                i = i + len + 2;
            }

            cardslot = new string(' ', 100);
            cardslot = "";

            // An empty slot string is passed to Open_Reader, and a nonzero result is reported with
            // the card-insertion message.
            this.rc = SCAPI_COM.Open_Reader(cardslot, SCAPI_COM.m_card_type, ref this.err_code);
            if (this.rc != 0)
            {
                MessageBox.Show("กรุณาเสียบบัตร");
                return;
            }

            SCAPI_COM.m_share_data = 0;
            SCAPI_COM.m_share_data = SCAPI_COM.m_share_data + 32768;

            // This applet must be selected before GetInfo_ADM; if either call fails, the reader is
            // closed before returning.
            this.rc = SCAPI_COM.Select_Applet("A000000084060002", ref this.err_code);
            if (this.rc != 0)
            {
                MessageBox.Show("error code3 : " + this.err_code);
                SCAPI_COM.close_reader();
                return;
            }

            int g_sg_ver = 0;
            int g_auth_mode = 0;
            string pan = string.Empty;
            string gUCIC_ISSUE_ID = string.Empty;
            pan = new string(' ', 5);
            gUCIC_ISSUE_ID = new string(' ', 33);

            this.rc = SCAPI_OPE.GetInfo_ADM(SCAPI_COM.m_card_type, ref pan, ref g_sg_ver, ref g_auth_mode, ref gUCIC_ISSUE_ID, ref this.err_code);
            if (this.rc != 0)
            {
                MessageBox.Show("error code5 : " + this.err_code);
                SCAPI_COM.close_reader();
                return;
            }

            string select_str = new string(' ', 100);
            string buying_app_id = new string(' ', 40);
            buying_app_id = "A000000054480001";

            // Switches to the second applet, which holds the number read below.
            this.rc = SCAPI_COM.Select_Applet(buying_app_id.Trim(), ref this.err_code);
            if (this.rc != 0)
            {
                MessageBox.Show("error code7 : " + this.err_code);
                return;
            }

            int ofset;
            int buying_rb_data_line;
            int buying_rb_length;

            ofset = 0;
            buying_rb_data_line = 4;
            buying_rb_length = 13;

            string respon = new string(' ', buying_rb_length);

            this.rc = SCAPI_OPE.Read_Data(SCAPI_COM.m_card_type, ofset, buying_rb_data_line, buying_rb_length, ref respon, ref this.err_code);
            if (this.rc != 0)
            {
                MessageBox.Show("error code9 : " + this.err_code);
                return;
            }


            maskedTextBox1.Text = respon.ToString().Trim();
        }

        private void button5_Click(object sender, EventArgs e)
        {
            // The MARK row for the current card number must exist before anything is recorded;
            // without it the user sees an error and nothing is saved.
            MARK MarkUp = connection.MARKs.Where(sta =>sta.IDENTIFICATION == id_CardNumber).FirstOrDefault();
            
            if (MarkUp == null)
            {
                Dialogs.Error("กรุณาจัดพิมพ์หมายเรียกก่อน", "ผิดพลาด");
                return;


            }

            if (MarkUp != null)
            {
                // lblTime.Text must hold a parsable time, or the handler returns before anything
                // is saved.
                DateTime timeStart;
                if (!DateTime.TryParse(lblTime.Text, out timeStart))
                {
                    return;
                }
                // Elapsed time since the start time shown in lblTime.
                TimeSpan tmp = DateTime.Now - timeStart;



              

                // Minutes are rounded with Math.Round's default round-to-even rule, and a result
                // of 0 is shown as 1. For example, 20 seconds gives 0.33 and shows 1, 160 seconds
                // gives 2.67 and shows 3, and exactly 150 seconds gives 2.5 and shows 2.
                if (Math.Round(tmp.TotalMinutes) == 0)
                {
                    label15.Text = "1";

                }
                else
                {

                    label15.Text = Math.Round(tmp.TotalMinutes).ToString();
                }
                label11.Text = DateTime.Now.ToShortTimeString();

                // TIMESTART keeps lblTime's text unchanged, and TIMEEND stores the short time just
                // written to label11; both are strings.
                MarkUp.TIMESTART = lblTime.Text;
                MarkUp.TIMEEND = label11.Text;
               
                MarkUp.DATEMARK = dateTimePicker1.Value;

                REGISTRATION reg = connection.REGISTRATIONs.Where(regis => regis.IDENTIFICATIONNUMBER == id_CardNumber).FirstOrDefault();
                // The case number is written only when a REGISTRATION row exists for the same card
                // number.
                if (reg != null)
                {
                   
                    reg.CASENO = textBox1.Text;
                  
                }
                // Both entities are added to the context, and one SaveChanges then commits the
                // mark and the case number together.
                connection.Add(MarkUp);
                connection.Add(reg);
                connection.SaveChanges();
                Dialogs.SaveComplete("รับหมายเรียก");

                // After saving, the labels and inputs are cleared, so a second click finds lblTime
                // empty, fails the parse and returns without saving.
                lblSD35.Text ="";
                lblName.Text = "";
                lblTime.Text = "";
                label36.Text = "";
                label12.Text="";
                label30.Text = "";
                label34.Text = "";
                label15.Text ="";
                label11.Text = "";
                dateTimePicker1.Value = System.DateTime.Now;
                textBox1.Text = "";

            }


        }

        private void cboTambon_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each change of the subdistrict selection reloads the grid.
            loadGrid();
        }

       
    }
}
