/*
 * Looks up, adds, edits, deletes and prints selection results for one selection date. Both the
 * load handler and the date-change handler set dateSelection from the picker, and every query
 * parses it back into a date. They then rebuild the three team combos and the results grid. The
 * lookup button finds a draftee by draftee number (id43, which mirrors textBox1). If a result
 * exists, it loads it into the fields and enables edit; otherwise it loads the registration data
 * and enables add. Add and edit write SELECTION_RESULT rows through the form's single connection
 * and reload the grid, and a grid click fills the same fields from the row's result ID. The two
 * print buttons build a one-item report list from the draftee's selection and registration and
 * open it in a report viewer.
 */
using AmiAgent;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Sysaza.Client.WinApp.General;

using System.Data;
using CrystalDecisions.CrystalReports.Engine;

using Telerik.OpenAccess;
using System.ServiceModel;
using Sysaza.Client.WinApp;
using CrystalDecisions.Windows.Forms;


namespace Sysaza.Client.WinApp.Selection
{
    public partial class FrmReceiptDoc : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Identification number of the draftee that the lookup found without a saved result; add
        /// stores the new result under it. A lookup that matches nothing sets it to null, and only
        /// the no-result branches give it a value.
        /// </summary>
        private string IDentification;
        /// <summary>
        /// Holds "Y" or "N" from the selection's AGREEIN flag, or an empty string when the flag has
        /// no value. BindModulate uses it to choose the agreed or not-agreed service length, and
        /// any other value clears the length.
        /// </summary>
        private string Agree;
       
        /// <summary>
        /// id43 mirrors textBox1 on every keystroke. resultId holds the result ID read from grid cell 9
        /// or found by the lookup; edit and delete use it to find the row.
        /// </summary>
        private string id43,resultId;
        /// <summary>
        /// qualificationId is the qualification ID that the edit button saves. type is the PERSONTYPE text of
        /// the selection row; "1" forces the no-request service length.
        /// </summary>
        int qualificationId;string type;
        /// <summary>
        /// Number of ticked grid rows, counted by the delete button before it asks for
        /// confirmation.
        /// </summary>
        private int countc;
        private void button1_Click(object sender, EventArgs e)
        {
            // An empty draftee number does nothing. The query below compares SD43NO as text with
            // id43, which textBox1_TextChanged keeps equal to textBox1.
            if (textBox1.Text != "")
            {       
          
                    // Joins each selection to its registration on the identification number. It
                    // keeps rows whose draftee number, as text, equals id43 and whose selection
                    // date equals dateSelection parsed back into a date. ToList runs the query
                    // once, so the count and the loop see the same rows.
                    var q = (from ss in connection.SELECTIONs
                                       join rg in connection.REGISTRATIONs on ss.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                                       select new
                                       {
                                           ss,
                                           rg
                                       }).Where(ss => ss.ss.SD43NO.ToString() == id43 && ss.ss.SELECTIONDATE.Value == DateTime.Parse(dateSelection)).ToList();
                    int count = q.Count();
                    // No match clears IDentification and disables add, so the add button cannot
                    // save anything for the person from an earlier lookup.
                    if (count == 0)
                    {
                        MessageBox.Show("ไม่พบข้อมูล");
                        IDentification = null;
                        radButton6.Enabled = false;
                        return;
                    }
                    // Each matching row is processed in turn and overwrites the fields, so with
                    // several matches the screen ends up showing the last row that filled them.
                    foreach (var item in q)
                    {
                        if (q == null)
                        {
                            MessageBox.Show("ไม่พบข้อมูล");
                            return;
                        }
                        // With more than one match, only rows whose ORTHER_SICK is set are used.
                        // With exactly one match, the else branch uses the row whatever
                        // ORTHER_SICK holds.
                        if (count > 1)
                        {
                            //-----------------------------------------ผลการตรวจเลือก-------------------------
                            if (item.ss.ORTHER_SICK != null)
                            {
                                // Looks for a result already saved for this person on the
                                // selection date. Its presence decides between edit mode (result
                                // found) and add mode (no result).
                                var result = connection.SELECTION_RESULTs.Where(ss => ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER && ss.SELECTIONDATE.Value == DateTime.Parse(dateSelection)).FirstOrDefault();
                                if (result != null)
                                {
                                    // Joins the result to the registration to get the name. It
                                    // filters on the same identification and date as the result
                                    // query above.
                                    var selectUser =  connection.SELECTION_RESULTs
                                                           .Join(connection.REGISTRATIONs,
                                                                 personal => personal.IDENTIFICATION,
                                                                 rg => rg.IDENTIFICATIONNUMBER,
                                                                 (personal, rg) => new
                                                                 {
                                                                     personal,
                                                                     rg
                                                                 })
                                                           .Where(@t => @t.personal.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER && @t.personal.SELECTIONDATE.Value == DateTime.Parse(dateSelection))
                                                           .Select(@t => new
                                                           {
                                                               @t.personal,
                                                               @t.rg
                                                           }).FirstOrDefault();
                                    if (selectUser != null)
                                    {
                                        //------------------------------------------------ผลการเลือก---------------------------------------------
                                        textBox1.Text = connection.SELECTIONs.Where(un => un.IDENTIFICATIONNUMBER == selectUser.personal.IDENTIFICATION && un.SELECTIONDATE.Value == DateTime.Parse(dateSelection)).Select(un => un.SD43NO).FirstOrDefault().ToString(); 
                                            // Assigning textBox1 just above raises TextChanged, so
                                            // id43 now holds the number read back from the
                                            // selection row before type is looked up with it.
                                            textBox2.Text = selectUser.rg.FIRSTNAME;
                                        textBox3.Text = selectUser.rg.LASTNAME;
                                            // type is the PERSONTYPE of the selection with this
                                            // draftee number and date. When several rows share
                                            // them, FirstOrDefault takes whichever comes first.
                                            type= connection.SELECTIONs.Where(un => un.SD43NO.ToString() == id43).Where(un => un.SELECTIONDATE.Value == DateTime.Parse(dateSelection)).Select(un => un.PERSONTYPE).FirstOrDefault().ToString().ToString();
                                        //------------------------------------------หน่วยเหล่า+จำหน่าย----------------------------
                                        SELECTION q2 = connection.SELECTIONs.Where(un => un.IDENTIFICATIONNUMBER == selectUser.personal.IDENTIFICATION && un.SELECTIONDATE.Value == DateTime.Parse(dateSelection)).FirstOrDefault();
                                        // "Y" puts the request label in front of the unit text and
                                        // sets Agree to "Y". Both "N" and a missing flag show the
                                        // unit text without the label and set Agree to "N".
                                        if (q2.AGREEIN == 'Y')
                                        {
                                            // The unit text is the section name from
                                            // GetNameSection followed by the DUTY_NAME whose
                                            // DUTY_ID matches UNIT_ID, with both IDs compared as
                                            // text.
                                            textBox4.Text = "ร้องขอ " + Sysaza.Client.WinApp.General.mCommon.GetNameSection(q2.SECTION_ID.ToString()) +
                                                         connection.SELECTION_DUTies.Where(un => un.DUTY_ID.ToString() == q2.UNIT_ID.ToString()).Select(un => un.DUTY_NAME).FirstOrDefault();
                                            Agree = "Y";
                                        }
                                        else if (q2.AGREEIN == 'N')
                                        {
                                            textBox4.Text =
                                                Sysaza.Client.WinApp.General.mCommon.GetNameSection(q2.SECTION_ID.ToString()) +
                                                connection.SELECTION_DUTies.Where(un => un.DUTY_ID.ToString() == q2.UNIT_ID.ToString()).Select(un => un.DUTY_NAME).FirstOrDefault();
                                            Agree = "N";
                                        }
                                        else if (q2.AGREEIN == null)
                                        {
                                            textBox4.Text =
                                               Sysaza.Client.WinApp.General.mCommon.GetNameSection(q2.SECTION_ID.ToString()) +
                                              
                                                connection.SELECTION_DUTies.Where(un => un.DUTY_ID.ToString() == q2.UNIT_ID.ToString()).Select(un => un.DUTY_NAME).FirstOrDefault();
                                            Agree = "N";
                                        }
                                        //-------------------------วุฒิปลดพิเศษ-------------------------
                                        qualificationId = int.Parse(selectUser.personal.QUALIFICATION.ToString());
                                        // Shows the description of the knowledge row whose ID
                                        // equals the saved qualification. QUALIFICATION is stored
                                        // as text, so int.Parse above throws if it is not a whole
                                        // number.
                                        radComboBox4.Text = connection.SELECTION_KNOWLEDGEs.Where(md => md.ID.ToString() == qualificationId.ToString()).Select(md => md.DESCRIPTION).FirstOrDefault();
                                        //--------------------------------ระยะเวลาเข้าย.--------------------------------
                                        radTextBox4.Text = selectUser.personal.LENGTHTIME;
                                        //--------------------------------ที่ตั้งบ้านเกิก--------------------------------
                                        radTextBox5.Text = selectUser.personal.PREMISE;
                                        //-------------------------------------วันเกิด------------------------
                                        dateTimePicker1.Value = DateTime.Parse(selectUser.personal.DATETIME.Value.ToShortDateString());
                                        // resultId is what the edit button uses to find the row to
                                        // update. Add is disabled so this person cannot get a
                                        // second result from here.
                                        resultId = result.ID.ToString();
                                        radButton6.Enabled = false;
                                        radButton5.Enabled = true;
                                    }
                                }
                                else
                                {                                 
                                    // No saved result: add is enabled, edit is disabled, and the
                                    // identification is kept for add to store.
                                    radButton6.Enabled = true;
                                    radButton5.Enabled = false;
                                    IDentification = item.ss.IDENTIFICATIONNUMBER;
                                    textBox2.Text = item.rg.FIRSTNAME;
                                    textBox3.Text = item.rg.LASTNAME;                                  
                                    // AGREEIN.ToString() gives "Y", "N", or an empty string when
                                    // the flag has no value. Only "Y" and "N" write textBox4, so
                                    // an empty flag leaves the unit text from before.
                                    Agree = item.ss.AGREEIN.ToString();
                                    type = connection.SELECTIONs.Where(un => un.SD43NO.ToString() == id43).Where(un => un.SELECTIONDATE.Value == DateTime.Parse(dateSelection)).Select(un => un.PERSONTYPE).FirstOrDefault().ToString().ToString();
                                    if (Agree == "Y")
                                    {
                                        textBox4.Text = "ร้องขอ " + Sysaza.Client.WinApp.General.mCommon.GetNameSection(item.ss.SECTION_ID.ToString()) +
                                                     connection.SELECTION_DUTies.Where(un => un.DUTY_ID == item.ss.UNIT_ID).Select(un => un.DUTY_NAME).FirstOrDefault();
                                    }
                                    else if (Agree == "N")
                                    {
                                        textBox4.Text =
                                           Sysaza.Client.WinApp.General.mCommon.GetNameSection(item.ss.SECTION_ID.ToString()) +
                                          connection.SELECTION_DUTies.Where(un => un.DUTY_ID == item.ss.UNIT_ID).Select(un => un.DUTY_NAME).FirstOrDefault();
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Single match: the same steps as the multi-match branch, but with no
                            // ORTHER_SICK condition.
                            var result = connection.SELECTION_RESULTs.Where(ss => ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER && ss.SELECTIONDATE.Value == DateTime.Parse(dateSelection)).FirstOrDefault();
                            if (result != null)
                            {
                                var selectUser = connection.SELECTION_RESULTs
                                                                   .Join(connection.REGISTRATIONs,
                                                                         personal => personal.IDENTIFICATION,
                                                                         rg => rg.IDENTIFICATIONNUMBER,
                                                                         (personal, rg) => new
                                                                         {
                                                                             personal,
                                                                             rg
                                                                         })
                                                                   .Where(@t => @t.personal.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER && @t.personal.SELECTIONDATE.Value == DateTime.Parse(dateSelection))
                                                                   .Select(@t => new
                                                                   {
                                                                       @t.personal,
                                                                       @t.rg
                                                                   }).FirstOrDefault();
                                if (selectUser != null)
                                {
                                    //------------------------------------------------ผลการเลือก---------------------------------------------
                                    textBox1.Text = connection.SELECTIONs.Where(un => un.IDENTIFICATIONNUMBER == selectUser.personal.IDENTIFICATION && un.SELECTIONDATE.Value == DateTime.Parse(dateSelection)).Select(un => un.SD43NO).FirstOrDefault().ToString();
                                    // textBox1 was just reassigned from the selection row, so
                                    // TextChanged has already updated id43, which the type lookup
                                    // below uses.
                                    textBox2.Text = selectUser.rg.FIRSTNAME;
                                    textBox3.Text = selectUser.rg.LASTNAME;

                                    type = connection.SELECTIONs.Where(un => un.SD43NO.ToString() == id43).Where(un => un.SELECTIONDATE.Value == DateTime.Parse(dateSelection)).Select(un => un.PERSONTYPE).FirstOrDefault().ToString().ToString();

                                    //------------------------------------------หน่วยเหล่า+จำหน่าย----------------------------
                                    SELECTION q2 = connection.SELECTIONs.Where(un => un.IDENTIFICATIONNUMBER == selectUser.personal.IDENTIFICATION && un.SELECTIONDATE.Value == DateTime.Parse(dateSelection)).FirstOrDefault();
                                    // Same flag handling as above: "Y" adds the request label, and
                                    // "N" or a missing flag gives Agree "N".
                                    if (q2.AGREEIN == 'Y')
                                    {
                                        textBox4.Text = "ร้องขอ " + Sysaza.Client.WinApp.General.mCommon.GetNameSection(q2.SECTION_ID.ToString()) +
                                                     connection.SELECTION_DUTies.Where(un => un.DUTY_ID.ToString() == q2.UNIT_ID.ToString()).Select(un => un.DUTY_NAME).FirstOrDefault();
                                        Agree = "Y";
                                    }
                                    else if (q2.AGREEIN == 'N')
                                    {
                                        textBox4.Text =
                                            Sysaza.Client.WinApp.General.mCommon.GetNameSection(q2.SECTION_ID.ToString()) +
                                            connection.SELECTION_DUTies.Where(un => un.DUTY_ID.ToString() == q2.UNIT_ID.ToString()).Select(un => un.DUTY_NAME).FirstOrDefault();
                                        Agree = "N";
                                    }
                                    else if (q2.AGREEIN == null)
                                    {
                                        textBox4.Text =
                                           Sysaza.Client.WinApp.General.mCommon.GetNameSection(q2.SECTION_ID.ToString()) +
                                          connection.SELECTION_DUTies.Where(un => un.DUTY_ID.ToString() == q2.UNIT_ID.ToString()).Select(un => un.DUTY_NAME).FirstOrDefault();
                                        Agree = "N";
                                    }
                                    //-------------------------วุฒิปลดพิเศษ-------------------------
                                    qualificationId = int.Parse(selectUser.personal.QUALIFICATION.ToString());
                                    // Selects the qualification text by the saved ID. The combo's
                                    // Text is set directly, so SelectedIndex may not move to that
                                    // item.
                                    radComboBox4.Text = connection.SELECTION_KNOWLEDGEs.Where(md => md.ID.ToString() == qualificationId.ToString()).Select(md => md.DESCRIPTION).FirstOrDefault();
                                    //--------------------------------ระยะเวลาเข้าย.--------------------------------
                                    radTextBox4.Text = selectUser.personal.LENGTHTIME;
                                    //--------------------------------ที่ตั้งบ้านเกิก--------------------------------
                                    radTextBox5.Text = selectUser.personal.PREMISE;
                                    //-------------------------------------วันเกิด------------------------
                                    dateTimePicker1.Value = DateTime.Parse(selectUser.personal.DATETIME.Value.ToShortDateString());
                                    // Edit mode: resultId points at the found result, edit is
                                    // enabled and add is disabled.
                                    resultId = result.ID.ToString();
                                    radButton6.Enabled = false;
                                    radButton5.Enabled = true;
                                }
                            }
                            else
                            {
                                // Add mode for a single match. Name and unit come from the joined
                                // selection and registration rows.
                                radButton6.Enabled = true;
                                radButton5.Enabled = false;

                                IDentification = item.ss.IDENTIFICATIONNUMBER;
                                textBox2.Text = item.rg.FIRSTNAME;
                                textBox3.Text = item.rg.LASTNAME;
                                // An empty AGREEIN makes Agree an empty string, so textBox4 is not
                                // written and BindModulate later clears the length unless type is
                                // "1".
                                Agree = item.ss.AGREEIN.ToString();
                                type = connection.SELECTIONs.Where(un => un.SD43NO.ToString() == id43 && un.SELECTIONDATE.Value == DateTime.Parse(dateSelection)).Select(un => un.PERSONTYPE).FirstOrDefault().ToString().ToString();
                                if (Agree == "Y")
                                {
                                    textBox4.Text = "ร้องขอ " + Sysaza.Client.WinApp.General.mCommon.GetNameSection(item.ss.SECTION_ID.ToString()) +
                                                 connection.SELECTION_DUTies.Where(un => un.DUTY_ID == item.ss.UNIT_ID).Select(un => un.DUTY_NAME).FirstOrDefault();
                                }
                                else if (Agree == "N")
                                {
                                    textBox4.Text =
                                       Sysaza.Client.WinApp.General.mCommon.GetNameSection(item.ss.SECTION_ID.ToString()) +
                                      connection.SELECTION_DUTies.Where(un => un.DUTY_ID == item.ss.UNIT_ID).Select(un => un.DUTY_NAME).FirstOrDefault();
                                }
                            }
                        }
                    }
                
            }
        }
        /// <summary>
        /// Selection date as short-date text in the current culture. DateTime.Parse turns it back
        /// into that day at midnight, so comparisons ignore the picker's time of day. It must be
        /// set before any query or bind method runs.
        /// </summary>
        string dateSelection;
        /// <summary>
        /// Changing the selection date rebuilds the results grid and the three team combos for the
        /// new date. Fields already on screen and resultId are kept.
        /// </summary>
        private void dateTimePicker2_ValueChanged(object sender, EventArgs e)
        {
            // Set first, because LoadGrid and the three bind methods all parse it.
            dateSelection = dateTimePicker2.Value.ToShortDateString();
            LoadGrid();
            bindTeam();
            bindTeamCity();
            bindTeamAmphor();
        }
        //-----------------------------------------จังหวดั-------------------------------
        private void bindTeamCity()
        {
            List<SELECTION_TEAM> q;
            // Team rows for the profile's team (IDTEAMSELECTION compared as text with
            // Common.Profiles.selectionTeam) on the selection date, ordered by province code.
            q = connection.SELECTION_TEAMs.Where(M => M.IDTEAMSELECTION.ToString() == Common.Profiles.selectionTeam && M.SELECTIONYEAR.Value == DateTime.Parse(dateSelection)).OrderBy(M => M.PROVINCE_CID).ToList();
            List<Sysaza.Client.WinApp.Registration.ReportEntity.rptSD2Entity> qResult = new List<Sysaza.Client.WinApp.Registration.ReportEntity.rptSD2Entity>();

            // Each team row becomes a province code and province name. Several rows for one
            // province repeat here and are merged by the grouping below.
            foreach (SELECTION_TEAM i in q)
            {
                Sysaza.Client.WinApp.Registration.ReportEntity.rptSD2Entity rpt = new Sysaza.Client.WinApp.Registration.ReportEntity.rptSD2Entity();
                rpt.NoInt = Convert.ToInt32(i.PROVINCE_CID);
                rpt.WrittenDate = Common.GetProvince(i.PROVINCE_CID.ToString());
                qResult.Add(rpt);
            }

            // Grouping on name and code keeps one item per distinct province. For example, three
            // team rows in one province become one combo item.
            var grouped = from f in qResult
                          group f by new { f.WrittenDate, f.NoInt } into grp
                          select grp;
            var listResult = new List<Sysaza.Client.WinApp.Registration.ReportEntity.rptSD2Entity>();
            foreach (var i in grouped)
            {
                Sysaza.Client.WinApp.Registration.ReportEntity.rptSD2Entity rpt = new Sysaza.Client.WinApp.Registration.ReportEntity.rptSD2Entity();
                rpt.No = i.Key.NoInt.ToString();
                rpt.WrittenDate = i.Key.WrittenDate.ToString();
                listResult.Add(rpt);
            }

            // The combo shows the province name. Each item carries the code in No.
            radComboBox7.DataSource = listResult;
            radComboBox7.DisplayMember = "WrittenDate";
            radComboBox7.ValueMember = "NoInt";
        }
        //========================================ชุด=======================================
        private void bindTeam()
        {
            List<SELECTION_TEAM> q;
            // Same team and date filter as the province list, ordered by team ID.
            q = connection.SELECTION_TEAMs.Where(M => M.SELECTIONYEAR.Value == DateTime.Parse(dateSelection) && M.IDTEAMSELECTION.ToString() == Common.Profiles.selectionTeam).OrderBy(M => M.IDTEAMSELECTION).ToList();
            List<Sysaza.Client.WinApp.Registration.ReportEntity.rptSD2Entity> qResult = new List<Sysaza.Client.WinApp.Registration.ReportEntity.rptSD2Entity>();
            foreach (SELECTION_TEAM i in q)
            {
                Sysaza.Client.WinApp.Registration.ReportEntity.rptSD2Entity rpt = new Sysaza.Client.WinApp.Registration.ReportEntity.rptSD2Entity();
                rpt.NoInt = Convert.ToInt32(i.IDTEAMSELECTION);
                rpt.WrittenDate = i.NAMETEAMSELECTION;
                qResult.Add(rpt);
            }
            // Groups by team name only. The inner loop copies NoInt from each row in the group, so
            // the item keeps the value of the group's last row.
            var grouped = from f in qResult
                          group f by new { f.WrittenDate } into grp
                          select grp;
            var listResult = new List<Sysaza.Client.WinApp.Registration.ReportEntity.rptSD2Entity>();
            foreach (var i in grouped)
            {
                Sysaza.Client.WinApp.Registration.ReportEntity.rptSD2Entity rpt = new Sysaza.Client.WinApp.Registration.ReportEntity.rptSD2Entity();
                 rpt.WrittenDate = i.Key.WrittenDate.ToString();
                foreach (var item in i)
                {
                    rpt.NoInt = item.NoInt;
                }
                listResult.Add(rpt);
            }
            radComboBox8.DataSource = listResult;
            radComboBox8.DisplayMember = "WrittenDate";
            radComboBox8.ValueMember = "NoInt";
        }
        //=========================================อำเภอ============================
        private void bindTeamAmphor()
        {
            List<SELECTION_TEAM> q;
            // Adds the profile's province (PROVINCE_CID compared as text) to the team and date
            // filter, so only that province's districts are listed.
            q = connection.SELECTION_TEAMs.Where(M => M.PROVINCE_CID.ToString() == Common.Profiles.selectionProvince && M.IDTEAMSELECTION.ToString() == Common.Profiles.selectionTeam && M.SELECTIONYEAR.Value == DateTime.Parse(dateSelection)).ToList();
            List<Sysaza.Client.WinApp.Registration.ReportEntity.rptSD2Entity> qResult = new List<Sysaza.Client.WinApp.Registration.ReportEntity.rptSD2Entity>();
            foreach (SELECTION_TEAM i in q)
            {
                Sysaza.Client.WinApp.Registration.ReportEntity.rptSD2Entity rpt = new Sysaza.Client.WinApp.Registration.ReportEntity.rptSD2Entity();
                rpt.NoInt = Convert.ToInt32(i.DISTRICT_ID);
                rpt.WrittenDate = Common.GetDistrict(i.DISTRICT_ID.ToString());
                qResult.Add(rpt);
            }

            // Merges repeated districts into one item per code and name, looked up through
            // Common.GetDistrict.
            var grouped = from f in qResult
                          group f by new { f.WrittenDate, f.NoInt } into grp
                          select grp;
            var listResult = new List<Sysaza.Client.WinApp.Registration.ReportEntity.rptSD2Entity>();
            foreach (var i in grouped)
            {
                Sysaza.Client.WinApp.Registration.ReportEntity.rptSD2Entity rpt = new Sysaza.Client.WinApp.Registration.ReportEntity.rptSD2Entity();
                rpt.No = i.Key.NoInt.ToString();
                rpt.WrittenDate = i.Key.WrittenDate.ToString();
                listResult.Add(rpt);
            }
            radComboBox9.DataSource = listResult;
            radComboBox9.DisplayMember = "WrittenDate";
            // The district combo's value is the code stored as text in No.
            radComboBox9.ValueMember = "No";
        }
        /// <summary>
        /// Fills the criteria text and the service length from the modulate row linked to the
        /// selected qualification. It casts SelectedValue to long, so the combo values must be
        /// longs. type and Agree must already be set, because they decide which length is shown.
        /// </summary>
        private void BindModulate()
        {
            // Reads the MODULATE_ID of the selected knowledge row. If no row matches,
            // FirstOrDefault returns the default value, the next lookup finds nothing, and both
            // fields stay unchanged.
            var q = connection.SELECTION_KNOWLEDGEs.Where(ss =>ss.ID == (long)radComboBox4.SelectedValue).Select(ss => ss.MODULATE_ID).FirstOrDefault();
            var data = connection.SELECTION_MODULATEs.Where(basicData => basicData.ID == q).FirstOrDefault();
            if (data != null)
            {
                radTextBox1.Text = data.DESCRIPTION;
                // PERSONTYPE "1" always takes the not-agreed length. For other types, Agree "N"
                // takes TIME_NOAGREEIN, "Y" takes TIME_AGREEIN, and anything else empties the
                // field; for example, type "2" with Agree "Y" gives TIME_AGREEIN.
                if (type == "1")
                    radTextBox4.Text = data.TIME_NOAGREEIN;
                else
                {
                    if (Agree == "N")
                        radTextBox4.Text = data.TIME_NOAGREEIN;
                    else if (Agree == "Y")
                        radTextBox4.Text = data.TIME_AGREEIN;
                    else
                        radTextBox4.Text = "";

                }
            }
        }
        /// <summary>
        /// Adds a result for the person found by the lookup. It checks the required fields in
        /// screen order, asks for confirmation, and refuses a second result for the same person and
        /// date.
        /// </summary>
        private void radButton6_Click(object sender, EventArgs e)
        {
            if (textBox1.Text == "")
            {
                Sysaza.Client.WinApp.General.Dialogs.Error("กรุณาใส่เลขสด.43", "แจ้งเตือน");
                return;
            }
            if (textBox2.Text == "")
            {
                Sysaza.Client.WinApp.General.Dialogs.Error("กรุณาใส่ชื่อ", "แจ้งเตือน");
                return;
            }
            if (textBox3.Text == "")
            {
                Sysaza.Client.WinApp.General.Dialogs.Error("กรุณาใส่สกุล", "แจ้งเตือน");
                return;
            }

            // Index 0 is the combo's placeholder item, so it counts as no qualification chosen.
            if (radComboBox4.SelectedIndex == 0)
            {
                Sysaza.Client.WinApp.General.Dialogs.Error("กรุณาเลือกคุณวุุฒิปลดพิเศษ", "แจ้งเตือน");
                return;
            }
            if (textBox4.Text == "")
            {
                Sysaza.Client.WinApp.General.Dialogs.Error("กรุณาใส่ผลการตรวจเลือก", "แจ้งเตือน");
                return;
            }
            if (radTextBox4.Text == "")
            {
                Sysaza.Client.WinApp.General.Dialogs.Error("กรุณาใส่ระยะเวลาเข้ากองประจำการ", "แจ้งเตือน");
                return;
            }
            if (radTextBox5.Text == "")
            {
                Sysaza.Client.WinApp.General.Dialogs.Error("กรุณาใส่ระยะเวลาเข้ากองประจำการ", "แจ้งเตือน");
                return;
            }
            // The save goes ahead only if the user confirms. Answering No leaves every field as it
            // is.
            if (Sysaza.Client.WinApp.General.Dialogs.SaveConfirm(" เพิ่มข้อมูล") == System.Windows.Forms.DialogResult.No)
            {
                return;
            }
           // The duplicate check matches IDENTIFICATION against the draftee found by the lookup,
           // on the selection date.
           var   data = connection.SELECTION_RESULTs.Where(basicData => basicData.IDENTIFICATION == IDentification && basicData.SELECTIONDATE.Value == DateTime.Parse(dateSelection)).Select(basicData => basicData.IDENTIFICATION).FirstOrDefault();
           // A result already saved for this identification and date stops the add with an error.
           if (data != null)
           {
               Sysaza.Client.WinApp.General.Dialogs.Error("มีข้อมูลคนนี้แล้ว", "แจ้งเตือน");
               return;
           }
                // The new ID is one above the largest existing ID, or 1 when the table is empty;
                // the nullable cast makes Max return null instead of throwing. For example, a
                // largest ID of 41 gives 42. The value passes through int.Parse, so an ID above
                // int.MaxValue makes it throw.
                long max = connection.SELECTION_RESULTs.Select(basicData => (long?)basicData.ID).Max() ?? 0;
                max = int.Parse(max.ToString()) + 1;
                SELECTION_RESULT newA = new SELECTION_RESULT();
                newA.ID = max;
                newA.IDENTIFICATION = IDentification;
                // The qualification is saved as the text of the combo's selected value.
                newA.QUALIFICATION = radComboBox4.SelectedValue.ToString();
                newA.LENGTHTIME = radTextBox4.Text;
                newA.PREMISE = radTextBox5.Text;
                // Both dates go through short-date text, so the saved values carry no time of day.
                // SELECTIONDATE uses the same picker that dateSelection comes from.
                newA.DATETIME = DateTime.Parse(dateTimePicker1.Value.ToShortDateString());
                newA.SELECTIONDATE = DateTime.Parse(dateTimePicker2.Value.ToShortDateString());
                // int.Parse throws if textBox1 does not hold a whole number.
                newA.SD43NO = int.Parse(textBox1.Text);
                newA.MARK_LODYON = 'Y';
                connection.Add(newA);
                connection.SaveChanges();
                // Reloads the grid from the database so the new row appears.
                LoadGrid();
                // Fields are cleared but IDentification and the add button stay as they were, so
                // saving this person again is stopped by the duplicate check.
                textBox1.Text = "";
                textBox2.Text = "";
                textBox3.Text = "";
                textBox4.Text = "";
                radTextBox4.Text = "";
                radTextBox5.Text = "";
                radComboBox4.SelectedValue = 0;
            
        }
        private void LoadGrid()
        {
            // Every result on the selection date, ordered by ID. Each result becomes one
            // rptSD16Entity, and several entity fields hold other data so that they match the
            // grid's column names.
            List<SELECTION_RESULT> q = connection.SELECTION_RESULTs.Where(personal => personal.SELECTIONDATE == DateTime.Parse(dateSelection)).OrderBy(personal => personal.ID).ToList();
            List<Sysaza.Client.WinApp.Registration.ReportEntity.rptSD16Entity> qResult = new List<Sysaza.Client.WinApp.Registration.ReportEntity.rptSD16Entity>();
            // Running row number, starting at 1.
            int count = 1;
            foreach (SELECTION_RESULT item in q)
            {
                Sysaza.Client.WinApp.Registration.ReportEntity.rptSD16Entity rptSD16 = new Sysaza.Client.WinApp.Registration.ReportEntity.rptSD16Entity();
                rptSD16.No = count.ToString();
                rptSD16.IDENTIFICATIONNUMBER = Common.format_id(item.IDENTIFICATION);
                // Full name is first and last name joined by two spaces. It is null when no
                // registration matches.
                rptSD16.Firstname = connection.REGISTRATIONs.Where(regist=>regist.IDENTIFICATIONNUMBER==item.IDENTIFICATION).Select(regist => regist.FIRSTNAME + "  " + regist.LASTNAME).FirstOrDefault();
                // FatherName holds the qualification description, MotherName the service length
                // and Address the premise. The grid columns with those names show them under their
                // own headers.
                rptSD16.FatherName = connection.SELECTION_KNOWLEDGEs.Where(qq => qq.ID.ToString() == item.QUALIFICATION).Select(qq => qq.DESCRIPTION).FirstOrDefault();
                rptSD16.MotherName = item.LENGTHTIME;
                rptSD16.Address = item.PREMISE;
                // Shown in the current culture as "d MMMyy". DATETIME must have a value, or .Value
                // throws.
                rptSD16.BirthDate = item.DATETIME.Value.ToString("d MMMyy");
                // BirthYear shows the draftee number from this person's selection row on the date.
                // With no such row it shows the default SD43NO value.
                var q2 = connection.SELECTIONs.Where(un => un.IDENTIFICATIONNUMBER == item.IDENTIFICATION && un.SELECTIONDATE.Value == DateTime.Parse(dateSelection)).Select(un => un.SD43NO).FirstOrDefault();
                rptSD16.BirthYear = q2.ToString();
                // Amphor holds the result ID. It is bound to the grid's last column, cell 9, which
                // the click and delete handlers read back.
                rptSD16.Amphor = item.ID.ToString();
                // This lookup matches the selection by the result's own SD43NO and the date. If
                // none matches, the column is left empty.
                var q3 = connection.SELECTIONs.Where(un =>
                    un.SD43NO == item.SD43NO
                    && un.SELECTIONDATE.Value == DateTime.Parse(dateSelection)).FirstOrDefault();
                // The branch text joins the section, duty and send-help names.
                if (q3 != null)
                rptSD16.CENSUSCITY = Sysaza.Client.WinApp.General.mCommon.GetNameSection(q3.SECTION_ID.ToString()) +
                                     Sysaza.Client.WinApp.General.mCommon.GetNameDuty(q3.UNIT_ID.ToString()) +
                                     Sysaza.Client.WinApp.General.mCommon.GetNameSendHelp(q3.SEND_ID.ToString());
                else
                    rptSD16.CENSUSCITY = "";
                qResult.Add(rptSD16);
                count++;
            }

            // Binding a new list replaces every row the grid showed before.
            radGridView1.DataSource = qResult;
        }
        private void radGridView1_CellClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            // Cell 9 holds the result ID; a click on a cell without one is ignored.
            if (e.Row.Cells[9].Value == null)
                return;
            // Switches to edit mode. Add stays disabled until a lookup finds no saved result.
            radButton5.Enabled = true;
            radButton6.Enabled = false;
            resultId = e.Row.Cells[9].Value.ToString();
            // Joins results to registrations and matches the result ID, as text, against resultId
            // from cell 9.
            var selectUser = (from personal in connection.SELECTION_RESULTs
                              join rg in connection.REGISTRATIONs on personal.IDENTIFICATION equals rg.IDENTIFICATIONNUMBER
                              select new
                              {
                                  personal,
                                  rg
                              }).Where(ss => ss.personal.ID.ToString() == resultId).Select(t => new
                              {
                                  t.personal,
                                  t.rg
                              }).FirstOrDefault();
            if (selectUser == null)
            {
                Sysaza.Client.WinApp.General.Dialogs.Error("ไม่มีข้อมูล", "ผิดพลาด");
                return;
            }
            if (selectUser != null)
            {
                // Setting textBox1 also updates id43 through TextChanged, so a later lookup or
                // print uses this draftee number.
                textBox1.Text = selectUser.personal.SD43NO.ToString();
                textBox2.Text = selectUser.rg.FIRSTNAME;
                textBox3.Text = selectUser.rg.LASTNAME;
                // The selection row with this result's draftee number and date supplies the type,
                // the agreement flag and the unit.
                var q = connection.SELECTIONs.Where(un => un.SD43NO == selectUser.personal.SD43NO && un.SELECTIONDATE.Value == DateTime.Parse(dateSelection)).FirstOrDefault();
                type = connection.SELECTIONs.Where(un => un.SD43NO == selectUser.personal.SD43NO && un.SELECTIONDATE.Value == DateTime.Parse(dateSelection)).Select(un => un.PERSONTYPE).FirstOrDefault().ToString();
                // PERSONTYPE "1" sets Agree to "N" first, but the unit block below sets Agree
                // again from AGREEIN. BindModulate still takes the not-agreed length for type "1",
                // because it tests type before Agree.
                if (q.PERSONTYPE == "1")
                {
                    Agree = "N";
                }
                else if (q.AGREEIN == 'Y')
                {
                    Agree = "Y";
                }
                else if (q.AGREEIN == 'N')
                {
                    Agree = "N";
                }
                //------------------------------------เลือกขึ้นมาแสดงหน่วยเหล่าเลย----------------------------------------
                if (q.AGREEIN == 'Y')
                {
                    textBox4.Text = "ร้องขอ " + Sysaza.Client.WinApp.General.mCommon.GetNameSection(q.SECTION_ID.ToString()) +
                                    connection.SELECTION_DUTies.Where(un => un.DUTY_ID == q.UNIT_ID).Select(un => un.DUTY_NAME).FirstOrDefault();

                    Agree = "Y";
                }
                else if (q.AGREEIN == 'N')
                {
                    textBox4.Text = Sysaza.Client.WinApp.General.mCommon.GetNameSection(q.SECTION_ID.ToString()) +
                                    connection.SELECTION_DUTies.Where(un => un.DUTY_ID == q.UNIT_ID).Select(un => un.DUTY_NAME).FirstOrDefault();
                    Agree = "N";
                }
                //-------------------------วุฒิปลดพิเศษ-------------------------
                qualificationId = int.Parse(selectUser.personal.QUALIFICATION.ToString());
                BindModulate();
                // The qualification ID is stored in Common.bindCombobox.sAmphur and then used as
                // the combo's SelectedValue.
                Common.bindCombobox.sAmphur = int.Parse(selectUser.personal.QUALIFICATION.ToString());
                // Setting SelectedValue can raise SelectedIndexChanged, which sets qualificationId again and
                // reruns BindModulate.
                radComboBox4.SelectedValue = Common.bindCombobox.sAmphur;
                // The service length field is not set here; BindModulate fills it.
                radTextBox5.Text = selectUser.personal.PREMISE;
                dateTimePicker1.Value = DateTime.Parse(selectUser.personal.DATETIME.Value.ToShortDateString());
            }
        }
        /// <summary>
        /// Deletes every grid row whose first cell is ticked, after one confirmation.
        /// </summary>
        private void radButton7_Click(object sender, EventArgs e)
        {
            countc = 0;
            // The first pass only counts ticked rows, so no confirmation is asked for when nothing
            // is ticked.
            for (int i = 0; i <= radGridView1.Rows.Count - 1; i++)
            {
                // Convert.ToBoolean returns false for a null cell, so rows never ticked count as
                // not selected.
                if (Convert.ToBoolean(radGridView1.Rows[i].Cells[0].Value))
                {
                    countc++;
                }
            }
            if (countc == 0)
            {
                Sysaza.Client.WinApp.General.Dialogs.Error("กรุณาเลือกข้อมูกเพื่อทำการลบ", "แจ้งเตือน");
                return;
            }
            if (Sysaza.Client.WinApp.General.Dialogs.SaveConfirm(" ผลการจับสลาก") == System.Windows.Forms.DialogResult.No)
            {
                return;
            }
            // The second pass deletes the result whose ID, as text, equals cell 9 of each ticked
            // row. Each delete is saved on its own.
            for (int i = 0; i <= radGridView1.Rows.Count - 1; i++)
            {
                if (Convert.ToBoolean(radGridView1.Rows[i].Cells[0].Value))
                {
                    string sss = radGridView1.Rows[i].Cells[9].Value.ToString();
                    SELECTION_RESULT nsta = connection.SELECTION_RESULTs.Where(sta => sta.ID.ToString() == sss).FirstOrDefault();
                    if (nsta != null)
                    {
                        // If a delete fails, the error is shown and the method returns. Rows
                        // deleted earlier stay deleted, later ticked rows are left, and the grid
                        // is not reloaded.
                        try
                        {
                            connection.Delete(nsta);
                            connection.SaveChanges();
                        }
                        catch (Exception)
                        {
                            Sysaza.Client.WinApp.General.Dialogs.ErrorSave("ไม่สามารถลบผลการจับสลาก");
                            return;
                        }
                    }
                }

            }
            // Reloads so the deleted results disappear from the grid.
            LoadGrid();
        }   //------------------------แก้ไขข้อมูล------------------------

        /// <summary>
        /// Saves the edited fields onto the result selected in the grid or found by the lookup
        /// (resultId). The draftee number and identification are not changed.
        /// </summary>
        private void radButton5_Click(object sender, EventArgs e)
        {
            if (Sysaza.Client.WinApp.General.Dialogs.SaveConfirm(" บันทึกข้อมูล") == System.Windows.Forms.DialogResult.No)
            {
                return;
            }
            // Finds the result whose ID, as text, equals resultId. If nothing matches, nothing is
            // saved and no message is shown.
            SELECTION_RESULT newA = connection.SELECTION_RESULTs.Where(basicData => basicData.ID.ToString() == resultId).FirstOrDefault();
            if (newA != null)
            {
                // The saved qualification comes from qualificationId, which is set by the grid click or the
                // combo change, not read from the combo here.
                newA.QUALIFICATION = qualificationId.ToString();
                // radTextBox4 holds the length BindModulate chose for the current qualification
                // and agreement.
                newA.LENGTHTIME = radTextBox4.Text;
                newA.PREMISE = radTextBox5.Text;
                newA.DATETIME = DateTime.Parse(dateTimePicker1.Value.ToShortDateString());
                // SELECTIONDATE is taken from the date picker. If the date was changed after the
                // result was loaded, the result moves to the new date.
                newA.SELECTIONDATE = DateTime.Parse(dateTimePicker2.Value.ToShortDateString());
                newA.MARK_LODYON = 'Y';
                connection.Add(newA);
                connection.SaveChanges();
                // After saving, the grid is reloaded, the fields are cleared and the form returns
                // to add mode.
                LoadGrid();
                textBox1.Text = "";
                textBox2.Text = "";
                textBox3.Text = "";
                textBox4.Text = "";
                radTextBox4.Text = "";
                radTextBox5.Text = "";
                radButton5.Enabled = false;
                radButton6.Enabled = true;
            }
        }



        /// <summary>
        /// Sets dateSelection before anything else, because each bind method and LoadGrid parse it.
        /// Edit starts disabled until a result is loaded, and GetKnowLedge fills the qualification
        /// combo last.
        /// </summary>
        private void FrmReceiptDoc_Load_1(object sender, EventArgs e)
        {
            //--------ผูกความรู้พื่น-----------------
            dateSelection = dateTimePicker2.Value.ToShortDateString();
            bindTeam();
            bindTeamCity();
            bindTeamAmphor();
            LoadGrid();
            radButton5.Enabled = false;
            Sysaza.Client.WinApp.General.mCommon.GetKnowLedge(connection, radComboBox4);
        }

        /// <summary>
        /// Keeps id43 equal to textBox1 on every change, including assignments made by the lookup
        /// and the grid click.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            id43 = textBox1.Text;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            printKamrong();
        }

        /// <summary>
        /// Builds one rptLodyonEntity for the draftee number in textBox1 on the selection date and
        /// shows it in rptLodyon. Nothing is shown when no selection matches.
        /// </summary>
        private void printKamrong()
        {
            List<Sysaza.Client.WinApp.Registration.ReportEntity.rptLodyonEntity> qResult = new List<Sysaza.Client.WinApp.Registration.ReportEntity.rptLodyonEntity>();
            // Reads textBox1 directly rather than id43, and takes the first selection joined to
            // its registration.
            var getData = (from ss in connection.SELECTIONs
                           join rg in connection.REGISTRATIONs on ss.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                           select new
                           {
                               ss,
                               rg
                           }).Where(ss => ss.ss.SD43NO.ToString() == textBox1.Text && ss.ss.SELECTIONDATE.Value == DateTime.Parse(dateSelection)).FirstOrDefault();
            if (getData == null)
                return;
            Sysaza.Client.WinApp.Registration.ReportEntity.rptLodyonEntity rpt = new Sysaza.Client.WinApp.Registration.ReportEntity.rptLodyonEntity();
            // The day goes through Common.checkDateday. Month and year use the current culture's
            // full month name and four-digit year.
            rpt.nDay = Sysaza.Client.WinApp.General.Common.checkDateday(getData.ss.SELECTIONDATE.Value.ToString("dd"));
            rpt.nMonth = getData.ss.SELECTIONDATE.Value.ToString("MMMM");
            rpt.nYear = getData.ss.SELECTIONDATE.Value.ToString("yyyy");
            rpt.Fullname = getData.rg.FIRSTNAME + "  " + getData.rg.LASTNAME;
            rpt.FatherName = getData.rg.FATHERFIRSTNAME;
            rpt.MotherName = getData.rg.MOTHERFIRSTNAME;
            rpt.Section = Sysaza.Client.WinApp.General.mCommon.GetNameSection(getData.ss.SECTION_ID.ToString());
            rpt.Duty = Sysaza.Client.WinApp.General.mCommon.GetNameDuty(getData.ss.UNIT_ID.ToString());
            rpt.BirthYear = getData.rg.BIRTHDATE.Value.ToString("yyyy");
            rpt.CensusHomeno = getData.rg.CENSUSHOMENO;
            rpt.CensusMoo = getData.rg.CENSUSMOO;
            rpt.CensusDistrict = Common.GetDistrict(getData.rg.CENSUSDISTRICT);
            rpt.CensusSubdistrict = Common.GetSubDistrict(getData.rg.CENSUSSUBDISTRICT);
            // Road, lane and soi are appended only when present, each with its label and with
            // digits converted by ArabicToThai; the road code is first resolved through GetRoad. A
            // record with only a soi gets just the soi part.
            if (!string.IsNullOrEmpty(getData.rg.CENSUSROAD))
            {
                rpt.CensusRoadTrokSoi = rpt.CensusRoadTrokSoi + " ถนน" + Common.ArabicToThai(Common.GetRoad(getData.rg.CENSUSROAD));
            }
            if (!string.IsNullOrEmpty(getData.rg.CENSUSTROK))
            {
                rpt.CensusRoadTrokSoi = rpt.CensusRoadTrokSoi + " ตรอก" + Common.ArabicToThai(getData.rg.CENSUSTROK);
            }
            if (!string.IsNullOrEmpty(getData.rg.CENSUSSOI))
            {
                rpt.CensusRoadTrokSoi = rpt.CensusRoadTrokSoi + " ซอย" + Common.ArabicToThai(getData.rg.CENSUSSOI);
            }
            rpt.Province = Sysaza.Client.WinApp.General.Common.GetProvince(getData.rg.CENSUSCITY);
            // Place is the PLACE of the SELECTIONDATa row for the registration's census district.
            rpt.Place = connection.SELECTIONDATa.Where(bd => bd.AMPHUR == getData.rg.CENSUSDISTRICT).Select(bd => bd.PLACE).FirstOrDefault();
            //----------------------------วากำหนดเข้......
            string sendHelp = getData.ss.SEND_ID.ToString();
            // Empty SEND_ID text means the start date comes from the SD40DATa row for the unit and
            // date alone. Otherwise the row must also match the send-help ID.
            if (sendHelp == null || sendHelp == "")
            {
                // Without a unit, the start date fields stay unset.
                if (getData.ss.UNIT_ID != null)
                {
                    var sss = connection.SD40DATa.Where(sc => sc.DUTY_ID.ToString() == getData.ss.UNIT_ID.ToString() && sc.SELECTION_DATE.Value == DateTime.Parse(dateSelection)).FirstOrDefault();
                    if (sss != null)
                    {
                        rpt.startDay = Sysaza.Client.WinApp.General.Common.checkDateday(sss.COMINGDATE.Value.ToString("dd"));
                        rpt.startMonth = sss.COMINGDATE.Value.ToString("MMMM");
                        rpt.startYear = sss.COMINGDATE.Value.ToString("yyyy");
                    }
                }
            }
            else
            {
                var sss = connection.SD40DATa.Where(sc => sc.DUTY_ID.ToString() == getData.ss.UNIT_ID.ToString() && sc.SENDHELP_ID.ToString() == sendHelp.ToString() && sc.SELECTION_DATE.Value == DateTime.Parse(dateSelection)).FirstOrDefault();
                if (sss != null)
                {
                    rpt.startDay = Sysaza.Client.WinApp.General.Common.checkDateday(sss.COMINGDATE.Value.ToString("dd"));
                    rpt.startMonth = sss.COMINGDATE.Value.ToString("MMMM");
                    rpt.startYear = sss.COMINGDATE.Value.ToString("yyyy");
                }
            }
            // Laktan is taken from the on-screen premise field, not from a saved result.
            rpt.Laktan = radTextBox5.Text;

            qResult.Add(rpt);
            Sysaza.Client.WinApp.Registration.Report.rptLodyon Report = new Sysaza.Client.WinApp.Registration.Report.rptLodyon();

            // The report gets the one-item list and opens in a new viewer window that does not
            // block the form.
            Report.SetDataSource(qResult);
            frmReportViewer f = new frmReportViewer();
            f.cryReportViewer.ReportSource = Report;
            f.Show();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            printRublaktan();
        }

        /// <summary>
        /// Uses the same lookup and start-date rules as printKamrong, with these differences: the
        /// name is prefixed with GETRANK_2 of the salutation, Laktan comes from the saved result,
        /// and the report is rptRublaktan.
        /// </summary>
        private void printRublaktan()
        {
            List<Sysaza.Client.WinApp.Registration.ReportEntity.rptLodyonEntity> qResult = new List<Sysaza.Client.WinApp.Registration.ReportEntity.rptLodyonEntity>();
            var getData = (from ss in connection.SELECTIONs
                           join rg in connection.REGISTRATIONs on ss.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                           select new
                           {
                               ss,
                               rg
                           }).Where(ss => ss.ss.SD43NO.ToString() == textBox1.Text && ss.ss.SELECTIONDATE.Value == DateTime.Parse(dateSelection)).FirstOrDefault();
            if (getData == null)
                return;
            Sysaza.Client.WinApp.Registration.ReportEntity.rptLodyonEntity rpt = new Sysaza.Client.WinApp.Registration.ReportEntity.rptLodyonEntity();
            rpt.nDay = Sysaza.Client.WinApp.General.Common.checkDateday(getData.ss.SELECTIONDATE.Value.ToString("dd"));
            rpt.nMonth = getData.ss.SELECTIONDATE.Value.ToString("MMMM");
            rpt.nYear = getData.ss.SELECTIONDATE.Value.ToString("yyyy");
            rpt.Fullname = Common.GETRANK_2(getData.rg.SALUTATION) + getData.rg.FIRSTNAME + "  " + getData.rg.LASTNAME;
            rpt.Province = Sysaza.Client.WinApp.General.Common.GetProvince(getData.rg.CENSUSCITY);
            rpt.Place = connection.SELECTIONDATa.Where(bd => bd.AMPHUR == getData.rg.CENSUSDISTRICT).Select(bd => bd.PLACE).FirstOrDefault();
            // ------------------------วันที่เข้า------------------------
            string sendHelp = getData.ss.SEND_ID.ToString();
            if (sendHelp == null || sendHelp == "")
            {
                if (getData.ss.UNIT_ID != null)
                {
                    var sss = connection.SD40DATa.Where(sc => sc.DUTY_ID.ToString() == getData.ss.UNIT_ID.ToString() && sc.SELECTION_DATE.Value == DateTime.Parse(dateSelection)).FirstOrDefault();
                    if (sss != null)
                    {
                        rpt.startDay = Sysaza.Client.WinApp.General.Common.checkDateday(sss.COMINGDATE.Value.ToString("dd"));
                        rpt.startMonth = sss.COMINGDATE.Value.ToString("MMMM");
                        rpt.startYear = sss.COMINGDATE.Value.ToString("yyyy");
                    }
                }
            }
            else
            {
                var sss = connection.SD40DATa.Where(sc => sc.DUTY_ID.ToString() == getData.ss.UNIT_ID.ToString() && sc.SENDHELP_ID.ToString() == sendHelp.ToString() && sc.SELECTION_DATE.Value == DateTime.Parse(dateSelection)).FirstOrDefault();
                if (sss != null)
                {
                    rpt.startDay = Sysaza.Client.WinApp.General.Common.checkDateday(sss.COMINGDATE.Value.ToString("dd"));
                    rpt.startMonth = sss.COMINGDATE.Value.ToString("MMMM");
                    rpt.startYear = sss.COMINGDATE.Value.ToString("yyyy");
                }
            }
            // Takes the result for this person on the selection date. If none exists, Laktan is
            // left empty.
            var te = connection.SELECTION_RESULTs.Where(rs => rs.IDENTIFICATION == getData.ss.IDENTIFICATIONNUMBER && rs.SELECTIONDATE.Value == DateTime.Parse(dateSelection)).FirstOrDefault();
            rpt.Laktan = te != null ? te.PREMISE : null;
            qResult.Add(rpt);
            Sysaza.Client.WinApp.Registration.Report.rptRublaktan Report = new Sysaza.Client.WinApp.Registration.Report.rptRublaktan();
            Report.SetDataSource(qResult);
            frmReportViewer f = new frmReportViewer();
            f.cryReportViewer.ReportSource = Report;
            f.Show();
        }

        /// <summary>
        /// Updates qualificationId from the chosen value and refreshes the criteria and length. The
        /// edit button saves qualificationId, so changing this combo changes the saved
        /// qualification.
        /// </summary>
        private void radComboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Index 0 is the placeholder item, so choosing it neither changes qualificationId nor refreshes
            // the criteria.
            if (radComboBox4.SelectedIndex > 0)
            {
                qualificationId = int.Parse(radComboBox4.SelectedValue.ToString());
                BindModulate();
            }
        }
    }
}
