using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.XPath;
using Sysaza.Client.WinApp.General;
using System.Linq;
using Telerik.WinControls.UI;

using System;

namespace Sysaza.Client.WinApp.Selection
{
    public partial class FrmStartSelection : Telerik.WinControls.UI.RadForm
    {
       
#if DUPLICATE_FIELDS // repeats fields that FrmStartSelection.cs declares; one copy is built
        string year9;
        string provinces;
        public string IDcardNo;
        string date;
        string idTeam;
        string teamIDNo;
        private Telerik.WinControls.UI.RadTextBox txt_lastname;
        private Telerik.WinControls.UI.RadTextBox txt_name;
        private Telerik.WinControls.UI.RadTextBox txt_idno;
        private Telerik.WinControls.UI.RadTextBox txt_identification;
        public Telerik.WinControls.UI.RadComboBox cbo_positionTeam;
        public Telerik.WinControls.UI.RadComboBox cboPosition;
        public Telerik.WinControls.UI.RadComboBox cboRank;
        private System.Windows.Forms.DateTimePicker dateTimePicker4;
     
        
        private Telerik.WinControls.UI.RadGridView radGridView1;
        private Telerik.WinControls.UI.RadGridView radGridView3;
        private Telerik.WinControls.UI.RadGridView radGridView5;
        public Telerik.WinControls.UI.RadComboBox radComboBox9;
        public Telerik.WinControls.UI.RadComboBox radComboBox8;
        private Telerik.WinControls.UI.RadTextBox radTextBox1;
        private Telerik.WinControls.UI.RadComboBox radComboBox4;
        private Telerik.WinControls.UI.RadComboBox radComboBox10;
        
        private MyConnection connection;
#endif

        private void personalTeam()
        {
            // An empty PERSONALSELECTIONs table counts as max 0, so the first officer gets ID 1;
            // the next ID is max+1, e.g. 41 becomes 42.
            long maxid = connection.PERSONALSELECTIONs.Select(basicData => (long?)basicData.ID).Max() ?? 0;
            // The round trip through int.Parse throws OverflowException once the largest ID
            // exceeds Int32.MaxValue, even though ID is a long.
            maxid = int.Parse(maxid.ToString()) + 1;
            // Duplicates are rejected by IDENTIFICATION only, and the check runs after the max ID
            // is read, so two clients saving at once can compute the same ID.
            PERSONALSELECTION b1 = connection.PERSONALSELECTIONs.Where(bb => bb.IDENTIFICATION == this.IDcardNo).FirstOrDefault();
            if (b1 != null)
            {
                string s = "มีข้อมูลเจ้าหน้าที่ หมายเลข  " + Sysaza.Client.WinApp.General.Common.format_id(this.IDcardNo) + " แล้ว";
                Dialogs.Error(s, "แจ้งเตือน");
                return;

            }
            PERSONALSELECTION personalteam = new PERSONALSELECTION();
            // Every selected combo value must be set; a null SelectedValue or a non-numeric value
            // throws here before anything is added.
            personalteam.SELECTIONYEAR = this.radComboBox8.SelectedValue.ToString();
            personalteam.TEAM_ID = int.Parse(this.radComboBox9.SelectedValue.ToString());
            personalteam.RANK_ID = long.Parse(this.cboRank.SelectedValue.ToString());
            personalteam.IDENTIFICATION = this.IDcardNo;
            personalteam.IDNO = this.txt_idno.Text;
            personalteam.PERSONALS_NAME = this.txt_name.Text;
            personalteam.PERSONALS_LASTNAME = this.txt_lastname.Text;
            personalteam.POSITION_ID = int.Parse(this.cboPosition.SelectedValue.ToString());
            personalteam.POSITIONTEAM_ID = int.Parse(this.cbo_positionTeam.SelectedValue.ToString());
            personalteam.ID = maxid;
            connection.Add(personalteam);
            connection.SaveChanges();
            Dialogs.SaveComplete("เจ้าหน้าที่ประจำคณะตรวจเลือก");
            // The form is cleared only after a successful save; on the duplicate path the entered
            // values stay for correction.
            this.txt_idno.Text = "";
            this.txt_identification.Text = "";
            this.txt_name.Text = "";
            this.txt_lastname.Text = "";
            this.cboRank.SelectedValue = 0;
            this.cboPosition.SelectedValue = 0;
            this.cbo_positionTeam.SelectedValue = 0;
            loadGrid();
        }
        private void loadGrid()
        {
            // Rows are numbered 1..n in ID order, so the running number shown is not the stored
            // ID.
            var lstPerson = connection.PERSONALSELECTIONs.OrderBy(personal => personal.ID).ToList();
            var lstSelection = new List<selectionRED>();
            int runningID = 1;
            selectionRED t;
            foreach (var item in lstPerson)
            {
                t = new selectionRED();
                t.runningID = runningID.ToString();
                if (item.IDENTIFICATION != null)
                {
                    t.IdentificationNumber = Sysaza.Client.WinApp.General.Common.format_id(item.IDENTIFICATION);
                }
                t.IDno = item.IDNO;
                t.Section = Sysaza.Client.WinApp.General.Common.GETNAMERank(item.RANK_ID.ToString());
                t.Amount = item.PERSONALS_NAME + "  " + item.PERSONALS_LASTNAME;
                t.Date = Sysaza.Client.WinApp.General.Common.GetNamePosition_main(item.POSITION_ID.ToString());
                t.SendHelp = Sysaza.Client.WinApp.General.Common.GetNamePosition_Team(item.POSITIONTEAM_ID.ToString());
                t.ID = item.ID.ToString();
                // One lookup query runs per officer to resolve the team name; it yields null when
                // no team matches TEAM_ID.
                t.Province = connection.SELECTION_TEAMs.Where(ss => ss.IDTEAMSELECTION.ToString() == item.TEAM_ID.ToString()).Select(ss => ss.NAMETEAMSELECTION).FirstOrDefault();
                lstSelection.Add(t);
                runningID++;


            }
            this.radGridView1.DataSource = lstSelection;
        }


        private void radToggleButton3_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {

            // The team filter compares string forms of the year and ID against fields set
            // elsewhere; when nothing matches, the loop is skipped and the officer is still saved.
            List<SELECTION_TEAM> team = connection.SELECTION_TEAMs.Where(ss => ss.SELECTIONYEAR.Value.Year.ToString() == this.year9 && ss.ID.ToString() == this.teamIDNo).ToList();
            foreach (var item in team)
            {

                // int.Parse throws on empty or non-numeric text, which also stops the officer save
                // that follows.
                item.NOTEAM = int.Parse(this.radTextBox1.Text);
                connection.Add(team);
                connection.SaveChanges();

            }
            // The officer is saved after the team update, so a failure in the team update leaves
            // no officer record.
            personalTeam();

        }

        private void radToggleButton6_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            DialogResult dlr;
            dlr = Dialogs.SaveConfirm("ลบข้อมูลคณะตรวจเลือก");
            if (dlr == DialogResult.No)
            {
                return;
            }

            // Each checked row is deleted and saved on its own; if one delete fails, earlier rows
            // stay deleted and the loop stops with an error.
            for (int row = 0; row <= this.radGridView5.Rows.Count - 1; row++)
            {

                if (Convert.ToBoolean(this.radGridView5.Rows[row].Cells[0].Value))
                {
                    SELECTION_TEAM bus1;
                    // Column 7 is expected to hold the team ID; the value is matched as text
                    // against SELECTION_TEAM.ID.
                    string setidx = this.radGridView5.Rows[row].Cells[7].Value.ToString();
                    bus1 = connection.SELECTION_TEAMs.Where(sta => sta.ID.ToString() == setidx).FirstOrDefault();
                    if (bus1 != null)
                    {
                        try
                        {
                            provinces = bus1.PROVINCE_CID.ToString();
                            connection.Delete(bus1);
                            connection.SaveChanges();
                        }
                        catch (Exception er)
                        {
                            Dialogs.ErrorSave("ไม่สามารถลบข้อมูลสถานที่ตรวจเลือก");
                            return;
                        }

                    }
                }

            }
            Dialogs.SaveComplete("การลบสถานที่ตรวจเลือก");
            loadGridView5();




        }

        private void txt_identification_TextChanged(object sender, EventArgs e)
        {
            IDcardNo = this.txt_identification.Text;
        }

        private void radToggleButton9_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {

            FrmAddBlack1 add = new FrmAddBlack1(dateTimePicker4.Value.ToShortDateString());
            add.FormClosed += addBlack_FormClosed;
            // The parent is disabled while the child form is open, and it is enabled again only
            // from the FormClosed handler.
            this.Enabled = false;
            add.Show();

        }
        private void addBlack_FormClosed(object sender, FormClosedEventArgs e)
        {

            this.Enabled = true;
            // Totals are recomputed before the grid is reloaded, so the child form's saved counts
            // show up as soon as it closes.
            SumBlack();
            loadGrid_Black();


        }

        private void radToggleButton10_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // The red form receives the date text from radComboBox4, which loadGrid_Red also
            // parses for its filter.
            FrmAddRed2 add = new FrmAddRed2(radComboBox4.Text);
            add.FormClosed += addRed_FormClosed;
            this.Enabled = false;
            add.Show();

        }
        private void addRed_FormClosed(object sender, FormClosedEventArgs e)
        {

            this.Enabled = true;
            SumRed();
            loadGrid_Red();

        }


        private void radToggleButton1_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {

        }
        private void radButton2_Click(object sender, EventArgs e)
        {

            DialogResult dlr;


            dlr = Dialogs.SaveConfirm(" ลบเจ้าหน้าที่");
            if (dlr == DialogResult.No)
            {
                return;
            }
            for (int row1 = 0; row1 <= this.radGridView1.Rows.Count - 1; row1++)
            {

                // A row is deleted only when column 0 converts to true, as in the team delete.
                if (Convert.ToBoolean(this.radGridView1.Rows[row1].Cells[0].Value))
                {

                    PERSONALSELECTION bus2;
                    // Column 2 holds the formatted ID card number; backIdPadding turns it back
                    // into the stored form for matching.
                    string sss = Sysaza.Client.WinApp.General.Common.backIdPadding(this.radGridView1.Rows[row1].Cells[2].Value.ToString());
                    bus2 = connection.PERSONALSELECTIONs.Where(sta => sta.IDENTIFICATION == sss).FirstOrDefault();
                    if (bus2 != null)
                    {
                        try
                        {
                            connection.Delete(bus2);
                            connection.SaveChanges();
                        }
                        catch (Exception er)
                        {
                            Dialogs.ErrorSave("ไม่สามารถลบข้อมูลเจ้าหน้าที่");
                            return;
                        }
                        
                    }
                }

            }
            Dialogs.SaveComplete("การลบเจ้าหน้าที่");
            this.txt_identification.Text = "";
            this.txt_idno.Text = "";
            this.txt_name.Text = "";
            this.txt_lastname.Text = "";
            this.cboRank.SelectedValue = 0;
            this.cboPosition.SelectedValue = 0;
            this.cbo_positionTeam.SelectedValue = 0;
            loadGrid();

        }

        private void loadGrid_Black()
        {
            // Sorting happens in memory after the whole table is loaded; the list that is built is
            // never bound to a grid.
            var lst_ap = connection.SELECTION_BLACKLABELs.Select(personal => personal).ToList().OrderBy(personal => personal.ID);
            var lstSelection = new List<RegistrationListUser>();
            int runningID = 1;
            RegistrationListUser t;
            foreach (var item in lst_ap)
            {
                t = new RegistrationListUser();
                t.idno = runningID.ToString();
                // DATETIME.Value throws when a record has no date.
                t.IDCARDNO = item.DATETIME.Value.ToString("d MMM yyyy");
                t.POSITION = item.AMOUNT.ToString();
                lstSelection.Add(t);
                runningID++;

            }
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {

        }

        public static string getPosition(string ppd)
        {
            string n3;
            try

            {
                // A new connection is opened on every call; any failure is turned into an empty
                // string, and an unknown ID gives null.
                MyConnection con = new MyConnection();

                n3 = con.POSITIONs.Where(pp => pp.POSITION_ID.ToString() == ppd).Select(pp => pp.POSITION_NAME).FirstOrDefault(); ;
            }
            catch (Exception exs)
            {

                return "";
            }
            return n3;
        }

        private void loadGrid_Red()
        {
            // DateTime.Parse uses the current culture and throws on text that is empty or not a
            // date; records are filtered by that exact date and the current team, then sorted by
            // section and duty.
            var lst_ap = connection.SELECTION_REDLABELs.Where(personal => personal.DATETIME == DateTime.Parse(this.radComboBox4.Text) && personal.TEAM_ID.ToString() == this.idTeam).OrderBy(personal => personal.DATETIME).ThenBy(personal => personal.SECTION_ID).ThenBy(personal => personal.DUTY_ID).ToList();

            var lstSelection = new List<selectionRED>();
            int runningID = 1;
            selectionRED t;
            foreach (var item in lst_ap)
            {
                t = new selectionRED();
                t.runningID = runningID.ToString();
                t.ID = item.ID.ToString();
                t.Section = Sysaza.Client.WinApp.General.mCommon.GetNameSection(item.SECTION_ID.ToString());
                t.Duty = Sysaza.Client.WinApp.General.mCommon.GetNameDuty(item.DUTY_ID.ToString());
                t.SendHelp = Sysaza.Client.WinApp.General.mCommon.GetNameSendHelp(item.SEND_ID.ToString());
                t.Date = item.DATETIME.Value.ToString("d MMM yyyy");
                t.Amount = item.AMOUNT.ToString();
                t.District = Sysaza.Client.WinApp.General.Common.GetDistrict(item.DISTRICT_ID.ToString());
                t.Province = Sysaza.Client.WinApp.General.Common.GetProvince(item.PROVINCE_ID.ToString());


                lstSelection.Add(t);
                runningID++;


            }
            this.radGridView3.DataSource = lstSelection;
        }

        private void search_Black()
        {
            string date = this.radComboBox10.Text;

            // "0" serves as the no-date choice and skips the search.
            if (date == "0")
            {
                return;
            }
            // ToList never returns null, so the null check below always passes; an empty result is
            // reported by the count check.
            var lst_ap = connection.SELECTION_BLACKLABELs.Where(personal => personal.DATETIME == DateTime.Parse(date)).ToList();
            var lstSelection = new List<RegistrationListUser>();
            if (lst_ap != null)
            {
                int runningID = 1;
                RegistrationListUser t;
                foreach (var item in lst_ap)
                {
                    t = new RegistrationListUser();
                    t.idno = runningID.ToString();
                    t.Rank = item.ID.ToString();
                    t.IDCARDNO = item.DATETIME.Value.ToString("d MMM yyyy");
                    t.POSITION = item.AMOUNT.ToString();
                    lstSelection.Add(t);
                    runningID++;

                }
            }
            if (lst_ap.Count == 0)
            {
                MessageBox.Show("ไม่มีข้อมูล");
                return;
            }

        }
    }
}
