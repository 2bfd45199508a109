/*
 * Lists registered people from the chosen subdistrict and birth year who have no selection record
 * yet, and pages them in the grid five at a time. loadGridSD27ByPack rebuilds the shared
 * userListSe and the chk counter, shows the first five rows and sets the paging buttons.
 * btnNext_Click then works out the next page from the list and the grid's last row. The radio
 * handler hides the paging buttons and reloads the grid through loadGridSD27NoPack.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Web;
using Sysaza.Client.WinApp.General;
using Telerik.WinControls.UI;
using Telerik.OpenAccess;
using System.Linq.Expressions;

namespace Sysaza.Client.WinApp.Selection
{
    public partial class FrmSd16_age : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// โหลดทะเบียนบัญชี
        /// </summary>
        private void loadGridSD27ByPack()
        {
            userListSe.Clear();

            // The year is compared as text against each birth date's year, so the combo value must
            // be a plain year string.
            var year = cboYearBirth.SelectedValue.ToString();

            // The join keeps only registrations with a matching SD1 row. Ordering by RUNNINGNO
            // fixes the list order that paging relies on.
            var query = (from ss in clientApp.REGISTRATIONs
                         join sd1 in clientApp.SD1
                             on ss.IDENTIFICATIONNUMBER equals sd1.REGISTRATIONID

                         where ss.CENSUSSUBDISTRICT == cboTamboon.SelectedValue.ToString() &&
                         //การระบุเงื่อนไขปีเกิด
                         ss.BIRTHDATE.Value.Year.ToString() == year
                         orderby sd1.RUNNINGNO
                         select new
                         {
                             ss,
                             sd1

                         });
            if (query == null)
            {
                return;
            }

            chk = 0;
            foreach (var item in query.ToList())
            {
                // Anyone who already has a SELECTIONs row is skipped. chk therefore counts only
                // the people added to the list.
                var dataLoad2 = (from se in clientApp.SELECTIONs
                                 where se.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER
                                 select se.IDENTIFICATIONNUMBER
                               )
                          .FirstOrDefault();
                if (dataLoad2 == null)
                {
                    #region

                    chk++;
                    SelectionAllClass sldclass = new SelectionAllClass(); 

                    // Only the first two characters of the exception TYPE are taken here. They
                    // pick the fixed texts for "DE" and "ST" and act as the key into
                    // MS_EXCEPTIONTYPEs further down.
                    String Except = (from ee in clientApp.EXCEPTIONALs
                                     where ee.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER
                                     select ee.TYPE.Substring(0, 2)
                           ).FirstOrDefault();
                    if (Except != null)
                    {
                        if (Except == "DE")
                        {
                            sldclass.PersonType = "ตาย";
                        }
                        else if (Except == "ST")
                        {
                            sldclass.PersonType = "เข้ากองประจำการ";
                        }
                        else
                        {
                            // The full TYPE is read again so that "MOVE" can be told apart from
                            // other codes.
                            var except = (from ee in clientApp.EXCEPTIONALs
                                          where ee.IDENTIFICATIONNUMBER == item.sd1.REGISTRATIONID
                                          select ee.TYPE).FirstOrDefault().ToString();
                            if (except == "MOVE")
                            {
                                sldclass.PersonType = "ย้ายภูมิลำเนาฯ";
                            }
                            else
                            {
                                // Other codes must be at least seven characters long. Characters
                                // 3–4 give the section and character 6 gives the cause, and both
                                // are appended after the looked-up description.
                                var str1 = except.Substring(3, 2);
                                var Cause = except.Substring(6, 1);

                                sldclass.PersonType = (from ee in clientApp.MS_EXCEPTIONTYPEs
                                                       where ee.EXCEPTIONTYPEID == Except
                                                       select ee.EXCEPTIONDESCRIPTION).FirstOrDefault() + " ตามม. " + str1 + "(" + Cause + ")" + "\n";

                            }
                        }

                    }
                    else { sldclass.PersonType = "-"; }

                    sldclass.ID = item.sd1.RUNNINGNO.ToString();
                    sldclass.IdCardNo = item.sd1.REGISTRATIONID.ToString();
                        sldclass.FirstName = item.ss.FIRSTNAME+"  "+item.ss.LASTNAME;
                        userListSe.Add(sldclass);

                    #endregion




                }

            }    //รายการ

            radGridView1.DataSource = userListSe;
            radGridView1.DataSource = userListSe.Take(5);

            // With five or fewer people everything fits on one page, so both buttons are disabled.
            // Otherwise only Next starts enabled.
            if (userListSe.Count <= 5)
            {
                btnNext.Enabled = false;
                btnPrev.Enabled = false;
            }
            else
            {
                btnPrev.Enabled = false;
                btnNext.Enabled = true;
            }
            this.countSd27.Text = chk.ToString();
        }

        #region
        private void btnNext_Click(object sender, EventArgs e)
        {
            // The running number in cell 1 of the last visible row is looked up in the list, and
            // its position there is used as the skip count.
            var lastId = Convert.ToString(radGridView1.Rows[radGridView1.Rows.Count - 1].Cells[1].Value);
            // For a list of 12, the first page ends at index 4, so shown is 5 and the grid gets
            // items 5–9. Since 10 < 12, Next stays on. The next click gives shown 10 and items
            // 10–11, and because 15 >= 12, Next turns off. If lastId is not found, shown becomes
            // Count + 1 and the page is empty.
            int shown = userListSe.TakeWhile(x => x.ID != lastId).Count() + 1;
            radGridView1.DataSource = userListSe.Skip(shown).Take(5).ToList();

            // Next is turned off once the page just shown reaches the end of the list.
            if (shown + 5 >= userListSe.Count)
            {
                btnNext.Enabled = false;
                // In the shown code, Prev is enabled only here, when the final page is reached.
                btnPrev.Enabled = true;
                
            }
            else
            {
                btnNext.Enabled = true;
            }
        }
        #endregion
        #region
        /// <summary>
        /// This handler runs whenever the checked state changes, whether the button is being
        /// checked or unchecked.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            btnPrev.Hide();
            btnNext.Hide();
            radGridView1.DataSource = "";
            loadGridSD27NoPack();

           
        }
        #endregion
    }
}
