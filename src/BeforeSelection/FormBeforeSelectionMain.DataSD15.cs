/*
 * Produces the SD15 report for one province and year. It walks every registration in the province
 * and builds one row for each from counts over the registration, exception, selection and
 * red-label tables. It then merges the rows by district name, sorts them and shows them in a
 * Crystal Reports viewer. Nearly every count is its own database query, and the province-wide
 * values are recomputed on every pass of the loop. Counts are kept as strings on rptSD15Entity and
 * read back with int.Parse whenever two are added or subtracted, so each one must hold a plain
 * integer before a later sum uses it.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using Sysaza.Client.WinApp.General;

using Telerik.WinControls.UI;
using CrystalDecisions.CrystalReports.Engine;
namespace Sysaza.Client.WinApp.BeforeSelection
{
    public partial class FormBeforeSelectionMain : RadForm
    {
        /// <summary>
        /// Builds one summary row per census district of the chosen province, plus province-wide
        /// totals repeated on every row, and opens it in the report viewer. All ages and the
        /// "previous year" filters are read from the chosen year.
        /// </summary>
        internal static void DataSD15(MyConnection clientApp, long? provinceId, int year)
        {
            // Holds one row per registration, not per district; rows for the same district are
            // merged only after the loop.
            List<rptSD15Entity> lsrptSD15Entity = new List<rptSD15Entity>();

            // Picks registrations whose CENSUSCITY equals provinceId as text, wrapping each in an
            // anonymous object, so the loop reads item.ss. ToList runs the query once, before the
            // loop body issues its own queries. A district with fifty registrations gives fifty
            // passes through the loop.
            var _Reg = clientApp.REGISTRATIONs.Where(ss => ss.CENSUSCITY == provinceId.ToString()).Select(ss => new { ss }).ToList();
            foreach (var item in _Reg)
            {
                rptSD15Entity rptSD15 = new rptSD15Entity();
                // The day, month and year printed on the report come from the clock at run time,
                // not from the year argument; "MMMM" gives the full month name in the current
                // culture.
                rptSD15.nDay = DateTime.Now.Day.ToString();
                rptSD15.nMonth = DateTime.Now.ToString("MMMM");
                rptSD15.nYear = DateTime.Now.ToString("yyyy");

                // This text from Common.GetDistrict, not the raw code, becomes the key the rows
                // are grouped and sorted by at the end.
                rptSD15.CENSUSDISTRICT = Common.GetDistrict(item.ss.CENSUSDISTRICT);

                // Age is the difference of calendar years only, so everyone born in the year 20
                // years before the chosen one counts as 20, whatever their birthday. BIRTHDATE is
                // read with .Value, so a registration without a birth date cannot be evaluated
                // here.
                rptSD15.NormalPeople = (from rg in clientApp.REGISTRATIONs where (year - (int)rg.BIRTHDATE.Value.Year) == 20 && rg.CENSUSDISTRICT == item.ss.CENSUSDISTRICT select new { rg }).Count().ToString();
                // Same calendar-year age rule as the district count above, applied to the whole
                // province.
                rptSD15.AllNormalPeople = (from rg in clientApp.REGISTRATIONs where (year - (int)rg.BIRTHDATE.Value.Year) == 20 && rg.CENSUSCITY == provinceId.ToString() select new { rg }).Count().ToString();

                // Counts district exceptions whose TYPE starts with "EX", at any age; the total is
                // added to the selection count below rather than stored alone.
                var exceptions = (from exx in clientApp.EXCEPTIONALs 
                                  join rg in clientApp.REGISTRATIONs on exx.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                                  where (exx.TYPE.Substring(0,2) == "EX" && rg.CENSUSDISTRICT == item.ss.CENSUSDISTRICT)
                                  select new { exx }).Count();

                // Counts district selections with the fixed remark and a selection date in the
                // year before the chosen one; the years are compared as text, so year 2024 matches
                // selections dated 2023. The COMEFLAG test is joined with ||, so it stands apart
                // from the district, remark and year tests.
                int autherPeople = (from exx in clientApp.SELECTIONs
                                      join ss in clientApp.REGISTRATIONs on exx.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                                      where (ss.CENSUSDISTRICT == item.ss.CENSUSDISTRICT && exx.SELECTIONREMARK == "ไม่มารับหมายตามม.25"
                                      && exx.SELECTIONDATE.Value.Year.ToString() == (year - 1).ToString() 
                                      || exx.COMEFLAG == 78)
                                      select new { exx }).Count() + exceptions;

                rptSD15.AutherPeople = autherPeople.ToString();

                // Province-wide version of the "EX" exception count, feeding AllAutherPeople.
                var exceptionsAll = (from exx in clientApp.EXCEPTIONALs
                                     join rg in clientApp.REGISTRATIONs on exx.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                                     where (rg.CENSUSCITY == provinceId.ToString() && exx.TYPE.Substring(0, 2) == "EX")
                                     select new { exx }).Count();

                int autherPeopleAll = (from exx in clientApp.SELECTIONs
                                    join ss in clientApp.REGISTRATIONs on exx.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                                    where (ss.CENSUSCITY == provinceId.ToString() && exx.SELECTIONREMARK == "ไม่มารับหมายตามม.25"
                                    && exx.SELECTIONDATE.Value.Year.ToString() == (year - 1).ToString()
                                    || exx.COMEFLAG == 78)
                                    select new { exx }).Count() + exceptionsAll;

                rptSD15.AllAutherPeople = autherPeopleAll.ToString();

                // District total of the 20-year-olds and the extra count; the next line is the
                // province total built the same way.
                rptSD15.TotalNormalAutherPeople = (int.Parse(rptSD15.NormalPeople) + int.Parse(rptSD15.AutherPeople)).ToString();
                rptSD15.TotalAllNormalAutherPeople = (int.Parse(rptSD15.AllNormalPeople) + int.Parse(rptSD15.AllAutherPeople)).ToString();

                // Counts district exceptions for people aged exactly 20 whose TYPE has "14" or
                // "27" at index 3 and 4.
                var exceptionsNo14 = (from exx in clientApp.EXCEPTIONALs
                                      join rg in clientApp.REGISTRATIONs on exx.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                                      where (year  - (int)rg.BIRTHDATE.Value.Year) == 20 && (exx.TYPE.Substring(3, 2) == "14" ||
                                      exx.TYPE.Substring(3, 2) == "27") && rg.CENSUSDISTRICT == item.ss.CENSUSDISTRICT
                                      select new { exx }).Count();

                rptSD15.exNormalpeople = exceptionsNo14.ToString();


                // Same type test for the district, but for anyone aged 21 or more by calendar-year
                // difference: with year 2024 that is everyone born in 2003 or earlier.
                var exceptionsNo14ALL = (from exx in clientApp.EXCEPTIONALs
                                         join rg in clientApp.REGISTRATIONs on exx.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                                         where (year - (int)rg.BIRTHDATE.Value.Year) >= 21 && (exx.TYPE.Substring(3, 2) == "14" ||
                                         exx.TYPE.Substring(3, 2) == "27") && rg.CENSUSDISTRICT == item.ss.CENSUSDISTRICT
                                         select new { exx }).Count();

                rptSD15.exAutherpeople = exceptionsNo14ALL.ToString();

                // Province count of type 14/27 exceptions for people aged exactly 20.
                rptSD15.AllexNormalpeople = (from exx in clientApp.EXCEPTIONALs
                                     join rg in clientApp.REGISTRATIONs on exx.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                                     where (year - (int)rg.BIRTHDATE.Value.Year) == 20 && (exx.TYPE.Substring(3, 2) == "14" ||
                                     exx.TYPE.Substring(3, 2) == "27") && rg.CENSUSCITY == provinceId.ToString()
                                     select new { exx }).Count().ToString();

                // Province count of type 14/27 exceptions with no age test at all, so it includes
                // the 20-year-olds counted just above.
                rptSD15.AllexAutherpeople = (from exx in clientApp.EXCEPTIONALs
                                     join rg in clientApp.REGISTRATIONs on exx.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                                     where (exx.TYPE.Substring(3, 2) == "14" ||
                                     exx.TYPE.Substring(3, 2) == "27") && rg.CENSUSCITY == provinceId.ToString()
                                     select new { exx }).Count().ToString();

                // AllTotalexPeople receives the district sum and TotalexPeople the province sum,
                // the other way round from the prefix used by the fields above.
                rptSD15.AllTotalexPeople = (int.Parse(rptSD15.exNormalpeople) + int.Parse(rptSD15.exAutherpeople)).ToString();
                rptSD15.TotalexPeople = (int.Parse(rptSD15.AllexNormalpeople) + int.Parse(rptSD15.AllexAutherpeople)).ToString();

                // The district's count of 20-year-olds minus the district's exception count.
                rptSD15.callNormalpeople = (int.Parse(rptSD15.NormalPeople) - int.Parse(rptSD15.exNormalpeople)).ToString() ;

                // Province version: all 20-year-olds in the province minus the province's type
                // 14/27 exceptions aged 20.
                rptSD15.AllcallNormalpeople = (int.Parse(rptSD15.AllNormalPeople) - int.Parse(rptSD15.AllexNormalpeople)).ToString();

                // Loads every type 14/27 exception in the province together with its registration
                // into memory, so each can be checked against the selection table one at a time
                // below.
                var selectIDCALL = (from exx in clientApp.EXCEPTIONALs join rg in clientApp.REGISTRATIONs on exx.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                                    where (exx.TYPE.Substring(3, 2) == "14" ||
                                    exx.TYPE.Substring(3, 2) == "27") && rg.CENSUSCITY == provinceId.ToString()
                                    select new { exx, rg }).ToList();

                int SelectCALL = 0;
                // One query per exception: FirstOrDefault returns null when no selection matches,
                // so SelectCALL counts only the exceptions that do have one.
                foreach(var item2 in selectIDCALL)
                {
                    var selectExSelection2 = (from exx in clientApp.SELECTIONs
                                          join ss in clientApp.REGISTRATIONs on exx.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                                          where (ss.IDENTIFICATIONNUMBER == item2.exx.IDENTIFICATIONNUMBER
                                          && ss.CENSUSCITY == provinceId.ToString() && exx.SELECTIONREMARK == "ไม่มารับหมายตามม.25"
                                          && exx.SELECTIONDATE.Value.Year.ToString() == (year - 1).ToString()
                                          || exx.COMEFLAG == 78)
                                          select new { exx }).FirstOrDefault();

                    if (selectExSelection2 != null){
                        SelectCALL++;
                    }
                }
                // Exceptions left without a matching selection; for example 10 loaded exceptions
                // with 4 matches give 6.
                var exCALL = selectIDCALL.Count() - SelectCALL; 

                int selAll = 0;

                // Same rows as selectIDCALL; only the matching test in the loop below differs.
                var selectIDALL = (from exx in clientApp.EXCEPTIONALs
                                  join rg in clientApp.REGISTRATIONs on exx.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                                  where (exx.TYPE.Substring(3, 2) == "14" ||
                                  exx.TYPE.Substring(3, 2) == "27") && rg.CENSUSCITY == provinceId.ToString()
                                  select new { exx, rg }).ToList();

                foreach (var item2 in selectIDALL)
                {
                    // This lookup has no province test, and the district comparison is placed on
                    // the COMEFLAG side of the ||.
                    var selectExSelection2 = (from exx in clientApp.SELECTIONs
                                              join ss in clientApp.REGISTRATIONs on exx.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                                              where (ss.IDENTIFICATIONNUMBER == item2.exx.IDENTIFICATIONNUMBER && exx.SELECTIONREMARK == "ไม่มารับหมายตามม.25"
                                              && exx.SELECTIONDATE.Value.Year.ToString() == (year - 1).ToString()
                                              || exx.COMEFLAG == 78 && ss.CENSUSDISTRICT == item2.rg.CENSUSDISTRICT)
                                              select new { exx}).FirstOrDefault();

                    if (selectExSelection2 != null)
                    {
                        selAll++;
                    }
                }

                // Province exceptions with no matching selection under this second test; feeds
                // callAutherpeople.
                int exALL = selectIDALL.Count() - selAll;

               // Province count of "EX" exceptions, feeding AllcallAutherpeople.
               var exceptionsADALL = (from exx in clientApp.EXCEPTIONALs 
                                      join rg in clientApp.REGISTRATIONs on exx.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                                      where rg.CENSUSCITY == provinceId.ToString() && exx.TYPE.Substring(0, 2) == "EX"
                                      select new { exx }).Count();


                // Province selections with CLASSIFY "3" from the previous year, feeding
                // AllcallAutherpeople.
                var select = (from exx in clientApp.SELECTIONs
                              join ss in clientApp.REGISTRATIONs on exx.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                              where (exx.CLASSIFY == "3"
                              && exx.SELECTIONDATE.Value.Year.ToString() == (year - 1).ToString()
                              && ss.CENSUSCITY == provinceId.ToString()
                              )
                              select new { exx }).Count();

                // The age test is "> 17" by calendar-year difference, so it covers everyone born
                // at least 18 years before the chosen year. The exception type is not filtered
                // here.
                var exceptions2 = (from exx in clientApp.EXCEPTIONALs
                                  join rg in clientApp.REGISTRATIONs on exx.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                                  where (year - (int)rg.BIRTHDATE.Value.Year) > 17 
                                  && rg.CENSUSCITY == provinceId.ToString()
                                  select new { exx }).Count();

                // exceptionsAD, select2 and exceptions3 repeat the filters of exceptionsADALL,
                // select and exceptions2, and feed callAutherpeople instead.
                var exceptionsAD = (from exx in clientApp.EXCEPTIONALs
                                    join rg in clientApp.REGISTRATIONs on exx.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                                    where rg.CENSUSCITY == provinceId.ToString() && exx.TYPE.Substring(0, 2) == "EX"
                                    select new { exx }).Count();

                var select2 = (from exx in clientApp.SELECTIONs
                               join ss in clientApp.REGISTRATIONs on exx.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                               where (exx.CLASSIFY == "3"
                               && exx.SELECTIONDATE.Value.Year.ToString() == (year - 1).ToString()
                               && ss.CENSUSCITY == provinceId.ToString()
                               )
                               select exx).Count();

                var exceptions3 = (from exx in clientApp.EXCEPTIONALs
                                   join rg in clientApp.REGISTRATIONs on exx.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                                   where (year - (int)rg.BIRTHDATE.Value.Year) > 17
                                   && rg.CENSUSCITY == provinceId.ToString()
                                   select new { exx }).Count();


                // Adds previous-year PERSONTYPE "1" selections in the province to exALL,
                // exceptionsAD, select2 and exceptions3. Every term is filtered by province, not
                // district, so this value is the same on each district's row.
                rptSD15.callAutherpeople = ((from exx in clientApp.SELECTIONs
                                      join ss in clientApp.REGISTRATIONs on exx.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                                      where (exx.PERSONTYPE == "1"
                                      && exx.SELECTIONDATE.Value.Year.ToString() == (year - 1).ToString()
                                      && ss.CENSUSCITY == provinceId.ToString()
                                      )
                                      select exx).Count() + exALL + exceptionsAD + select2 + exceptions3).ToString();

                // Province figure: the same PERSONTYPE "1" count plus exCALL, exceptionsADALL,
                // select and exceptions2.
                rptSD15.AllcallAutherpeople = ((from exx in clientApp.SELECTIONs
                                      join ss in clientApp.REGISTRATIONs on exx.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                                      where (exx.PERSONTYPE == "1"
                                      && exx.SELECTIONDATE.Value.Year.ToString() == (year - 1).ToString()
                                      && ss.CENSUSCITY == provinceId.ToString()
                                      )
                                      select exx).Count() + 
                                                                    (exCALL 
                                                                    + exceptionsADALL 
                                                                    + select
                                                                    + exceptions2
                                                                    )).ToString();

                // AllTotalcallPeople holds the district-named sum and TotalcallPeople the province
                // sum.
                rptSD15.AllTotalcallPeople = (int.Parse(rptSD15.callNormalpeople) + int.Parse(rptSD15.callAutherpeople)).ToString();
                rptSD15.TotalcallPeople = (int.Parse(rptSD15.AllcallNormalpeople) + int.Parse(rptSD15.AllcallAutherpeople)).ToString();

                // Two consecutive where clauses act as one AND: "EX" exceptions belonging to this
                // district.
                rptSD15.ponAutherpeople = (from exx in clientApp.EXCEPTIONALs
                                           join rg in clientApp.REGISTRATIONs on exx.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                                           where (rg.CENSUSDISTRICT == item.ss.CENSUSDISTRICT)
                                          where (exx.TYPE.Substring(0, 2) == "EX")
                                          select exx).Count().ToString();

                // Province-wide count of "EX" exceptions.
                rptSD15.AllponAutherpeople = (from exx in clientApp.EXCEPTIONALs
                                              join rg in clientApp.REGISTRATIONs on exx.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                                              where (rg.CENSUSCITY == provinceId.ToString())
                                          where (exx.TYPE.Substring(0, 2) == "EX")
                                          select exx).Count().ToString();


                // TB, TR and TO sum AMOUNT for SECTION_ID 1, 2 and 3 in this district. Both
                // district values are turned into text before comparing, so their column types
                // need not match.
                rptSD15.TB = (from cc in clientApp.SELECTION_REDLABELs
                              where (cc.DISTRICT_ID.ToString() == item.ss.CENSUSDISTRICT.ToString() && cc.SECTION_ID == 1)
                              select cc.AMOUNT).Sum().ToString();

                rptSD15.TR = (from cc in clientApp.SELECTION_REDLABELs
                              where (cc.DISTRICT_ID.ToString() == item.ss.CENSUSDISTRICT.ToString() && cc.SECTION_ID == 2)
                              select cc.AMOUNT).Sum().ToString();

                rptSD15.TO = (from cc in clientApp.SELECTION_REDLABELs
                              where (cc.DISTRICT_ID.ToString() == item.ss.CENSUSDISTRICT.ToString() && cc.SECTION_ID == 3)
                              select cc.AMOUNT).Sum().ToString();

                // Province totals compare PROVINCE_ID directly with the chosen provinceId,
                // without the string conversion used for CENSUSCITY.
                rptSD15.allTB = (from cc in clientApp.SELECTION_REDLABELs
                              where (cc.PROVINCE_ID == provinceId && cc.SECTION_ID == 1)
                              select cc.AMOUNT).Sum().ToString();

                rptSD15.allTR = (from cc in clientApp.SELECTION_REDLABELs
                              where (cc.PROVINCE_ID == provinceId && cc.SECTION_ID == 2)
                              select cc.AMOUNT).Sum().ToString();

                rptSD15.allTO = (from cc in clientApp.SELECTION_REDLABELs
                              where (cc.PROVINCE_ID == provinceId && cc.SECTION_ID == 3)
                              select cc.AMOUNT).Sum().ToString();

                // The row is kept even when it repeats a district already seen; merging happens in
                // the grouping step below.
                lsrptSD15Entity.Add(rptSD15);
            }

            //Data Grouping lsrptSD15Entity
            List<rptSD15Entity> ltsrptSD15EntityGroup = new List<rptSD15Entity>();
            // Groups by the district name set from Common.GetDistrict, so all rows built for
            // registrations in one district fall into one group.
            var _lsrptSD15Entity = lsrptSD15Entity.GroupBy(f => new { f.CENSUSDISTRICT }).ToList();

            foreach (var item in _lsrptSD15Entity)
            {
                rptSD15Entity rptSD15EntityGroup = new rptSD15Entity();

                // Set from the key here, then set again from each row's own CENSUSDISTRICT inside
                // the loop, which holds the same value.
                rptSD15EntityGroup.CENSUSDISTRICT = item.Key.CENSUSDISTRICT.ToString();

                // Copies every field from each row in the group in turn, so the last row's values
                // are the ones kept. Fields such as PL, place, placeDate, TotalSection and
                // CENSUSCITY are never assigned in the first loop and carry whatever rptSD15Entity
                // starts with.
                foreach (var item1 in item)
                {
                    rptSD15EntityGroup.AllAutherPeople = item1.AllAutherPeople;
                    rptSD15EntityGroup.AllcallAutherpeople = item1.AllcallAutherpeople;
                    rptSD15EntityGroup.AllcallNormalpeople = item1.AllcallNormalpeople;
                    rptSD15EntityGroup.AllexAutherpeople = item1.AllexAutherpeople;
                    rptSD15EntityGroup.AllexNormalpeople = item1.AllexNormalpeople;
                    rptSD15EntityGroup.AllNormalPeople = item1.AllNormalPeople;
                    rptSD15EntityGroup.allPL = item1.allPL;
                    rptSD15EntityGroup.AllponAutherpeople = item1.AllponAutherpeople;
                    rptSD15EntityGroup.AllponNormalpeople = item1.AllponNormalpeople;
                    rptSD15EntityGroup.allTB = item1.allTB;
                    rptSD15EntityGroup.allTO = item1.allTO;
                    rptSD15EntityGroup.AllTotalcallPeople = item1.AllTotalcallPeople;
                    rptSD15EntityGroup.AllTotalexPeople = item1.AllTotalexPeople;
                    rptSD15EntityGroup.AllTotalNormalAutherPeople = item1.AllTotalNormalAutherPeople;
                    rptSD15EntityGroup.AllTotalponPeople = item1.AllTotalponPeople;
                    rptSD15EntityGroup.allTotalSection = item1.allTotalSection;
                    rptSD15EntityGroup.allTR = item1.allTR;
                    rptSD15EntityGroup.AutherPeople = item1.AutherPeople;
                    rptSD15EntityGroup.callAutherpeople = item1.callAutherpeople;
                    rptSD15EntityGroup.callNormalpeople = item1.callNormalpeople;
                    rptSD15EntityGroup.CENSUSCITY = item1.CENSUSCITY;
                    rptSD15EntityGroup.CENSUSDISTRICT = item1.CENSUSDISTRICT;
                    rptSD15EntityGroup.exAutherpeople = item1.exAutherpeople;
                    rptSD15EntityGroup.exNormalpeople = item1.exNormalpeople;
                    rptSD15EntityGroup.nDay = item1.nDay;
                    rptSD15EntityGroup.nMonth = item1.nMonth;
                    rptSD15EntityGroup.NormalPeople = item1.NormalPeople;
                    rptSD15EntityGroup.nYear = item1.nYear;
                    rptSD15EntityGroup.PL = item1.PL;
                    rptSD15EntityGroup.place = item1.place;
                    rptSD15EntityGroup.placeDate = item1.placeDate;
                    rptSD15EntityGroup.ponAutherpeople = item1.ponAutherpeople;
                    rptSD15EntityGroup.ponNormalpeople = item1.ponNormalpeople;
                    rptSD15EntityGroup.TB = item1.TB;
                    rptSD15EntityGroup.TO = item1.TO;
                    rptSD15EntityGroup.TotalAllNormalAutherPeople = item1.TotalAllNormalAutherPeople;
                    rptSD15EntityGroup.TotalcallPeople = item1.TotalcallPeople;
                    rptSD15EntityGroup.TotalexPeople = item1.TotalexPeople;
                    rptSD15EntityGroup.TotalNormalAutherPeople = item1.TotalNormalAutherPeople;
                    rptSD15EntityGroup.TotalponPeople = item1.TotalponPeople;
                    rptSD15EntityGroup.TotalSection = item1.TotalSection;
                    rptSD15EntityGroup.TR = item1.TR;
                }

                // Each district contributes exactly one merged row.
                ltsrptSD15EntityGroup.Add(rptSD15EntityGroup);
            }
            // Sorts by the district name text with the default string comparer, which follows the
            // current culture.
            var ltsrptSD15Entity = ltsrptSD15EntityGroup.OrderBy(f => f.CENSUSDISTRICT).ToList();

            // The list is handed to the rptSD15 Crystal report as its data source, so the report's
            // field names must match the entity's properties.
            var rpt = new Registration.Report.rptSD15();

            rpt.SetDataSource(ltsrptSD15Entity);

            // The viewer form's cryReportViewer displays the report once its ReportSource is set.
            frmReportViewer frm = new frmReportViewer();

            frm.cryReportViewer.ReportSource = rpt;

            // Show is non-modal: the method returns while the viewer stays open, and the report
            // object lives on through the viewer.
            frm.Show();         
        }
    }
}
