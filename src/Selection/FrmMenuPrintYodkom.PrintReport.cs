/*
 * Builds the rows of a yearly selection summary report for one district and hands them to a
 * Crystal Reports viewer. A single pass over type numbers 1 to 5 adds one row each for types 1, 2
 * and 5, counted from joined registration and selection records. For type 3 it instead adds one
 * row per subdistrict found in the selection-team table, holding that subdistrict's type 3 and
 * type 4 figures, and type 4 gets no row of its own. Every count becomes a paper count by dividing
 * by 14 and rounding up. Running totals live in form fields (allCountN, allPaperN, countP) that
 * later rows copy, so the row order decides which totals each row shows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using CrystalDecisions.CrystalReports.Engine;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using Sysaza.Client.WinApp.General;
using Telerik.WinControls;
using Sysaza.Client.WinApp.Registration.Report;

namespace Sysaza.Client.WinApp.Selection
{
    public partial class FrmMenuPrintYodkom : Form
    {
        /// <summary>
        /// Queries the database, fills rptList in display order and then opens the viewer. It
        /// returns early, showing nothing, when no selection-team rows match during the type 3
        /// pass.
        /// </summary>
        private void printReport()
        {
            // One data context serves every query below, and each Count or ToList runs its query
            // at the point it is reached.
            MyConnection Cont = new MyConnection();
            List<rptYodkomEntity> rptList = new List<rptYodkomEntity>();
            // No numbers the rows one after another across both kinds of row, and it is
            // incremented after every add.
            int No = 1;

            // The fixed order 1 to 5 sets the row order: type 1, type 2, the subdistrict rows,
            // then type 5. When i is 4 it matches neither branch, so nothing is added.
            for (int i = 1; i <= 5; i++)
            {
                if ((i == 1 || i == 2 || i==5))
                {
                    rptYodkomEntity rpt = new rptYodkomEntity();
                    rpt.No = No.ToString();
                    // District and Province names are looked up from amphor and provinceId for
                    // each of these single-type rows.
                    rpt.District = General.Common.GetDistrict(amphor);
                    rpt.subDistrict = mCommon.GetNameTypeAcc(i.ToString());
                    rpt.Province = General.Common.GetProvince(provinceId);
                    if (i == 1)
                    {
                        // Counts type 1 selections in the district whose selection year equals the
                        // year parsed from datee. The count is stored as text and parsed back
                        // below, so it must stay a plain integer string.
                        rpt.PersontType1count = ((from rg in Cont.REGISTRATIONs
                                               join ss in Cont.SELECTIONs on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                                               where rg.CENSUSDISTRICT == amphor && ss.SELECTIONDATE.Value.Year == DateTime.Parse(datee).Year && ss.PERSONTYPE == "1"
                                               select ss).Count()).ToString();
                        // The paper count is the record count over 14, rounded up: 30 records give
                        // 30/14 = 2.14, so 3; 28 give exactly 2; 0 gives 0. Dividing as double is
                        // what lets the ceiling round up, because integer division would truncate.
                        double Countall1 = double.Parse(rpt.PersontType1count) / 14;
                        rpt.PersontType1Paper = Math.Ceiling(Countall1).ToString();
                        // allCount1 and allPaper1 keep type 1's totals in form fields for later
                        // rows. The PersontTypeN fields are zeroed except for this type, so the
                        // row sums below equal this type's figures alone.
                        allCount1 = int.Parse(rpt.PersontType1count);
                        allPaper1 = int.Parse(rpt.PersontType1Paper);
                        PersontType1count = int.Parse(rpt.PersontType1count);
                        PersontType2count = 0;
                        PersontType3count = 0;
                        PersontType4count = 0;
                        PersontType5count = 0;
                        PersontType1Paper = int.Parse(rpt.PersontType1Paper);
                        PersontType2Paper = 0;
                        PersontType3Paper = 0;
                        PersontType4Paper = 0;
                        PersontType5Paper = 0;
                    }
                    else if (i == 2)
                    {
                        // Type 2 counts only selections with no MARKCHANGTYPEACC value and a
                        // non-null SD43NO, which types 1 and 5 do not require.
                        rpt.PersontType2count = ((from rg in Cont.REGISTRATIONs
                                               join ss in Cont.SELECTIONs on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                                               where rg.CENSUSDISTRICT == amphor && ss.SELECTIONDATE.Value.Year == DateTime.Parse(datee).Year && ss.PERSONTYPE == "2"
                                                     && ss.MARKCHANGTYPEACC == null
                                                   && ss.SD43NO != null
                                               select ss).Count()).ToString();
                       
                        double Countall2 = double.Parse(rpt.PersontType2count) / 14;
                        rpt.PersontType2Paper = Math.Ceiling(Countall2).ToString();
                        allCount2 = int.Parse(rpt.PersontType2count);
                        allPaper2 = int.Parse(rpt.PersontType2Paper);
                        PersontType1count = 0;
                        PersontType2count = int.Parse(rpt.PersontType2count);
                        PersontType3count = 0;
                        PersontType4count = 0;
                        PersontType5count = 0;
                        PersontType1Paper = 0;
                        PersontType2Paper = int.Parse(rpt.PersontType2Paper);
                        PersontType3Paper = 0;
                        PersontType4Paper = 0;
                        PersontType5Paper = 0;
                    }
                    else if (i == 5)
                    {
                        // Type 5 uses the same filter as type 1, with PERSONTYPE "5".
                        rpt.PersontType5count = ((from rg in Cont.REGISTRATIONs
                                               join ss in Cont.SELECTIONs on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                                               where rg.CENSUSDISTRICT == amphor && ss.SELECTIONDATE.Value.Year == DateTime.Parse(datee).Year && ss.PERSONTYPE == "5"
                                               select ss).Count()).ToString();
                        double Countall5 = double.Parse(rpt.PersontType5count) / 14;
                        rpt.PersontType5Paper = Math.Ceiling(Countall5).ToString();
                        allCount5 = int.Parse(rpt.PersontType5count);
                        allPaper5 = int.Parse(rpt.PersontType5Paper);
                        PersontType1count = 0;
                        PersontType2count = 0;
                        PersontType3count = 0;
                        PersontType4count = 0;
                        PersontType5count = int.Parse(rpt.PersontType5count);
                        PersontType1Paper = 0;
                        PersontType2Paper = 0;
                        PersontType3Paper = 0;
                        PersontType4Paper = 0;
                        PersontType5Paper = int.Parse(rpt.PersontType5Paper);
                    }
                    // Only one PersontTypeN field is nonzero after each branch, so Allcount and
                    // AllPaper repeat this row's single count and paper figure. For example, type
                    // 2 with 20 records gives 20 and 2.
                    rpt.Allcount = (PersontType1count + PersontType2count + PersontType3count + PersontType4count + PersontType5count).ToString();
                    rpt.AllPaper = (PersontType1Paper + PersontType2Paper + PersontType3Paper + PersontType4Paper + PersontType5Paper).ToString();

                    // Counts every selection in the district and province for the year, whatever
                    // its type. totalAll1 is that count over 14 rounded up, so 100 records give 8.
                    var FamilyName = ((from rg in Cont.REGISTRATIONs
                                    join ss in Cont.SELECTIONs on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                                    where rg.CENSUSDISTRICT == amphor && ss.SELECTIONDATE.Value.Year == DateTime.Parse(datee).Year
                                    && rg.CENSUSCITY == provinceId
                                    select ss).Count()).ToString();
                    double Count1 = double.Parse(FamilyName) / 14;
                    rpt.totalAll1 = Math.Ceiling(Count1).ToString();
                    var FamilyName2 = ((from rg in Cont.REGISTRATIONs
                                     join ss in Cont.SELECTIONs on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                                     where rg.CENSUSDISTRICT == amphor && ss.SELECTIONDATE.Value.Year == DateTime.Parse(datee).Year
                                     && rg.CENSUSCITY == provinceId
                                     select ss).Count()).ToString();
                    // countP is added to here and in the subdistrict rows but is not reset in this
                    // method. totalAll2 is therefore a running sum of Allcount over the rows built
                    // so far, plus whatever countP held on entry.
                    countP += int.Parse(rpt.Allcount);
                    double Count2h = double.Parse(FamilyName2) / 14;

                    rpt.totalAll2 = countP.ToString();

                    // Totals are copied as they stand at this moment. The type 1 row sees type 2
                    // to 5 totals from before this pass, and the type 2 row sees type 3 to 5
                    // totals that have not yet been refreshed. The type 5 row sees the values set
                    // by the earlier branches.
                    rpt.totalPersontType1count = allCount1.ToString();
                    rpt.totalPersontType1Paper = allPaper1.ToString();
                    rpt.totalPersontType2count = allCount2.ToString();
                    rpt.totalPersontType2Paper = allPaper2.ToString();
                    rpt.totalPersontType3count = allCount3.ToString();
                    rpt.totalPersontType3Paper = allPaper3.ToString();
                    rpt.totalPersontType4count = allCount4.ToString();
                    rpt.totalPersontType4Paper = allPaper4.ToString();
                    rpt.totalPersontType5count = allCount5.ToString();
                    rpt.totalPersontType5Paper = allPaper5.ToString();
                    // A fixed label prefix is followed by the dateTimePicker6 date in d MMM yy
                    // form, with month names taken from the current culture.
                    rpt.DateSelection = "ตรวจเลือกวันที่ " + dateTimePicker6.Value.ToString("d MMM yy");
                    rptList.Add(rpt);
                    No++;
                }
                else if (i == 3)
                {
                    List<rptYodkomEntity> listRpy = new List<rptYodkomEntity>();
                    // Collects the teams for the year, district and province, ordered by
                    // SUBDISTRICT_ID. The ids are converted to strings to compare them with amphor
                    // and provinceId.
                    var List = (from rg in Cont.SELECTION_TEAMs
                                where rg.SELECTIONYEAR.Value.Year == DateTime.Parse(datee).Year
                                && rg.DISTRICT_ID.ToString() == amphor
                                && rg.PROVINCE_CID.ToString() == provinceId
                                orderby rg.SUBDISTRICT_ID
                                select new { rg })
                              .ToList();
                    // With no teams the method returns before the viewer code runs, so the rows
                    // already built for types 1 and 2 are never shown.
                    if (List.Count == 0)
                    {
                        return;
                    }
                    // Only the district and subdistrict ids are kept, as strings, so the grouping
                    // below can use them as keys.
                    foreach (var item in List)
                    {
                        var list = new rptYodkomEntity();
                        list.District =item.rg.DISTRICT_ID.ToString();
                        list.subDistrict = item.rg.SUBDISTRICT_ID.ToString();
                        listRpy.Add(list);
                    }

                    // Grouping on the id pair leaves one group per distinct subdistrict, so
                    // several teams in one subdistrict still yield a single row. The groups keep
                    // the SUBDISTRICT_ID order of the list.
                    var GroupLetter = listRpy.GroupBy(f => new { f.District,f.subDistrict }).ToList();
                    foreach (var get in GroupLetter)
                    {
                        // These rows set subDistrict by a name lookup and leave District and
                        // Province unset.
                        rptYodkomEntity rpt = new rptYodkomEntity();
                        rpt.No = No.ToString();
                        rpt.subDistrict = General.Common.GetSubDistrict(get.Key.subDistrict);
                        int txtCountNasee = 0;
                        // Finds type 3 selections for this subdistrict that have an SD43NO and no
                        // NOTED value. It matches on CENSUSSUBDISTRICT alone, without checking the
                        // district.
                        var strem = (from rg in Cont.REGISTRATIONs
                                     join ss in Cont.SELECTIONs
                                     on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                                     where rg.CENSUSSUBDISTRICT.ToString() == get.Key.subDistrict
                                     && ss.SELECTIONDATE.Value.Year == DateTime.Parse(datee).Year && ss.PERSONTYPE == "3"
                                     && ss.SD43NO != null && ss.NOTED ==null
                                     select ss).ToList();
                        // Each record costs one EXCEPTIONALs query. Only records with no matching
                        // exceptional entry are counted.
                        foreach (var item in strem)
                        {
                            var Exceptional = (from se in Cont.EXCEPTIONALs
                                               where se.IDENTIFICATIONNUMBER == item.IDENTIFICATIONNUMBER
                                               select se).FirstOrDefault();
                            if (Exceptional == null)
                            {

                                txtCountNasee += 1;

                            }
                        }
                        rpt.PersontType3count = txtCountNasee.ToString();
                        rpt.countP3 = txtCountNasee;
                        // The paper figure is based on every record in strem, including those with
                        // an exceptional entry. For example, 16 records with 2 exceptional give a
                        // count of 14 but ceil(16/14) = 2 papers.
                        double countPersontType3count = double.Parse(strem.Count().ToString()) / 14;
                        rpt.PersontType3Paper = Math.Ceiling(countPersontType3count).ToString();


                        // Type 4 follows the same steps. countP4 and PersontType4count come from
                        // non-exceptional records, and the paper figure comes from all of them.
                        var ListNasee = (from rg in Cont.REGISTRATIONs
                                         join ss in Cont.SELECTIONs
                                         on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                                         where rg.CENSUSSUBDISTRICT.ToString() == get.Key.subDistrict
                                         && ss.SELECTIONDATE.Value.Year == DateTime.Parse(datee).Year && ss.PERSONTYPE == "4"
                                         && ss.SD43NO != null && ss.NOTED == null
                                         select ss).ToList();
                        int txtCountNasee2 = 0;
                        foreach (var item in ListNasee)
                        {
                            var Exceptional = (from se in Cont.EXCEPTIONALs
                                               where se.IDENTIFICATIONNUMBER == item.IDENTIFICATIONNUMBER
                                               select se).FirstOrDefault();
                            if (Exceptional == null)
                            {

                                txtCountNasee2 += 1;

                            }
                        }
                        rpt.countP4 = txtCountNasee2;
                        rpt.PersontType4count = txtCountNasee2.ToString();
                        double countPersontType4count = double.Parse(ListNasee.Count().ToString()) / 14;
                        rpt.PersontType4Paper = Math.Ceiling(countPersontType4count).ToString();

                        // The district-wide type 3 total drops the SD43NO, NOTED and exceptional
                        // filters used for the row counts. It does not depend on the group, so
                        // every subdistrict row gets the same value.
                        var FamilyName2 = ((from rg in Cont.REGISTRATIONs
                                            join ss in Cont.SELECTIONs on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                                            where rg.CENSUSDISTRICT == amphor && ss.SELECTIONDATE.Value.Year == DateTime.Parse(datee).Year
                                            && ss.PERSONTYPE == "3"
                                            select ss).Count()).ToString();
                        rpt.totalPersontType3count = FamilyName2;
                        double totalPersontType3count = double.Parse(rpt.totalPersontType3count) / 14;
                        rpt.totalPersontType3Paper = Math.Ceiling(totalPersontType3count).ToString();

                        var FamilyName3 = ((from rg in Cont.REGISTRATIONs
                                            join ss in Cont.SELECTIONs on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                                            where rg.CENSUSDISTRICT == amphor && ss.SELECTIONDATE.Value.Year == DateTime.Parse(datee).Year
                                            && ss.PERSONTYPE == "4"
                                            select ss).Count()).ToString();
                        rpt.totalPersontType4count = FamilyName3;
                        double totalPersontType4count = double.Parse(rpt.totalPersontType4count) / 14;
                        rpt.totalPersontType4Paper = Math.Ceiling(totalPersontType4count).ToString();

                        // Stores the type 3 and 4 district totals in the form fields so the type 5
                        // row, built afterwards, copies them.
                        allCount3 = int.Parse(rpt.totalPersontType3count);
                        allCount4 = int.Parse(rpt.totalPersontType4count);
                        allPaper3 = int.Parse(rpt.totalPersontType3Paper);
                        allPaper4 = int.Parse(rpt.totalPersontType4Paper);
                        // Here two fields are nonzero, so Allcount is the subdistrict's type 3
                        // plus type 4 count and AllPaper is their paper sum. For example, 14 and 5
                        // records give 19 and 1 + 1 = 2.
                        PersontType1count = 0;
                        PersontType2count = 0;
                        PersontType3count = int.Parse(rpt.PersontType3count);
                        PersontType4count = int.Parse(rpt.PersontType4count);
                        PersontType5count = 0;
                        PersontType1Paper = 0;
                        PersontType2Paper = 0;
                        PersontType3Paper = int.Parse(rpt.PersontType3Paper);
                        PersontType4Paper = int.Parse(rpt.PersontType4Paper);
                        PersontType5Paper = 0;
                        rpt.Allcount = (PersontType1count + PersontType2count + PersontType3count + PersontType4count + PersontType5count).ToString();
                        rpt.AllPaper = (PersontType1Paper + PersontType2Paper + PersontType3Paper + PersontType4Paper + PersontType5Paper).ToString();

                        // Same district-and-province count over all types as in the single-type
                        // rows, giving totalAll1 as that count over 14 rounded up.
                        var FamilyName = ((from rg in Cont.REGISTRATIONs
                                           join ss in Cont.SELECTIONs on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                                           where rg.CENSUSDISTRICT == amphor && ss.SELECTIONDATE.Value.Year == DateTime.Parse(datee).Year
                                           && rg.CENSUSCITY == provinceId
                                           select ss).Count()).ToString();
                        double Count1 = double.Parse(FamilyName) / 14;
                        rpt.totalAll1 = Math.Ceiling(Count1).ToString();
                        var FamilyName2h = ((from rg in Cont.REGISTRATIONs
                                             join ss in Cont.SELECTIONs on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                                             where rg.CENSUSDISTRICT == amphor && ss.SELECTIONDATE.Value.Year == DateTime.Parse(datee).Year
                                             && rg.CENSUSCITY == provinceId
                                             select ss).Count()).ToString();
                        double Count2h = double.Parse(FamilyName2h) / 14;
                        // Adds this subdistrict's Allcount to countP, so totalAll2 keeps running
                        // across both kinds of row.
                        countP += int.Parse(rpt.Allcount);
                        rpt.totalAll2 = countP.ToString();
                        rpt.totalPersontType1count = allCount1.ToString();
                        rpt.totalPersontType1Paper = allPaper1.ToString();
                        rpt.totalPersontType2count = allCount2.ToString();
                        rpt.totalPersontType2Paper = allPaper2.ToString();
                        rpt.totalPersontType3count = allCount3.ToString();
                        rpt.totalPersontType3Paper = allPaper3.ToString();
                        rpt.totalPersontType4count = allCount4.ToString();
                        rpt.totalPersontType4Paper = allPaper4.ToString();
                        rpt.totalPersontType5count = allCount5.ToString();
                        rpt.totalPersontType5Paper = allPaper5.ToString();
                        rpt.DateSelection = "ตรวจเลือกวันที่ " + dateTimePicker6.Value.ToString("d MMM yy");
                        rptList.Add(rpt);
                        No++;
                }
                }
            }
            // Binds the collected rows to a new rptYodKoom report and shows it in a new viewer
            // window. Show does not wait for the window to close, so the method returns at once.
            rptYodKoom rptf = new rptYodKoom();
            rptf.SetDataSource(rptList);
            var x = new frmReportViewer();
            x.cryReportViewer.ReportSource = rptf;
            x.Show();
        }
    }
}
