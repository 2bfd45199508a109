/*
 * Works out and shows the day's remaining red-label count, and handles the eight section buttons.
 * sumRed_ofday subtracts two counts of the current team's selections for the date in datee from
 * the total red-label AMOUNT recorded for that date and team, then shows the result in Total_Red.
 * Each button handler needs a selected person in Identification and sets the form's sectionID and
 * valueBt. It then runs the shared steps chk_countRegist, bindTambon, countSection,
 * refreshgridAndNextPerson and countAllWork, which read those fields.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using Sysaza.Client.WinApp.General;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.Shared;
using Telerik.WinControls.Data;
using System.ServiceModel;
using System.ServiceModel.Channels;
namespace Sysaza.Client.WinApp.Selection
{
    public partial class FrmWorkLabel : Telerik.WinControls.UI.RadForm
    {
        
        void sumRed_ofday()
        {

            string n1;
            string n2;
            string n3;

            MyConnection con = new MyConnection();
            #region count_red
            // n1 counts selections for the date with PERSONTYPE "1", COMEFLAG 89, any SECTION_ID
            // and the profile's team. The inner join on REGISTRATIONs drops selections with no
            // registration row and counts a selection once for each matching registration row.
            // TEAM_ID is compared as text with the profile's selectionTeam string.
            var cc = (from personal in con.SELECTIONs
                          join rg in con.REGISTRATIONs on personal.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                          where personal.SELECTIONDATE.Value == Convert.ToDateTime(datee) && personal.PERSONTYPE == "1" && personal.COMEFLAG == 89 && personal.SECTION_ID != null && personal.TEAM_ID.ToString() == Sysaza.Client.WinApp.General.Common.Profiles.selectionTeam
                          select personal.IDENTIFICATIONNUMBER).Count();

            n1 = cc.ToString();

            // n2 counts selections for the same date and team that meet any one of four flag and
            // section conditions. Because these conditions overlap with n1 (PERSONTYPE "1",
            // COMEFLAG 89, SECTION_ID 2), the same person can be counted in both n1 and n2.
            var sum = (from personal in con.SELECTIONs
                          join rg in con.REGISTRATIONs on personal.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                          where personal.SELECTIONDATE.Value == Convert.ToDateTime(datee) && ((personal.PERSONTYPE == "1" && personal.COMEFLAG == 89 && personal.SECTION_ID == 2) || (personal.COMEFLAG == 89 && personal.SECTION_ID == 3) || (personal.AGREEIN == 89 && personal.SECTION_ID != null) || (personal.MEASURERESULTFLAG == 49 && personal.SECTION_ID != null)) && personal.TEAM_ID.ToString() == Sysaza.Client.WinApp.General.Common.Profiles.selectionTeam
                          select personal.IDENTIFICATIONNUMBER).Count();
            n2 = sum.ToString();
            // Adds up AMOUNT over the red-label rows for the date and team; this is the total that
            // the two counts are taken from.
            var red = (from personal in con.SELECTION_REDLABELs
                       where personal.DATETIME == Convert.ToDateTime(datee) && personal.TEAM_ID.ToString() == Sysaza.Client.WinApp.General.Common.Profiles.selectionTeam
                          select personal.AMOUNT).Sum();
            n3 = red.ToString();
            // n3 can be empty only if the sum is a null nullable value, whose ToString is an empty
            // string; in that case 0 is shown.
            if (string.IsNullOrEmpty(n3))
            {
                num44 = "0";

            }
            else
            {
                // Remaining = amount − (n1 + n2); for example, an amount of 50 with n1 = 10 and n2
                // = 15 gives 25. The result goes negative when the counts exceed the amount.
                int b = int.Parse(n3)-(int.Parse(n1) + int.Parse(n2));
                num44 = b.ToString();
                

            }
            Total_Red.Text = num44;
            #endregion
        }

        /// <summary>
        /// The button handlers map to sections as follows: buttons 1 and 2 set section 1, buttons 3
        /// to 6 set section 2, and buttons 7 and 8 set section 3. Each handler also stores its own
        /// number in valueBt.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {

            // With no person selected, a message asks the user to choose one, and nothing else
            // runs.
            if(Identification==null ||Identification=="")
            {
                System.Windows.Forms.MessageBox.Show("กรุณาเลือกคน");
                return;
            }
            sectionID = 1;
            valueBt = 1;
            chk_countRegist();
            bindTambon();
            // Unlike the other handlers, this one refreshes the grid and moves to the next person
            // before countSection runs.
            refreshgridAndNextPerson();
            countSection();
            countAllWork();


            

            

        }



        private void button2_Click(object sender, EventArgs e)
        {
            if (Identification == null || Identification == "")
            {
                System.Windows.Forms.MessageBox.Show("กรุณาเลือกคน");
                return;
            }
            sectionID = 1;
            valueBt = 2;
           

            // From here on, every handler runs countSection before refreshgridAndNextPerson.
            chk_countRegist();
            bindTambon();
            countSection();
            refreshgridAndNextPerson();

           

            countAllWork();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            if (Identification == null || Identification == "")
            {
                System.Windows.Forms.MessageBox.Show("กรุณาเลือกคน");
                return;
            }
            valueBt = 4;
            sectionID = 2;
            chk_countRegist();
            bindTambon();
            countSection();
            refreshgridAndNextPerson();
            countAllWork();
        }

        private void button5_Click(object sender, EventArgs e)
        {
            if (Identification == null || Identification == "")
            {
                System.Windows.Forms.MessageBox.Show("กรุณาเลือกคน");
                return;
            }
            sectionID = 2;
            valueBt = 5;
            chk_countRegist();
            bindTambon();
            countSection();
            refreshgridAndNextPerson();
            countAllWork();
        }

        private void button6_Click(object sender, EventArgs e)
        {
            if (Identification == null || Identification == "")
            {
                System.Windows.Forms.MessageBox.Show("กรุณาเลือกคน");
                return;
            }
            sectionID = 2;
            valueBt = 6;
            chk_countRegist();
            bindTambon();
            countSection();
            refreshgridAndNextPerson();
            countAllWork();
        }

        private void button7_Click(object sender, EventArgs e)
        {
            if (Identification == null || Identification == "")
            {
                System.Windows.Forms.MessageBox.Show("กรุณาเลือกคน");
                return;
            }
            sectionID = 3;
            valueBt = 7;
            chk_countRegist();
            bindTambon();
            countSection();
            refreshgridAndNextPerson();
            countAllWork();
        }

        private void button8_Click(object sender, EventArgs e)
        {
            if (Identification == null || Identification == "")
            {
                System.Windows.Forms.MessageBox.Show("กรุณาเลือกคน");
                return;
            }
            sectionID = 3;
            valueBt = 8;
            chk_countRegist();
            bindTambon();
            countSection();
            refreshgridAndNextPerson();
            countAllWork();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            if (Identification == null || Identification == "")
            {
                System.Windows.Forms.MessageBox.Show("กรุณาเลือกคน");
                return;
            }
            sectionID = 2;
            valueBt = 3;
            chk_countRegist();
            bindTambon();
            countSection();
            refreshgridAndNextPerson();
            countAllWork();
        }
    }
}
