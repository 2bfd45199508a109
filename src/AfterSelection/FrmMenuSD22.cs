/*
 * Builds a per-district birth-count report for the chosen province and year and shows it in a
 * report viewer. Loading the form fills the province combo and preselects the profile's province.
 * The combo's change handler and the year box's text handler copy their values into the province
 * and sYear fields, which PrintData reads when the button is clicked. PrintData groups that
 * province's registrations by district and counts births in twelve consecutive years, per district
 * and across the province. It then hands the resulting list to the rptSD22 report. The fields keep
 * the last stored values, so the button uses whatever the handlers wrote most recently.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.AfterSelection
{
    public partial class FrmMenuSD22 : System.Windows.Forms.Form
    {
        /// <summary>
        /// The load handler fills the combo through this connection, and every query in PrintData
        /// also goes through it.
        /// </summary>
        MyConnection connection = new MyConnection();
        public FrmMenuSD22()
        {
            InitializeComponent();
        }
        string amphor;
        /// <summary>
        /// Only the combo handler sets this, and only when an item above index zero is picked;
        /// PrintData uses whatever value it holds at that moment.
        /// </summary>
        string province;
        string tambon;
        /// <summary>
        /// Holds the raw text of the year box, copied on each change; PrintData parses this copy
        /// rather than reading the box itself.
        /// </summary>
        string sYear;
        /// <summary>
        /// PrintData runs synchronously inside the click handler, so the form waits until every
        /// count query has finished and the viewer has opened.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            PrintData();
        }

        /// <summary>
        /// This is wired to the form's Load event despite its name. Setting SelectedValue after the
        /// combo is filled selects the profile's province; the province field is then set by the
        /// change handler, not here.
        /// </summary>
        private void FrmMenuTP4_Load(object sender, EventArgs e)
        {
            Sysaza.Client.WinApp.General.Common.GetChangwat(connection, cboProvince);
            cboProvince.SelectedValue = Sysaza.Client.WinApp.General.Common.Profiles.ProvinceId;
            
        }  


        private void cboProvince_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Index zero is skipped, so picking the first item leaves province holding its
            // previous value.
            if (this.cboProvince.SelectedIndex > 0)
            {

                province = this.cboProvince.SelectedValue.ToString();
            }
        }

        private void PrintData()
        {
            var list = new List<rptTP4Entity>();
            int parsedYear;
            // TryParse rejects null, empty and non-numeric text, so every later int.Parse of a
            // year string gets a valid integer. Text such as "abc" stops here with a message and
            // no report.
            if (!int.TryParse(sYear, out parsedYear))
            {
                System.Windows.Forms.MessageBox.Show("กรุณากรอกปีพ.ศ.");
                return;
            }
                      
         
            // Collects the distinct district codes among registrations whose CENSUSCITY equals the
            // province code. Each code yields one report row; if there are none, the list stays
            // empty and the empty report is still shown.
            var tambonlst = connection.REGISTRATIONs.Where(tt => tt.CENSUSCITY == province).Select(tt => new { CENSUSDISTRICT = tt.CENSUSDISTRICT }).Distinct();
           
        

            foreach (var item in tambonlst)
            {
               
                var rptTP4Entity = new rptTP4Entity();
                // The print date fields use today's date, with the month name and year formatted
                // by ToString under the current culture.
                rptTP4Entity.nDay = DateTime.Now.Day.ToString();
                rptTP4Entity.nMonth = DateTime.Now.ToString("MMMM");
                rptTP4Entity.nYear = DateTime.Now.ToString("yyyy");
                tambon = item.CENSUSDISTRICT;
                // Both name fields are looked up from the same district code through GetDistrict,
                // so they carry the same text.
                rptTP4Entity.CensusSubdistrict = Sysaza.Client.WinApp.General.Common.GetDistrict(tambon);
                rptTP4Entity.HeadDistrict = Sysaza.Client.WinApp.General.Common.GetDistrict(item.CENSUSDISTRICT);
                rptTP4Entity.HeadProvince = Sysaza.Client.WinApp.General.Common.GetProvince(province);
                // sYear is the raw text from txtYear. Empty, missing or non-numeric text is
                // rejected at the start of PrintData, so it parses as an integer here.
                rptTP4Entity.yYear1 = sYear;
                // Each year string is one less than the one before it. For example, entering 2560
                // gives yYear1 to yYear12 as 2560 down to 2549.
                rptTP4Entity.yYear2 = (int.Parse(rptTP4Entity.yYear1) - 1).ToString();
                rptTP4Entity.yYear3 = (int.Parse(rptTP4Entity.yYear2) - 1).ToString();
                rptTP4Entity.yYear4 = (int.Parse(rptTP4Entity.yYear3) - 1).ToString();
                rptTP4Entity.yYear5 = (int.Parse(rptTP4Entity.yYear4) - 1).ToString();
                rptTP4Entity.yYear6 = (int.Parse(rptTP4Entity.yYear5) - 1).ToString();
                rptTP4Entity.yYear7 = (int.Parse(rptTP4Entity.yYear6) - 1).ToString();
                rptTP4Entity.yYear8 = (int.Parse(rptTP4Entity.yYear7) - 1).ToString();
                rptTP4Entity.yYear9 = (int.Parse(rptTP4Entity.yYear8) - 1).ToString();
                rptTP4Entity.yYear10 = (int.Parse(rptTP4Entity.yYear9) - 1).ToString();
                rptTP4Entity.yYear11 = (int.Parse(rptTP4Entity.yYear10) - 1).ToString();
                rptTP4Entity.yYear12 = (int.Parse(rptTP4Entity.yYear11) - 1).ToString();

                // The birth year counted for column 1 is the entered year minus 543 minus 18, so
                // 2560 gives 1999, and the twelve columns cover 1999 down to 1988. Each count is a
                // separate query limited to this district.
                int bYear1 = int.Parse(rptTP4Entity.yYear1) - 543 - 18;
                   rptTP4Entity.y1 = connection.REGISTRATIONs.Where(rg => rg.CENSUSDISTRICT == item.CENSUSDISTRICT && rg.BIRTHDATE.Value.Year == bYear1).Count().ToString();

                int bYear2 = int.Parse(rptTP4Entity.yYear2) - 543 - 18;
                    rptTP4Entity.y2 = connection.REGISTRATIONs.Where(rg => rg.CENSUSDISTRICT == item.CENSUSDISTRICT && rg.BIRTHDATE.Value.Year == bYear2).Count().ToString();

                int bYear3 = int.Parse(rptTP4Entity.yYear3) - 543 - 18;
                rptTP4Entity.y3 = connection.REGISTRATIONs.Where(rg => rg.CENSUSDISTRICT == item.CENSUSDISTRICT && rg.BIRTHDATE.Value.Year == bYear3).Count().ToString();

                int bYear4 = int.Parse(rptTP4Entity.yYear4) - 543 - 18;
                rptTP4Entity.y4 = connection.REGISTRATIONs.Where(rg => rg.CENSUSDISTRICT == item.CENSUSDISTRICT && rg.BIRTHDATE.Value.Year == bYear4).Count().ToString();


                int bYear5 = int.Parse(rptTP4Entity.yYear5) - 543 - 18;
                    rptTP4Entity.y5 = connection.REGISTRATIONs.Where(rg => rg.CENSUSDISTRICT == item.CENSUSDISTRICT && rg.BIRTHDATE.Value.Year == bYear5).Count().ToString();
                int bYear6 = int.Parse(rptTP4Entity.yYear6) - 543 - 18;
                rptTP4Entity.y6 = connection.REGISTRATIONs.Where(rg => rg.CENSUSDISTRICT == item.CENSUSDISTRICT && rg.BIRTHDATE.Value.Year == bYear6).Count().ToString();

                int bYear7 = int.Parse(rptTP4Entity.yYear7) - 543 - 18;
                rptTP4Entity.y7 = connection.REGISTRATIONs.Where(rg => rg.CENSUSDISTRICT == item.CENSUSDISTRICT && rg.BIRTHDATE.Value.Year == bYear7).Count().ToString();

                int bYear8 = int.Parse(rptTP4Entity.yYear8) - 543 - 18;
                rptTP4Entity.y8 = connection.REGISTRATIONs.Where(rg => rg.CENSUSDISTRICT == item.CENSUSDISTRICT && rg.BIRTHDATE.Value.Year == bYear8).Count().ToString();

                int bYear9 = int.Parse(rptTP4Entity.yYear9) - 543 - 18;
                rptTP4Entity.y9 = connection.REGISTRATIONs.Where(rg => rg.CENSUSDISTRICT == item.CENSUSDISTRICT && rg.BIRTHDATE.Value.Year == bYear9).Count().ToString();

                int bYear10 = int.Parse(rptTP4Entity.yYear10) - 543 - 18;

                    rptTP4Entity.y10 = connection.REGISTRATIONs.Where(rg => rg.CENSUSDISTRICT == item.CENSUSDISTRICT && rg.BIRTHDATE.Value.Year == bYear10).Count().ToString();

                int bYear11 = int.Parse(rptTP4Entity.yYear11) - 543 - 18;
                rptTP4Entity.y11 = connection.REGISTRATIONs.Where(rg => rg.CENSUSDISTRICT == item.CENSUSDISTRICT && rg.BIRTHDATE.Value.Year == bYear11).Count().ToString();
                int bYear12 = int.Parse(rptTP4Entity.yYear12) - 543 - 18;
                rptTP4Entity.y12 = connection.REGISTRATIONs.Where(rg => rg.CENSUSDISTRICT == item.CENSUSDISTRICT && rg.BIRTHDATE.Value.Year == bYear12).Count().ToString();
                // All is the district's row total, the sum of the twelve yearly counts parsed back
                // from their strings.
                rptTP4Entity.All = (int.Parse(rptTP4Entity.y1) + int.Parse(rptTP4Entity.y2) + int.Parse(rptTP4Entity.y3) + int.Parse(rptTP4Entity.y4)
                    + int.Parse(rptTP4Entity.y5) +
                     int.Parse(rptTP4Entity.y6) + int.Parse(rptTP4Entity.y7) + int.Parse(rptTP4Entity.y8) + int.Parse(rptTP4Entity.y9) + int.Parse(rptTP4Entity.y10) +
                      int.Parse(rptTP4Entity.y11) +
                      int.Parse(rptTP4Entity.y12)).ToString();
   ////sum Y
                rptTP4Entity.TotalyYear1 = connection.REGISTRATIONs.Where(rg => rg.CENSUSCITY == province && rg.BIRTHDATE.Value.Year == bYear1).Count().ToString();
                // TotalyYear1 to TotalyYear12 count births across the whole province for each
                // year, reusing bYear1 to bYear12. They do not depend on the district, so every
                // row repeats the same totals and runs the same twelve queries again.
                rptTP4Entity.TotalyYear2 =
                 connection.REGISTRATIONs.Where(rg => rg.CENSUSCITY == province && rg.BIRTHDATE.Value.Year == bYear2).Count().ToString();
                rptTP4Entity.TotalyYear3 =
                    connection.REGISTRATIONs.Where(rg => rg.CENSUSCITY == province && rg.BIRTHDATE.Value.Year == bYear3).Count().ToString();
                rptTP4Entity.TotalyYear4 =
                    connection.REGISTRATIONs.Where(rg => rg.CENSUSCITY == province && rg.BIRTHDATE.Value.Year == bYear4).Count().ToString();
                rptTP4Entity.TotalyYear5 =
                    connection.REGISTRATIONs.Where(rg => rg.CENSUSCITY == province && rg.BIRTHDATE.Value.Year == bYear5).Count().ToString();
                rptTP4Entity.TotalyYear6 =
                    connection.REGISTRATIONs.Where(rg => rg.CENSUSCITY == province && rg.BIRTHDATE.Value.Year == bYear6).Count().ToString();
                rptTP4Entity.TotalyYear7 =
                    connection.REGISTRATIONs.Where(rg => rg.CENSUSCITY == province && rg.BIRTHDATE.Value.Year == bYear7).Count().ToString();
                rptTP4Entity.TotalyYear8 =
                connection.REGISTRATIONs.Where(rg => rg.CENSUSCITY == province && rg.BIRTHDATE.Value.Year == bYear8).Count().ToString();
                rptTP4Entity.TotalyYear9 =
                    connection.REGISTRATIONs.Where(rg => rg.CENSUSCITY == province && rg.BIRTHDATE.Value.Year == bYear9).Count().ToString();
                rptTP4Entity.TotalyYear10 =
                    connection.REGISTRATIONs.Where(rg => rg.CENSUSCITY == province && rg.BIRTHDATE.Value.Year == bYear10).Count().ToString();
                rptTP4Entity.TotalyYear11 =
                    connection.REGISTRATIONs.Where(rg => rg.CENSUSCITY == province && rg.BIRTHDATE.Value.Year == bYear11).Count().ToString();
                rptTP4Entity.TotalyYear12 =
                    connection.REGISTRATIONs.Where(rg => rg.CENSUSCITY == province && rg.BIRTHDATE.Value.Year == bYear12).Count().ToString();

                // TotalAll is the province-wide sum of the twelve yearly totals, and it is
                // likewise identical on every row.
                rptTP4Entity.TotalAll = (int.Parse(rptTP4Entity.TotalyYear1) + int.Parse(rptTP4Entity.TotalyYear2) + int.Parse(rptTP4Entity.TotalyYear3) + int.Parse(rptTP4Entity.TotalyYear4)
                + int.Parse(rptTP4Entity.TotalyYear5) +
                 int.Parse(rptTP4Entity.TotalyYear6) + int.Parse(rptTP4Entity.TotalyYear7) + int.Parse(rptTP4Entity.TotalyYear8) + int.Parse(rptTP4Entity.TotalyYear9) + int.Parse(rptTP4Entity.TotalyYear10) +
                  int.Parse(rptTP4Entity.TotalyYear11) +
                  int.Parse(rptTP4Entity.TotalyYear12)).ToString();
                list.Add(rptTP4Entity);
            }
            // The report takes the finished list as its data source and opens in a separate viewer
            // window through Show, so this form stays open.
            var rpt = new Sysaza.Client.WinApp.Registration.Report.rptSD22();
            rpt.SetDataSource(list);
            frmReportViewer frm = new frmReportViewer();
            frm.cryReportViewer.ReportSource = rpt;
            frm.Show();
        }





        private void cboAmphor_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void txtYear_TextChanged(object sender, EventArgs e)
        {
            // Keeps sYear in step with the box; the text is only checked when PrintData runs.
            sYear = this.txtYear.Text;
        }

        private void radLabel16_Click(object sender, EventArgs e)
        {

        }
    }
}
