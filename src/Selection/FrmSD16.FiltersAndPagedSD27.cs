/*
 * Drives a form where cascading province, district and subdistrict combo boxes choose an area, and
 * choosing a subdistrict fills two grids, each by a loader picked with radio buttons. The by-pack
 * SD27 loader joins registrations with SD1 rows for that subdistrict and a birth year taken from
 * the saved date. It keeps only people not already in SELECTIONs and labels each from their
 * exception record. It shows the first five rows and sets the paging buttons. The shared state is
 * the clientApp context, the datee string set at load, userListSe and the chk counter.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Management;
using Sysaza.Client.WinApp.General;
using Telerik.WinControls.UI;

namespace Sysaza.Client.WinApp.Selection
{
    public partial class FrmSD16 : Telerik.WinControls.UI.RadForm
    {
       MyConnection clientApp = new MyConnection();
       List<SelectionClass> clsSelection = new List<SelectionClass>();

       /// <summary>
       /// Rows built by loadGridSD27ByPack; the list is cleared at the start of each load, so it
       /// only holds the latest subdistrict's results.
       /// </summary>
       List<SelectionAllClass> userListSe = new List<SelectionAllClass>();
       List<SelectionAllClass> userListCe = new List<SelectionAllClass>();

       MyConnection connection = new MyConnection();

        public FrmSD16()
        {
            InitializeComponent();
            this.StartPosition = FormStartPosition.CenterScreen;
            BindAcc();
        }

        private void FrmSD16_Load(object sender, EventArgs e)
        {
            datee = dateTimePicker2.Value.ToShortDateString();
            bindTeam();
            Common.GetChangwat(clientApp, cboProvince);
            cboProvince.SelectedValue = Common.Profiles.ProvinceId;
            // Paging buttons stay disabled until a grid load decides whether there is more than
            // one page.
            btnNext.Enabled = false;
            btnPrev.Enabled = false;
            radB_Prev.Enabled = false;
            radB_Next.Enabled = false;
        }

        public void BindAcc()
        {
        }

        private void cboAccountType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void radLabel1_Click(object sender, EventArgs e)
        {

        }

        private void cboProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is treated as a placeholder, so no district list is loaded for it.
            if (cboProvince.SelectedIndex > 0)
            {
               
                  Common.GetAmpho(clientApp, cboAmphur, Convert.ToInt64(cboProvince.SelectedValue));

                  // Preselecting the profile's district can raise cboAmphur_SelectedIndexChanged,
                  // which then loads subdistricts.
                  cboAmphur.SelectedValue = Common.Profiles.selectionDistrict;
                    
                  provincTeam = cboProvince.SelectedValue.ToString();
               
            }
        }

        private void cboAmphur_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboAmphur.SelectedIndex > 0)
            {
                // The subdistrict list depends on datee and idTeam as well as the chosen district.
                mCommon.BindTambonSearch2(clientApp, cboTamboon, cboAmphur.SelectedValue.ToString(),datee,idTeam);
                cboTamboon.SelectedIndex = 0;
                AmphorTeam = cboAmphur.SelectedValue.ToString();
            }
        }
        
        private void loadGridSD27ByPack()
        {


            userListSe.Clear();
            DateTime datee1 = DateTime.Parse(datee);
            // Selects people turning 21 in the chosen date's year; a date in 2024 gives birth year
            // 2003.
            var kk = datee1.Year - 21;
            var aa = kk.ToString();

            // Ordered by RUNNINGNO so the grid follows running numbers; the birth year is compared
            // as text against aa.
            var item = (from ss in clientApp.REGISTRATIONs
                        join sd1 in clientApp.SD1 on ss.IDENTIFICATIONNUMBER equals sd1.REGISTRATIONID
                        where
                        ss.CENSUSSUBDISTRICT == cboTamboon.SelectedValue.ToString() &&
                        ss.BIRTHDATE.Value.Year.ToString() == aa 
                        orderby sd1.RUNNINGNO
                        select new { ss, sd1 }).ToList();
               

            if (item == null)
            {
                return;
            }
            
            // chk counts only people not yet in SELECTIONs and is shown in countSd27 at the end.
            chk = 0;

            foreach (var item2 in item)
            {
                // Anyone whose identification number already appears in SELECTIONs is skipped
                // entirely.
                var s = (from add in clientApp.SELECTIONs where add.IDENTIFICATIONNUMBER == item2.ss.IDENTIFICATIONNUMBER select add.IDENTIFICATIONNUMBER).FirstOrDefault();

                if (s == null)
                {
                    chk++;
                    var user = new SelectionAllClass();


                    // The first two characters of the exception type choose the label; no record
                    // gives "-".
                    var ex = (from ee in clientApp.EXCEPTIONALs where ee.IDENTIFICATIONNUMBER == item2.ss.IDENTIFICATIONNUMBER select ee.TYPE.Substring(0, 2)).FirstOrDefault();
                    if (ex != null)
                    {
                        if (ex == "DE")
                        {
                            user.PersonType = "ตาย";
                        }
                        else if (ex == "ST")
                        {
                            user.PersonType = "เข้ากองประจำการ";
                        }
                        else
                        {
                            // Reads the full TYPE by sd1.REGISTRATIONID, which the join makes
                            // equal to the person's identification number.
                            var moveRegisId = (from ee in clientApp.EXCEPTIONALs where ee.IDENTIFICATIONNUMBER == item2.sd1.REGISTRATIONID select ee.TYPE).FirstOrDefault().ToString();
                            if (moveRegisId == "MOVE")
                            {
                                user.PersonType = "ย้ายภูมิลำเนาฯ";
                            }
                            else
                            {
                                // Characters at indexes 3-4 and 6 become the section and
                                // subsection appended to the description found for the
                                // two-character code, so TYPE needs at least seven characters.
                                var ss = moveRegisId.Substring(3, 2);
                                var tt = moveRegisId.Substring(6, 1);
                                user.PersonType = (from ee in clientApp.MS_EXCEPTIONTYPEs where ee.EXCEPTIONTYPEID == ex select ee.EXCEPTIONDESCRIPTION).FirstOrDefault() + " ตามม. " + ss + "(" + tt + ")\n";
                            }
                        }
                    }
                    else
                    {
                        user.PersonType = "-";
                    }

                    user.ID = (item2.sd1.RUNNINGNO).ToString();
                    user.IdCardNo = (item2.sd1.REGISTRATIONID).ToString();
                    user.FirstName = item2.ss.FIRSTNAME + "  " + item2.ss.LASTNAME;
                   
                   
                    userListSe.Add(user);
                     
                }

            }
                
          

            radGridView1.DataSource = userListSe;
            // Only the first five rows are bound; the paging buttons move through the rest.
            radGridView1.DataSource = userListSe.Take(5);
            // Exactly five rows still counts as one page, so Next stays disabled.
            if (userListSe.Count <= 5)
            {
                btnPrev.Enabled = false;
                btnNext.Enabled = false;
            }
            else
            {
                btnPrev.Enabled = false;
                btnNext.Enabled = true;

            }
            countSd27.Text = chk.ToString();
            
        }
       
       

        private void cboTamboon_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A value of "0" is the placeholder entry and leaves the grids untouched.
            if (cboTamboon.SelectedValue.ToString() != "0")
            {
                button2.Enabled = true;
                 
                   
                        // radioButton1 and radioButton2 pick the SD27 loader; with neither checked
                        // the first grid is just cleared.
                        if (radioButton1.Checked)
                        {
                            radGridView1.DataSource = "";
                            loadGridSD27NoPack();
                        }
                        else if (radioButton2.Checked)
                        {
                            radGridView1.DataSource = "";
                            loadGridSD27ByPack();
                        }
                        else
                        {
                            radGridView1.DataSource = "";
                        }
                        
                       

                        // The second grid is chosen independently through radioButton4 and
                        // radioButton3, after the first grid has loaded.
                        if (radioButton4.Checked)
                    {
                        radGridView2.DataSource = "";
                        loadGridSD16NoPack();
                    }
                    else if (radioButton3.Checked)
                    {
                        radGridView2.DataSource = "";
                        loadGridSD16ByPack();
                    }
                    else
                    {
                        radGridView2.DataSource = "";
                    }
        }
        }
    }
}
