/*
 * Records the outcome of one selection entry for the person with the given ID card number on the
 * given selection date. The constructor loads the person's name, and the load handler shows or
 * hides the option boxes according to the person type. The option boxes open follow-up forms or
 * fill the combo box. Choosing a combo item sets sectionID, valueBt and sendId, which countChk and
 * saveSelectRabel then read, so a quota check always runs on the latest choice. Save writes the
 * chosen flags and notes into the matching SELECTION row and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.Selection.Selection1
{
    public partial class FrmApprove : RadForm
    {
        /// <summary>
        /// Shared connection used by save, savedata, BindcboAgreeiN and addDateMark; countChk,
        /// saveSelectRabel and opnExx_FormClosed each open their own MyConnection instead.
        /// </summary>
        MyConnection clientApp = new MyConnection();

        /// <summary>
        /// Cponpan holds the note set by the disclaim box and read by save; Marks equal to "Y" both
        /// shows panel2 and makes save record the mark date first.
        /// </summary>
        public String idCardNo, checkMark, Cponpan, type, callName, SD43, Marks;

        public DateTime DateSelec;
        String typeAC;

        /// <summary>
        /// Filled by cboAgreeIn_SelectedIndexChanged from the combo value and read by countChk and
        /// saveSelectRabel; sendId 0 means no send-help unit was chosen.
        /// </summary>
        private Int32 sectionID, valueBt, sendId;
        public FrmApprove(string IDcard, string dateSelection, string typeAcc, string txtSD43, string Mark)
        {
            InitializeComponent();            
            idCardNo = IDcard;
            SD43 = txtSD43;
            Marks = Mark;
            type = typeAcc;

            // DateTime.Parse uses the current culture and throws FormatException if dateSelection
            // cannot be read, so the form will not open on a bad date.
            DateSelec = DateTime.Parse(dateSelection);
            // Shown as day, abbreviated month name and four-digit year.
            radLabel4.Text = Convert.ToDateTime(dateSelection).ToString("d MMM yyyy");
            txtIdCardNo.Text = Common.format_id(idCardNo);
            // Joins first and last name with two spaces; if no REGISTRATION row matches,
            // FirstOrDefault yields null and the label stays empty.
            txtFirstName.Text = (from ss in new MyConnection().REGISTRATIONs where ss.IDENTIFICATIONNUMBER == idCardNo select ss.FIRSTNAME + "  " + ss.LASTNAME).FirstOrDefault();            
        }
      
        /// <summary>
        /// Gives the caller back the ID card number passed to the constructor.
        /// </summary>
        public String Return()
        {
            return idCardNo;
        }
        /// <summary>
        /// Gives the caller back the person type passed to the constructor.
        /// </summary>
        public String Return4()
        {
            return type;
        }
        /// <summary>
        /// The combo box always starts hidden and is shown only when the request box is checked.
        /// Types 1 and 2 lose all three option boxes, types 3 and 4 lose only the disclaim box, and
        /// type 5 shows postpone and disclaim explicitly.
        /// </summary>
        private void FrmApprove_Load(object sender, EventArgs e)
        {
            cboAgreeIn.Hide();
            if (type == "1" || type == "2")
            {
                cbxRequest.Hide();
                cbxDisclaim.Hide();
                cbxPostpone.Hide();
            }
            else if (type == "4")
            {
                cbxDisclaim.Hide();
            }
            else if (type == "5")
            {
                cbxPostpone.Show();
                cbxDisclaim.Show();
            }
            else if (type == "3")
            {
                cbxDisclaim.Hide();
            }

            if (Marks == "Y")
            {
                panel2.Show();
            }
            else
            {
                panel2.Hide();
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// The mark date is handled before the selection row is touched, so addDateMark can save
        /// and close the form before the rest of this method runs.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if(Marks == "Y")
            {
                addDateMark();
            }

            // The row is matched on ID, selection date, person type and SD43 number; SD43NO is
            // compared as text because SD43 arrives as a string.
            SELECTION stSelection = clientApp.SELECTIONs.Where(sta => (sta.IDENTIFICATIONNUMBER == idCardNo) && (sta.SELECTIONDATE.Value == DateSelec) && (sta.PERSONTYPE == type) && (sta.SD43NO.ToString() == SD43)).FirstOrDefault();
            if (cbxDisclaim.Checked)
            {
                stSelection.NOTED = Cponpan;
            }
            // AGREEIN becomes 'Y' when the request box is checked and 'N' otherwise.
            if (cbxRequest.Checked == true)
            {
                stSelection.AGREEIN = 'Y';

            }
            else if (cbxRequest.Checked == false)
            {
                stSelection.AGREEIN = 'N';
            }
            // Runs after the disclaim note, so for type 2 this fixed note replaces any note set
            // from Cponpan.
            if (type == "2")
            {
                stSelection.NOTED = "ส่งพนักงานสอบสวนดำเนินคดี";
            }
            stSelection.COMEFLAG = 'Y';
            // Only the short time text is kept here; the full timestamp goes into
            // SELECTIONLASTUPDATE.
            stSelection.RESULTDATETIME_T1 = DateTime.Now.ToShortTimeString();
            stSelection.SELECTIONLASTUPDATE = DateTime.Now;

            clientApp.Add(stSelection);
            clientApp.SaveChanges();           
           
            this.Close();
        }
        /// <summary>
        /// Builds a new SELECTION row for the same person and date, copying team and SD43 details
        /// from the person's existing row of the current type.
        /// </summary>
        private void savedata()
        {
            var basicStaff = (from basicData in clientApp.SELECTIONs
                              join rg in clientApp.REGISTRATIONs on basicData.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                              where basicData.PERSONTYPE == type && basicData.SELECTIONDATE.Value == DateSelec && basicData.IDENTIFICATIONNUMBER == idCardNo && basicData.SD43NO.ToString() == SD43
                              select basicData).FirstOrDefault();
            // Takes the highest SD16NO among rows of this type and date so the new row gets the
            // next number.
            var basicNo = (from basicData in clientApp.SELECTIONs
                           join rg in clientApp.REGISTRATIONs on basicData.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                           where basicData.PERSONTYPE == type && basicData.SELECTIONDATE.Value == DateSelec
                           select basicData.SD16NO).Max();
            string basicNoText = basicNo.ToString();
            SELECTION postMark = new SELECTION();
            string No;
            // An empty or zero maximum starts numbering at 1; otherwise the maximum is
            // incremented, e.g. a maximum of 7 gives 8.
            if (basicNoText == null || basicNoText == "" || basicNoText == "0")
            {
                No = "1";
            }
            else
            {
                No = (int.Parse(basicNoText) + 1).ToString();
            }
            postMark.ID = Guid.NewGuid().ToString();
            postMark.IDENTIFICATIONNUMBER = idCardNo;
            postMark.SD16NO = int.Parse(No);
            postMark.CREATEDATE = DateTime.Now.Date;
            postMark.SELECTIONDATE = DateSelec;
            // The new row is always stored as person type "1" with call name 1, whatever the
            // current type is.
            postMark.PERSONTYPE = "1";
            postMark.CALLNAME = 1;
            postMark.TEAM_ID = long.Parse(basicStaff.TEAM_ID.ToString());
            postMark.SELECTIONLASTUPDATE = DateTime.Now;
            postMark.MASKLASTUPDATE = 'Y';
            postMark.DATELASTUPDATE = DateTime.Now;
            postMark.SD43NO = basicStaff.SD43NO;
            postMark.SD43BOOKNO = basicStaff.SD43BOOKNO;

            clientApp.Add(postMark);
            clientApp.SaveChanges();
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void selectRed()
        {
        }
        /// <summary>
        /// Fills the combo box with the red-label allocations for the selection date, ordered by
        /// duty.
        /// </summary>
        private void BindcboAgreeiN()
        {
            var select = clientApp.SELECTION_REDLABELs.Where(RegistMonth => RegistMonth.DATETIME.Value == DateSelec).OrderBy(RegistMonth => RegistMonth.DUTY_ID).ToList();
            List<rptSD2Entity> selectYear = new List<rptSD2Entity>();
            rptSD2Entity yearList;

            foreach (var all in select)
            {
                yearList = new rptSD2Entity();
                // A SEND_ID of 0 or null counts as having no send-help unit. The key packs the
                // digits of section and duty, e.g. section 1 and duty 2 give 12. With send-help 3
                // the key becomes 123, and the label gains the send-help name.
                if (all.SEND_ID == 0 || all.SEND_ID == null)
                {
                    yearList.NoInt = int.Parse(all.SECTION_ID.ToString() + all.DUTY_ID.ToString());
                    yearList.WrittenDate = mCommon.GetNameSection(all.SECTION_ID.ToString()) + " " + mCommon.GetNameDuty(all.DUTY_ID.ToString());
                    
                }
                else
                {
                    yearList.NoInt = int.Parse(all.SECTION_ID.ToString() + all.DUTY_ID.ToString()+ all.SEND_ID.ToString());
                    yearList.WrittenDate = mCommon.GetNameSection(all.SECTION_ID.ToString()) + " " + mCommon.GetNameDuty(all.DUTY_ID.ToString()) +" ส่งช่วย"+ mCommon.GetNameSendHelp(all.SEND_ID.ToString());
                }
                selectYear.Add(yearList);
            }
            // Grouping on label and key folds duplicate allocations into one combo entry each.
            var setLast = from f in selectYear
                          group f by new { f.WrittenDate, f.NoInt };
           
            List<rptSD2Entity> calYearList = new List<rptSD2Entity>();
            rptSD2Entity calYear;

            foreach (var gr in setLast)
            {
                calYear = new rptSD2Entity();
                calYear.No = gr.Key.NoInt.ToString();
                calYear.WrittenDate = gr.Key.WrittenDate.ToString();
                calYearList.Add(calYear);
            }
            // ValueMember points at No, a string, which cboAgreeIn_SelectedIndexChanged later
            // splits back into digits.
            cboAgreeIn.DataSource = calYearList;
            cboAgreeIn.Text = "";
            cboAgreeIn.DisplayMember = "WrittenDate";
            cboAgreeIn.ValueMember = "No";
        }
        /// <summary>
        /// Lets a choice be saved only while fewer people are booked than the allocation allows.
        /// The allowed count is the sum of AMOUNT over matching red-label rows; the booked count is
        /// the number of SELECTION rows with the same section and unit.
        /// </summary>
        private void countChk()
        {
            MyConnection clientApp = new MyConnection();

            // With no send-help unit, allocations with SEND_ID 0 or null are summed. The bookings,
            // however, match only rows whose SEND_ID is null.
            if (sendId == 0)
            {
                //ตรวจสอบ ไม่เลือก ว่า จำนวน ว่าuse ให้เท่ากับ
                var useNum = (from ss in clientApp.SELECTION_REDLABELs
                          where ss.DATETIME.Value == DateSelec
                          where ss.SECTION_ID.ToString() == sectionID.ToString()
                          where ss.DUTY_ID.ToString() == valueBt.ToString()
                          where ss.SEND_ID == 0 || ss.SEND_ID == null
                          select ss.AMOUNT).Sum();

                //ตรวจสอบ จำนวน คนไม่ยกเว้น หน่วยสำหรับเปรียบเทียบว่ามรการเลือกหรือยัง
                var bookingNum = (from ss in clientApp.SELECTIONs
                          where ss.SELECTIONDATE.Value == DateSelec
                          where ss.SECTION_ID.ToString() == sectionID.ToString()
                          where ss.UNIT_ID.ToString() == valueBt.ToString()
                          where ss.SEND_ID == null
                          select ss).Count();
                int NumCheck = int.Parse(useNum.ToString());
                int NumBook = int.Parse(bookingNum.ToString());

                // For example, an allowed total of 5 with 3 booked saves the choice; with 5 booked
                // the "enough" message is shown and nothing is saved.
                if (NumBook < NumCheck)
                {
                    saveSelectRabel();
                }
                else
                {
                    MessageBox.Show("จำนวนมีเพียงพอแล้ว");
                }
            }
            else 
            {
                var useNum = (from ss in clientApp.SELECTION_REDLABELs
                              where ss.DATETIME.Value == DateSelec
                              where ss.SECTION_ID.ToString() == sectionID.ToString()
                              where ss.DUTY_ID.ToString() == valueBt.ToString()
                              where ss.SEND_ID.ToString() == sendId.ToString()
                              select ss.AMOUNT).Sum();

                //ตรวจสอบ จำนวน คนไม่ยกเว้น หน่วยสำหรับเปรียบเทียบว่ามรการเลือกหรือยัง
                var bookingNum = (from ss in clientApp.SELECTIONs
                                  where ss.SELECTIONDATE.Value == DateSelec
                                  where ss.SECTION_ID.ToString() == sectionID.ToString()
                                  where ss.UNIT_ID.ToString() == valueBt.ToString()
                                  where ss.SEND_ID.ToString() == sendId.ToString()
                                  select ss).Count();
                int NumCheck = int.Parse(useNum.ToString());
                int NumBook = int.Parse(bookingNum.ToString());

                if (NumBook < NumCheck)
                {
                    saveSelectRabel();
                }
                else
                {
                    MessageBox.Show("จำนวนมีเพียงพอแล้ว");
                }
            }

        }

        /// <summary>
        /// Nothing is written unless the user confirms the dialog.
        /// </summary>
        private void saveSelectRabel()
        {
            if (Dialogs.SaveConfirm("การเลือกผลัด") == DialogResult.No)
            {
                return;
            }
            MyConnection clientApp = new MyConnection();

            // The new ID is one above the current highest, e.g. 41 gives 42, and an empty table
            // gives 1.
            var maxid = (from ss in clientApp.SELECTION_AGREEINs
                         select (int?)ss.ID).Max();

            int calMax = (maxid ?? 0) + 1;
            string idGenNext = calMax.ToString();
            SELECTION_AGREEIN callSelectionAGREEIN = new SELECTION_AGREEIN();
            // A person keeps at most one agree-in row per selection date. If one exists it is
            // updated in place, and the new ID computed above goes unused.
            SELECTION_AGREEIN existingAgreeIn = clientApp.SELECTION_AGREEINs.Where(ss => (ss.SELECTIONDATE.Value == DateSelec) && (ss.IDENTIFICATION == idCardNo)).FirstOrDefault();

            if (existingAgreeIn == null)
            {
                callSelectionAGREEIN.SELECTIONDATE = DateSelec;
                callSelectionAGREEIN.ID = int.Parse(idGenNext);
                callSelectionAGREEIN.IDENTIFICATION = idCardNo;
                callSelectionAGREEIN.SECTION_ID = sectionID;
                callSelectionAGREEIN.UNIT_ID = valueBt;
                // SENDHELP_ID is set only when a send-help unit was chosen; when updating, a value
                // already stored stays if sendId is 0.
                if (sendId != 0)
                {
                    callSelectionAGREEIN.SENDHELP_ID = sendId;
                }
                clientApp.Add(callSelectionAGREEIN);
                clientApp.SaveChanges();
            }
            else
            {

                existingAgreeIn.IDENTIFICATION = idCardNo;
                existingAgreeIn.SELECTIONDATE = DateSelec;
                existingAgreeIn.SECTION_ID = sectionID;
                existingAgreeIn.UNIT_ID = valueBt;
                if (sendId != 0)
                {
                    existingAgreeIn.SENDHELP_ID = sendId;
                }
                clientApp.Add(existingAgreeIn);
                clientApp.SaveChanges();
            }

        }
        private void cboAgreeIn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Empty selected text, such as right after binding clears the combo text, skips the
            // check.
            if (cboAgreeIn.SelectedText != "")
            {

                String textSectionID = cboAgreeIn.SelectedValue.ToString();

                // The first character is read as the section and the second as the duty, e.g. "12"
                // gives section 1, duty 2, no send-help, and "123" adds send-help 3. This matches
                // the key built in BindcboAgreeiN only when section and duty are single digits.
                if (textSectionID.Length == 2)
                {
                    sectionID = int.Parse(textSectionID.Substring(0, 1));
                    valueBt = int.Parse(textSectionID.Substring(1, 1));
                    sendId = 0;
                    countChk();
                }
                else
                {
                    sectionID = int.Parse(textSectionID.Substring(0, 1));
                    valueBt = int.Parse(textSectionID.Substring(1, 1));
                    sendId = int.Parse(textSectionID.Substring(2));
                    countChk();
                }
            }

        }

        private void cbxRequest_CheckedChanged(object sender, EventArgs e)
        {
            
                // The list is reloaded from the database each time the box is checked.
                if (cbxRequest.Checked == true)
                {
                    cboAgreeIn.Show();
                    BindcboAgreeiN();
                }
                else if (cbxRequest.Checked == false)
                {

                    cboAgreeIn.Hide();
                }

        }

        private void cbxDisclaim_CheckedChanged(object sender, EventArgs e)
        {
            // Checking disclaim locks the postpone and exception boxes. Unchecking it only clears
            // the note; those boxes are not re-enabled here.
            if (cbxDisclaim.Checked == true)
            {
                Cponpan = "สละสิทธิผ่อนผัน";
                cbxPostpone.Enabled = false;
                cbxException.Enabled = false;
            }
            else if (cbxDisclaim.Checked == false)
            {
                Cponpan = null;
            }
        }

        private void cbxPostpone_CheckedChanged(object sender, EventArgs e)
        {
            // Without an ID card number neither follow-up form can be opened, so the change is
            // ignored.
            if (idCardNo == "" || idCardNo == null)
            {
                return;
            }
            // The other three boxes are locked while postpone is checked, and the postponement
            // form opens without blocking this one.
            if (cbxPostpone.Checked == true)
            {
                cbxRequest.Enabled = false;
                cbxDisclaim.Enabled = false;
                cbxException.Enabled = false;
                FrmException29 frmExcep= new FrmException29(idCardNo,DateSelec.ToShortDateString(),type);
                frmExcep.Show();
            }
            else if (cbxPostpone.Checked == false)
            {
                cbxRequest.Enabled = true;
                cbxDisclaim.Enabled = true;
                cbxException.Enabled = true;
            }
        }

        /// <summary>
        /// Same guard as the postpone box.
        /// </summary>
        private void cbxException_CheckedChanged(object sender, EventArgs e)
        {
            if (idCardNo == "" || idCardNo == null)
            {
                return;
            }
            if (cbxException.Checked == true)
            {
                cbxRequest.Enabled = false;
                cbxDisclaim.Enabled = false;
                cbxPostpone.Enabled = false;

                FormException opnExx = new FormException(idCardNo);
                // The handler is attached before Show so the exception record is checked once that
                // form closes.
                opnExx.FormClosed += opnExx_FormClosed;
                opnExx.Show();
            }
            else if (cbxException.Checked == false)
            {
                cbxRequest.Enabled = true;
                cbxDisclaim.Enabled = true;
                cbxPostpone.Enabled = true;
            }
        }
        /// <summary>
        /// Writes the exception note only if the other form left an EXCEPTIONAL row for this
        /// person. The row is matched on ID, date and type but not on SD43 number.
        /// </summary>
        private void opnExx_FormClosed(object sender, FormClosedEventArgs e)
        {
            MyConnection clientApp = new MyConnection();
            EXCEPTIONAL getExx = clientApp.EXCEPTIONALs.Where(ss => ss.IDENTIFICATIONNUMBER == idCardNo).FirstOrDefault();
            if (getExx == null)
            {
                return;
            }
            SELECTION stSelection = clientApp.SELECTIONs.Where(sta => (sta.IDENTIFICATIONNUMBER == idCardNo) && (sta.SELECTIONDATE.Value == DateSelec) && (sta.PERSONTYPE == type)).FirstOrDefault();
            if (stSelection != null)
            {
                stSelection.NOTED = "ยกเว้นตามมาตรา 14(1)";
                clientApp.Add(stSelection);
                clientApp.SaveChanges();
            }
           
        }

        /// <summary>
        /// Records the mark date once per person; if a date is already stored, only a message is
        /// shown.
        /// </summary>
        private void addDateMark()
        {
            MARK mark = clientApp.MARKs.Where(aa => aa.IDENTIFICATION == idCardNo).FirstOrDefault();
            if (mark.DATEMARK == null)
            {
                // Formatting the picker value as a short date and parsing it back drops the time
                // of day.
                mark.DATEMARK = DateTime.Parse(this.dateTimePicker1.Value.ToShortDateString());
                // Clears the note on the first SELECTION row for this ID, on any selection date.
                var caStaff = (from aa in clientApp.SELECTIONs
                             select aa).Where(aa => aa.IDENTIFICATIONNUMBER == idCardNo).FirstOrDefault();
                if (caStaff != null)
                {
                    caStaff.NOTED = "";
                    clientApp.Add(caStaff);
                    clientApp.SaveChanges();
                }
                clientApp.Add(mark);
                clientApp.SaveChanges();               
                
                Dialogs.SaveComplete("เพิ่มข้อมูลวันรับหมายเสร็จสิ้น");
                // Closing here does not stop btnSave_Click, which goes on to update the selection
                // row.
                this.Close();
            }
            else
            {
                MessageBox.Show("มีข้อมูลวันรับหมายแล้ว");
            }

        }

        
    }
}
