/*
 * Builds a per-district count report for one province over twelve consecutive years and opens it
 * in a report viewer. The combo and text-box handlers store the chosen province code and the typed
 * year in fields, and PrintData reads those fields rather than the controls. For each district
 * found in the province, PrintData queries the registration tables through one shared connection.
 * It fills one report entity per district with twelve yearly counts, their sum and the province
 * totals, then hands the list to a report shown in a new viewer. The province list is filled on
 * Load, and the province field stays null until an entry past the first one is selected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.AfterSelection
{
    public partial class FrmMenuSD23 : System.Windows.Forms.Form
    {
        /// <summary>
        /// The province lookup on Load and every query in PrintData use this one connection for the
        /// lifetime of the form.
        /// </summary>
        readonly MyConnection _connection = new MyConnection();

        /// <summary>
        /// Only the designer controls are built here; the province list is loaded later, in the
        /// Load handler.
        /// </summary>
        public FrmMenuSD23()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handler for the print button; all checking of input, querying and report display happen
        /// inside PrintData.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            PrintData();
        }

        /// <summary>
        /// The designer wires this handler to the form's Load event. It fills the province combo
        /// through Common.GetChangwat using the shared connection, then preselects the entry whose
        /// value equals the profile's province id.
        /// </summary>
        private void FrmMenuTP4_Load(object sender, EventArgs e)
        {
            Common.GetChangwat(_connection, cboProvince);
            cboProvince.SelectedValue = Common.Profiles.ProvinceId;
        }

        string amphor;
        /// <summary>
        /// province and sYear are written only by the combo and text-box handlers and read by
        /// PrintData; tambon is overwritten with the current district code on each pass of
        /// PrintData's loop.
        /// </summary>
        string province;
        string tambon;
        string sYear;
        private void cboProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is skipped, so choosing the first entry keeps the previous code instead of
            // clearing it. For example, choosing entry 3 and then entry 0 leaves PrintData using
            // entry 3's code; before any accepted choice, province is null.
            if (cboProvince.SelectedIndex > 0)
            {
                province = cboProvince.SelectedValue.ToString();
            }
        }


        /// <summary>
        /// Returns early with a message if the year text is not an integer; otherwise it builds one
        /// row per distinct district. If the province has no districts, an empty list still reaches
        /// the report and the viewer opens.
        /// </summary>
        private void PrintData()
        {
            int parsedYear;
            // TryParse rejects null (nothing typed yet), empty and non-numeric text. It accepts
            // any integer, such as "0" or "-12". parsedYear itself is not used later, because the
            // year strings are parsed again below.
            if (!int.TryParse(sYear, out parsedYear))
            {
                System.Windows.Forms.MessageBox.Show("กรุณากรอกปีพ.ศ.");
                return;
            }

            List<Registration.ReportEntity.rptTP4Entity> rptList = new List<Registration.ReportEntity.rptTP4Entity>();

            // Distinct over an anonymous type with a single member gives one element per district
            // code, so each district yields exactly one report row. The query runs when the
            // foreach enumerates it.
            var distinctDistrict = (from tt in _connection.REGISTRATIONs
                                    where tt.CENSUSCITY == province
                                    select new { CENSUSDISTRICT = tt.CENSUSDISTRICT }).Distinct();

            foreach (var item in distinctDistrict)
            {
                Registration.ReportEntity.rptTP4Entity sd23 = new Registration.ReportEntity.rptTP4Entity();
                // The print date comes from the current clock. The month name and the four-digit
                // year follow the current culture's formatting, so the text depends on the
                // machine's settings.
                sd23.nDay = DateTime.Now.Day.ToString();
                sd23.nMonth = DateTime.Now.ToString("MMMM");
                sd23.nYear = DateTime.Now.ToString("yyyy");
                tambon = item.CENSUSDISTRICT;


                // tambon was just set to item.CENSUSDISTRICT, so CensusSubdistrict and
                // HeadDistrict both receive the same Common.GetDistrict result.
                sd23.CensusSubdistrict = Common.GetDistrict(tambon);
                sd23.HeadDistrict = Common.GetDistrict(item.CENSUSDISTRICT);
                // The province name depends only on the selected province, so every row carries
                // the same value.
                sd23.HeadProvince = Common.GetProvince(province);

                sd23.yYear1 = sYear;
                // Each column is one year before the previous one, so yYear1 through yYear12 cover
                // twelve consecutive years ending at the entered year. PrintData returns before
                // this point if the year box is empty or not numeric, and the report is not
                // shown.
                sd23.yYear2 = (int.Parse(sd23.yYear1) - 1).ToString();
                sd23.yYear3 = (int.Parse(sd23.yYear2) - 1).ToString();
                sd23.yYear4 = (int.Parse(sd23.yYear3) - 1).ToString();
                sd23.yYear5 = (int.Parse(sd23.yYear4) - 1).ToString();
                sd23.yYear6 = (int.Parse(sd23.yYear5) - 1).ToString();
                sd23.yYear7 = (int.Parse(sd23.yYear6) - 1).ToString();
                sd23.yYear8 = (int.Parse(sd23.yYear7) - 1).ToString();
                sd23.yYear9 = (int.Parse(sd23.yYear8) - 1).ToString();
                sd23.yYear10 = (int.Parse(sd23.yYear9) - 1).ToString();
                sd23.yYear11 = (int.Parse(sd23.yYear10) - 1).ToString();
                sd23.yYear12 = (int.Parse(sd23.yYear11) - 1).ToString();

                int bYear1;
                int bYear2;
                int bYear3;
                int bYear4;
                int bYear5;
                int bYear6;
                int bYear7;
                int bYear8;
                int bYear9;
                int bYear10;
                int bYear11;
                int bYear12;

                #region ม.1

                // The year matched against DATEPOD is the column year minus 543 and then minus 18.
                // For example, an entered 2560 gives bYear1 = 2560 - 543 - 18 = 1999, and the
                // twelfth column, 2549, gives 1988. The count joins this district's registration
                // rows to BEFORE_REGISTGONGs rows by identification number and counts joined
                // pairs. An id number that appears in several rows of either table therefore
                // counts once per pair.
                bYear1 = int.Parse(sd23.yYear1) - 543 - 18;
                sd23.y1 = (from rg in _connection.REGISTRATIONs
                             join ss in _connection.BEFORE_REGISTGONGs
                                 on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                             where rg.CENSUSDISTRICT == item.CENSUSDISTRICT && ss.DATEPOD.Value.Year == bYear1
                             select ss).Count().ToString();


                // This block matches the first column's query but uses a year one lower; the
                // twelve blocks differ only in the year variable and the field they fill.
                bYear2 = int.Parse(sd23.yYear2) - 543 - 18;
                sd23.y2 = (from rg in _connection.REGISTRATIONs
                           join ss in _connection.BEFORE_REGISTGONGs
                               on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                           where rg.CENSUSDISTRICT == item.CENSUSDISTRICT && ss.DATEPOD.Value.Year == bYear2
                           select ss).Count().ToString();


                bYear3 = int.Parse(sd23.yYear3) - 543 - 18;
                sd23.y3 = (from rg in _connection.REGISTRATIONs
                           join ss in _connection.BEFORE_REGISTGONGs
                               on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                           where rg.CENSUSDISTRICT == item.CENSUSDISTRICT && ss.DATEPOD.Value.Year == bYear3
                           select ss).Count().ToString();


                bYear4 = int.Parse(sd23.yYear4) - 543 - 18;
                sd23.y4 = (from rg in _connection.REGISTRATIONs
                           join ss in _connection.BEFORE_REGISTGONGs
                               on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                           where rg.CENSUSDISTRICT == item.CENSUSDISTRICT && ss.DATEPOD.Value.Year == bYear4
                           select ss).Count().ToString();


                bYear5 = int.Parse(sd23.yYear5) - 543 - 18;
                sd23.y5 = (from rg in _connection.REGISTRATIONs
                           join ss in _connection.BEFORE_REGISTGONGs
                               on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                           where rg.CENSUSDISTRICT == item.CENSUSDISTRICT && ss.DATEPOD.Value.Year == bYear5
                           select ss).Count().ToString();


                bYear6 = int.Parse(sd23.yYear6) - 543 - 18;
                sd23.y6 = (from rg in _connection.REGISTRATIONs
                           join ss in _connection.BEFORE_REGISTGONGs
                               on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                           where rg.CENSUSDISTRICT == item.CENSUSDISTRICT && ss.DATEPOD.Value.Year == bYear6
                           select ss).Count().ToString();


                bYear7 = int.Parse(sd23.yYear7) - 543 - 18;
                sd23.y7 = (from rg in _connection.REGISTRATIONs
                           join ss in _connection.BEFORE_REGISTGONGs
                               on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                           where rg.CENSUSDISTRICT == item.CENSUSDISTRICT && ss.DATEPOD.Value.Year == bYear7
                           select ss).Count().ToString();


                bYear8 = int.Parse(sd23.yYear8) - 543 - 18;
                sd23.y8 = (from rg in _connection.REGISTRATIONs
                           join ss in _connection.BEFORE_REGISTGONGs
                               on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                           where rg.CENSUSDISTRICT == item.CENSUSDISTRICT && ss.DATEPOD.Value.Year == bYear8
                           select ss).Count().ToString();


                bYear9 = int.Parse(sd23.yYear9) - 543 - 18;
                sd23.y9 = (from rg in _connection.REGISTRATIONs
                           join ss in _connection.BEFORE_REGISTGONGs
                               on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                           where rg.CENSUSDISTRICT == item.CENSUSDISTRICT && ss.DATEPOD.Value.Year == bYear9
                           select ss).Count().ToString();


                bYear10 = int.Parse(sd23.yYear10) - 543 - 18;
                sd23.y10 = (from rg in _connection.REGISTRATIONs
                            join ss in _connection.BEFORE_REGISTGONGs
                                on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                            where rg.CENSUSDISTRICT == item.CENSUSDISTRICT && ss.DATEPOD.Value.Year == bYear10
                            select ss).Count().ToString();


                bYear11 = int.Parse(sd23.yYear11) - 543 - 18;
                sd23.y11 = (from rg in _connection.REGISTRATIONs
                            join ss in _connection.BEFORE_REGISTGONGs
                                on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                            where rg.CENSUSDISTRICT == item.CENSUSDISTRICT && ss.DATEPOD.Value.Year == bYear11
                            select ss).Count().ToString();


                // After this twelfth count, All is the sum of y1 through y12, each parsed back
                // from its string. For example, counts of 3 and 5 in two columns with zeros
                // elsewhere give "8".
                bYear12 = int.Parse(sd23.yYear12) - 543 - 18;
                sd23.y12 = (from rg in _connection.REGISTRATIONs
                            join ss in _connection.BEFORE_REGISTGONGs
                                on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                            where rg.CENSUSDISTRICT == item.CENSUSDISTRICT && ss.DATEPOD.Value.Year == bYear12
                            select ss).Count().ToString();


                //รวม
                sd23.All = (int.Parse(sd23.y1) + int.Parse(sd23.y2) + int.Parse(sd23.y3) + int.Parse(sd23.y4) + int.Parse(sd23.y5) + int.Parse(sd23.y6) + int.Parse(sd23.y7) + int.Parse(sd23.y8) + int.Parse(sd23.y9) + int.Parse(sd23.y10) + int.Parse(sd23.y11) + int.Parse(sd23.y12)).ToString();

                #endregion


                #region รวม
                // The province totals use the same join and year filter as the district columns,
                // but they match CENSUSCITY against province instead of CENSUSDISTRICT. They
                // depend only on province and the bYear values from this iteration, so every row
                // receives identical totals, and the twelve queries run again for each district.
                sd23.TotalyYear1 = (from rg in _connection.REGISTRATIONs
                            join ss in _connection.BEFORE_REGISTGONGs
                                on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                            where rg.CENSUSCITY == province && ss.DATEPOD.Value.Year == bYear1
                            select ss).Count().ToString();
                sd23.TotalyYear2 = (from rg in _connection.REGISTRATIONs
                                    join ss in _connection.BEFORE_REGISTGONGs
                                        on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                                    where rg.CENSUSCITY == province && ss.DATEPOD.Value.Year == bYear2
                                    select ss).Count().ToString();
                sd23.TotalyYear3 = (from rg in _connection.REGISTRATIONs
                                    join ss in _connection.BEFORE_REGISTGONGs
                                        on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                                    where rg.CENSUSCITY == province && ss.DATEPOD.Value.Year == bYear3
                                    select ss).Count().ToString();
                sd23.TotalyYear4 = (from rg in _connection.REGISTRATIONs
                                    join ss in _connection.BEFORE_REGISTGONGs
                                        on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                                    where rg.CENSUSCITY == province && ss.DATEPOD.Value.Year == bYear4
                                    select ss).Count().ToString();
                sd23.TotalyYear5 = (from rg in _connection.REGISTRATIONs
                                    join ss in _connection.BEFORE_REGISTGONGs
                                        on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                                    where rg.CENSUSCITY == province && ss.DATEPOD.Value.Year == bYear5
                                    select ss).Count().ToString();
                sd23.TotalyYear6 = (from rg in _connection.REGISTRATIONs
                                    join ss in _connection.BEFORE_REGISTGONGs
                                        on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                                    where rg.CENSUSCITY == province && ss.DATEPOD.Value.Year == bYear6
                                    select ss).Count().ToString();
                sd23.TotalyYear7 = (from rg in _connection.REGISTRATIONs
                                    join ss in _connection.BEFORE_REGISTGONGs
                                        on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                                    where rg.CENSUSCITY == province && ss.DATEPOD.Value.Year == bYear7
                                    select ss).Count().ToString();
                sd23.TotalyYear8 = (from rg in _connection.REGISTRATIONs
                                    join ss in _connection.BEFORE_REGISTGONGs
                                        on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                                    where rg.CENSUSCITY == province && ss.DATEPOD.Value.Year == bYear8
                                    select ss).Count().ToString();
                sd23.TotalyYear9 = (from rg in _connection.REGISTRATIONs
                                    join ss in _connection.BEFORE_REGISTGONGs
                                        on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                                    where rg.CENSUSCITY == province && ss.DATEPOD.Value.Year == bYear9
                                    select ss).Count().ToString();
                sd23.TotalyYear10 = (from rg in _connection.REGISTRATIONs
                                     join ss in _connection.BEFORE_REGISTGONGs
                                         on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                                     where rg.CENSUSCITY == province && ss.DATEPOD.Value.Year == bYear10
                                     select ss).Count().ToString();
                sd23.TotalyYear11 = (from rg in _connection.REGISTRATIONs
                                     join ss in _connection.BEFORE_REGISTGONGs
                                         on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                                     where rg.CENSUSCITY == province && ss.DATEPOD.Value.Year == bYear11
                                     select ss).Count().ToString();
                sd23.TotalyYear12 = (from rg in _connection.REGISTRATIONs
                                     join ss in _connection.BEFORE_REGISTGONGs
                                         on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                                     where rg.CENSUSCITY == province && ss.DATEPOD.Value.Year == bYear12
                                     select ss).Count().ToString();
                // TotalAll sums the twelve province totals the same way All sums the district
                // counts. For example, totals of 10 and 4 in two columns with zeros elsewhere give
                // "14".
                sd23.TotalAll=(int.Parse(sd23.TotalyYear1)+int.Parse(sd23.TotalyYear2)+int.Parse(sd23.TotalyYear3)+int.Parse(sd23.TotalyYear4)+int.Parse(sd23.TotalyYear5)+ int.Parse(sd23.TotalyYear6)+ int.Parse(sd23.TotalyYear7) + int.Parse(sd23.TotalyYear8)+ int.Parse(sd23.TotalyYear9)+ int.Parse(sd23.TotalyYear10)+ int.Parse(sd23.TotalyYear11) + int.Parse(sd23.TotalyYear12)).ToString();
                // Each row is added only after all its fields are set. Row order follows the
                // enumeration of the distinct district query, which has no ordering clause.
                rptList.Add(sd23);


            }
            #endregion

            // The whole list becomes the report's data source in one call.
            Registration.Report.rptSD23_2 rpt = new Registration.Report.rptSD23_2();
            rpt.SetDataSource(rptList);

            frmReportViewer rptViewer = new frmReportViewer();
            rptViewer.cryReportViewer.ReportSource = rpt;
            // Show opens the viewer without blocking, so the form stays usable, and each click of
            // the print button opens another viewer window.
            rptViewer.Show();
        }

        private void cboAmphor_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void txtYear_TextChanged(object sender, EventArgs e)
        {
            // The raw text is stored without checks; MaxLength of 4 is the only limit, so a value
            // such as "25a" reaches PrintData, which checks it before parsing.
            sYear = txtYear.Text;
        }
    }
}
