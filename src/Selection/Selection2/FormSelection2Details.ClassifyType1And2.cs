using System;
using System.Linq;
using System.Windows.Forms;

using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;
using Telerik.OpenAccess;
using AmiAgent;
using Sysaza.Client.WinApp.Selection;

namespace Sysaza.Client.WinApp.Selection.Selection2
{
    /// <summary>
    /// Summary description for FormSelection2Details.
    /// </summary>
    public partial class FormSelection2Details : Telerik.WinControls.UI.RadForm
    {

#if DUPLICATE_FIELDS // repeats fields that FormSelection2Details.cs and .Designer.cs declare; one copy is built
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnType4;
        private System.Windows.Forms.Button btnType2;
        private System.Windows.Forms.Button btnType3;
        private System.Windows.Forms.Button btnType1;
        private Telerik.WinControls.UI.RadLabel txtIdCardNo;
        private Telerik.WinControls.UI.RadComboBox cboAccountType;
        private Telerik.WinControls.UI.RadComboBox cboTamboon;
        private Telerik.WinControls.UI.RadComboBox radComboBox2;
        private Telerik.WinControls.UI.RadTextBox txtSD43;
        public string typeAcc;
        public string dateP2;

        int runno1;
        int numberSD43;
        bool search43;
        string type;
        

        private MyConnection clientApp;

        public string selectedIdCardNo;
#endif

        /// <summary>
        /// Records classification "1" for the selected person through FrmConfirmType1, then counts,
        /// advances to the next person and reselects a row. selectrow runs even when no person is
        /// selected.
        /// </summary>
        private void btnType1_Click(object sender, EventArgs e)
        {
            if (selectedIdCardNo == "" || selectedIdCardNo == null)
            {
                Dialogs.Error("กรุณาเลือกบุคคล เพื่อทำรายการ", "แจ้งเตือน");
            }
            else
            {
                
                // Matches on ID card number, person type and selection day together. dateP2 must
                // parse as a date, or DateTime.Parse throws inside the query.
                SELECTION selection = clientApp.SELECTIONs.Where(ss => ss.IDENTIFICATIONNUMBER == selectedIdCardNo
                    && ss.PERSONTYPE == typeAcc && ss.SELECTIONDATE.Value == DateTime.Parse(dateP2)).FirstOrDefault();

                // A stored height blocks any change here. A person with no SELECTION row for this
                // type and date is not blocked.
                if(selection != null && selection.HEIGHT.HasValue){
                    Dialogs.Error("ไม่สามารถแก้ไขได้ กรุณา แก้ตามลำดับ", "แจ้งเตือน");
                    return;
                }
               
               

                FrmConfirmType1 opn = new FrmConfirmType1(Common.backIdPadding(txtIdCardNo.Text), dateTimePicker1.Value.ToShortDateString(), typeAcc);

                // Subscribe before ShowDialog so the grid and label refresh once the modal form
                // closes, before the counts below run.
                opn.FormClosed += new FormClosedEventHandler(opn_FormClosed);
                opn.ShowDialog();

                // Person types 1, 2 and 5 use count2; every other type uses count. The same split
                // decides whether the tambon combo is enabled in the handlers.
                if (typeAcc == "1" || typeAcc == "2" || typeAcc == "5")
                {
                    count2(); 
                    
                }
                else
                {
                    count(); 
                     
                }

                // The running number and the SD43 number both move forward by one per recorded
                // person. search43 is cleared so the next bind walks in order rather than by
                // search.
                runno1++;
                // Account types 3 and 4 move through people by tambon, all others by amphoe. The
                // grid binding follows the same split.
                if (cboAccountType.SelectedValue.ToString() == "3" || cboAccountType.SelectedValue.ToString() == "4")
                {
                    nextPeopleTambon();
                }
                else
                {
                    nextPeopleAmphor();
                }


                numberSD43++;
                search43 = false;
                databindColorAndNext();
            }
            selectrow();
        }

        /// <summary>
        /// After the dialog closes, a classification "1" row for this person and date means the
        /// result was saved. In that case only btnType1 stays visible. Otherwise all four buttons
        /// come back.
        /// </summary>
        void opn_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This lookup does not filter on PERSONTYPE, unlike the query in the click handler.
            SELECTION select = clientApp.SELECTIONs.Where(ss => ss.IDENTIFICATIONNUMBER == selectedIdCardNo && ss.SELECTIONDATE.Value == DateTime.Parse(dateP2) && ss.CLASSIFY == "1").FirstOrDefault();

            if (select != null)
            {
                // The opinion text depends on person type: type 1 gets one wording, every other
                // type gets the other.
                if (typeAcc == "1")
                {
                    label6.Text = "ไม่ขัดต่อการเป็นทหารกองประจำการ";
                }
                else
                {
                    label6.Text = "แพทย์เห็นว่าสมบูรณ์ดี";
                }

                btnType1.Show();
                btnType2.Hide();
                btnType3.Hide();
                btnType4.Hide(); 
            }
            else
            {
                btnType1.Show();
                btnType2.Show();
                btnType3.Show();
                btnType4.Show();
            }

            if (cboAccountType.SelectedValue.ToString() == "3" || cboAccountType.SelectedValue.ToString() == "4")
            {
                // The combo text "ทั้งหมด" selects the full-list bind. Any other value binds only
                // the "come" list.
                if (radComboBox2.Text == "ทั้งหมด")
                {
                    BindGridMain2();
                }
                else
                {
                    BindGridMainCome();
                }
            }
            else
            {
                if (radComboBox2.Text == "ทั้งหมด")
                {
                    BindGridMainAmphor2();
                }
                else
                {
                    BindGridMainAmphorCome();
                }
            }
            if (typeAcc == "1" || typeAcc == "2" || typeAcc == "5")
            {
                cboTamboon.Enabled = false;
                count2();
            }
            else
            {
                cboTamboon.Enabled = true;
                count();
            }

        }

        /// <summary>
        /// Removes any SELECTION_AGREEIN row for the person, then marks the matching SELECTION row
        /// AGREEIN = 'N'. It does nothing to a row that isn't found.
        /// </summary>
        private void chkTypeAgreeIN()
        {
            SELECTION_AGREEIN agree = clientApp.SELECTION_AGREEINs.Where(ss => ss.IDENTIFICATION == selectedIdCardNo).FirstOrDefault();

            if (agree != null)
            {
                clientApp.Delete(agree);
                clientApp.SaveChanges();
            }


            // Also matches on the SD43 number as text. If txtSD43 differs from the stored number,
            // no row is updated.
            SELECTION select = clientApp.SELECTIONs.Where(ss => ss.IDENTIFICATIONNUMBER == selectedIdCardNo && ss.PERSONTYPE == typeAcc
                && ss.SELECTIONDATE.Value == DateTime.Parse(dateP2)
                && ss.SD43NO.ToString() == txtSD43.Text).FirstOrDefault();

            if (select != null)
            {
                select.AGREEIN = 'N';
                // Add is called on an object that was already loaded before saving.
                clientApp.Add(select);
                clientApp.SaveChanges();
            }
        }

        private void btnType2_Click(object sender, EventArgs e)
        {
            if (selectedIdCardNo == "" || selectedIdCardNo == null)
            {
                Dialogs.Error("กรุณาเลือกบุคคล เพื่อทำรายการ", "แจ้งเตือน");
            }
            else
            {
                // The height check runs first, so a refused edit leaves the volunteer record and
                // counts untouched.
                string ID = Common.backIdPadding(txtIdCardNo.Text);
                // The ID here comes from the padded text box, not selectedIdCardNo, which the
                // other lookups use.
                SELECTION selection = clientApp.SELECTIONs.Where(ss => ss.IDENTIFICATIONNUMBER == ID
                    && ss.PERSONTYPE == typeAcc && ss.SELECTIONDATE.Value == DateTime.Parse(dateP2)).FirstOrDefault();

                if (selection != null && selection.HEIGHT.HasValue){
                    Dialogs.Error("ไม่สามารถแก้ไขได้ กรุณา แก้ตามลำดับ", "แจ้งเตือน");
                    return;
                }
                chkTypeAgreeIN();
                if (typeAcc == "1" || typeAcc == "2" || typeAcc == "5")
                {
                    cboTamboon.Enabled = false;
                    count2();
                }
                else
                {
                    cboTamboon.Enabled = true;
                    count();
                }

                // Type 1 saves classification "2" directly with a fixed opinion and no dialog.
                // Other types confirm through FrmConfirmType2.
                if (typeAcc == "1")
                {
                    SELECTION sta = new SELECTION();

                    // This filters on typeAcc and the selection date. If nothing matches, the
                    // user is told and nothing is saved.
                    sta = clientApp.SELECTIONs.Where(s =>
                        s.IDENTIFICATIONNUMBER == selectedIdCardNo
                        && s.PERSONTYPE == typeAcc
                        && s.SELECTIONDATE.Value == DateTime.Parse(dateP2)
                        ).FirstOrDefault();
                    if (sta == null)
                    {
                        Dialogs.Error("ไม่พบข้อมูล", "แจ้งเตือน");
                        return;
                    }

                    sta.CLASSIFY = "2";
                    // Only the short time of day is stored, as a string.
                    sta.RESULTDATETIME_T2 = System.DateTime.Now.ToShortTimeString();
                    sta.ORTHER_SICK = "ไม่ขัดต่อการเป็นทหารกองประจำการ";

                    clientApp.Add(sta);
                    clientApp.SaveChanges();
                    if (cboAccountType.SelectedValue.ToString() == "3" || cboAccountType.SelectedValue.ToString() == "4")
                    {
                        if (radComboBox2.Text == "ทั้งหมด")
                        {

                            BindGridMain2();
                        }
                        else
                        {
                            BindGridMainCome();
                        }
                    }
                    else
                    {
                        if (radComboBox2.Text == "ทั้งหมด")
                        {
                            BindGridMainAmphor2();

                        }
                        else
                        {
                            BindGridMainAmphorCome();
                        }
                    }
                  
                }
                else
                {
                    FrmConfirmType2 opn2 = new FrmConfirmType2(Common.backIdPadding(txtIdCardNo.Text), dateTimePicker1.Value.ToShortDateString(), typeAcc);

                    opn2.FormClosed += new FormClosedEventHandler(opn2_FormClosed);
                    opn2.ShowDialog();

                    if (typeAcc == "1" || typeAcc == "2" || typeAcc == "5")
                    {
                        count2();
                    }
                    else
                    {
                        count();
                    }
                }

                runno1++;
                if (cboAccountType.SelectedValue.ToString() == "3" || cboAccountType.SelectedValue.ToString() == "4")
                {
                    nextPeopleTambon();
                }
                else
                {
                    nextPeopleAmphor();
                }
                numberSD43++;
                search43 = false;
                databindColorAndNext();
            }
            selectrow();
        }

        /// <summary>
        /// Rebinds the grid, then reads the saved result through a fresh MyConnection, so it sees
        /// what the dialog committed rather than anything cached in clientApp.
        /// </summary>
        void opn2_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (cboAccountType.SelectedValue.ToString() == "3" || cboAccountType.SelectedValue.ToString() == "4")
            {
                if (radComboBox2.Text == "ทั้งหมด")
                {
                    BindGridMain2();
                }
                else
                {
                    BindGridMainCome();
                }
            }
            else
            {
                if (radComboBox2.Text == "ทั้งหมด")
                {
                    BindGridMainAmphor2();

                }
                else
                {
                    BindGridMainAmphorCome();
                }
            }


            string ID = Common.backIdPadding(txtIdCardNo.Text);
            MyConnection con = new MyConnection();

            SELECTION chk = (from ss in con.SELECTIONs
                       where ss.IDENTIFICATIONNUMBER == selectedIdCardNo
                       && ss.SELECTIONDATE.Value == DateTime.Parse(dateP2)
                        && ss.CLASSIFY == "2"
                       select ss).FirstOrDefault();

            if (chk != null)
            {
                // An empty CLASSIFYOPINION means a free-text opinion in ORTHER_SICK. Otherwise the
                // opinion holds a SELECTION_SICK ID whose disease name is shown. A missing ID
                // leaves the label null.
                if (chk.CLASSIFYOPINION == "")
                {
                    label6.Text = chk.ORTHER_SICK;
                }
                else
                {

                    label6.Text = label6.Text =  (from sta2 in con.SELECTION_SICKs
                                                  where sta2.ID.ToString() == chk.CLASSIFYOPINION
                                                  select sta2.NAMEDISEASE).FirstOrDefault();
                }

                // A saved classification "2" leaves only btnType2 visible.
                btnType1.Hide();
                btnType2.Show();
                btnType3.Hide();
                btnType4.Hide();

            }
            else
            {
                btnType1.Show();
                btnType2.Show();
                btnType3.Show();
                btnType4.Show();
            }

            databindColorAndSelectlist();

        }
        
    }
}
