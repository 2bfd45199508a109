/*
 * Handles the selection form's grid and button events for two kinds of record: selection-place
 * records (SELECTIONDATum) and SD40 records (SD40DATum). It also handles a personnel-row click
 * that fills the personal edit fields. For SD40, choosing a section rebuilds the duty combo
 * through BindDuty2 and reloads the send-help list, and radButton6 inserts a record built from the
 * input controls. Clicking a radGridView4 row stores its id in sd40ID, fills the controls and
 * switches to update mode, so that radButton5 writes the values back, while radButton7 deletes
 * ticked rows. All database work goes through the shared connection field, and each successful
 * save or delete reloads the affected grid from the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.Selection
{
    public partial class FrmStartSelection : Telerik.WinControls.UI.RadForm
    {

        #region Event

        /// <summary>
        /// Deletes every ticked row of radGridView6 after a confirmation, and a No answer leaves
        /// the data untouched. Each delete is saved on its own. If one fails, the loop stops with
        /// an error dialog, rows deleted before it stay deleted, and the grid is not reloaded.
        /// </summary>
        private void radToggleButton1_ToggleStateChanged_1(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            if (Dialogs.SaveConfirm("ลบข้อมูลสถานที่ตรวจเลือก") == DialogResult.No) return;
            for (int i = 0; i <= radGridView6.Rows.Count - 1; i++)
            {
                if (Convert.ToBoolean(radGridView6.Rows[i].Cells[0].Value))
                {
                    var act = new { setidx = radGridView6.Rows[i].Cells[8].Value.ToString() };
                    // The venue id from column 8 is matched as a string against IDX, and a row
                    // whose id matches no record is skipped without a message.
                    SELECTIONDATum item = connection.SELECTIONDATa.Where(sta => sta.IDX.ToString() == act.setidx).FirstOrDefault();
                    if (item != null)
                    {
                        try
                        {
                            connection.Delete(item);
                            connection.SaveChanges();
                        }
                        catch (Exception ex)
                        {
                            Dialogs.ErrorSave("ไม่สามารถลบข้อมูลสถานที่ตรวจเลือก");
                            return;
                        }
                    }
                }
            }
            Dialogs.SaveComplete("การลบสถานที่ตรวจเลือก");
            loadGridView2();
        }

        /// <summary>
        /// Loads the person whose identification number is in column 2 of the clicked radGridView1
        /// row. The edit fields and combos are then filled from that record, radToggleButton2 is
        /// enabled and radToggleButton3 is disabled.
        /// </summary>
        private void radGridView1_CellClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            if (e.Row.Cells[2].Value == null || e.Row.Cells[2].Value == "")
            {
                return;
            }
            else
            {
                radToggleButton2.Enabled = true;
                radToggleButton3.Enabled = false;
                var act = new { aaa = Common.backIdPadding(e.Row.Cells[2].Value.ToString()) };
                // The grid value goes through Common.backIdPadding before the lookup, so the
                // stored IDENTIFICATION must match that padded form exactly.
                PERSONALSELECTION user = connection.PERSONALSELECTIONs.Where(p => p.IDENTIFICATION == act.aaa).FirstOrDefault();
                if (user == null) { Dialogs.Error("ไม่มีข้อมูล", "ผิดพลาด"); return; }
                // Keeps the record's id as a string in the form field ID_personalSelection.
                ID_personalSelection = user.ID.ToString();
                if (user.IDENTIFICATION != null) txt_identification.Text = Common.format_id(user.IDENTIFICATION);
                txt_idno.Text = user.IDNO;
                txt_name.Text = user.PERSONALS_NAME;
                txt_lastname.Text = user.PERSONALS_LASTNAME;

                // Common.bindCombobox.user_Position is reused as a temporary for position, team
                // position and rank in turn, so after this method it holds the rank id.
                Common.bindCombobox.user_Position = user.POSITION_ID;
                cboPosition.SelectedValue = Common.bindCombobox.user_Position;

                Common.bindCombobox.user_Position = user.POSITIONTEAM_ID; 
                cbo_positionTeam.SelectedValue = Common.bindCombobox.user_Position;

                Common.bindCombobox.user_Position = user.RANK_ID;
                cboRank.SelectedValue = Common.bindCombobox.user_Position;  

                radComboBox8.SelectedValue = user.SELECTIONYEAR;
                // The team combo is selected by an int value, so TEAM_ID is converted to int
                // first.
                int teamid = int.Parse(user.TEAM_ID.ToString());
                radComboBox9.SelectedValue = teamid;
            }
        }
        #endregion

        private void sdSection_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sdSection.SelectedValue == null) return;

            // Index 0 is skipped, so choosing the first entry leaves the duty and send-help lists
            // as they were.
            if (sdSection.SelectedIndex > 0)
            { 
                sSection = sdSection.SelectedValue.ToString();
                BindDuty2();
                mCommon.GetSendHelp(connection, sdSendhelp);
            }
        }

        /// <summary>
        /// Fills the duty combo with the duties of the section in sSection. Joining duties to
        /// sections on SECTION_ID keeps only duties whose section exists, but produces one copy per
        /// matching section row. The grouping on name and id then removes those copies, so if two
        /// section rows had SECTION_ID 3, duty 7 would come out of the join twice and appear once
        /// in the combo.
        /// </summary>
        public void BindDuty2()
        {
            IQueryable<SELECTION_DUTY> sday_duty4 = connection.SELECTION_DUTies;
            IQueryable<SELECTION_SECTION> lday_section4 = connection.SELECTION_SECTIONs;
            var allrecords = sday_duty4.Join(lday_section4, M => M.SECTION_ID, JTTB => JTTB.SECTION_ID, (M, JTTB) => new { M, JTTB }).Where(M => M.M.SECTION_ID.ToString() == sSection).Select(M=>M.M).ToList();
            List<rptSD2Entity> list = new List<rptSD2Entity>();
            foreach (var item in allrecords)
            {
                // rptSD2Entity is used here only as a carrier: NoInt holds the duty id and
                // WrittenDate holds the duty name.
                rptSD2Entity pr = new rptSD2Entity();
                pr.NoInt = Convert.ToInt32(item.DUTY_ID);
                pr.WrittenDate = item.DUTY_NAME.ToString();
                list.Add(pr);
            }

            var q = from f in list
                    group f by new { f.WrittenDate, f.NoInt };

            var query = from generalLedger in q
                        select new { generalLedger.Key.NoInt, generalLedger.Key.WrittenDate };
            {
                var list2 = new List<rptSD2Entity>();
                foreach (var item in query)
                {
                    var pr = new rptSD2Entity();
                    // The id is stored as a string in No, so the combo's SelectedValue is a string
                    // such as "7" rather than an int.
                    pr.No = item.NoInt.ToString();
                    pr.WrittenDate = item.WrittenDate.ToString();
                    list2.Add(pr);
                }
                sdDuty.DataSource = list2;
                // Clearing the text leaves no duty shown as chosen until the user picks one.
                sdDuty.Text = "";
                sdDuty.DisplayMember = "WrittenDate";
                sdDuty.ValueMember = "No";
            }

        }

        /// <summary>
        /// Reloads radGridView4 with all SD40 records ordered by selection date, then section, duty
        /// and send help, and numbers the rows from 1 in that order in runningID. The selectionRED
        /// properties are reused: Unit holds the coming date, Amount the coming time and IDno the
        /// place.
        /// </summary>
        private void loadGridSD40()
        {
            var item_sd40 = connection.SD40DATa.OrderBy(personal => personal.SELECTION_DATE)
                .ThenBy(personal => personal.SECTION_ID)
                .ThenBy(personal => personal.DUTY_ID)
                .ThenBy(personal => personal.SENDHELP_ID).ToList();

            List<selectionRED> list = new List<selectionRED>();
            int Number = 1;
            foreach (var item in item_sd40)
            {
                selectionRED srt1 = new selectionRED();
                srt1.runningID = Number.ToString();
                srt1.ID = item.ID.ToString();
                srt1.Section = mCommon.GetNameSection(item.SECTION_ID.ToString());
                srt1.Duty = mCommon.GetNameDuty(item.DUTY_ID.ToString());
                // Dates are shown as day, short month name and four-digit year in the current
                // culture.
                srt1.Unit = item.COMINGDATE.Value.ToString("d MMM yyyy");
                srt1.Date = item.SELECTION_DATE.Value.ToString("d MMM yyyy");
                srt1.Amount = item.COMINGTIME.ToString();
                srt1.IDno = item.PLACE.ToString();
                // Send-help id 0 is the value saved when no send help was chosen, and it is shown
                // as "-".
                if (item.SENDHELP_ID.ToString() == "0") { srt1.SendHelp = "-"; } else { srt1.SendHelp = mCommon.GetNameSendHelp(item.SENDHELP_ID.ToString()); }
                
                list.Add(srt1);
                Number++;
            }
            radGridView4.DataSource = list;
        }

        private void radButton6_Click(object sender, EventArgs e)
        {
            // When all four inputs are empty, one combined message is shown; otherwise the first
            // empty field in this order is reported.
            if (sdSection.Text == "" && sdDuty.Text == "" && sdTxtPlace.Text == "" && sdTxtTime.Text == "") { Dialogs.Error("กรุณาใส่ข้อมูล แผนก ผลัด สถานที่ และเวลา", "แจ้งเตือน"); return; }
            if (sdSection.Text == "") { Dialogs.Error("กรุณาเลือกแผนก", "แจ้งเตือน"); return; }
            if (sdDuty.Text == "") { Dialogs.Error("กรุณาเลือกผลัด", "แจ้งเตือน"); return; }
            if (sdTxtPlace.Text == "") { Dialogs.Error("กรุณาใส่ข้อมูลสถานที่", "แจ้งเตือน"); return; }
            if (sdTxtTime.Text == "") { Dialogs.Error("กรุณาใส่ข้อมูลเวลา", "แจ้งเตือน"); return; }
            // The new ID is the largest existing ID plus one, for example 41 when the highest is
            // 40. An empty table starts from 0, so the first ID is 1. Two clients saving at the
            // same time can get the same ID.
            long basicIDMax = connection.SD40DATa.Select(basicData => (long?)basicData.ID).Max() ?? 0;
            basicIDMax = int.Parse(basicIDMax.ToString()) + 1;
            var basicDatum = new SD40DATum();
            var max1 = connection.SD40DATa.Select(bb => bb).FirstOrDefault();
            // The selection date is parsed from radComboBox10's text, so that text must be a date
            // the current culture can parse.
            basicDatum.SELECTION_DATE = DateTime.Parse(radComboBox10.Text);
            basicDatum.SECTION_ID = int.Parse(sdSection.SelectedValue.ToString());
            basicDatum.DUTY_ID = int.Parse(sdDuty.SelectedValue.ToString());
            basicDatum.PLACE = sdTxtPlace.Text;
            // Formatting as a short date and parsing it back drops the time of day, so the stored
            // value is midnight of the picked day.
            basicDatum.COMINGDATE = DateTime.Parse(dateTimePicker4.Value.ToShortDateString()); 
            basicDatum.COMINGTIME = sdTxtTime.Text;
            basicDatum.ID = basicIDMax;
            basicDatum.DATEMEETSTART = DateTime.Parse(dateTimePicker7.Value.ToShortDateString());
            basicDatum.DATEMEETEND = DateTime.Parse(dateTimePicker8.Value.ToShortDateString()); 
            // With no send help chosen, 0 is saved, which the grid shows as "-".
            if (sdSendhelp.SelectedValue == null )
            {
                basicDatum.SENDHELP_ID = 0;
            }
            else
            {
                basicDatum.SENDHELP_ID = int.Parse(sdSendhelp.SelectedValue.ToString());

            }
            
            connection.Add(basicDatum);
            connection.SaveChanges();
            Dialogs.SaveComplete("สถานที่รับหมายนัด");
            loadGridSD40();
            sdTxtTime.Text = "";
            sdTxtPlace.Text = "";
            // The combos are reset by selecting value 0, and the place box is refilled with the
            // default location for AmphorTeamSD40.
            sdSection.SelectedValue = 0;
            sdDuty.SelectedValue = 0;
            sdSendhelp.SelectedValue = 0;
            sdTxtPlace.Text = Common.f_location(Common.GetDistrict(AmphorTeamSD40));
        }


        /// <summary>
        /// Column 9 holds the SD40 record id. A click on a row with an id switches the form to edit
        /// mode: adding is disabled and the update button is enabled.
        /// </summary>
        private void radGridView4_CellClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            if (e.Row.Cells[9].Value == null || e.Row.Cells[9].Value.ToString() == "")
            {
                return;
            }
            else
            {
                radButton6.Enabled = false;
                radButton5.Enabled = true;
                var act = new { aaa = e.Row.Cells[9].Value.ToString() };
                SD40DATum user = connection.SD40DATa.OrderBy(s => s.SELECTION_DATE).Where(s => s.ID.ToString() == act.aaa).FirstOrDefault();
                if (user == null) { Dialogs.Error("ไม่มีข้อมูล", "ผิดพลาด"); return; }
                if (user != null)
                {
                    // sd40ID keeps the id string that radButton5_Click uses to find the record to
                    // update.
                    sd40ID = act.aaa;
                    Common.bindCombobox.user_Position = user.SECTION_ID;
                    sdSection.SelectedValue = Common.bindCombobox.user_Position;

                    // The duty combo keeps "No" as its value property, which holds the duty id as
                    // a string, so the duty is selected by that string.
                    sdDuty.ValueMember = "No";
                    sdDuty.SelectedValue = user.DUTY_ID.ToString();
                    sdDuty.Text = mCommon.GetNameDuty(user.DUTY_ID.ToString());

                    // The same temporary field as in the personnel click is reused to pass the
                    // send-help id to its combo.
                    Common.bindCombobox.user_Position = user.SENDHELP_ID; 
                    sdSendhelp.SelectedValue = Common.bindCombobox.user_Position;
                    
                    sdTxtPlace.Text = user.PLACE.ToString();

                    sdTxtTime.Text = user.COMINGTIME.ToString();

                    // The pickers get only the date part of each stored value.
                    dateTimePicker4.Value = DateTime.Parse(user.COMINGDATE.Value.ToShortDateString());
                    dateTimePicker7.Value = DateTime.Parse(user.DATEMEETSTART.Value.ToShortDateString());
                    dateTimePicker8.Value = DateTime.Parse(user.DATEMEETEND.Value.ToShortDateString());
                }
            }
        }

        /// <summary>
        /// Copies the control values onto the record whose id is in sd40ID. If no record matches,
        /// nothing is saved, the controls keep their values and the buttons stay in edit mode.
        /// </summary>
        private void radButton5_Click(object sender, EventArgs e)
        {
            SD40DATum basicData = connection.SD40DATa.Where(s => s.ID.ToString() == sd40ID).FirstOrDefault();
            if (basicData != null)
            {
                basicData.SELECTION_DATE = DateTime.Parse(radComboBox10.Text);
                basicData.SECTION_ID = int.Parse(sdSection.SelectedValue.ToString());
                // With no duty selected, the record keeps the duty id it had when the row was
                // loaded.
                if (sdDuty.SelectedValue != null)
                {
                    basicData.DUTY_ID = int.Parse(sdDuty.SelectedValue.ToString());
                }
                // A selected send help wins; with none selected and empty combo text, 0 is saved.
                if (sdSendhelp.SelectedValue == null)
                {
                    if (sdSendhelp.Text == "")
                    {
                        basicData.SENDHELP_ID = 0;
                    }
                    else
                    {
                        basicData.SENDHELP_ID = int.Parse(sdSendhelp.ValueMember);
                    }

                }
                else
                {
                    basicData.SENDHELP_ID = int.Parse(sdSendhelp.SelectedValue.ToString());
                }
                // As in the insert, the dates are cut to midnight before they are stored.
                basicData.COMINGDATE = DateTime.Parse(dateTimePicker4.Value.ToShortDateString()); 
                basicData.COMINGTIME = sdTxtTime.Text;
                basicData.DATEMEETSTART = DateTime.Parse(dateTimePicker7.Value.ToShortDateString());
                basicData.DATEMEETEND = DateTime.Parse(dateTimePicker8.Value.ToShortDateString());
                basicData.PLACE = sdTxtPlace.Text;

                connection.Add(basicData);
                connection.SaveChanges();
                Dialogs.SaveComplete("สถานที่ สด.40");
                // After the save the inputs are cleared and the grid is reloaded. Unlike the
                // insert, the place box is left empty rather than refilled with the default
                // location.
                sdTxtPlace.Text = "";
                sdTxtTime.Text = "";
                sdSection.SelectedValue = 0;
                sdSendhelp.SelectedValue = 0;
                sdDuty.SelectedValue = 0;

                loadGridSD40();
                // Returns the buttons to add mode, the reverse of what the row click set.
                radButton6.Enabled = true;
                radButton5.Enabled = false;
            }

        }

        /// <summary>
        /// Deletes every ticked SD40 row after a confirmation. Each record is saved separately, and
        /// the first failure stops the loop without reloading the grid.
        /// </summary>
        private void radButton7_Click(object sender, EventArgs e)
        {
            if (Dialogs.SaveConfirm(" ลบข้อมูลสด.40") == DialogResult.No) return;
            for (int i = 0; i <= radGridView4.Rows.Count - 1; i++)
            {
                // A row counts as selected only when its checkbox in the first column is ticked,
                // the same as the venue delete above.
                if (Convert.ToBoolean(radGridView4.Rows[i].Cells[0].Value))
                {
                    // The record id is read from column 9, the same column the row click uses.
                    var act = new { sss = radGridView4.Rows[i].Cells[9].Value.ToString() };
                    SD40DATum item = connection.SD40DATa.Where(sta => sta.ID.ToString() == act.sss).FirstOrDefault();
                    if (item != null)
                    {
                        try
                        {
                            connection.Delete(item);
                            connection.SaveChanges();
                        }
                        catch (Exception ex)
                        {
                            Dialogs.ErrorSave("ไม่สามารถลบข้อมูลได้");
                            return;
                        }                        

                    }
                }

            }
            Dialogs.SaveComplete("การลบสด.40");
            loadGridSD40();
        }

        private void radGridView2_CellClick_1(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            
        }
    }
}
