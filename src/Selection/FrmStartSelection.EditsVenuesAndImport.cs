/*
 * Handles the edit, venue and import actions of the selection form. These handlers read and write
 * entities through the shared `connection` context and share state through form fields. `IDP`,
 * `ID_P1`, `ID_personalSelection` and `idxforupdateplace` say which row an edit targets, and
 * `year6` holds the selection year. Each save copies control values onto an entity, calls
 * `SaveChanges`, resets the controls and button states, then reloads the matching grid. The XML
 * import adds records under newly numbered keys. It then calls `LoadData`, which rebuilds every
 * grid and combo box on the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Linq;
using System.Drawing.Drawing2D;

using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;


using Telerik.OpenAccess;
using System.Runtime.Serialization.Json;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.Selection
{
    public partial class FrmStartSelection : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Saves edits to one `SELECTION_TEAM` row. The target is `ID_P1` when it is set; otherwise
        /// it is the first ID the table returns. If no row matches, the method returns before any
        /// control is cleared. The `int.Parse` calls throw `FormatException` when a text box or
        /// combo value is not a whole number.
        /// </summary>
        private void radButton3_Click(object sender, EventArgs e)
        {
            if (ID_P1 == null)
            {
                IDP = connection.SELECTION_TEAMs.Select(tea => tea.ID).FirstOrDefault().ToString();
            }
            else
            {
                IDP = ID_P1;
            }
            // IDs are compared as text because `IDP` is a string.
            var p = connection.SELECTION_TEAMs.Where(tea => tea.ID.ToString() == IDP).FirstOrDefault();
            if (p == null)
            {
                return;
            }
            // `year6` is a short-date string written by `LoadData` with the current culture.
            // `DateTime.Parse` reads it back in the same culture.
            p.SELECTIONYEAR = DateTime.Parse(year6);
            p.IDTEAMSELECTION = int.Parse(txt_idTeamselection.Text);
            p.NAMETEAMSELECTION = txt_nameTeamselection.Text;
            p.ARMY = cboArmy.SelectedValue.ToString();
            p.JTB_ID = int.Parse(cboJTB.SelectedValue.ToString());
            p.PROVINCE_CID = Convert.ToInt32(cboProvince.SelectedValue.ToString());
            // The values are already copied onto `p`, so the controls can be cleared before the
            // save.
            txt_idTeamselection.Text = "";
            txt_nameTeamselection.Text = "";
            radComboBox11.SelectedValue = 0;
            radComboBox1.SelectedIndex = 0;
            cboArmy.SelectedValue = 0;
            cboJTB.SelectedValue = 0;
            cboProvince.SelectedValue = 0;
            // This restores the same button state that `LoadData` sets: `radButton3` is disabled
            // until another team is chosen for editing.
            radButton1.Enabled = true;
            radButton3.Enabled = false;
            // `SaveChanges` commits everything pending in the shared context, not only this
            // entity.
            connection.Add(p);
            connection.SaveChanges();
            Dialogs.SaveComplete("แก้ไขข้อมูลตั้งต้น");
            loadGridView5();
        }
        /// <summary>
        /// Writes the personnel edit for the row whose ID text equals `ID_personalSelection`. The
        /// handler runs on every toggle state change. When no row matches, nothing is saved, but
        /// the form is still cleared and the toggles still swap.
        /// </summary>
        private void radToggleButton2_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            var p = connection.PERSONALSELECTIONs.Where(tea => tea.ID.ToString() == ID_personalSelection).FirstOrDefault();
            if (p != null)
            {
                p.SELECTIONYEAR = radComboBox8.SelectedValue.ToString();
                p.TEAM_ID = int.Parse(radComboBox9.SelectedValue.ToString());
                p.RANK_ID = int.Parse(cboRank.SelectedValue.ToString());
                // The identification text is stored in the form that `Common.backIdPadding`
                // returns, not as typed.
                p.IDENTIFICATION = Common.backIdPadding(txt_identification.Text);
                p.IDNO = txt_idno.Text;
                p.PERSONALS_NAME = txt_name.Text;
                p.PERSONALS_LASTNAME = txt_lastname.Text;
                p.POSITION_ID = int.Parse(cboPosition.SelectedValue.ToString());
                p.POSITIONTEAM_ID = int.Parse(cbo_positionTeam.SelectedValue.ToString());

                connection.Add(p);
                connection.SaveChanges();
                Dialogs.SaveComplete("แก้ไขข้อมูลตั้งต้น");
            }
            txt_idno.Text = "";
            txt_identification.Text = "";
            txt_name.Text = "";
            txt_lastname.Text = "";
            cboRank.SelectedValue = 0;
            cboPosition.SelectedValue = 0;
            cbo_positionTeam.SelectedValue = 0;
            radComboBox8.SelectedValue = 0;
            radComboBox9.SelectedValue = 0;
            // `radToggleButton2` stays disabled until another row is loaded for editing.
            // `LoadData` starts it in the same state.
            radToggleButton2.Enabled = false;
            radToggleButton3.Enabled = true;
            loadGrid();
        }

        private void dateTimePicker3_ValueChanged(object sender, EventArgs e)
        {
            // Changing the date re-runs the black-label search.
            search_Black();
        }

        /// <summary>
        /// Inserts a new venue row. Its `IDX` is one above the highest existing key: with a largest
        /// `IDX` of 41, `sidx_` becomes "42", and an empty table gives "1". The key passes through
        /// `int.Parse`, so it must stay within `int` range even though `IDX` is stored as a `long`.
        /// </summary>
        private void selectionData()
        {
            var lastRowKeyQuery = connection.SELECTIONDATa.OrderByDescending(basicData => basicData.IDX).FirstOrDefault();
            if (lastRowKeyQuery == null)
            {
                sidx_ = "1";
            }
            if (lastRowKeyQuery != null)
            {
                sidx_ = (int.Parse(lastRowKeyQuery.IDX.ToString()) + 1).ToString();
            }
            SELECTIONDATum selection = new SELECTIONDATum();
            selection.IDX = long.Parse(sidx_);
            // The date comes from the combo's text, so text that is not a date throws here, before
            // anything is added.
            selection.DATETIME = DateTime.Parse(cboSelectionDate.Text);
            selection.PLACE = txtPlace.Text;
            selection.HOMENO = sTxtNo.Text;
            // The road is optional and left unset when none is chosen. Tambon, amphur and province
            // are read without a null check, so each of them must have a selection.
            if (scboRoad.SelectedValue != null)
            {
                selection.ROAD = scboRoad.SelectedValue.ToString();
            }
            selection.TROK = stxtTrok.Text;
            selection.SOI = stxtSoi.Text;
            selection.MOO = stxtMoo.Text;
            selection.DISTRICT = scboTambon.SelectedValue.ToString();
            selection.AMPHUR = scboAmphur.SelectedValue.ToString();
            selection.PROVINCE =scboProvince.SelectedValue.ToString();
            connection.Add(selection);
            connection.SaveChanges();
            Dialogs.SaveComplete("บันทึกข้อมูลสถานที่ตรวจเลือก");
            radPageView1.Focus();
            radPageViewPage3.Focus();
            loadGridView2();
            txtPlace.Text = "";
            sTxtNo.Text = "";
            scboRoad.SelectedIndex = 0;
            stxtTrok.Text = "";
            stxtSoi.Text = "";
            stxtMoo.Text = "";
        }
        private void loadGridView2()
        {

            // Loads the whole table into memory, then sorts it by `DATETIME` ascending, earliest
            // venue first.
            var personallist = connection.SELECTIONDATa.Select(personal => personal).ToList();
            var orderByDescendingResult = personallist.OrderBy(f => f.DATETIME);
            List<RegistrationListSelectionPlace> list = new List<RegistrationListSelectionPlace>();
            // `runningNO` is a 1-based sequence number in display order, not the record key.
            int runningNO = 1;
            foreach (SELECTIONDATum item in orderByDescendingResult)
            {
                RegistrationListSelectionPlace sendhelp = new RegistrationListSelectionPlace();
                // Looks up the team name whose `IDTEAMSELECTION` equals the venue's `TEAM_ID`,
                // with one query per venue. A missing team shows as blank.
                var idno = connection.SELECTION_TEAMs.Where(ss => ss.IDTEAMSELECTION == item.TEAM_ID).Select(ss => ss.NAMETEAMSELECTION).FirstOrDefault();
                if (idno == null)
                {
                    sendhelp.idno = "";
                }
                else
                {
                    sendhelp.idno = idno;
                }
                sendhelp.runningNO = runningNO.ToString();
                // The day text is `Common.checkDateday` applied to the two-digit day, then the
                // month name and year in the current culture. For March 5 that is
                // `checkDateday("05")`, a space, then the month and year.
                sendhelp.Day = Common.checkDateday(DateTime.Parse(item.DATETIME.ToString()).ToString("dd")) + " " + DateTime.Parse(item.DATETIME.ToString()).ToString("MMMM yyyy");
                sendhelp.Time = item.TIME;
                sendhelp.Place = item.PLACE;
                sendhelp.ID = item.IDX.ToString();
                // A null `DISTRICT` shows a blank tambon. `AMPHUR` and `PROVINCE` are converted
                // without a null check.
                if (item.DISTRICT == null)
                {
                    sendhelp.Tambon = "";
                }
                else
                {
                    sendhelp.Tambon = Common.GetSubDistrict(item.DISTRICT.ToString());
                }
                sendhelp.Amphor = Common.GetDistrict(item.AMPHUR.ToString());
                sendhelp.Mark = Common.GetProvince(item.PROVINCE.ToString());
                list.Add(sendhelp);
                runningNO++;
            }
            radGridView6.DataSource = list;
        }
        private void radGridView2_CellClick(object sender, GridViewCellEventArgs e)
        {
        }

        private void radToggleButton4_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {

        }

        /// <summary>
        /// Index 0 is skipped, so the first item never loads amphurs. The amphur list is loaded for
        /// the profile's `ProvinceId`, not for the selected item.
        /// </summary>
        private void scboProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (scboProvince.SelectedIndex > 0)
            {
                Common.GetAmpho(connection, scboAmphur, int.Parse(Common.Profiles.ProvinceId.ToString()));
            }
        }

        private void scboAmphur_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fills the tambon combo for the chosen amphur. Index 0 leaves the current tambon list
            // as it is.
            if (scboAmphur.SelectedIndex > 0)
            {
                Common.GetTambon(connection, scboTambon, int.Parse(scboAmphur.SelectedValue.ToString()));
            }
        }

        /// <summary>
        /// Binds `checkedListBox2` to the districts of the amphur selected in `radComboBox1`, shown
        /// by name and keyed by ID text. The `(long)` cast needs the selected value boxed as a
        /// `long`. Districts sharing an ID keep the last name read. When the amphur has no
        /// districts, the earlier list stays bound.
        /// </summary>
        private void listBoxTambonListBox2()
        {
            Dictionary<string, string> hash = new Dictionary<string, string>();
            var coutAtc = connection.DISTRICTs.Where<DISTRICT>(tambon => tambon.AMPHUR_ID == (long)radComboBox1.SelectedValue).ToList<DISTRICT>();
            if (coutAtc.Count != 0)
            {
                foreach (DISTRICT d in coutAtc)
                {
                    hash[d.DISTRIC_ID.ToString()] = d.DISTRIC_NAME.ToString();
                }

                checkedListBox2.DataSource = new BindingSource(hash, null);
                checkedListBox2.DisplayMember = "Value";
                checkedListBox2.ValueMember = "Key";
            }
        }

        private void radToggleButton8_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // The online input form opens modeless, but this form is disabled until
            // `opn_FormClosed` re-enables it.
            var opn = new FrmInputData_online();
            opn.FormClosed += new FormClosedEventHandler(opn_FormClosed);
            this.Enabled = false;
            opn.Show();
        }
        void opn_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Enabled = true;
        }

        private void radToggleButton7_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // Only unit type "68" limits the dialog to one file. The other types may pick several
            // files.
            ofd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            ofd.Multiselect = Common.Profiles.TypeUnit != "68";
            if (ofd.ShowDialog() == DialogResult.OK)
            {

                string check_typeUnit = Common.Profiles.TypeUnit;
                // For unit type "68" the dialog allows one file, read from ofd.FileName. Types
                // "69" and "70" loop over every selected file.
                if (check_typeUnit == "68")
                {
                    string URL_FileXML_synprocess = ofd.FileName;
                    XmlSerializer serializer = new XmlSerializer(typeof(clsDataAllXml));
                    FileStream fs = new FileStream(URL_FileXML_synprocess, FileMode.Open);
                    // The file is read as `clsDataAllXml` with DTD processing prohibited. Content
                    // that does not fit the schema throws from `Deserialize` here.
                    clsDataAllXml clsDataAllLoad = (clsDataAllXml)serializer.Deserialize(XmlReader.Create(fs, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit }));
                    fs.Close();
                    // Teams and red labels are imported only when their province matches the
                    // profile's province. Personnel records are imported whatever their province.
                    long? provinceCode = Common.Profiles.ProvinceId;
                    foreach (SELECTION_TEAM selectionTeamx in clsDataAllLoad.selectionTeams)
                    {
                        if (selectionTeamx.PROVINCE_CID.Equals(provinceCode))
                        {
                            int limitsect;

                            // Each imported row gets the current highest ID plus one. The maximum
                            // is queried again for every row, and `SaveChanges` runs per row, so
                            // rows imported onto a maximum of 10 get 11, 12, 13 in turn. An empty
                            // table gives 0 and so starts at 1.
                            var regLabelTagIdCode = connection.SELECTION_TEAMs.Any() ? connection.SELECTION_TEAMs.Select(ss => ss.ID).Max() : 0;

                            if (regLabelTagIdCode == 0)
                            {
                                limitsect = 1;
                            }
                            else
                            {
                                limitsect = Convert.ToInt32(regLabelTagIdCode) + 1;
                            }
                            selectionTeamx.ID = limitsect;
                            connection.Add(selectionTeamx);
                            connection.SaveChanges();
                        }
                    }
                    foreach (SELECTION_REDLABEL selectionRedLabelx in clsDataAllLoad.selectionRedLabels)
                    {

                        if (selectionRedLabelx.PROVINCE_ID.Equals(provinceCode))
                        {
                            int limitsect;

                            // Red labels use the same highest-plus-one numbering as teams.
                            var regLabelTagIdCode = connection.SELECTION_REDLABELs.Select(ss => ss.ID).Max();

                            if (regLabelTagIdCode == 0)
                            {
                                limitsect = 1;
                            }
                            else
                            {
                                limitsect = Convert.ToInt32(regLabelTagIdCode) + 1;
                            }
                            selectionRedLabelx.ID = limitsect;
                            connection.Add(selectionRedLabelx);
                            connection.SaveChanges();
                        }
                    }

                    foreach (PERSONALSELECTION personalSelectionx in clsDataAllLoad.personalSelections)
                    {
                        int limitsect;

                        // Personnel records are renumbered with the same scheme, one save per
                        // record.
                        var regLabelTagIdCode = connection.PERSONALSELECTIONs.Select(ss => ss.ID).Max();

                        if (regLabelTagIdCode == 0)
                        {
                            limitsect = 1;
                        }
                        else
                        {
                            limitsect = Convert.ToInt32(regLabelTagIdCode) + 1;
                        }
                        personalSelectionx.ID = limitsect;
                        connection.Add(personalSelectionx);
                        connection.SaveChanges();
                    }

                }
                else if (check_typeUnit == "69" || check_typeUnit == "70")
                {
                    // Files are processed one after another. Every record is saved as soon as it
                    // is numbered, so records from earlier files stay in the database if a later
                    // file fails to open or parse.
                    foreach (String fileName in ofd.FileNames)
                    {
                        String URL_FileXML_synprocess = fileName;

                        XmlSerializer serializer = new XmlSerializer(typeof(clsDataAllXml));
                        FileStream fs = new FileStream(URL_FileXML_synprocess, FileMode.Open);
                        clsDataAllXml clsDataAllLoad = (clsDataAllXml)serializer.Deserialize(XmlReader.Create(fs, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit }));
                        fs.Close();

                        foreach (SELECTIONDATum selectionTeamx in clsDataAllLoad.selectionDatas)
                        {
                            int limitsect;

                            // The venue key `IDX` is renumbered from the highest existing `IDX`,
                            // with 1 for an empty table.
                            var regLabelTagIdCode = connection.SELECTIONDATa.Any() ? connection.SELECTIONDATa.Select(ss => ss.IDX).Max() : 0;

                            if (regLabelTagIdCode == 0)
                            {
                                limitsect = 1;
                            }
                            else
                            {
                                limitsect = Convert.ToInt32(regLabelTagIdCode) + 1;
                            }
                            selectionTeamx.IDX = limitsect;
                            connection.Add(selectionTeamx);
                            connection.SaveChanges();
                        }
                        foreach (SD40DATum selectionRedLabelx in clsDataAllLoad.sd40Datas)
                        {
                            int limitsect;

                            // SD40 rows follow the same highest-plus-one numbering on their `ID`.
                            var regLabelTagIdCode = connection.SD40DATa.Any() ? connection.SD40DATa.Select(ss => ss.ID).Max() : 0;

                            if (regLabelTagIdCode == 0)
                            {
                                limitsect = 1;
                            }
                            else
                            {
                                limitsect = Convert.ToInt32(regLabelTagIdCode) + 1;
                            }
                            selectionRedLabelx.ID = limitsect;
                            connection.Add(selectionRedLabelx);
                            connection.SaveChanges();
                        }
                    }
                }
                // The success message appears once, after all selected files have been processed.
                MessageBox.Show("นำเข้าข้อมูลสำเร็จ");
            }
            // `LoadData` also runs when the dialog is cancelled, so the form is refreshed either
            // way.
            LoadData();
        }

        /// <summary>
        /// Rebinds every grid and combo box and resets the buttons to their starting state. `year6`
        /// is set first, from `dateTimePicker6` as a culture-formatted short date.
        /// `radButton3_Click` later parses that value back. The form is also switched to
        /// `radPageViewPage1`.
        /// </summary>
        private void LoadData()
        {
            year6 = dateTimePicker6.Value.ToShortDateString();
            BindArmy();
            loadGridView2();
            radPageView1.SelectedPage = this.radPageViewPage1;
            loadGridView5();
            loadGrid();
            Common.getRank2(connection, cboRank);
            Common.GetPosition_main(connection, cboPosition);
            mCommon.GetPositionLongName_Team(connection, cbo_positionTeam);
            radToggleButton2.Enabled = false;
            sumBlack_ofday();
            loadGrid_Black();
            mCommon.GetSection(connection, sdSection);
            loadGridSD40();
            radButton5.Enabled = false;
            radButton6.Enabled = true;
            Common.GetChangwat(connection, scboProvince);
            Common.G_Road(connection, scboRoad);
            mCommon.BindYear(connection, radComboBox8);
            radButton3.Enabled = false;
        }
        void opn2_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Enabled = true;
        }

        private void radPageView1_SelectedPageChanged(object sender, EventArgs e)
        {
            // On each page change, the team, year and selection-date combos are rebound, so they
            // show rows saved on other pages.
            bindTeamBox2();
            bindTeam();
            mCommon.BindYear(connection, radComboBox8);
            bindDateSelectionCombobox();
            bindDateSelectionCombobox4();
            bindDateSelectionCombobox10();
        }

        private void dateTimePicker4_ValueChanged(object sender, EventArgs e)
        {
            sumBlack_ofday();
        }

        private void sumBlack_ofday()
        {
            // The short-date round trip removes the picker's time of day. The query then compares
            // against midnight of the chosen date.
            var sumblack = connection.SELECTION_BLACKLABELs.Where(personal => personal.DATETIME == DateTime.Parse(dateTimePicker4.Value.ToShortDateString())).Select(personal => personal.AMOUNT.ToString()).FirstOrDefault();
        }

        private void sumRed_ofday()
        {
            // Sums `AMOUNT` for all red labels dated at the date in `radComboBox4`'s text, and
            // shows the total in `label37`. Text that is not a date throws in `DateTime.Parse`.
            var sumred = connection.SELECTION_REDLABELs.Where(personal => personal.DATETIME == DateTime.Parse(radComboBox4.Text)).Select(personal => personal.AMOUNT).Sum().ToString();
            if (sumred == null)
            {
                label37.Text = "0";
            }
            else
            {
                label37.Text = sumred;
            }
        }

        private void dateTimePicker5_ValueChanged(object sender, EventArgs e)
        {
            // Clears the list and the three combos that depend on the old date, then recomputes
            // the day's red-label total.
            listBox1.DataSource = null;
            radComboBox6.Text = "";
            radComboBox5.Text = "";
            radComboBox7.Text = "";
            sumRed_ofday();
        }

        private void radComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each change of this combo re-runs `searchSendhelp`.
            searchSendhelp();
        }

        private void radGridView1_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {

        }

        private void scboProvince_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if (scboProvince.SelectedIndex > 0)
            {
                // The `(long)` cast needs the combo value boxed as a `long`; any other type throws
                // `InvalidCastException`.
                Common.GetAmpho(connection, scboAmphur, (long)scboProvince.SelectedValue);
            }
        }

        private void radToggleButton4_ToggleStateChanged_1(object sender, StateChangedEventArgs args)
        {
            // Checks province, then amphur, then tambon. Index 0 means nothing was chosen. Only
            // the first missing level gets a prompt and focus, and nothing is saved until all
            // three are set.
            if (scboProvince.SelectedIndex == 0)
            {
                Dialogs.InputPlease("กรุณาเลือก จังหวัดที่ออกตรวจเลือก");
                scboProvince.Focus();
            }
            else

                if (scboAmphur.SelectedIndex == 0)
            {
                Dialogs.InputPlease("กรุณาเลือก อำเภอที่ออกตรวจเลือก");
                scboAmphur.Focus();
            }
            else

                if (scboTambon.SelectedIndex == 0)
            {
                Dialogs.InputPlease("กรุณาเลือก ตำบลที่ออกตรวจเลือก");
                scboTambon.Focus();
            }
            else
            {
                // Updates the venue whose `IDX` text equals `idxforupdateplace`. When no row
                // matches, nothing is saved and no message is shown.
                var p = connection.SELECTIONDATa.Where(sta => sta.IDX.ToString() == idxforupdateplace).FirstOrDefault();
                if (p != null)
                {
                    try
                    {
                        // A date that fails to parse, or any failure in the save, falls to the
                        // catch below. The form is then left filled in so the edit can be retried.
                        p.DATETIME = DateTime.Parse(cboSelectionDate.Text);
                        p.PLACE = txtPlace.Text;
                        p.HOMENO = sTxtNo.Text;
                        p.TROK = stxtTrok.Text;
                        p.SOI = stxtSoi.Text;
                        p.MOO = stxtMoo.Text;
                        if (scboRoad.SelectedValue != null)
                        {
                            p.ROAD = scboRoad.SelectedValue.ToString();
                        }
                        p.DISTRICT = scboTambon.SelectedValue.ToString();
                        p.AMPHUR = scboAmphur.SelectedValue.ToString();
                        p.PROVINCE = scboProvince.SelectedValue.ToString();
                        connection.Add(p);
                        connection.SaveChanges();
                        Dialogs.SaveComplete("บันทึกข้อมูลสถานที่");
                        loadGridView2();
                        txtPlace.Text = "";
                        sTxtNo.Text = "";
                        scboRoad.SelectedIndex = 0;
                        stxtTrok.Text = "";
                        stxtSoi.Text = "";
                        stxtMoo.Text = "";
                        // Clearing `idxforupdateplace` ends edit mode, and the two toggles go back
                        // to their non-editing state.
                        idxforupdateplace = null;
                        radToggleButton4.Enabled = false;
                        radToggleButton5.Enabled = true;
                    }
                    catch (Exception)
                    {
                        Dialogs.ErrorSave("ไม่สามารถบันทึกข้อมูลผู้ใช้งาน");
                    }

                }
            }
        }

    }
}
