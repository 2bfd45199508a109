/*
 * Moves a selected person to another selection list and fills the right-hand grid with the people
 * already selected for the chosen team and date. The two loaders join REGISTRATIONs to SELECTIONs
 * on identification number, refill the shared userListCe list, bind its first seven rows to
 * radGridView2 and set the count label and the two buttons. button1_Click checks the dates, asks
 * for confirmation and calls saveData, then refreshes the form through setTamboonEnabled,
 * reloadChangeGrid and chkLoadGrid2 in that order.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Sysaza.Client.WinApp.General;
using Sysaza.Client.WinApp.Exceptional.WorkingForms;
using Telerik.WinControls;
using Sysaza.Client.WinApp.Registration.ReportEntity;

namespace Sysaza.Client.WinApp.BeforeSelection
{
    public partial class FrmChangAccPerson : Telerik.WinControls.UI.RadForm
    {

        /// <summary>
        /// Loads rows for the sub-district in cboTamboon; radComboBox2 and cboTamboon must both
        /// have a selection and cDate must parse, or the query throws.
        /// </summary>
        private void loadGridChangeACC34()
        {

            userListCe.Clear();
            // Keeps only selections of the chosen person type made on cDate by team idTeam2,
            // compared as text, ordered by SD16NO so row numbers follow that order.
            var query = (from ss in clientApp.REGISTRATIONs
                         join sc in clientApp.SELECTIONs

                         on ss.IDENTIFICATIONNUMBER equals sc.IDENTIFICATIONNUMBER

                         where (ss.CENSUSSUBDISTRICT == cboTamboon.SelectedValue.ToString())

                         && (sc.PERSONTYPE == radComboBox2.SelectedValue.ToString())


                         && (sc.SELECTIONDATE.Value == DateTime.Parse(cDate))
                         && (sc.TEAM_ID.ToString() == idTeam2)
                         orderby sc.SD16NO
                         select new { ss, sc });
            var query2 = query.Select(s =>
                new { s.ss, s.sc }
            ).ToList();
            if (query2 == null)
            {
                return;

            }
            int count = 0;

            foreach (var p in query2)
            {


                {

                    // The counter restarts on each load, so row numbers begin at 1 every time.
                    count += 1;

                    rptSD16Entity search = new rptSD16Entity();
                    search.No = p.sc.SD16NO.ToString();
                    search.IDENTIFICATIONNUMBER = p.sc.IDENTIFICATIONNUMBER.ToString();
                    search.Firstname = p.ss.FIRSTNAME + "  " + p.ss.LASTNAME;
                    search.Type = search.Type = p.sc.SD43NO.ToString();
                    // Age carries the row number, so the third row gets "3".
                    search.Age = count.ToString();
                    userListCe.Add(search);
                }
            }
            // The label shows the total number of matches, even though the grid shows at most
            // seven of them.
            countRight.Text = userListCe.Count.ToString();
           
            
            // Only the first seven rows are bound, while userListCe keeps all of them.
            this.radGridView2.DataSource = userListCe.Take(7);

            // With 7 rows both buttons are disabled; with 8, radButton3 is enabled and radButton4
            // stays disabled.
            if (userListCe.Count <= 7)
            {
                radButton4.Enabled = false;
                radButton3.Enabled = false;

            }
            else
            {
                radButton4.Enabled = false;
                radButton3.Enabled = true;
              
            }
        }
        /// <summary>
        /// Same as loadGridChangeACC34, but filters on the city chosen in cboProvince instead of
        /// the sub-district.
        /// </summary>
        private void loadGridChangeACC()
        {

            userListCe.Clear();
            var query = (from ss in clientApp.REGISTRATIONs
                         join sc in clientApp.SELECTIONs

                         on ss.IDENTIFICATIONNUMBER equals sc.IDENTIFICATIONNUMBER

                         where (ss.CENSUSCITY == cboProvince.SelectedValue.ToString())
                         && (sc.PERSONTYPE == radComboBox2.SelectedValue.ToString())

                         
                         && (sc.SELECTIONDATE.Value == DateTime.Parse(cDate))
                         && (sc.TEAM_ID.ToString() == idTeam2)
                         
                         orderby sc.SD16NO
                         select new { ss, sc });
            var query2 = query.Select(s =>
                new { s.ss, s.sc }
            ).ToList();
            if (query2 == null)
            {
                return;
            }
            int count = 0;
            foreach (var p in query2)
            {


                {

                    count += 1;

                    rptSD16Entity search = new rptSD16Entity();
                    search.No = p.sc.SD16NO.ToString();
                    search.IDENTIFICATIONNUMBER = p.sc.IDENTIFICATIONNUMBER.ToString();
                    search.Firstname = p.ss.FIRSTNAME + "  " + p.ss.LASTNAME;
                    search.Type = search.Type = p.sc.SD43NO.ToString();
                    search.Age = count.ToString();
                    userListCe.Add(search);
                }
            }
            countRight.Text = userListCe.Count.ToString();
          
            this.radGridView2.DataSource = userListCe;
            // This binding replaces the previous one, so the grid shows only the first seven rows.
            this.radGridView2.DataSource = userListCe.Take(7);
            if (userListCe.Count <= 7)
            {
                radButton4.Enabled = false;
                radButton3.Enabled = false;
               
            }
            else
            {   
                radButton4.Enabled = false;
                radButton3.Enabled = true;
               
            }
        }

        /// <summary>
        /// Parses sDate and cDate, so both must be valid dates; radComboBox2 must also have a
        /// selection.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            DateTime sD = DateTime.Parse(sDate);
            // When both dates fall in the same year, the two date strings must match exactly
            // before anything is saved.
            if (sD.Year == (DateTime.Parse(cDate)).Year)
            {
                if (sDate != cDate)
                {
                    // A mismatch stops here, and no save or refresh runs.
                    Dialogs.Error("ไม่สามารถย้ายได้ กรุณาเลือกวันให้เหมือนกัน","แจ้งเตือน");
                }
                else
                {
                    // Person type "5" needs an EXCEPTIONALs record for Identification before it
                    // can be saved.
                    if (radComboBox2.SelectedValue.ToString() == "5")
                    {

                        var query = clientApp.EXCEPTIONALs.Where(sc => sc.IDENTIFICATIONNUMBER == Identification).FirstOrDefault();

                        // With no record, the person is sent to FormException29_3 instead of being
                        // saved, but the refresh calls below still run after that dialog closes.
                        if (query == null)
                        {
                            MessageBox.Show("กรุณาทำการจำหน่ายบุคคลนี้");
                            FormException29_3 form = new FormException29_3(Identification);
                            form.ShowDialog();
                        }
                        else
                        {
                            // Answering No returns at once and skips the refresh calls as well as
                            // the save.
                            if (Dialogs.Show("ต้องการย้ายบุคคลนี้", "แจ้งเตือน") == DialogResult.No)
                            {
                                return;
                            }
                            saveData();

                        }
                    }
                    else
                    {
                        if (Dialogs.Show("ต้องการย้ายบุคคลนี้", "แจ้งเตือน") == DialogResult.No)
                        {
                            return;
                        }
                        saveData();

                    }
                    // The refresh runs only after a save or the exception-form path, and reloads
                    // the grids from the changed data.
                    setTamboonEnabled();
                    reloadChangeGrid();
                    chkLoadGrid2();
                }
            }
            else
            {
                // When the dates fall in different years, the exact-date check is skipped and the
                // same save flow runs.
                if (radComboBox2.SelectedValue.ToString() == "5")
                {

                    var query = clientApp.EXCEPTIONALs.Where(sc => sc.IDENTIFICATIONNUMBER == Identification).FirstOrDefault();


                    if (query == null)
                    {
                        MessageBox.Show("กรุณาทำการจำหน่ายบุคคลนี้");
                        FormException29_3 form = new FormException29_3(Identification);
                        form.ShowDialog();
                    }
                    else
                    {
                        if (Dialogs.Show("ต้องการย้ายบุคคลนี้", "แจ้งเตือน") == DialogResult.No)
                        {
                            return;
                        }
                        saveData();

                    }
                }
                else
                {
                    if (Dialogs.Show("ต้องการย้ายบุคคลนี้", "แจ้งเตือน") == DialogResult.No)
                    {
                        return;
                    }
                    saveData();

                }
                #region Bind
                // This repeats the same-year refresh so that the form reflects the move.
                setTamboonEnabled();
                reloadChangeGrid();
                chkLoadGrid2();
                #endregion
            }

        }

    }


}
