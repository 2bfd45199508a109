/*
 * Adds and edits venue records (SELECTIONDATa rows) on the selection form, and fills the date and
 * team combo boxes from SELECTION_TEAMs. The date combos are filled first with formatted day
 * strings, and the team list for a chosen date is built from that text. Clicking a grid row loads
 * a venue into the editor, stores its IDX in idxforupdateplace and swaps the add button for the
 * update button. The update handler uses that key and then clears it, while the add handler
 * inserts a row under the next free IDX. All handlers share the connection context and the form's
 * year fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.WinControls;
using Sysaza.Client.WinApp.General;
using Sysaza.Client.WinApp.Registration.ReportEntity;

namespace Sysaza.Client.WinApp.Selection
{
    using Sysaza.Client.WinApp.BeforeSelection;
    using Sysaza.Client.WinApp.Registration;

    using Telerik.WinControls.UI;

    public partial class FrmStartSelection : RadForm
    {
        /// <summary>
        /// Adds a venue. Place name, house number, date and the four location/team combos are
        /// checked in that order, and the first missing one shows its own error and stops the save.
        /// </summary>
        private void radToggleButton5_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            if (txtPlace.Text == "")
            {
                Dialogs.Error("กรุณากรอกชื่อสถานที่ตรวจเลือก", "ผิดพลาด");
                return;
            }

            if (sTxtNo.Text == "")
            {
                Dialogs.Error("กรุณากรอกบ้านเลขที่สถานที่ตรวจเลือก", "ผิดพลาด");
                return;
            }

            if (cboSelectionDate.Text == "")
            {
                Dialogs.Error("กรุณาเลือกวันที่ตรวจเลือก", "ผิดพลาด");
                return;
            }

            if (scboTambon.SelectedValue == null || scboAmphur.SelectedValue == null || scboProvince.SelectedValue == null || radComboBox2.SelectedValue == null)
            {
                Dialogs.Error("กรุณาเลือกตำบล อำเภอ จังหวัด และหน่วยตรวจเลือก", "ผิดพลาด");
                return;
            }

            // The new key is the largest IDX plus one. If the highest stored IDX is 41, sidx_
            // becomes "42" and cFee.IDX is 42.
            var max = (from basicData in connection.SELECTIONDATa
                       orderby basicData.IDX descending
                       select basicData.IDX).FirstOrDefault();
            sidx_ = ((int.Parse(max.ToString())) + 1).ToString();

            SELECTIONDATum cFee = new SELECTIONDATum();

            cFee.IDX = long.Parse(sidx_);
            // cboSelectionDate.Text holds the "d MMMM yyyy" text that bindDateSelectionCombobox
            // wrote, so it is parsed back under the current culture. An empty text is rejected
            // above before parsing.
            cFee.DATETIME = DateTime.Parse(cboSelectionDate.Text);
            cFee.PLACE = txtPlace.Text;
            cFee.HOMENO = sTxtNo.Text;

            if (scboRoad.SelectedValue != null)
            {
                cFee.ROAD = scboRoad.SelectedValue.ToString();
            }

            cFee.TROK = stxtTrok.Text;
            cFee.SOI = stxtSoi.Text;
            cFee.MOO = stxtMoo.Text;
            // Tambon, amphur, province and team must all be selected before saving. A null
            // SelectedValue is rejected above, like the place name and house number.
            cFee.DISTRICT = (scboTambon.SelectedValue).ToString();
            cFee.AMPHUR = scboAmphur.SelectedValue.ToString();
            cFee.PROVINCE = scboProvince.SelectedValue.ToString();
            cFee.TEAM_ID = int.Parse(radComboBox2.SelectedValue.ToString());

            //เพิ่ม เวลา 
            cFee.TIME = txt_time.Text;

            // The row is saved before the grid is reloaded, so loadGridView2 shows the new venue.
            connection.Add(cFee);
            connection.SaveChanges();

            radPageView1.Focus();
            radPageViewPage3.Focus();

            //LOADING
            loadGridView2();

            //dialog save complete.
            Dialogs.SaveComplete("สถานที่ตรวจเลือก");

            //clear ข้อมูล
            txtPlace.Text = "";
            // Only the place and street fields are cleared. Date, time, tambon, amphur, province
            // and team stay selected.
            sTxtNo.Text = "";
            scboRoad.SelectedIndex = 0;
            stxtTrok.Text = "";
            stxtSoi.Text = "";
            stxtMoo.Text = "";
        }

        /// <summary>
        /// Saves edits to the venue whose IDX the grid click stored in idxforupdateplace. If that
        /// key is null or matches no row, nothing happens.
        /// </summary>
        private void radToggleButton4_ToggleStateChanged_2(object sender, StateChangedEventArgs args)
        {

            // IDX is compared as text because idxforupdateplace holds IDX.ToString().
            SELECTIONDATum sta = connection.SELECTIONDATa.Where(ssr => ssr.IDX.ToString() == idxforupdateplace).FirstOrDefault();

            if (sta != null)
            {
                try
                {
                    // An update writes TEAM_ID only when a team is selected, and always writes
                    // TIME.
                    sta.DATETIME = DateTime.Parse(cboSelectionDate.Text);
                    if (radComboBox2.SelectedValue != null)
                    {
                        sta.TEAM_ID = int.Parse(radComboBox2.SelectedValue.ToString());
                    }
                    sta.TIME = txt_time.Text;
                    sta.PLACE = txtPlace.Text;
                    sta.HOMENO = sTxtNo.Text;
                    sta.TROK = stxtTrok.Text;
                    sta.SOI = stxtSoi.Text;
                    sta.MOO = stxtMoo.Text;
                    if (scboRoad.SelectedValue != null)
                    {
                        sta.ROAD = scboRoad.SelectedValue.ToString();
                    }
                    sta.DISTRICT = (scboTambon.SelectedValue).ToString();
                    sta.AMPHUR = scboAmphur.SelectedValue.ToString();
                    sta.PROVINCE = scboProvince.SelectedValue.ToString();

                    // Add and SaveChanges run on the row loaded from this same connection, and the
                    // new values set above are written by SaveChanges.
                    connection.Add(sta);
                    connection.SaveChanges();

                    Dialogs.SaveComplete("สถานที่");

                    loadGridView2();

                    txtPlace.Text = "";
                    sTxtNo.Text = "";
                    scboRoad.SelectedIndex = 0;
                    stxtTrok.Text = "";
                    stxtSoi.Text = "";
                    stxtMoo.Text = "";

                    // Clearing the key and swapping the buttons back ends edit mode, so the next
                    // save goes through the add handler.
                    idxforupdateplace = null;
                    radToggleButton4.Enabled = false;
                    radToggleButton5.Enabled = true;

                }
                catch (Exception)
                {
                    // A parse error, a null location selection or a failed save all land here. The
                    // editor fields keep their values, so the user can correct them and press
                    // update again.
                    Dialogs.ErrorSave("ไม่สามารถบันทึกข้อมูลสถานที่ตรวจเลือก");
                    return;
                }
            }
        }

        //Binding Combobox หน่วยตรวจเลือก
        private void bindTeamBox2()
        {
            // Fills the team combo with the teams whose SELECTIONYEAR equals the date parsed from
            // cboSelectionDate.Text. With no date chosen, the combo keeps its current list.
            if (cboSelectionDate.Text != "")
            {
                List<SELECTION_TEAM> st = (from M in connection.SELECTION_TEAMs where M.SELECTIONYEAR.Value == DateTime.Parse(cboSelectionDate.Text) orderby M.IDTEAMSELECTION select M).ToList();
                List<rptSD2Entity> basicData = new List<rptSD2Entity>();

                foreach (SELECTION_TEAM count in st)
                {
                    rptSD2Entity p = new rptSD2Entity();

                    p.NoInt = Convert.ToInt32(count.IDTEAMSELECTION);

                    p.WrittenDate = count.NAMETEAMSELECTION;


                    basicData.Add(p);
                }

                // Teams are grouped by name. Groups keep the order in which each name first
                // appears in the IDTEAMSELECTION-sorted list.
                var itm = from m in basicData
                          group m by new
                          {
                              m.WrittenDate
                          } into g
                          select g;

                List<rptSD2Entity> basicData3 = new List<rptSD2Entity>();
                foreach (var datarow in itm)
                {
                    rptSD2Entity cus_head = new rptSD2Entity();

                    cus_head.WrittenDate = datarow.Key.WrittenDate.ToString();

                    // When several teams share a name, the last ID in the group wins. For two
                    // teams named the same with IDs 3 and 5, the entry carries NoInt 5.
                    foreach (var datarow1 in datarow)
                    {
                        cus_head.NoInt = datarow1.NoInt;
                    }
                    basicData3.Add(cus_head);
                }

                radComboBox2.DataSource = basicData3;
                // Text is cleared after binding so that no team is preselected for the newly
                // chosen date.
                radComboBox2.Text = "";
                radComboBox2.DisplayMember = "WrittenDate";
                radComboBox2.ValueMember = "NoInt";

            }
        }

        //Binding Combobox Date SelectionCombobox
        private void bindDateSelectionCombobox()
        {
            // Sorting by date before formatting keeps the grouped entries in calendar order. Each
            // distinct "d MMMM yyyy" string appears once, however many teams share that day.
            List<SELECTION_TEAM> st = (from M in connection.SELECTION_TEAMs orderby M.SELECTIONYEAR.Value.Date select M).ToList();
            List<rptSD2Entity> basicData = new List<rptSD2Entity>();

            foreach (SELECTION_TEAM count in st)
            {
                rptSD2Entity p = new rptSD2Entity();

                p.NoInt = Convert.ToInt32(count.ID);

                p.WrittenDate = count.SELECTIONYEAR.Value.ToString("d MMMM yyyy");


                basicData.Add(p);
            }

            var itm = from m in basicData
                      group m by new
                      {
                          m.WrittenDate
                      } into g
                      select g;

            List<rptSD2Entity> basicData3 = new List<rptSD2Entity>();
            foreach (var datarow in itm)
            {
                rptSD2Entity cus_head = new rptSD2Entity();
                // Only No and WrittenDate are filled on the grouped items. Handlers in this file
                // read the chosen date from Text and re-parse it rather than using SelectedValue.
                cus_head.No = datarow.Key.WrittenDate.ToString();
                cus_head.WrittenDate = datarow.Key.WrittenDate.ToString();

                basicData3.Add(cus_head);
            }

            cboSelectionDate.DataSource = basicData3;
            // Clearing Text leaves no date selected. bindTeamBox2 checks for this and then binds
            // nothing.
            cboSelectionDate.Text = "";
            cboSelectionDate.DisplayMember = "WrittenDate";
            cboSelectionDate.ValueMember = "NoInt";


        }

        //Binding Combobox Date SelectionCombobox10
        private void bindDateSelectionCombobox10()
        {
            // Builds the same distinct, chronologically sorted date list as
            // bindDateSelectionCombobox, but for radComboBox10, and does not clear its text.
            // chkUnitDay and the SD40 handler parse radComboBox10.Text as a date.
            List<SELECTION_TEAM> st = (from M in connection.SELECTION_TEAMs orderby M.SELECTIONYEAR.Value.Date select M).ToList();
            List<rptSD2Entity> basicData = new List<rptSD2Entity>();

            foreach (SELECTION_TEAM count in st)
            {
                rptSD2Entity p = new rptSD2Entity();

                p.NoInt = Convert.ToInt32(count.ID);

                p.WrittenDate = count.SELECTIONYEAR.Value.ToString("d MMMM yyyy");


                basicData.Add(p);
            }

            var itm = from m in basicData
                      group m by new
                      {
                          m.WrittenDate
                      } into g
                      select g;

            List<rptSD2Entity> basicData3 = new List<rptSD2Entity>();
            foreach (var datarow in itm)
            {
                rptSD2Entity cus_head = new rptSD2Entity();
                cus_head.No = datarow.Key.WrittenDate.ToString();
                cus_head.WrittenDate = datarow.Key.WrittenDate.ToString();

                basicData3.Add(cus_head);
            }

            radComboBox10.DataSource = basicData3;
            radComboBox10.DisplayMember = "WrittenDate";
            radComboBox10.ValueMember = "NoInt";


        }

        //Binding Combobox Date SelectionCombobox4
        private void bindDateSelectionCombobox4()
        {
            // Same distinct date list for radComboBox4. Its text is not cleared after binding.
            List<SELECTION_TEAM> st = (from M in connection.SELECTION_TEAMs orderby M.SELECTIONYEAR.Value.Date select M).ToList();
            List<rptSD2Entity> basicData = new List<rptSD2Entity>();

            foreach (SELECTION_TEAM count in st)
            {
                rptSD2Entity p = new rptSD2Entity();

                p.NoInt = Convert.ToInt32(count.ID);

                p.WrittenDate = count.SELECTIONYEAR.Value.ToString("d MMMM yyyy");


                basicData.Add(p);
            }

            var itm = from m in basicData
                      group m by new
                      {
                          m.WrittenDate
                      } into g
                      select g;

            List<rptSD2Entity> basicData3 = new List<rptSD2Entity>();
            foreach (var datarow in itm)
            {
                rptSD2Entity cus_head = new rptSD2Entity();
                cus_head.No = datarow.Key.WrittenDate.ToString();
                cus_head.WrittenDate = datarow.Key.WrittenDate.ToString();

                basicData3.Add(cus_head);
            }

            radComboBox4.DataSource = basicData3;
            radComboBox4.DisplayMember = "WrittenDate";
            radComboBox4.ValueMember = "NoInt";


        }

        

        private void dateTimePicker6_ValueChanged(object sender, EventArgs e)
        {
            // year6 holds the picked date as a short date string in the current culture, not only
            // the year.
            year6 = dateTimePicker6.Value.ToShortDateString();

        }

        private void radToggleButton9_ToggleStateChanged_1(object sender, StateChangedEventArgs args)
        {
            // Opens the venue print menu as a modal dialog, so this handler returns only after
            // that form closes.
            FrmMenuPrint_Place frm = new FrmMenuPrint_Place();
            frm.ShowDialog();
        }

        //คลิก -> แก้ไขสถานที่
        private void radGridView6_CellClick(object sender, GridViewCellEventArgs e)
        {
            // Cell 8 holds the venue's IDX. Rows with no IDX there are ignored.
            if (e.Row.Cells[8].Value == null || e.Row.Cells[8].Value == "")
            {
                return;
            }

            string aaa = e.Row.Cells[8].Value.ToString();
            var selectUser = connection.SELECTIONDATa.Where(user => (user.IDX.ToString()) == aaa).FirstOrDefault();

            if (selectUser == null)
            {
                Dialogs.Error("ไม่มีข้อมูลของสถานที่นี้", "ผิดพลาด");
                return;
            }

            if (selectUser != null)
            {
                // Entering edit mode disables add and enables update, so a save now goes through
                // radToggleButton4 using the key stored below.
                radToggleButton5.Enabled = false;
                radToggleButton4.Enabled = true;

                txtPlace.Text = selectUser.PLACE;
                txt_time.Text = selectUser.TIME;
                stxtMoo.Text = selectUser.MOO;
                sTxtNo.Text = selectUser.HOMENO;
                stxtTrok.Text = selectUser.TROK;
                stxtSoi.Text = selectUser.SOI;

                if (selectUser.ROAD != null)
                {
                    Common.bindCombobox.sRoad = int.Parse(selectUser.ROAD);
                    scboRoad.SelectedValue = Common.bindCombobox.sRoad;
                }

                // The address combos are filled in order: province, then amphur for the selected
                // province, then tambon for the selected amphur. Each list depends on the value
                // selected just before it, and setting each value also records it in
                // Common.bindCombobox.
                Sysaza.Client.WinApp.General.Common.GetChangwat(connection, scboProvince);
                Common.bindCombobox.sProvince = int.Parse(selectUser.PROVINCE);
                scboProvince.SelectedValue = Common.bindCombobox.sProvince;

                Sysaza.Client.WinApp.General.Common.GetAmpho(connection, scboAmphur, int.Parse(scboProvince.SelectedValue.ToString()));
                Common.bindCombobox.sAmphur = int.Parse(selectUser.AMPHUR);
                scboAmphur.SelectedValue = Common.bindCombobox.sAmphur;

                Sysaza.Client.WinApp.General.Common.GetTambon(connection, scboTambon, int.Parse(scboAmphur.SelectedValue.ToString()));
                Common.bindCombobox.sTambon = int.Parse(selectUser.DISTRICT);
                scboTambon.SelectedValue = Common.bindCombobox.sTambon;

                // The team is matched by IDTEAMSELECTION, the value bindTeamBox2 binds as NoInt.
                // Setting Text selects an item only when the name is in the list
                // currently bound.
                radComboBox2.Text = connection.SELECTION_TEAMs.Where(ss => ss.IDTEAMSELECTION.ToString() == (selectUser.TEAM_ID).ToString()).Select(ss => ss.NAMETEAMSELECTION).FirstOrDefault();

                // This key is what the update handler looks up, and it stays set until a
                // successful update clears it.
                idxforupdateplace = selectUser.IDX.ToString();
            }

        }

        private void radTextBox2_TextChanged(object sender, EventArgs e)
        {

        }
        private void radTextBox1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Stores the selected value as year9 and rebuilds the team list through bindTeamBox9.
        /// Nothing happens while no item text is selected.
        /// </summary>
        private void radComboBox8_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (radComboBox8.SelectedText != "")
            {
                year9 = radComboBox8.SelectedValue.ToString();
                bindTeamBox9();
            }

        }
        /// <summary>
        /// Sets dateTimePicker4 to a fixed day in the year taken from radComboBox10.Text, chosen by
        /// the section and duty codes. If either combo is unselected it returns at once, and a code
        /// pair not listed below leaves the picker unchanged.
        /// </summary>
        private void chkUnitDay()
        {
            if (sdSection.SelectedValue == null || sdDuty.SelectedValue == null)
            {
                return;
            }

            string stx = sdSection.SelectedValue.ToString();
            string sty = sdDuty.SelectedValue.ToString();

            // Each branch builds a string such as "1/5/" plus the year and parses it under the
            // current culture. With a year of 2024 and codes "2" and "4", the picker gets
            // DateTime.Parse("1/8/2024"). For any listed pair, radComboBox10 must hold parseable
            // date text.
            if (stx == "1" && sty == "1")
            {
                year = DateTime.Parse(radComboBox10.Text).ToString("yyyy");
                dateTimePicker4.Value = DateTime.Parse("1/5/" + year);
            }
            else if (stx == "1" && sty == "2")
            {
                year = DateTime.Parse(radComboBox10.Text).ToString("yyyy");
                dateTimePicker4.Value = DateTime.Parse("1/11/" + year);
            }
            else if (stx == "2" && sty == "3")
            {
                year = DateTime.Parse(radComboBox10.Text).ToString("yyyy");
                dateTimePicker4.Value = DateTime.Parse("1/5/" + year);
            }
            else if (stx == "2" && sty == "4")
            {
                year = DateTime.Parse(radComboBox10.Text).ToString("yyyy");
                dateTimePicker4.Value = DateTime.Parse("1/8/" + year);
            }
            else if (stx == "2" && sty == "5")
            {
                year = DateTime.Parse(radComboBox10.Text).ToString("yyyy");
                dateTimePicker4.Value = DateTime.Parse("1/11/" + year);
            }
            else if (stx == "2" && sty == "6")
            {
                year = DateTime.Parse(radComboBox10.Text).ToString("yyyy");
                dateTimePicker4.Value = DateTime.Parse("1/11/" + year);
            }
            else if (stx == "3" && sty == "7")
            {
                year = DateTime.Parse(radComboBox10.Text).ToString("yyyy");
                dateTimePicker4.Value = DateTime.Parse("1/5/" + year);
            }
            else if (stx == "3" && sty == "8")
            {
                year = DateTime.Parse(radComboBox10.Text).ToString("yyyy");
                dateTimePicker4.Value = DateTime.Parse("1/11/" + year);
            }
        }
        private void sdDuty_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Recomputes the unit date each time the duty selection changes.
            chkUnitDay();
        }

        /// <summary>
        /// Resets the SD40 list and its amphur, province and team combos before rebinding. The year
        /// and dateSd40 come from radComboBox10's text, not from dateTimePicker3's own value.
        /// </summary>
        private void dateTimePicker3_ValueChanged_1(object sender, EventArgs e)
        {
            listBox2.DataSource = null;
            cboAmphorSD40.Text = "";
            cboProvinceSD40.Text = "";
            cboTeamSD40.Text = "";
            year = DateTime.Parse(radComboBox10.Text).ToString("yyyy");
            dateSd40 = radComboBox10.Text;

            // bindTeamSD40 runs after year and dateSd40 are set.
            bindTeamSD40();
        }
    }
}
