/*
 * Fills this form's combo boxes from the data context held in the connection field, and saves new
 * selection-team rows. BindJTB and bindTeamBox9 turn query rows into rptSD2Entity objects, group
 * them so repeats are dropped, and bind the result. BindChagwat filters provinces by the jtb
 * field. The load handler runs the shared Common and mCommon binders and grid loaders.
 * radButton1_Click checks the header inputs, may rename this year's teams for the chosen province,
 * then inserts one SELECTION_TEAM per checked subdistrict, saving each one separately, before it
 * clears the inputs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Printing;
using Sysaza.Client.WinApp.General;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using Sysaza.Client.WinApp.Registration.ReportEntity;

namespace Sysaza.Client.WinApp.Selection
{
    public partial class FrmStartSelection : Telerik.WinControls.UI.RadForm
    {
        #region Bindding

        /// <summary>
        /// Joins provinces to JTB rows for the army held in the army field, so a JTB appears once
        /// for each province that references it. Grouping on the id and name pair then collapses
        /// those repeats. For example, two provinces in JTB 5 yield two entities with NoInt 5 and a
        /// single group.
        /// </summary>
        public void BindJTB()
        {
            var tt = from M in connection.PROVINCEs join JTTB in connection.JTBs on M.JTB_ID equals JTTB.JTB_ID where M.MILITARY_ID.ToString() == army select JTTB;
            List<JTB> det = tt.ToList();
            List<Sysaza.Client.WinApp.Registration.ReportEntity.rptSD2Entity> list = new List<Sysaza.Client.WinApp.Registration.ReportEntity.rptSD2Entity>();
            foreach (JTB item in det)
            {
                Sysaza.Client.WinApp.Registration.ReportEntity.rptSD2Entity entity = new Sysaza.Client.WinApp.Registration.ReportEntity.rptSD2Entity();
                // NoInt carries the id only until grouping; the bound list uses the string No
                // field instead, and No becomes the ValueMember.
                entity.NoInt = Convert.ToInt32(item.JTB_ID);
                // WrittenDate is reused to hold the JTB name, which becomes the DisplayMember.
                entity.WrittenDate = item.JTB_NAME.ToString();
                list.Add(entity);
            }
            var duplicatedNames = list.GroupBy(f => new { f.WrittenDate, f.NoInt });
            List<Sysaza.Client.WinApp.Registration.ReportEntity.rptSD2Entity> listProvinceDuplicated = new List<Sysaza.Client.WinApp.Registration.ReportEntity.rptSD2Entity>();
            foreach (var dn in duplicatedNames)
            {

                Sysaza.Client.WinApp.Registration.ReportEntity.rptSD2Entity entity = new Sysaza.Client.WinApp.Registration.ReportEntity.rptSD2Entity();
                entity.No = dn.Key.NoInt.ToString();
                entity.WrittenDate = dn.Key.WrittenDate.ToString();
                listProvinceDuplicated.Add(entity);



            }
            cboJTB.DataSource = listProvinceDuplicated;
            cboJTB.Text = "";
            cboJTB.DisplayMember = "WrittenDate";
            cboJTB.ValueMember = "No";
        }

        /// <summary>
        /// Loads provinces whose JTB_ID, as text, equals the jtb field, so the orderby is on a key
        /// that every matching row shares. When at least one province matches, a blank entry with
        /// CID 0 goes first, which the save handler's "0" checks treat as no choice. When none
        /// match, cboProvince keeps whatever data source it had before.
        /// </summary>
        public void BindChagwat()
        {

            var tt1 = from changwat in connection.PROVINCEs
                      where changwat.JTB_ID.ToString() == jtb
                      orderby changwat.JTB_ID
                      select changwat;
            List<PROVINCE> det1 = tt1.ToList();
            if (det1.Count > 0)
            {
                det1.Insert(0, new PROVINCE { PROVINCE_CID = 0, PROVINCE_NAME = "" });
                cboProvince.DataSource = det1;
                cboProvince.DisplayMember = "PROVINCE_NAME";
                cboProvince.ValueMember = "PROVINCE_CID";
            }
        }
        private void SumBlack()
        {
            var Sum = (from SumB in connection.SELECTION_BLACKLABELs select SumB.AMOUNT).Sum();
        }
        /// <summary>
        /// Sums red-label AMOUNT for rows whose DATETIME equals the date parsed from radComboBox4's
        /// text and whose TEAM_ID matches idTeam, then shows the total in label37. DateTime.Parse
        /// throws if that text is not a date.
        /// </summary>
        private void SumRed()
        {
            var Sum = (from SumB in connection.SELECTION_REDLABELs where SumB.DATETIME.Value == DateTime.Parse(radComboBox4.Text) && SumB.TEAM_ID.ToString() == idTeam select SumB.AMOUNT).Sum();
            label37.Text = Sum.ToString();
        }
        #endregion
        #region on_Form

        /// <summary>
        /// year6 is taken from dateTimePicker6 as a short date string here; radButton1_Click parses
        /// it back for the selection year and the year filter.
        /// </summary>
        private void FrmStartSelection_Load(object sender, EventArgs e)
        {
            Common.GetChangwat(connection, cboProvince);
            mCommon.BindJTB(connection, cboJTB);
            mCommon.BindMTB(connection, radComboBox11);
            year6 = dateTimePicker6.Value.ToShortDateString();
            BindArmy();
            loadGridView2();
            radPageView1.SelectedPage = radPageViewPage1;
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
            Common.G_Road(connection,scboRoad);
            mCommon.BindYear(connection, radComboBox8);
            // radButton3 starts disabled, and the save handler disables it again after each
            // insert.
            radButton3.Enabled = false;
           
        }

        #endregion
        /// <summary>
        /// Lists teams whose selection year, as text, equals year9, ordered by IDTEAMSELECTION, and
        /// groups them by name only so each team name appears once in radComboBox9.
        /// </summary>
        private void bindTeamBox9()
        {
            var ss = from M in connection.SELECTION_TEAMs where M.SELECTIONYEAR.Value.Year.ToString() == year9 orderby M.IDTEAMSELECTION select M;
            List<SELECTION_TEAM> det = ss.ToList();
            List<Sysaza.Client.WinApp.Registration.ReportEntity.rptSD2Entity> list = new List<Sysaza.Client.WinApp.Registration.ReportEntity.rptSD2Entity>();
            foreach (SELECTION_TEAM item in det)
            {
                Sysaza.Client.WinApp.Registration.ReportEntity.rptSD2Entity entity = new Sysaza.Client.WinApp.Registration.ReportEntity.rptSD2Entity();
                entity.NoInt = Convert.ToInt32(item.IDTEAMSELECTION);
                entity.WrittenDate = item.NAMETEAMSELECTION;
                list.Add(entity);
            }
            var duplicatedNames = list.GroupBy(f => new { f.WrittenDate });
            List<Sysaza.Client.WinApp.Registration.ReportEntity.rptSD2Entity> listProvinceDuplicated = new List<Sysaza.Client.WinApp.Registration.ReportEntity.rptSD2Entity>();
            foreach (var dn in duplicatedNames)
            {

                Sysaza.Client.WinApp.Registration.ReportEntity.rptSD2Entity entity = new Sysaza.Client.WinApp.Registration.ReportEntity.rptSD2Entity();
                
                entity.WrittenDate = dn.Key.WrittenDate.ToString();
                // Grouping keeps query order inside each group, so this loop leaves the last and
                // highest IDTEAMSELECTION for the name. For example, name A with ids 3 and 7 binds
                // as A with value 7.
                foreach (var d in dn) { entity.NoInt = d.NoInt; }
                listProvinceDuplicated.Add(entity);
                
                
              
            }
            radComboBox9.DataSource = listProvinceDuplicated;
            radComboBox9.Text = "";
            radComboBox9.DisplayMember = "WrittenDate";
            // Unlike BindJTB, the value member here is the integer NoInt.
            radComboBox9.ValueMember = "NoInt";
        }

        private void cboArmy_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cboJTB_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        #region "SD01"

        /// <summary>
        /// Checks the inputs in order and stops at the first failure with an error dialog: team id,
        /// team name, then army, JTB and province, where "0" marks the blank choice.
        /// SelectedValue.ToString throws if a combo has no selected value.
        /// </summary>
        private void radButton1_Click(object sender, EventArgs e)
        {

            if (txt_idTeamselection.Text == "")
            {
                Dialogs.Error("กรุณาใส่รหัสคณะตรวจเลือก", "แจ้งเตือน");
            }
            else if (txt_nameTeamselection.Text == "")
            {
                Dialogs.Error("กรุณาใส่รหัสชื่อคณะตรวจเลือก", "แจ้งเตือน");

            }
            else if (cboArmy.SelectedValue.ToString() == "0")
            {
                Dialogs.Error("กรุณาเลือกกองทัพภาค", "แจ้งเตือน");
            }
            else if (cboJTB.SelectedValue.ToString() == "0")
            {
                Dialogs.Error("กรุณาเลือก จทบ.", "แจ้งเตือน");
            }
            else if (cboProvince.SelectedValue.ToString() == "0")
            {

                Dialogs.Error("กรุณาเลือกจังหวัด", "แจ้งเตือน");

            }
            else
            {
                // Finds teams in the chosen province for the year of year6; the cast requires
                // SelectedValue to hold a boxed long.
                var t1 = (from ss in connection.SELECTION_TEAMs where ss.PROVINCE_CID == (long)cboProvince.SelectedValue && ss.SELECTIONYEAR.Value.Year== DateTime.Parse(year6).Year select ss).ToList();
                if (t1.Count != 0)
                {
                    if (t1.Count != 0)
                    {
                        foreach (var t in t1)
                        {
                            // A matching team whose name is exactly four characters is renamed to
                            // the province short name plus "(1)" and saved at once.
                            if (t.NAMETEAMSELECTION.Length == 4)
                            {
                                t.NAMETEAMSELECTION = mCommon.GetShortNameProvince(connection, cboProvince.SelectedValue.ToString()) + "(1)";
                                connection.Add(t1);
                                connection.SaveChanges();

                            }

                        }
                    }
                }

                // Each checked item inserts one team. The id is read from the item text between
                // its first character and the first comma, so "(12, x)" gives "12"; text without a
                // comma makes Substring throw.
                foreach (var item in checkedListBox2.CheckedItems)
                {

                    string getitem2 = item.ToString().Substring(1, item.ToString().IndexOf(",") - 1);

                 
                    // If a team already exists for this subdistrict on the picked date, an error
                    // is shown and the method returns. Items saved earlier in the loop stay saved,
                    // the completion message is skipped, and the inputs are not cleared.
                    var data = connection.SELECTION_TEAMs.Where(basicData => basicData.SUBDISTRICT_ID.ToString() == getitem2 && basicData.SELECTIONYEAR.Value== DateTime.Parse(dateTimePicker6.Value.ToShortDateString())).FirstOrDefault();
                    if (data != null)
                    {                  
                        Dialogs.Error("วันที่" + dateTimePicker6.Value.Day + Common.GetMonthName(int.Parse(dateTimePicker6.Value.Month.ToString())) +
                           "พ.ศ." + dateTimePicker6.Value.Year + " ตำบลนี้มีข้อมูลอยู่แล้ว", "ผิดพลาด");
                        return;

                    }

                    var ss1 = (from tea in connection.SELECTION_TEAMs where tea.IDTEAMSELECTION.ToString() == idTeam2  select tea.IDTEAMSELECTION).FirstOrDefault().ToString();
                    // The new ID is the largest existing ID plus one, or 1 when the table is
                    // empty; for example, a maximum of 41 gives 42. It is worked out again after
                    // each SaveChanges, so every item in the loop gets its own value.
                    var mm = connection.SELECTION_TEAMs.Any() ? (from tea in connection.SELECTION_TEAMs select tea.ID).Max().ToString() : "0";
                    int id;
                    if (mm == null || mm == "0")
                    {
                        id = 1;
                    }
                    else
                    {
                        id = (int.Parse(mm) + 1);
                    }
                
                    SELECTION_TEAM teams = new SELECTION_TEAM();
                    // SELECTIONYEAR stores the whole date from year6, while the duplicate check
                    // above compares it with dateTimePicker6's date.
                    teams.SELECTIONYEAR = DateTime.Parse(year6);
                    teams.ID = id;
                    teams.IDTEAMSELECTION =int.Parse(txt_idTeamselection.Text);
                    teams.NAMETEAMSELECTION = txt_nameTeamselection.Text;
                    teams.ARMY = cboArmy.SelectedValue.ToString();
                    teams.JTB_ID = Convert.ToInt32(cboJTB.SelectedValue.ToString());
                    teams.PROVINCE_CID = Convert.ToInt32(cboProvince.SelectedValue.ToString());
                    // The district comes from radComboBox1, and every row inserted in this loop
                    // shares it.
                    teams.DISTRICT_ID = Convert.ToInt32(radComboBox1.SelectedValue.ToString());
                    string getitem = item.ToString().Substring(1, item.ToString().IndexOf(",") - 1);
                    teams.SUBDISTRICT_ID = int.Parse(getitem);
                    connection.Add(teams);
                    connection.SaveChanges();
                    radButton1.Enabled = true;
                    radButton3.Enabled = false;
                    // The grid reloads after every insert, not once at the end.
                    loadGridView5();
                   

                }

                // Reached only when no checked item hit a duplicate; it also shows when nothing
                // was checked.
                Dialogs.SaveComplete("บันทึกข้อมูลตั้งต้น"); 
            }
            // The reset also runs after a validation error, since only the duplicate-date return
            // skips it.
            txt_idTeamselection.Text = "";
            txt_nameTeamselection.Text = "";
            cboArmy.SelectedValue = 0;
            cboJTB.SelectedValue = 0;
            cboProvince.SelectedValue = 0;
        }     
        #endregion
    }
}
