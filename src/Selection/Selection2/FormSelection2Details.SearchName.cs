using System;
using System.Linq;
using System.Windows.Forms;
using AmiAgent;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System.Management;
using System.Data;
using Sysaza.Client.WinApp.General;
using Microsoft.VisualBasic;

namespace Sysaza.Client.WinApp.Selection.Selection2
{
    public partial class FormSelection2Details : Telerik.WinControls.UI.RadForm
    {
#if DUPLICATE_FIELDS // repeats fields that FormSelection2Details.cs and .Designer.cs declare; one copy is built
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnType4;
        private System.Windows.Forms.Button btnType2;
        private System.Windows.Forms.Button btnType3;
        private System.Windows.Forms.Button btnType1;
        private RadLabel txtIdCardNo;
        private RadLabel txtFirstName;
        private RadComboBox cboAccountType;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private RadButton pSD4;
        private RadButton pSD5;
        private RadTextBox radTextBox1;
        private RadTextBox txtSD43;
        public RadTextBox radTextBox3;
        public RadTextBox txtLastname;
        public RadTextBox txtName;
        public string typeAcc;
        public string dateP2;
        string call;
        string sName;
        string sLastname;
        MyConnection clientApp = new MyConnection();
        public string selectedIdCardNo;
#endif

        //ค้นหาชื่อ
        void searchName()
        {
            // All four category buttons are shown again before searching, so that hiding from an
            // earlier result does not carry over. If nothing is found, they all stay visible.
            btnType1.Show();
            btnType2.Show();
            btnType3.Show();
            btnType4.Show();
            cleardata();
            // The classification and request labels are cleared up front, so a search that finds
            // nothing leaves no text from the previous person.
            label6.Text = ""; label7.Text = "";
            // Takes the first record that matches first name, last name, the selected account type
            // and the year of dateP2. Only the year is compared, so any selection date within that
            // year matches. The combo box must have a selected value and dateP2 must parse as a
            // date, or this throws before the query runs.
            var regist = (from reg in clientApp.REGISTRATIONs
                          join sel in clientApp.SELECTIONs on reg.IDENTIFICATIONNUMBER equals sel.IDENTIFICATIONNUMBER
                          select new
                          {
                              reg,
                              sel
                          })
                     .Where(ss => ss.reg.FIRSTNAME == sName
                         && ss.reg.LASTNAME == sLastname
                         && ss.sel.PERSONTYPE == cboAccountType.SelectedValue.ToString()
                         && ss.sel.SELECTIONDATE.Value.Year == DateTime.Parse(dateP2).Year)
                     .Select(ss => new
                     {
                         ss.reg, ss.sel
                     })
                     .FirstOrDefault();
            // When there is no match the user is told and the method returns, leaving the cleared
            // fields and all buttons showing.
            if (regist == null)
            {
                MessageBox.Show("ไม่มีข้อมูล");
                return;
            }
            if (regist != null)
            {
                var all = from sd in clientApp.SD1 where sd.REGISTRATIONID == regist.reg.IDENTIFICATIONNUMBER select sd;
                var all_s2 = all.FirstOrDefault();

                // Stored before the waiver lookup below, which filters on this field rather than
                // on the registration record.
                selectedIdCardNo = regist.reg.IDENTIFICATIONNUMBER;
                txtFirstName.Text = regist.reg.FIRSTNAME + "  " + regist.reg.LASTNAME;
                txtIdCardNo.Text = Common.format_id(regist.reg.IDENTIFICATIONNUMBER);
                // Both selection numbers are shown as their ToString text.
                radTextBox1.Text = (regist.sel.SD16NO).ToString();
                txtSD43.Text = (regist.sel.SD43NO).ToString();

                if (regist.sel.NOTED == "สละสิทธิผ่อนผัน")
                {
                    label8.Text = "สละสิทธิผ่อนผัน";
                }
                else
                {
                    label8.Text = "";
                }
                if (regist.sel.AGREEIN == 'Y')
                {
                    // Unlike the main query, this lookup compares the full date of dateP2, not
                    // just its year.
                    var data = (from ss in clientApp.SELECTION_AGREEINs
                                where ss.IDENTIFICATION == this.selectedIdCardNo &&
                                ss.SELECTIONDATE.Value == DateTime.Parse(dateP2)
                                select ss).FirstOrDefault();

                    // Each id has "" appended, so it is passed on as a string and a null id
                    // becomes an empty string.
                    if (data != null)
                        label7.Text = "ร้องขอ " + mCommon.GetNameSection(data.SECTION_ID + "") + mCommon.GetNameDuty(data.UNIT_ID + "") + "  " + mCommon.GetNameSendHelp(data.SENDHELP_ID +"");
                }
                else
                {
                    label7.Text = "";
                }

                var mark = (from ss in clientApp.MARKs where ss.IDENTIFICATION == regist.reg.IDENTIFICATIONNUMBER select ss)
                  .Select(ss => ss.DATEMARK).FirstOrDefault();

                // CLASSIFY sets the label6 text and which of pSD4 and pSD5 is visible. For values
                // other than "1" to "4", both buttons and the label keep their previous state.
                if (regist.sel.CLASSIFY == "1")
                {
                    pSD4.Hide();
                    pSD5.Hide();
                    // The wording for a fit result depends on the account type the form was opened
                    // with.
                    if (this.typeAcc == "1")
                    {
                        label6.Text = "ไม่ขัดต่อการเป็นทหารกองประจำการ";
                    }
                    else
                    {
                        label6.Text = "แพทย์เห็นว่าสมบูรณ์ดี";
                    }
                }
                else if (regist.sel.CLASSIFY == "2")
                {
                    pSD4.Hide();
                    pSD5.Hide();
                    if (regist.sel.ORTHER_SICK != null)
                    {
                        label6.Text = regist.sel.ORTHER_SICK;
                    }
                    else
                    {
                        // CLASSIFYOPINION holds the disease id as text, so it is compared with
                        // ID.ToString(). If no disease matches, the label is set to null.
                        label6.Text = label6.Text = (from sta2 in clientApp.SELECTION_SICKs where sta2.ID.ToString() == regist.sel.CLASSIFYOPINION select sta2.NAMEDISEASE).FirstOrDefault();
                    }
                }
                else if (regist.sel.CLASSIFY == "3")
                {
                    pSD4.Show();
                    pSD5.Hide();
                    label6.Text = regist.sel.ORTHER_SICK;
                }
                else if (regist.sel.CLASSIFY == "4")
                {
                    pSD4.Hide();
                    pSD5.Show();
                    if (!string.IsNullOrEmpty(regist.sel.ORTHER_SICK))
                    {
                        label6.Text = regist.sel.ORTHER_SICK;
                    }
                    else
                    {
                        label6.Text = label6.Text = (from sta2 in clientApp.SELECTION_SICKs where sta2.ID.ToString() == regist.sel.CLASSIFYOPINION select sta2.NAMEDISEASE).FirstOrDefault();
                    }
                }

                // Of the four category buttons, only the one for the recorded category stays
                // visible. A null category, or any value outside "1" to "4", leaves all four shown
                // from the start of the search.
                if (regist.sel.CLASSIFY == null)
                {
                    btnType1.Show();
                    btnType2.Show();
                    btnType3.Show();
                    btnType4.Show();
                }
                else if (regist.sel.CLASSIFY == "1")
                {
                    btnType1.Show();
                    btnType2.Hide();
                    btnType3.Hide();
                    btnType4.Hide();
                }
                else if (regist.sel.CLASSIFY == "2")
                {
                    btnType1.Hide();
                    btnType2.Show();
                    btnType3.Hide();
                    btnType4.Hide();
                }
                else if (regist.sel.CLASSIFY == "3")
                {
                    btnType1.Hide();
                    btnType2.Hide();
                    btnType3.Show();
                    btnType4.Hide();
                }
                else if (regist.sel.CLASSIFY == "4")
                {
                    btnType1.Hide();
                    btnType2.Hide();
                    btnType3.Hide();
                    btnType4.Show();
                }
            }
        }

        private void radTextBox3_TextChanged(object sender, EventArgs e)
        {
            selectedIdCardNo = null;
            // Only an entry of exactly 13 characters counts as an ID card number. Any other length
            // clears the selection.
            if (radTextBox3.Text.Length == 13)
            {
                selectedIdCardNo = radTextBox3.Text;
            }
        }

        private void txtName_TextChanged(object sender, EventArgs e)
        {
            if (txtName.Text != null || txtName.Text != "")
            {
                sName = txtName.Text;
            }
        }

        private void txtLastname_TextChanged(object sender, EventArgs e)
        {
            if (txtLastname.Text != null || txtLastname.Text != "")
            {
                sLastname = txtLastname.Text;
            }
        }

        private void btnSearchName_Click(object sender, EventArgs e)
        {

            // A first name with an empty last name runs the first-name searches, and any other
            // input runs the last-name searches. Within each group, types "3" and "4" use the Name
            // search variants, while type "5" always uses the AmphorALL variant. For the remaining
            // types, the value of call decides between the All and Call variants.
            if ((txtName.Text != null && txtName.Text != "") && (txtLastname.Text == null || txtLastname.Text == ""))
            {
                // SelectedValue is read with ToString, so an empty combo box throws here.
                if (cboAccountType.SelectedValue.ToString() == "3" || cboAccountType.SelectedValue.ToString() == "4")
                {
                    if (call == "ทุกครั้ง")
                    {
                        searchName_NameAll();
                    }
                    else
                    {
                        searchName_NameCall();
                    }
                }
                else if (cboAccountType.SelectedValue.ToString() == "5")
                {
                    searchName_AmphorALL();
                }
                else
                {
                    if (call == "ทุกครั้ง")
                    {
                        searchName_AmphorALL();
                    }
                    else
                    {
                        searchName_AmphorCall();
                    }
                }
            }
            else
            {
                if (cboAccountType.SelectedValue.ToString() == "3" ||
                    cboAccountType.SelectedValue.ToString() == "4")
                {
                    if (call == "ทุกครั้ง")
                    {
                        searchName_LastNameAll();
                    }
                    else
                    {
                        searchName_LastNameCall();
                    }
                }
                else if (cboAccountType.SelectedValue.ToString() == "5")
                {
                    searchName_LastnameAmphorALL();
                }
                else
                {
                    if (call == "ทุกครั้ง")
                    {
                        searchName_LastnameAmphorALL();
                    }
                    else
                    {
                        searchName_LastnameAmphorCall();
                    }
                }
            }
        }
    }
}
