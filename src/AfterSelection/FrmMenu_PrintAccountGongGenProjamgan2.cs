/*
 * Builds a per-year count report for one section, from the year typed in the text box and the
 * section chosen in the combo box. The change handlers copy both inputs into the yYear and section
 * fields. Each of the three print buttons checks those fields and calls its own printData method,
 * which walks a fixed range of years before the entered one. For each year it queries
 * BEFORE_REGISTGONGs and EXCEPTIONALs through the shared connection and adds one entity holding
 * that row's counts and running totals. The list goes to the accountGongGenPrajamgan2 report,
 * shown in a new frmReportViewer; the total fields are shared, so every print resets them first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Sysaza;
using Sysaza.Client.WinApp.General;
using Sysaza.Client.WinApp.Registration.Report;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using Telerik.WinControls.UI;

namespace Sysaza.Client.WinApp.AfterSelection
{
    public partial class FrmMenu_PrintAccountGongGenProjamgan2 : Form
    {
        /// <summary>
        /// Single data context used by every query here and by mCommon.GetSection when the form
        /// loads.
        /// </summary>
        MyConnection connection = new MyConnection();

        /// <summary>
        /// Selected section value as text. The queries compare it with SECTION_ID.ToString(), so it
        /// must match that string form. It stays null until a selection past index 0 is made.
        /// </summary>
        string section;
        /// <summary>
        /// Raw text of the year box. The printData methods shift it one year at a time while
        /// building rows and put the original text back at the end.
        /// </summary>
        string yYear;
        /// <summary>
        /// Running totals, one per count column, added up row by row and copied into each row's
        /// Total fields. ResetTotals clears them before every print so a second report does not
        /// carry over the first one's sums.
        /// </summary>
        int amount1;
        int AmountEx;
        int Balance1;
        int DEATH;
        int namplod;

        public FrmMenu_PrintAccountGongGenProjamgan2()
        {
            InitializeComponent();
        }

        private void FrmMenu_PrintAccountGongGenProjamgan2_Load(object sender, EventArgs e)
        {
            // Fills cboSection when the form opens; section stays null until the user picks an
            // entry.
            mCommon.GetSection(connection, cboSection);
        }
        private void cboSection_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is ignored: choosing it leaves section at its earlier value, or null if
            // nothing was chosen before.
            if (cboSection.SelectedIndex > 0)
            {
                section = cboSection.SelectedValue.ToString();
            }
        }
        private void ResetTotals()
        {
            amount1 = 0;
            AmountEx = 0;
            Balance1 = 0;
            DEATH = 0;
            namplod = 0;
        }
        /// <summary>
        /// Class 1 report with eight rows, from seven years before the entered year up to the
        /// entered year itself. For 2560 the rows are 2553 through 2560.
        /// </summary>
        private void printData1()
        {
            List<FrmAccountGongGenPrajamgan1Entity> listEntities = new List<FrmAccountGongGenPrajamgan1Entity>();

            int rowNo = 1;
            // Saved because the loop below advances the yYear field itself.
            string startYear = yYear;
            ResetTotals();

            // Moves yYear to the first row's year. The loop adds one per pass, and i running from
            // 0 to 7 gives eight passes.
            yYear = (Int32.Parse(yYear) - 7).ToString();
            int i = 0;
            while(i <= 7)
            {
                int y;

                FrmAccountGongGenPrajamgan1Entity newEntity = new FrmAccountGongGenPrajamgan1Entity();
                newEntity.ClassNO = "1";
                newEntity.yYear = yYear.ToString();
                // y is the calendar year compared with DATEPOD's year: the entered number minus
                // 543, so a row labelled 2553 matches dates in 2010.
                y = (Int32.Parse((yYear)) - 543);
                // Looked up again on every pass with the same section, giving each row the section
                // name the report prints.
                newEntity.SectionName =  mCommon.GetNameSection(section);
                // Counts registrants in the section whose DATEPOD falls in year y. The count is
                // stored as a string and parsed back to add it into the running total.
                newEntity.Amount1 = (from ss in connection.BEFORE_REGISTGONGs where ss.DATEPOD.Value.Year == y && ss.SECTION_ID.ToString() == section select ss).Count().ToString();
                amount1 += Int32.Parse(newEntity.Amount1);
                newEntity.TotalAmount1 = amount1.ToString();

                // A registrant with two exception records is counted once.
                newEntity.AmountEx = (from rg in connection.BEFORE_REGISTGONGs
                                      join ex in connection.EXCEPTIONALs on rg.IDENTIFICATIONNUMBER equals ex.IDENTIFICATIONNUMBER
                                      where rg.DATEPOD.Value.Year == y && rg.SECTION_ID.ToString() == section
                                      select rg).Distinct().Count().ToString();
                AmountEx += Int32.Parse(newEntity.AmountEx);
                newEntity.TotalAmountEx = AmountEx.ToString();

                // Registrants in the year minus those with at least one exception record, using
                // this row's two counts rather than the totals.
                newEntity.Balance1 = (Int32.Parse(newEntity.Amount1) - Int32.Parse(newEntity.AmountEx)).ToString();
                Balance1 += Int32.Parse(newEntity.Balance1);
                newEntity.TotalBalance1 = Balance1.ToString();

                // Counts only exception records whose TYPE begins with "DE". There is no Distinct
                // here, so a registrant with two such records adds two.
                newEntity.DEATH = ((from rg in connection.BEFORE_REGISTGONGs
                                    join ex in connection.EXCEPTIONALs on rg.IDENTIFICATIONNUMBER equals ex.IDENTIFICATIONNUMBER
                                    where rg.DATEPOD.Value.Year == y && rg.SECTION_ID.ToString() == section && ex.TYPE.Substring(0, 2) == "DE"
                                    select rg).Count()).ToString();
                DEATH += Int32.Parse(newEntity.DEATH);
                newEntity.TotalDEATH = DEATH.ToString();

                // Uses the Amount1 filter with an extra condition that DATEPOD has a value.
                newEntity.PLOD = (from ss in connection.BEFORE_REGISTGONGs where ss.DATEPOD.Value.Year == y && ss.SECTION_ID.ToString() == section && ss.DATEPOD.Value != null select ss).Count().ToString();
                namplod += Int32.Parse(newEntity.PLOD);
                newEntity.TotalPLOD = namplod.ToString();

                // Advances to the next row's year. Rows are appended in loop order, so the list
                // runs from the earliest year upward.
                yYear = (Int32.Parse(yYear) + 1).ToString();
                i++;
                listEntities.Add(newEntity);
                rowNo++;
            }
            // Restores the typed year so a later button press starts from the same value, not from
            // the year after the last row.
            yYear = startYear;

            // All three classes use the same report layout; the ClassNO on each row is what tells
            // them apart.
            accountGongGenPrajamgan2 report = new accountGongGenPrajamgan2();
            report.SetDataSource(listEntities);

            frmReportViewer frm = new frmReportViewer();
            frm.cryReportViewer.ReportSource = report;
            // Show is non-modal, so each press opens another viewer while this form stays usable.
            frm.Show();
        }
         /// <summary>
         /// Class 2 report with eleven rows, i from 0 to 10, starting seventeen years before the
         /// entered year. For 2560 the rows run 2543 through 2553. Apart from the range and
         /// ClassNO, the steps match printData1.
         /// </summary>
         private void printData2()
        {
            List<FrmAccountGongGenPrajamgan1Entity> listEntities = new List<FrmAccountGongGenPrajamgan1Entity>();

            int rowNo = 1;
            string startYear = yYear;
            ResetTotals();

            yYear = (Int32.Parse(yYear) - 17).ToString();
            int i = 0;
            while(i <= 10)
            {
                int y;

                FrmAccountGongGenPrajamgan1Entity newEntity = new FrmAccountGongGenPrajamgan1Entity();
                newEntity.ClassNO = "2";
                newEntity.yYear = yYear.ToString();
                y = (Int32.Parse((yYear)) - 543);
                newEntity.SectionName = mCommon.GetNameSection(section);
                newEntity.Amount1 = (from ss in connection.BEFORE_REGISTGONGs where ss.DATEPOD.Value.Year == y && ss.SECTION_ID.ToString() == section select ss).Count().ToString();
                amount1 += Int32.Parse(newEntity.Amount1);
                newEntity.TotalAmount1 = amount1.ToString();

                newEntity.AmountEx = (from rg in connection.BEFORE_REGISTGONGs
                                      join ex in connection.EXCEPTIONALs on rg.IDENTIFICATIONNUMBER equals ex.IDENTIFICATIONNUMBER
                                      where rg.DATEPOD.Value.Year == y && rg.SECTION_ID.ToString() == section
                                      select rg).Distinct().Count().ToString();
                AmountEx += Int32.Parse(newEntity.AmountEx);
                newEntity.TotalAmountEx = AmountEx.ToString();

                newEntity.Balance1 = (Int32.Parse(newEntity.Amount1) - Int32.Parse(newEntity.AmountEx)).ToString();
                Balance1 += Int32.Parse(newEntity.Balance1);
                newEntity.TotalBalance1 = Balance1.ToString();

                newEntity.DEATH = ((from rg in connection.BEFORE_REGISTGONGs
                                    join ex in connection.EXCEPTIONALs on rg.IDENTIFICATIONNUMBER equals ex.IDENTIFICATIONNUMBER
                                    where rg.DATEPOD.Value.Year == y && rg.SECTION_ID.ToString() == section && ex.TYPE.Substring(0, 2) == "DE"
                                    select rg).Count()).ToString();
                DEATH += Int32.Parse(newEntity.DEATH);
                newEntity.TotalDEATH = DEATH.ToString();

                newEntity.PLOD = (from ss in connection.BEFORE_REGISTGONGs where ss.DATEPOD.Value.Year == y && ss.SECTION_ID.ToString() == section && ss.DATEPOD.Value != null select ss).Count().ToString();
                namplod += Int32.Parse(newEntity.PLOD);
                newEntity.TotalPLOD = namplod.ToString();

                yYear = (Int32.Parse(yYear) + 1).ToString();
                i++;
                listEntities.Add(newEntity);
                rowNo++;
            }
            yYear = startYear;

            accountGongGenPrajamgan2 report = new accountGongGenPrajamgan2();
            report.SetDataSource(listEntities);

            frmReportViewer frm = new frmReportViewer();
            frm.cryReportViewer.ReportSource = report;
            frm.Show();
        }
         /// <summary>
         /// Class 3 report with seven rows, i from 0 to 6, starting twenty-three years before the
         /// entered year, so 2560 gives 2537 through 2543.
         /// </summary>
         private void printData3()
        {
            List<FrmAccountGongGenPrajamgan1Entity> listEntities = new List<FrmAccountGongGenPrajamgan1Entity>();

            int rowNo = 1;
            string startYear = yYear;
            ResetTotals();

            yYear = (Int32.Parse(yYear) - 23).ToString();
            int i = 0;
            while(i <= 6)
            {
                int y;
                FrmAccountGongGenPrajamgan1Entity newEntity = new FrmAccountGongGenPrajamgan1Entity();
                newEntity.ClassNO = "3";
                newEntity.yYear = yYear.ToString();
                y = (Int32.Parse((yYear)) - 543);
                newEntity.SectionName =  mCommon.GetNameSection(section);
                newEntity.Amount1 = (from ss in connection.BEFORE_REGISTGONGs where ss.DATEPOD.Value.Year == y && ss.SECTION_ID.ToString() == section select ss).Count().ToString();
                amount1 += Int32.Parse(newEntity.Amount1);
                newEntity.TotalAmount1 = amount1.ToString();

                newEntity.AmountEx = (from rg in connection.BEFORE_REGISTGONGs
                                      join ex in connection.EXCEPTIONALs on rg.IDENTIFICATIONNUMBER equals ex.IDENTIFICATIONNUMBER
                                      where rg.DATEPOD.Value.Year == y && rg.SECTION_ID.ToString() == section
                                      select rg).Distinct().Count().ToString();
                AmountEx += Int32.Parse(newEntity.AmountEx);
                newEntity.TotalAmountEx = AmountEx.ToString();

                newEntity.Balance1 = (Int32.Parse(newEntity.Amount1) - Int32.Parse(newEntity.AmountEx)).ToString();
                Balance1 += Int32.Parse(newEntity.Balance1);
                newEntity.TotalBalance1 = Balance1.ToString();

                newEntity.DEATH = ((from rg in connection.BEFORE_REGISTGONGs
                                    join ex in connection.EXCEPTIONALs on rg.IDENTIFICATIONNUMBER equals ex.IDENTIFICATIONNUMBER
                                    where rg.DATEPOD.Value.Year == y && rg.SECTION_ID.ToString() == section && ex.TYPE.Substring(0, 2) == "DE"
                                    select rg).Count()).ToString();
                DEATH += Int32.Parse(newEntity.DEATH);
                newEntity.TotalDEATH = DEATH.ToString();

                newEntity.PLOD = (from ss in connection.BEFORE_REGISTGONGs where ss.DATEPOD.Value.Year == y && ss.SECTION_ID.ToString() == section && ss.DATEPOD.Value != null select ss).Count().ToString();
                namplod += Int32.Parse(newEntity.PLOD);
                newEntity.TotalPLOD = namplod.ToString();

                yYear = (Int32.Parse(yYear) + 1).ToString();
                i++;
                listEntities.Add(newEntity);
                rowNo++;
            }
            yYear = startYear;

            accountGongGenPrajamgan2 report = new accountGongGenPrajamgan2();
            report.SetDataSource(listEntities);

            frmReportViewer frm = new frmReportViewer();
            frm.cryReportViewer.ReportSource = report;
            frm.Show();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Both fields start as null and are only set by the change handlers. yYear must also
            // parse as a number, or printing does not start.
            int parsedYear;
            if  (yYear != null && section != null && Int32.TryParse(yYear, out parsedYear))
            {
                // printData1 calls Int32.Parse on yYear, so the TryParse check above is what keeps
                // text such as "25a" from throwing there.
                printData1();
            }
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // yYear follows every keystroke, and MaxLength caps it at 4 characters. An empty box
            // gives an empty string rather than null, which the numeric check in the print buttons refuses.
            yYear = textBox1.Text;
        }

        /// <summary>
        /// Same input checks as button1_Click, then the class 2 range.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
             int parsedYear;
             if  (yYear != null && section != null && Int32.TryParse(yYear, out parsedYear))
            {
                printData2();
            }
        }

        /// <summary>
        /// Same input checks as button1_Click, then the class 3 range.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
             int parsedYear;
             if  (yYear != null && section != null && Int32.TryParse(yYear, out parsedYear))
            {
                printData3();
            }
        }
    }
}
