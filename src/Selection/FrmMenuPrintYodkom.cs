/*
 * Builds the rows for the per-subdistrict selection paper report of one district and year, then
 * shows them in a new viewer window. printYodkom first reads selection teams to find which
 * subdistricts to list. It then joins registrations to selections by ID number and counts people
 * by person type, both for each subdistrict and for the whole district. Each count is turned into
 * a paper count at 14 people per paper, rounded up. The datee, amphor and provinceId fields must
 * be set before the call, and datee must parse with DateTime.Parse, since every query filters on
 * its year.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;
using Sysaza.Client.WinApp.Registration.Report;
using Sysaza.Client.WinApp.Registration.ReportEntity;

namespace Sysaza.Client.WinApp.Selection
{
    public partial class FrmMenuPrintYodkom : Form
    {
        /// <summary>
        /// Builds one report row per subdistrict that has a selection team in the chosen year,
        /// district (amphor) and province (provinceId), then opens the viewer. When no team matches,
        /// nothing is shown.
        /// </summary>
        private void printYodkom()
        {
            // The one context serves the team lookup and every per-subdistrict and district-wide
            // count below.
            MyConnection context = new MyConnection();
            // Holds one raw entry per matching team; District and subDistrict carry the IDs as
            // text, not names, until the grouping step turns them into rows.
            List<rptYodkomEntity> rptYodkomE = new List<rptYodkomEntity>();


            // IDs are compared as strings, so amphor and provinceId must hold the IDs in the same
            // text form that ToString produces.
            var query = context.SELECTION_TEAMs
                .Where(rg => rg.SELECTIONYEAR.Value.Year == DateTime.Parse(datee).Year && rg.DISTRICT_ID.ToString() == amphor && rg.PROVINCE_CID.ToString() == provinceId)
                .OrderBy(rg => rg.SUBDISTRICT_ID)
               .Select(rg => new { rg })
               .ToList();

            if (query.Count == 0)
                return;

            foreach (var item in query)
            {

                rptYodkomEntity i = new rptYodkomEntity();
                i.District = item.rg.DISTRICT_ID.ToString();
                i.subDistrict = item.rg.SUBDISTRICT_ID.ToString();
                rptYodkomE.Add(i);

            }
             

            // Running row number written to No: it starts at 1 and rises by one per group, so rows
            // are numbered in group order.
            int i1 = 1;

            // Several teams in one subdistrict would otherwise give duplicate rows, so grouping on
            // the ID pair keeps one group per pair. Groups keep first-appearance order, so rows
            // stay sorted by SUBDISTRICT_ID. Every team already matched amphor, so District is the
            // same in each key and the groups are in effect one per subdistrict.
            var query2 = rptYodkomE.GroupBy(f => new { f.District, f.subDistrict }).ToList();


            // Final report rows, one per group, bound to the report after the loop.
            List<rptYodkomEntity> list = new List<rptYodkomEntity>();

            foreach (var get in query2)
            {
                rptYodkomEntity i = new rptYodkomEntity();
                i.No =           i1.ToString();
                // District and province names come from the filter fields, not the group key; the
                // key supplies only the subdistrict ID, used for the name lookup and the
                // subdistrict counts.
                i.District =     Common.GetDistrict(amphor);
                i.subDistrict =  Common.GetSubDistrict(get.Key.subDistrict);
                i.Province =     Common.GetProvince(provinceId);
                // Type 1 selections in this subdistrict and year, matched on the registration's
                // census subdistrict, the selection year and PERSONTYPE "1", loaded as a list so
                // each can be checked one by one.
                var regitrations = context.REGISTRATIONs
                    .Join(context.SELECTIONs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss })
                    .Where(h => (h.rg.CENSUSSUBDISTRICT.ToString() == get.Key.subDistrict) && (h.ss.SELECTIONDATE.Value.Year == DateTime.Parse(datee).Year) && (h.ss.PERSONTYPE == "1"))
                    .Select(h => h.ss)
                    .ToList();

                // A type 1 person with any EXCEPTIONAL row under the same ID number is left out,
                // one lookup per person. Only type 1 is filtered this way; types 2 to 5 below
                // count every match.
                int countType1 = 0;
                foreach (var item in regitrations)
                {

                    var query_Absence = context.EXCEPTIONALs
                           .Where(se => se.IDENTIFICATIONNUMBER == item.IDENTIFICATIONNUMBER)
                           .FirstOrDefault();


                    if (query_Absence == null)
                    {
                        countType1 += 1;
                    }

                }
               

                // Counts are kept as text on the entity and parsed back for the paper and total
                // sums below.
                i.PersontType1count = countType1.ToString();
                // Papers for a count at 14 per paper, rounded up: 29 people give 29/14 = 2.07, so
                // 3 papers; 28 give exactly 2; 0 gives 0.
                double p1 = double.Parse(i.PersontType1count) / 14;
                i.PersontType1Paper = Math.Ceiling(p1).ToString() ;
                // Types 2 to 5 repeat the type 1 join and filters with only PERSONTYPE changed,
                // and the count is taken by the query itself with no exceptional check.
                i.PersontType2count = context.REGISTRATIONs
                               .Join(context.SELECTIONs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss })
                               .Where(h => (h.rg.CENSUSSUBDISTRICT.ToString() == get.Key.subDistrict) && (h.ss.SELECTIONDATE.Value.Year == DateTime.Parse(datee).Year) && (h.ss.PERSONTYPE == "2"))
                               .Select(h => h.ss).Count().ToString();
                double p2 = double.Parse(i.PersontType2count) / 14;
                i.PersontType2Paper = Math.Ceiling(p2).ToString();
                i.PersontType3count = context.REGISTRATIONs
                               .Join(context.SELECTIONs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss })
                               .Where(h => (h.rg.CENSUSSUBDISTRICT.ToString() == get.Key.subDistrict) && (h.ss.SELECTIONDATE.Value.Year == DateTime.Parse(datee).Year) && (h.ss.PERSONTYPE == "3"))
                               .Select(h => h.ss).Count().ToString();
                double p3 = double.Parse(i.PersontType3count) / 14;
                i.PersontType3Paper = Math.Ceiling(p3).ToString();
                i.PersontType4count = context.REGISTRATIONs
                               .Join(context.SELECTIONs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss })
                               .Where(h => (h.rg.CENSUSSUBDISTRICT.ToString() == get.Key.subDistrict) && (h.ss.SELECTIONDATE.Value.Year == DateTime.Parse(datee).Year) && (h.ss.PERSONTYPE == "4"))
                               .Select(h => h.ss).Count().ToString();
                double p4 = double.Parse(i.PersontType4count) / 14;
                i.PersontType4Paper = Math.Ceiling(p4).ToString();
                i.PersontType5count = context.REGISTRATIONs
                               .Join(context.SELECTIONs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss })
                               .Where(h => (h.rg.CENSUSSUBDISTRICT.ToString() == get.Key.subDistrict) && (h.ss.SELECTIONDATE.Value.Year == DateTime.Parse(datee).Year) && (h.ss.PERSONTYPE == "5"))
                               .Select(h => h.ss).Count().ToString();
                double p5 = double.Parse(i.PersontType5count) / 14;
                i.PersontType5Paper = Math.Ceiling(p5).ToString();
                // The type 1 part of this sum already excludes exceptional people, while the other
                // four parts include them.
                i.Allcount = (int.Parse(i.PersontType1count) + int.Parse(i.PersontType2count) + int.Parse(i.PersontType3count) + int.Parse(i.PersontType4count) + int.Parse(i.PersontType5count)).ToString();
                // Papers are summed per type rather than rounded on the total. For example, counts
                // of 15 and 1 give 2 + 1 = 3 papers, while 16/14 rounded up would be 2.
                i.AllPaper = (int.Parse(i.PersontType1Paper) + int.Parse(i.PersontType2Paper) + int.Parse(i.PersontType3Paper) + int.Parse(i.PersontType4Paper) + int.Parse(i.PersontType5Paper)).ToString();
                // District-wide totals filter on the registration's CENSUSCITY and CENSUSDISTRICT
                // compared directly with provinceId and amphor, with no subdistrict term, so these
                // values come out the same on every row. Unlike the subdistrict type 1 count, this
                // one keeps exceptional people.
                i.totalPersontType1count = context.REGISTRATIONs
                               .Join(context.SELECTIONs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss })
                               .Where(h => (h.rg.CENSUSCITY == provinceId) && (h.rg.CENSUSDISTRICT == amphor) && (h.ss.SELECTIONDATE.Value.Year == DateTime.Parse(datee).Year) && (h.ss.PERSONTYPE == "1"))
                               .Select(h => h.ss).Count().ToString();

                double p11 = double.Parse(i.totalPersontType1count) / 14;
                i.totalPersontType1Paper =Math.Ceiling(p11).ToString();
                i.totalPersontType2count = context.REGISTRATIONs
                                               .Join(context.SELECTIONs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss })
                                               .Where(h => (h.rg.CENSUSCITY == provinceId) && (h.rg.CENSUSDISTRICT == amphor) && (h.ss.SELECTIONDATE.Value.Year == DateTime.Parse(datee).Year) && (h.ss.PERSONTYPE == "2"))
                                               .Select(h => h.ss).Count().ToString();

                double p22 = double.Parse(i.totalPersontType2count) / 14;
                i.totalPersontType2Paper = Math.Ceiling(p22).ToString();
                i.totalPersontType3count = context.REGISTRATIONs
                                              .Join(context.SELECTIONs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss })
                                              .Where(h => (h.rg.CENSUSCITY == provinceId) && (h.rg.CENSUSDISTRICT == amphor) && (h.ss.SELECTIONDATE.Value.Year == DateTime.Parse(datee).Year) && (h.ss.PERSONTYPE == "3"))
                                              .Select(h => h.ss).Count().ToString();

                double p33 = double.Parse(i.totalPersontType3count) / 14;
                i.totalPersontType3Paper = Math.Ceiling(p33).ToString();
                i.totalPersontType4count = context.REGISTRATIONs
                                              .Join(context.SELECTIONs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss })
                                              .Where(h => (h.rg.CENSUSCITY == provinceId) && (h.rg.CENSUSDISTRICT == amphor) && (h.ss.SELECTIONDATE.Value.Year == DateTime.Parse(datee).Year) && (h.ss.PERSONTYPE == "4"))
                                              .Select(h => h.ss).Count().ToString();

                double p44 = double.Parse(i.totalPersontType4count) / 14;
                i.totalPersontType4Paper = Math.Ceiling(p44).ToString();
                i.totalPersontType5count = context.REGISTRATIONs
                                              .Join(context.SELECTIONs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss })
                                              .Where(h => (h.rg.CENSUSCITY == provinceId) && (h.rg.CENSUSDISTRICT == amphor) && (h.ss.SELECTIONDATE.Value.Year == DateTime.Parse(datee).Year) && (h.ss.PERSONTYPE == "5"))
                                              .Select(h => h.ss).Count().ToString();

                double p55 = double.Parse(i.totalPersontType5count) / 14;
                i.totalPersontType5Paper = Math.Ceiling(p55).ToString();

                // Counts every person type in the district for the year. totalAll1 rounds this
                // whole total up once, so it can be lower than the sum of the per-type total
                // papers.
                var countPT = context.REGISTRATIONs
                                            .Join(context.SELECTIONs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss })
                                            .Where(h => (h.rg.CENSUSCITY == provinceId) && (h.rg.CENSUSDISTRICT == amphor) && (h.ss.SELECTIONDATE.Value.Year == DateTime.Parse(datee).Year))
                                            .Select(h => h.ss).Count().ToString();
                double p555 = double.Parse(countPT) / 14;
                i.totalAll1 = Math.Ceiling(p555).ToString();

                //No of count Title Rg
                var query_all2 = context.REGISTRATIONs
                           .Join(context.SELECTIONs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss })
                           .Where(h => h.rg.CENSUSCITY == provinceId && h.rg.CENSUSDISTRICT == amphor && h.ss.SELECTIONDATE.Value.Year == DateTime.Parse(datee).Year)
                           .Select(h => h.ss)
                           .ToList();


                // totalAll2 covers the same district-wide selections as countPT but drops anyone
                // with an EXCEPTIONAL record, checking one selection at a time. It stores a head
                // count, not papers.
                int countPTT = 0;
                foreach (var item in query_all2)
                {
                    var query_Absence = context.EXCEPTIONALs
                           .Where(ss => ss.IDENTIFICATIONNUMBER == item.IDENTIFICATIONNUMBER)
                           .FirstOrDefault();


                    if (query_Absence == null)
                    {
                        countPTT += 1;
                    }
                }
                i.totalAll2 = countPTT.ToString();
                list.Add(i);
                i1 =i1+1;
               
            }

            // The report is bound to the whole list only after every row is built; Show opens the
            // viewer without blocking, so the method returns while the window stays open.
            rptYodKoom rpt1 = new rptYodKoom();
            rpt1.SetDataSource(list);
            frmReportViewer rpt = new frmReportViewer();
            rpt.cryReportViewer.ReportSource = rpt1;
            rpt.Show();
        }

    }
}
