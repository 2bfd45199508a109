/*
 * Checks whether one more person may be picked for the duty tied to the pressed button, on the
 * date held in datee. For each of eight section/duty pairs it totals the AMOUNT values in
 * SELECTION_REDLABELs as a quota. For each matching section/unit pair it counts SELECTIONs rows
 * joined to REGISTRATIONs. It compares the pair chosen by valueBt: below quota it hands off to
 * chkSendHelp, otherwise it shows a warning box. It then always runs countSection, countBlack and
 * countWork.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Telerik.WinControls.UI;
using Telerik.OpenAccess;
using System.Web;
using Telerik.WinControls;
using System.Data.Common;
using System.Drawing.Printing;
using System.Data.SqlClient;

namespace Sysaza.Client.WinApp.Selection
{
    public partial class FrmWorkLabel : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Both datee and valueBt must be set before this runs. All sixteen queries run on every
        /// call, whatever valueBt holds, because Sum and Count execute at once. DateTime.Parse
        /// throws FormatException if datee cannot be read in the current culture.
        /// </summary>
        private void chk_countRegist() 
        {
            string s1d1, s1d2, s2d3, s2d4, s2d5, s2d6, s3d7, s3d8;
            string countDriver11, countDriver22, countSCT111, countMoto1111, countMoto12, countMoto13, countMono11, countMono12;

            // Each quota is the sum of AMOUNT over rows whose DATETIME equals the parsed date
            // exactly, time part included. Section 1 holds duties 1–2, section 2 holds duties 3–6
            // and section 3 holds duties 7–8.
            var countSectrion1Duty1 = clientApp.SELECTION_REDLABELs.Where(cc => cc.SECTION_ID == 1 && cc.DUTY_ID == 1 && cc.DATETIME == DateTime.Parse(datee)).Select(cc => cc.AMOUNT).Sum();
            var countSectrion1Duty2 = clientApp.SELECTION_REDLABELs.Where(cc => cc.SECTION_ID == 1 && cc.DUTY_ID == 2 && cc.DATETIME == DateTime.Parse(datee)).Select(cc => cc.AMOUNT).Sum();
            var countSectrion2Duty3 = clientApp.SELECTION_REDLABELs.Where(cc => cc.SECTION_ID == 2 && cc.DUTY_ID == 3 && cc.DATETIME == DateTime.Parse(datee)).Select(cc => cc.AMOUNT).Sum();
            var countSectrion2Duty4 = clientApp.SELECTION_REDLABELs.Where(cc => cc.SECTION_ID == 2 && cc.DUTY_ID == 4 && cc.DATETIME == DateTime.Parse(datee)).Select(cc => cc.AMOUNT).Sum();
            var countSectrion2Duty5 = clientApp.SELECTION_REDLABELs.Where(cc => cc.SECTION_ID == 2 && cc.DUTY_ID == 5 && cc.DATETIME == DateTime.Parse(datee)).Select(cc => cc.AMOUNT).Sum();
            var countSectrion2Duty6 = clientApp.SELECTION_REDLABELs.Where(cc => cc.SECTION_ID == 2 && cc.DUTY_ID == 6 && cc.DATETIME == DateTime.Parse(datee)).Select(cc => cc.AMOUNT).Sum();
            var countSectrion3Duty7 = clientApp.SELECTION_REDLABELs.Where(cc => cc.SECTION_ID == 3 && cc.DUTY_ID == 7 && cc.DATETIME == DateTime.Parse(datee)).Select(cc => cc.AMOUNT).Sum();
            var countSectrion3Duty8 = clientApp.SELECTION_REDLABELs.Where(cc => cc.SECTION_ID == 3 && cc.DUTY_ID == 8 && cc.DATETIME == DateTime.Parse(datee)).Select(cc => cc.AMOUNT).Sum();


            // The sums are turned into text here and read back with int.Parse in the checks below.
            // That read only succeeds if the text is a plain integer within int range. A
            // fractional or oversized value throws at that point.
            s1d1 = countSectrion1Duty1.ToString();
            s1d2 = countSectrion1Duty2.ToString();
            s2d3 = countSectrion2Duty3.ToString();
            s2d4 = countSectrion2Duty4.ToString();
            s2d5 = countSectrion2Duty5.ToString();
            s2d6 = countSectrion2Duty6.ToString();
            s3d7 = countSectrion3Duty7.ToString();
            s3d8 = countSectrion3Duty8.ToString();

            // Counts selected people for section 1, unit 1 on the date. The join keeps only
            // SELECTIONs rows with a REGISTRATIONs row of the same IDENTIFICATIONNUMBER. Each
            // matching registration row adds one, so a number registered twice counts as two.
            var countDriver1 = (from personal in clientApp.SELECTIONs join rg in clientApp.REGISTRATIONs on personal.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER where personal.SELECTIONDATE == DateTime.Parse(datee) && personal.SECTION_ID == 1 && personal.UNIT_ID == 1 
                                 select personal.IDENTIFICATIONNUMBER).Count();

            countDriver11 = countDriver1.ToString();

            // Unit numbers line up with duty numbers, so unit N's count is later checked against
            // duty N's quota in the same section.
            var countDriver2 = (from personal in clientApp.SELECTIONs
                                join rg in clientApp.REGISTRATIONs on personal.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                                where personal.SELECTIONDATE == DateTime.Parse(datee) && personal.SECTION_ID == 1 && personal.UNIT_ID == 2
                                select personal.IDENTIFICATIONNUMBER).Count();
            countDriver22 = countDriver2.ToString();

            var countSCT11 = (from personal in clientApp.SELECTIONs
                                join rg in clientApp.REGISTRATIONs on personal.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                                where personal.SELECTIONDATE == DateTime.Parse(datee) && personal.SECTION_ID == 2 && personal.UNIT_ID == 3
                                select personal.IDENTIFICATIONNUMBER).Count();
            countSCT111 = countSCT11.ToString();

            var countMoto1 = (from personal in clientApp.SELECTIONs
                                join rg in clientApp.REGISTRATIONs on personal.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                                where personal.SELECTIONDATE == DateTime.Parse(datee) && personal.SECTION_ID == 2 && personal.UNIT_ID == 4
                                select personal.IDENTIFICATIONNUMBER).Count();
            countMoto1111 = countMoto1.ToString();

            var countMoto11 = (from personal in clientApp.SELECTIONs
                                join rg in clientApp.REGISTRATIONs on personal.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                                where personal.SELECTIONDATE == DateTime.Parse(datee) && personal.SECTION_ID == 2 && personal.UNIT_ID == 5
                                select personal.IDENTIFICATIONNUMBER).Count();
            countMoto12 = countMoto11.ToString();

            var countMoto3 = (from personal in clientApp.SELECTIONs
                              join rg in clientApp.REGISTRATIONs on personal.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                              where personal.SELECTIONDATE == DateTime.Parse(datee) && personal.SECTION_ID == 2 && personal.UNIT_ID == 6
                              select personal.IDENTIFICATIONNUMBER).Count();
            countMoto13 = countMoto3.ToString();
            // Section 3 is split into units 7 and 8, paired with duties 7 and 8.
            var countMono1 = (from personal in clientApp.SELECTIONs
                              join rg in clientApp.REGISTRATIONs on personal.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                              where personal.SELECTIONDATE == DateTime.Parse(datee) && personal.SECTION_ID == 3 && personal.UNIT_ID == 7
                              select personal.IDENTIFICATIONNUMBER).Count();
            countMono11 = countMono1.ToString();
            var countMono2 = (from personal in clientApp.SELECTIONs
                              join rg in clientApp.REGISTRATIONs on personal.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                              where personal.SELECTIONDATE == DateTime.Parse(datee) && personal.SECTION_ID == 3 && personal.UNIT_ID == 8
                              select personal.IDENTIFICATIONNUMBER).Count();
            countMono12 = countMono2.ToString();



            // valueBt picks which count/quota pair decides the outcome. Values 1 to 8 map to
            // duties 1 to 8, and anything else falls to the final warning.
            if (valueBt == 1)
            {
                // A strict less-than test leaves room only while the count is under the quota. For
                // example, with a quota of 5, a count of 4 calls chkSendHelp and a count of 5
                // shows the warning. A quota of 0 always shows the warning.
                if (int.Parse(countDriver11) < int.Parse(s1d1))
                {
                    chkSendHelp(); 
                }
                else
                {
                    MessageBox.Show("ไม่สามารถเลือกได้ จำนวนมีเพียงพอแล้ว", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else if (valueBt == 2)
            {
                if (int.Parse(countDriver22) < int.Parse(s1d2))
                {
                    chkSendHelp();
                }
                else
                {
                    MessageBox.Show("ไม่สามารถเลือกได้ จำนวนมีเพียงพอแล้ว", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else if (valueBt == 3)
            {
                // Button 3 compares section 2, unit 3 against section 2, duty 3.
                if (int.Parse(countSCT111) < int.Parse(s2d3))
                {
                    chkSendHelp();
                }
                else
                {
                    MessageBox.Show("ไม่สามารถเลือกได้ จำนวนมีเพียงพอแล้ว", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else if (valueBt == 4)
            {
                if (int.Parse(countMoto1111) < int.Parse(s2d4))
                {
                    chkSendHelp();
                }
                else
                {
                    MessageBox.Show("ไม่สามารถเลือกได้ จำนวนมีเพียงพอแล้ว", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else if (valueBt == 5)
            {
                if (int.Parse(countMoto12) < int.Parse(s2d5))
                {
                    chkSendHelp();
                }
                else
                {
                    MessageBox.Show("ไม่สามารถเลือกได้ จำนวนมีเพียงพอแล้ว", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else if (valueBt == 6)
            {
                if (int.Parse(countMoto13) < int.Parse(s2d6))
                {
                    chkSendHelp();
                }
                else
                {
                    MessageBox.Show("ไม่สามารถเลือกได้ จำนวนมีเพียงพอแล้ว", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else if (valueBt == 7)
            {
                // Buttons 7 and 8 check the section 3 pairs.
                if (int.Parse(countMono11) < int.Parse(s3d7))
                {
                    chkSendHelp();
                }
                else
                {
                    MessageBox.Show("ไม่สามารถเลือกได้ จำนวนมีเพียงพอแล้ว", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else if (valueBt == 8)
            {
                if (int.Parse(countMono12) < int.Parse(s3d8) )
                {
                    chkSendHelp();
                }
                else
                {
                    MessageBox.Show("ไม่สามารถเลือกได้ จำนวนมีเพียงพอแล้ว", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else 
            {
                // A valueBt outside 1–8 gets the same warning as a filled quota, without any
                // comparison.
                MessageBox.Show("ไม่สามารถเลือกได้ จำนวนมีเพียงพอแล้ว", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            // These three calls run after every branch, whether the pick was allowed or refused.
            // They also run after chkSendHelp has returned.
            countSection();
            countBlack();
            countWork();
        }
    }
}
