/*
 * Loads records into two Telerik grids and copies a clicked team row back into the editing
 * controls. The four search methods query the SELECTION_REDLABELs table through the shared
 * `connection`, each with its own filter built from form fields (`date`, `sectionI`, `duty2`,
 * `syear`/`sMonth`/`sDay`, `sSection`, `sendHelp`). They turn each matching row into a
 * `selectionRED` with looked-up display names, and bind the list to radGridView3. `loadGridView5`
 * fills radGridView5 with teams. `radGridView5_CellClick` reads the record ID from that grid's
 * cell 7 and fills the team controls and checked list. `ID_P1` is set there, and the two button
 * states are switched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI.Data;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.Themes;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.Selection
{
    public partial class FrmStartSelection : Telerik.WinControls.UI.RadForm
    {
        private void searchDuty()
        {
            // Unbinds the grid before the query runs, so the old rows are gone even if the query
            // throws.
            radGridView3.DataSource =""; 
            // Keeps rows whose timestamp equals `DateTime.Parse(date)` exactly, so a stored time
            // of day other than the parsed one does not match. Section and duty IDs are matched as
            // strings against `sectionI` and `duty2`.
            var a = from red in connection.SELECTION_REDLABELs where red.DATETIME.Value == DateTime.Parse(date) && red.SECTION_ID.ToString() == sectionI && red.DUTY_ID.ToString() == duty2 select red;

            List<SELECTION_REDLABEL> list = a.ToList();

            if (list != null)
            {
                List<selectionRED> listv = new List<selectionRED>();
                // Running number shown in the grid. Three matching rows get "1", "2" and "3", in
                // the order the query returns them.
                int i = 1;
                foreach (SELECTION_REDLABEL personal in list)
                {
                    selectionRED v = new selectionRED();
                    v.runningID = i.ToString();
                    v.ID = personal.ID.ToString();
                    // Each ID is turned into a display name through `mCommon` or `Common`, one
                    // lookup call per field per row.
                    v.Section = mCommon.GetNameSection(personal.SECTION_ID.ToString());
                    v.Duty = mCommon.GetNameDuty(personal.DUTY_ID.ToString());
                    v.SendHelp = mCommon.GetNameSendHelp(personal.SEND_ID.ToString());
                    // Date format "d MMM yyyy" turns 5 March 2021 into "5 Mar 2021", with the
                    // month name taken from the current culture.
                    v.Date = personal.DATETIME.Value.ToString("d MMM yyyy");
                    v.Amount = personal.AMOUNT.ToString();
                    v.District = Common.GetDistrict(personal.DISTRICT_ID.ToString());
                    v.Province = Common.GetProvince(personal.PROVINCE_ID.ToString());

                    listv.Add(v);
                    i++;
                }
                // Binding happens only after the whole list is built, so a lookup that throws
                // leaves the grid unbound, since the grid was cleared at the start.
                radGridView3.DataSource = listv;
            }
        }

        private void searchSection()
        {
            // Keeps rows dated on or after the start date made from `syear`, `sMonth` and `sDay`,
            // in section `sSection`. `new DateTime` throws if those three do not form a valid
            // date, for example month 13.
            var a = from red in connection.SELECTION_REDLABELs where (red.DATETIME.Value >= new DateTime(syear, sMonth, sDay)) && red.SECTION_ID.ToString() == sSection select red;

            List<SELECTION_REDLABEL> list = a.ToList();
            // The list is created before the check, so an empty result still binds an empty list
            // and clears the grid.
            List<selectionRED> listv = new List<selectionRED>();
            if (list != null)
            {
                int i = 1;
                foreach (SELECTION_REDLABEL personal in list)
                {
                    selectionRED v = new selectionRED();
                    v.runningID = i.ToString();
                    v.ID = personal.ID.ToString();
                    v.Section = mCommon.GetNameSection(personal.SECTION_ID.ToString());
                    v.Duty = mCommon.GetNameDuty(personal.DUTY_ID.ToString());
                    v.SendHelp = mCommon.GetNameSendHelp(personal.SEND_ID.ToString());
                    v.Date = personal.DATETIME.Value.ToString("d MMM yyyy");
                    v.Amount = personal.AMOUNT.ToString();
                    v.District = Common.GetDistrict(personal.DISTRICT_ID.ToString());
                    v.Province = Common.GetProvince(personal.PROVINCE_ID.ToString());

                    listv.Add(v);
                    i++;
                }
                radGridView3.DataSource = listv;
            }
            // An empty result shows a message box after the grid has already been rebound to the
            // empty list.
            if (list.Count == 0)
            {
                MessageBox.Show("ไม่มีข้อมูล");
            }
        }

        private void searchSendhelp()
        {
            // Combines the start-date filter with `sectionI` and the `sendHelp` ID. This uses
            // `sectionI`, not `sSection` as in `searchSection`.
            var a = from red in connection.SELECTION_REDLABELs where (red.DATETIME.Value >= new DateTime(syear, sMonth, sDay)) && red.SECTION_ID.ToString() == sectionI && red.SEND_ID.ToString() == sendHelp select red;

            List<SELECTION_REDLABEL> list = a.ToList();

            List<selectionRED> listv = new List<selectionRED>();
            if (list != null)
            {
                int i = 1;
                foreach (SELECTION_REDLABEL personal in list)
                {
                    selectionRED v = new selectionRED();
                    v.runningID = i.ToString();
                    v.ID = personal.ID.ToString();
                    v.Section = mCommon.GetNameSection(personal.SECTION_ID.ToString());
                    v.Duty = mCommon.GetNameDuty(personal.DUTY_ID.ToString());
                    v.SendHelp = mCommon.GetNameSendHelp(personal.SEND_ID.ToString());
                    v.Date = personal.DATETIME.Value.ToString("d MMM yyyy");
                    v.Amount = personal.AMOUNT.ToString();
                    v.District = Common.GetDistrict(personal.DISTRICT_ID.ToString());
                    v.Province = Common.GetProvince(personal.PROVINCE_ID.ToString());

                    listv.Add(v);
                    i++;
                }
                radGridView3.DataSource = listv;
            }
            if (list.Count == 0)
            {
                MessageBox.Show("ไม่มีข้อมูล");
            }
        }

        private void searchProvince()
        {
            // Only the start date filters here. Every record from that day onward is loaded, with
            // no section, duty or location condition.
            var a = from red in connection.SELECTION_REDLABELs where (red.DATETIME.Value >= new DateTime(syear, sMonth, sDay)) select red;

            List<SELECTION_REDLABEL> list = a.ToList();

            List<selectionRED> listv = new List<selectionRED>();
            if (list != null)
            {
                int i = 1;
                foreach (SELECTION_REDLABEL personal in list)
                {
                    selectionRED v = new selectionRED();
                    v.runningID = i.ToString();
                    v.ID = personal.ID.ToString();
                    v.Section = mCommon.GetNameSection(personal.SECTION_ID.ToString());
                    v.Duty = mCommon.GetNameDuty(personal.DUTY_ID.ToString());
                    v.SendHelp = mCommon.GetNameSendHelp(personal.SEND_ID.ToString());
                    v.Date = personal.DATETIME.Value.ToString("d MMM yyyy");
                    v.Amount = personal.AMOUNT.ToString();
                    v.District = Common.GetDistrict(personal.DISTRICT_ID.ToString());
                    v.Province = Common.GetProvince(personal.PROVINCE_ID.ToString());

                    listv.Add(v);
                    i++;
                }
                radGridView3.DataSource = listv;
            }
            if (list.Count == 0)
            {
                MessageBox.Show("ไม่มีข้อมูล");
            }
        }

        private void loadGridView5()
        {
            // Teams are sorted by the year of SELECTIONYEAR only, so teams in the same year keep
            // whatever order the query gives them.
            List<SELECTION_TEAM> list = connection.SELECTION_TEAMs.OrderBy(personal => personal.SELECTIONYEAR.Value.Year).ToList();

            List<selectionRED> listv = new List<selectionRED>();

            int i = 1;

            foreach (SELECTION_TEAM SELECTION_TEAM in list)
            {
                // The `selectionRED` fields are reused as team columns. `runningID` holds the team
                // name, `Section` the army short name, `Amount` the JTB short name, `Date` the MTB
                // short name, `IDno` the province and `Duty` the selection date. `SendHelp` holds
                // the district and `District` the subdistrict.
                selectionRED selectionRED = new selectionRED();
                selectionRED.runningID = SELECTION_TEAM.NAMETEAMSELECTION;
                selectionRED.IdentificationNumber = SELECTION_TEAM.IDTEAMSELECTION.ToString();
                selectionRED.Section = mCommon.GetShortNameMilitary(SELECTION_TEAM.ARMY.ToString());
                selectionRED.Amount = mCommon.GetShortNameJTB(SELECTION_TEAM.JTB_ID.ToString());
                // The MTB is not stored on the team. It is found through the team's province row,
                // taking the first match.
                var jj = (from personal in connection.PROVINCEs where personal.PROVINCE_CID==SELECTION_TEAM.PROVINCE_CID select personal.MTB_ID).FirstOrDefault();
                String som = jj.ToString();
                selectionRED.Date = mCommon.GetShortNameMTB(som); 
                selectionRED.IDno = Common.GetProvince(SELECTION_TEAM.PROVINCE_CID.ToString());
                selectionRED.ID = SELECTION_TEAM.ID.ToString();
                // "d MMM yy" gives a two-digit year, so 5 March 2021 shows as "5 Mar 21".
                selectionRED.Duty = SELECTION_TEAM.SELECTIONYEAR.Value.ToString("d MMM yy");
                // Missing district and subdistrict IDs show as empty text instead of being passed
                // to the lookup.
                if (SELECTION_TEAM.DISTRICT_ID == null)
                {
                    selectionRED.SendHelp = "";
                }
                else
                {
                    selectionRED.SendHelp = Common.GetDistrict(SELECTION_TEAM.DISTRICT_ID.ToString());
                }
                if (SELECTION_TEAM.SUBDISTRICT_ID == null)
                {
                    selectionRED.District = "";
                }
                else
                {
                    selectionRED.District = Common.GetSubDistrict(SELECTION_TEAM.SUBDISTRICT_ID.ToString());
                }
                listv.Add(selectionRED);
                i++;
            }
            radGridView5.DataSource = listv;

        }

        private void radGridView5_CellClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            // Resets the editing controls first, so a click on a row without an ID leaves the form
            // blank.
            txt_idTeamselection.Text = "";
            txt_nameTeamselection.Text = "";
            cboArmy.SelectedValue = 0;
            cboJTB.SelectedValue = 0;
            cboProvince.SelectedValue = 0;
            radComboBox11.SelectedValue = 0;
            // Cell 7 is read as the team record ID; the click handling depends on that column
            // position.
            if (e.Row.Cells[7].Value == null || e.Row.Cells[7].Value == "")
            {
                return;
            }
            // Clears every subdistrict check before the matching one is checked below.
            for (int g = 0; g < checkedListBox2.Items.Count; g++)
            {
                checkedListBox2.SetItemChecked(g, false);
            }
            string k;
     
            k = e.Row.Cells[7].Value.ToString();
            SELECTION_TEAM curDis = connection.SELECTION_TEAMs.Where(user => user.ID.ToString() == k).FirstOrDefault();

            if (curDis == null)
            {
                // A row whose ID no longer matches a record shows an error dialog, and the form
                // stays cleared.
                Dialogs.Error("ไม่มีข้อมูลของสถานที่นี้", "ผิดพลาด");
                return;
            }
            String id = e.Row.Cells[7].Value.ToString();
            SELECTION_TEAM tx = connection.SELECTION_TEAMs.Where(tea => tea.ID.ToString() == id).FirstOrDefault();
            if (tx == null)
            {
                return;
            }
            // `ID_P1` holds the selected record's ID. radButton1 is disabled and radButton3
            // enabled.
            ID_P1 = tx.ID.ToString();
            radButton1.Enabled = false;
            radButton3.Enabled = true;
            // Keeps only the date part by formatting it as a short date string and parsing it back
            // with the same culture.
            dateTimePicker6.Value = DateTime.Parse(tx.SELECTIONYEAR.Value.ToShortDateString());

            for (int b = 0; b < checkedListBox2.Items.Count; b++)
            {
                // Compares the item text between index 1 and the first comma with the subdistrict
                // ID. An item "[12, name]" has its comma at index 3, so `Substring(1, 2)` gives
                // "12".
                if (checkedListBox2.Items[b].ToString().Substring(1, checkedListBox2.Items[b].ToString().IndexOf(",") - 1) == tx.SUBDISTRICT_ID.ToString())
                {
                    checkedListBox2.SetItemChecked(b, true);
                }
            }
            // `Common.bindCombobox.sProvince` serves as a staging value, overwritten before each
            // combo box is set. Each assignment must directly follow the value it stages.
            // `int.Parse` throws if ARMY or the province's MTB ID is not numeric.
            Common.bindCombobox.sProvince = int.Parse(tx.ARMY);
            cboArmy.SelectedValue = Common.bindCombobox.sProvince;
            String sh = (from personal in connection.PROVINCEs where personal.PROVINCE_CID == tx.PROVINCE_CID select personal.MTB_ID).FirstOrDefault().ToString();
            Common.bindCombobox.sProvince = int.Parse(sh);
            radComboBox11.SelectedValue = Common.bindCombobox.sProvince;
            Common.bindCombobox.sProvince = tx.JTB_ID;
            cboJTB.SelectedValue = Common.bindCombobox.sProvince;
            Common.bindCombobox.sProvince = tx.PROVINCE_CID;
            cboProvince.SelectedValue = Common.bindCombobox.sProvince;
            // The district goes through `sAmphur` into radComboBox1, after the province has been
            // selected.
            Common.bindCombobox.sAmphur = tx.DISTRICT_ID;
            radComboBox1.SelectedValue = Common.bindCombobox.sAmphur;
            // The text boxes are filled last, after all combo boxes are set.
            txt_idTeamselection.Text = tx.IDTEAMSELECTION.ToString();
            txt_nameTeamselection.Text = tx.NAMETEAMSELECTION;

        }

    }

}
