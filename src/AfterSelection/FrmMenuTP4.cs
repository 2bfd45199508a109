/*
 * A form that builds a twelve-year count report for each subdistrict of a chosen district. Loading
 * fills the province list and selects the profile's province, which in turn loads that province's
 * districts. The three selection and text handlers copy the current choices into the shared string
 * fields, and the button's PrintData reads only those fields, never the controls. For each
 * subdistrict row it counts registrations by subdistrict and by district for twelve birth years,
 * then shows the rows in a Crystal report viewer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using CrystalDecisions.CrystalReports.Engine;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;
using Sysaza.Client.WinApp.Registration.Report;
using Sysaza.Client.WinApp.Registration.ReportEntity;

namespace Sysaza.Client.WinApp.AfterSelection
{
    public partial class FrmMenuTP4 : Form
    {
        /// <summary>
        /// State shared by the event handlers and PrintData; amphor, province and sYear stay null
        /// until their handlers first store a value, and keep the last value stored. tambon is
        /// overwritten for each subdistrict while PrintData runs.
        /// </summary>
        string amphor, province,tambon, sYear;
        /// <summary>
        /// Single connection used by the Common lookups, by the district query and by every count
        /// in PrintData.
        /// </summary>
        MyConnection connection = new MyConnection();
        public FrmMenuTP4()
        {
            // Besides building the controls, this wires the Load, SelectedIndexChanged,
            // TextChanged and Click handlers below.
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            PrintData();
        }

        private void FrmMenuTP4_Load(object sender, EventArgs e)
        {
            // Setting SelectedValue after filling the list can fire
            // cboProvince_SelectedIndexChanged, which loads the district list in turn.
            Common.GetChangwat(connection, cboProvince);
            cboProvince.SelectedValue = Common.Profiles.ProvinceId;
        }

        private void cboProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is skipped, so selecting it leaves province and the district list as they
            // were.
            if (cboProvince.SelectedIndex > 0)
            {
                // The cast needs the province values to be boxed long; any other type throws here.
                Common.GetAmpho(connection, cboAmphor, (long)cboProvince.SelectedValue);
                // If this changes the district selection, cboAmphor_SelectedIndexChanged runs and
                // sets amphor.
                cboAmphor.SelectedValue = Common.Profiles.DistrictId;
                province = ((object)cboProvince.SelectedValue).ToString();
            }
        } 

        private void PrintData()
        {
            List<rptTP4Entity> Data = new List<rptTP4Entity>();

            // Matches subdistricts by comparing the district id as text with the stored amphor, so
            // a null amphor matches nothing and the report comes out with no rows.
            var tt = (from t in connection.DISTRICTs
                         where t.AMPHUR_ID.ToString() == amphor
                         select t).ToList();
            int enteredYear;
            // The year is only checked when there are subdistricts, so with none an empty report
            // opens without any message.
            if (tt.Count > 0 && !int.TryParse(sYear, out enteredYear))
            {
                MessageBox.Show("กรุณากรอกปีพ.ศ.");
                return;
            }
            foreach (var de in tt)
            {
                {
                    rptTP4Entity ent = new rptTP4Entity();

                    // Stored in the field because every subdistrict count below reads tambon.
                    tambon =de.DISTRIC_ID.ToString();
                    ent.CensusSubdistrict = Common.GetSubDistrict(tambon);
                    // The district and province names are looked up again for each row, with the
                    // same arguments every time.
                    ent.HeadDistrict = Common.GetDistrict(amphor);
                    ent.HeadProvince = Common.GetProvince(province);

                    ent.yYear1 = sYear;
                    // Each column is one year before the previous one, so yYear1 to yYear12 cover
                    // the entered year and the eleven years before it. For 2555 they run from 2555
                    // down to 2544. sYear has already been checked as a whole number before the
                    // loop, and it stays null until the box has been edited at least once.
                    ent.yYear2 = ((int.Parse(ent.yYear1)) - 1).ToString();
                    ent.yYear3 = ((int.Parse(ent.yYear2)) - 1).ToString();
                    ent.yYear4 = ((int.Parse(ent.yYear3)) - 1).ToString();
                    ent.yYear5 = ((int.Parse(ent.yYear4)) - 1).ToString();
                    ent.yYear6 = ((int.Parse(ent.yYear5)) - 1).ToString();
                    ent.yYear7 = ((int.Parse(ent.yYear6)) - 1).ToString();
                    ent.yYear8 = ((int.Parse(ent.yYear7)) - 1).ToString();
                    ent.yYear9 = ((int.Parse(ent.yYear8)) - 1).ToString();
                    ent.yYear10 = ((int.Parse(ent.yYear9)) - 1).ToString();
                    ent.yYear11 = ((int.Parse(ent.yYear10)) - 1).ToString();
                    ent.yYear12 = ((int.Parse(ent.yYear11)) - 1).ToString();

                    // Birth year is the column year minus 543 minus 18; for 2555 that is 1994, and
                    // for yYear12 = 2544 it is 1983.
                    int bYear1 = (int.Parse(ent.yYear1) - 543-18);
                    // Each column is a separate count query, so one row costs twenty-four counts.
                    ent.y1 = (from rg in connection.REGISTRATIONs
                              where rg.CENSUSSUBDISTRICT == tambon && rg.BIRTHDATE.Value.Year == bYear1
                              select rg).Count().ToString();

                    int bYear2 = (int.Parse(ent.yYear2) - 543 - 18);
                    ent.y2 = (from rg in connection.REGISTRATIONs
                              where rg.CENSUSSUBDISTRICT == tambon && rg.BIRTHDATE.Value.Year == bYear2
                              select rg).Count().ToString();

                    int bYear3 = (int.Parse(ent.yYear3) - 543 - 18);
                    ent.y3 = (from rg in connection.REGISTRATIONs
                              where rg.CENSUSSUBDISTRICT == tambon && rg.BIRTHDATE.Value.Year == bYear3
                              select rg).Count().ToString();

                    int bYear4 = (int.Parse(ent.yYear4) - 543 - 18);
                    ent.y4 = (from rg in connection.REGISTRATIONs
                              where rg.CENSUSSUBDISTRICT == tambon && rg.BIRTHDATE.Value.Year == bYear4
                              select rg).Count().ToString();

                    int bYear5 = (int.Parse(ent.yYear5) - 543 - 18);
                    ent.y5 = (from rg in connection.REGISTRATIONs
                              where rg.CENSUSSUBDISTRICT == tambon && rg.BIRTHDATE.Value.Year == bYear5
                              select rg).Count().ToString();

                    int bYear6 = (int.Parse(ent.yYear6) - 543 - 18);
                    ent.y6 = (from rg in connection.REGISTRATIONs
                              where rg.CENSUSSUBDISTRICT == tambon && rg.BIRTHDATE.Value.Year == bYear6
                              select rg).Count().ToString();

                    int bYear7 = (int.Parse(ent.yYear7) - 543 - 18);
                    ent.y7 = (from rg in connection.REGISTRATIONs
                              where rg.CENSUSSUBDISTRICT == tambon && rg.BIRTHDATE.Value.Year == bYear7
                              select rg).Count().ToString();

                    int bYear8 = (int.Parse(ent.yYear8) - 543 - 18);
                    ent.y8 = (from rg in connection.REGISTRATIONs
                              where rg.CENSUSSUBDISTRICT == tambon && rg.BIRTHDATE.Value.Year == bYear8
                              select rg).Count().ToString();

                    int bYear9 = (int.Parse(ent.yYear9) - 543 - 18);
                    ent.y9 = (from rg in connection.REGISTRATIONs
                              where rg.CENSUSSUBDISTRICT == tambon && rg.BIRTHDATE.Value.Year == bYear9
                              select rg).Count().ToString();

                    int bYear10 = (int.Parse(ent.yYear10) - 543 - 18);
                    ent.y10 = (from rg in connection.REGISTRATIONs
                               where rg.CENSUSSUBDISTRICT == tambon && rg.BIRTHDATE.Value.Year == bYear10
                               select rg).Count().ToString();

                    int bYear11 = (int.Parse(ent.yYear11) - 543 - 18);
                    ent.y11 = (from rg in connection.REGISTRATIONs
                               where rg.CENSUSSUBDISTRICT == tambon && rg.BIRTHDATE.Value.Year == bYear11
                               select rg).Count().ToString();

                    int bYear12 = (int.Parse(ent.yYear12) - 543 - 18);
                    ent.y12 = (from rg in connection.REGISTRATIONs
                               where rg.CENSUSSUBDISTRICT == tambon && rg.BIRTHDATE.Value.Year == bYear12
                               select rg).Count().ToString();

                    // Row total is the twelve subdistrict counts parsed back from their strings;
                    // with counts 3, 0 and ten more zeros it is "3".
                    ent.All = (int.Parse(ent.y1) + int.Parse(ent.y2) + int.Parse(ent.y3) +
                        int.Parse(ent.y4) + int.Parse(ent.y5) + int.Parse(ent.y6) +
                       int.Parse(ent.y7) + int.Parse(ent.y8) + int.Parse(ent.y9) +
                       int.Parse(ent.y10) + int.Parse(ent.y11) + int.Parse(ent.y12)).ToString();

                    //Totaly
                    ent.TotalyYear1 = (from rg in connection.REGISTRATIONs
                                       where rg.CENSUSDISTRICT == amphor && rg.BIRTHDATE.Value.Year == bYear1
                                       select rg).Count().ToString();
                    // Like TotalyYear1, these filter by CENSUSDISTRICT against amphor and not by
                    // subdistrict, so every row gets the same twelve totals.
                    ent.TotalyYear2 = (from rg in connection.REGISTRATIONs
                                       where rg.CENSUSDISTRICT == amphor && rg.BIRTHDATE.Value.Year == bYear2
                                       select rg).Count().ToString();
                    ent.TotalyYear3 = (from rg in connection.REGISTRATIONs
                                       where rg.CENSUSDISTRICT == amphor && rg.BIRTHDATE.Value.Year == bYear3
                                       select rg).Count().ToString();
                    ent.TotalyYear4 = (from rg in connection.REGISTRATIONs
                                       where rg.CENSUSDISTRICT == amphor && rg.BIRTHDATE.Value.Year == bYear4
                                       select rg).Count().ToString();
                    ent.TotalyYear5 = (from rg in connection.REGISTRATIONs
                                       where rg.CENSUSDISTRICT == amphor && rg.BIRTHDATE.Value.Year == bYear5
                                       select rg).Count().ToString();

                    ent.TotalyYear6 = (from rg in connection.REGISTRATIONs
                                       where rg.CENSUSDISTRICT == amphor && rg.BIRTHDATE.Value.Year == bYear6
                                       select rg).Count().ToString();
                    ent.TotalyYear7 = (from rg in connection.REGISTRATIONs
                                       where rg.CENSUSDISTRICT == amphor && rg.BIRTHDATE.Value.Year == bYear7
                                       select rg).Count().ToString();
                    ent.TotalyYear8 = (from rg in connection.REGISTRATIONs
                                       where rg.CENSUSDISTRICT == amphor && rg.BIRTHDATE.Value.Year == bYear8
                                       select rg).Count().ToString();
                    ent.TotalyYear9 = (from rg in connection.REGISTRATIONs
                                       where rg.CENSUSDISTRICT == amphor && rg.BIRTHDATE.Value.Year == bYear9
                                       select rg).Count().ToString();
                    ent.TotalyYear10 = (from rg in connection.REGISTRATIONs
                                        where rg.CENSUSDISTRICT == amphor && rg.BIRTHDATE.Value.Year == bYear10
                                        select rg).Count().ToString();

                    ent.TotalyYear11 = (from rg in connection.REGISTRATIONs
                                        where rg.CENSUSDISTRICT == amphor && rg.BIRTHDATE.Value.Year == bYear11
                                        select rg).Count().ToString();
                    ent.TotalyYear12 = (from rg in connection.REGISTRATIONs
                                        where rg.CENSUSDISTRICT == amphor && rg.BIRTHDATE.Value.Year == bYear12
                                        select rg).Count().ToString();

                    // Sum of the twelve district counts, repeated on every row like the counts it
                    // adds.
                    ent.TotalAll = (int.Parse(ent.TotalyYear1) + int.Parse(ent.TotalyYear2) + int.Parse(ent.TotalyYear3) +
                        int.Parse(ent.TotalyYear4) + int.Parse(ent.TotalyYear5) + int.Parse(ent.TotalyYear6) + int.Parse(ent.TotalyYear7) +
                        int.Parse(ent.TotalyYear8) + int.Parse(ent.TotalyYear9) + int.Parse(ent.TotalyYear10) + int.Parse(ent.TotalyYear11) + int.Parse(ent.TotalyYear12)).ToString();

                    // Rows come out in the order the district query returned the subdistricts.
                    Data.Add(ent);
                }
            }

            // The report is bound to the list of entities, one row for each subdistrict.
            rptTP4 report = new rptTP4();
            (report).SetDataSource(Data);
            frmReportViewer frm = new frmReportViewer();
            frm.cryReportViewer.ReportSource = report;
            // Show opens the viewer without blocking, so the form stays usable and each click
            // opens another viewer.
            frm.Show();
        }

        private void cboAmphor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // As with the province list, index 0 is ignored and amphor keeps its earlier value,
            // even after the province changes.
            if (cboAmphor.SelectedIndex > 0)
            {
                amphor = ((object)cboAmphor.SelectedValue).ToString();
            }
        }

        private void txtYear_TextChanged(object sender, EventArgs e)
        {
            // The raw text is kept unchecked; PrintData rejects it only when it is not a whole
            // number.
            sYear = txtYear.Text;
        }

    }
}
