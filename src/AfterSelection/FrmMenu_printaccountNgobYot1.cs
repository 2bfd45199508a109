/*
 * Builds a one-row summary report for one census district and shows it in a Crystal Reports
 * viewer. printData reads three form fields. yYear is the selected header year as a string.
 * district is used both for the printed district name and as the filter on CENSUSDISTRICT.
 * connection is the data source it queries. From the selected year it derives four windows of
 * consecutive years, counts joined REGISTRATIONs and BEFORE_REGISTGONGs rows for each year in each
 * window, and sums each window into a total. Every figure is stored on the entity as a string, so
 * each later step parses it back with int.Parse before doing arithmetic.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.ServiceModel;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;
using CrystalDecisions.Shared;
using Sysaza;
using Sysaza.Client.WinApp.Registration;


namespace Sysaza.Client.WinApp.AfterSelection
{
    public partial class FrmMenu_printaccountNgobYot1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs top to bottom with no branching: header fields first, then the ten-year GongGen
        /// window, then the three NoonClass windows, each anchored on the newest year of the window
        /// before it, and finally the viewer. Every count issues its own query, 33 in total (10 + 7
        /// + 10 + 6). It changes yYear while it runs and restores it near the end. If any parse or
        /// query throws before then, yYear keeps the incremented value, and a later call would read
        /// it as one higher.
        /// </summary>
        private void printData()
        {
            // The report is bound to a list, so the single summary entity is wrapped in one; this
            // list only ever receives the one item added near the end.
            List<Sysaza.Client.WinApp.Registration.ReportEntity.rptaccountNgobyot2Entity> entity = new List<Sysaza.Client.WinApp.Registration.ReportEntity.rptaccountNgobyot2Entity>();
            Sysaza.Client.WinApp.Registration.ReportEntity.rptaccountNgobyot2Entity rptaccount = new Registration.ReportEntity.rptaccountNgobyot2Entity();
            // The printed district name comes from GetDistrict, while every query below compares
            // CENSUSDISTRICT against the raw district field itself.
            rptaccount.District = Sysaza.Client.WinApp.General.Common.GetDistrict(district);
            // headYear keeps the unmodified selection; it is what the report prints as its heading
            // and also the value used to restore yYear at the end.
            rptaccount.headYear = yYear;
            // The field yYear is overwritten here, not copied, so every later use in this method
            // sees the selected year plus one, until it is set back after the queries below.
            // The print button lets only a whole number through.
            yYear = (int.Parse(yYear) + 1).ToString();
            // GongGenYear1..10 are the ten consecutive years ending at the selected year, because
            // yYear is already one higher here. With 2560 selected, yYear is 2561, so GongGenYear1
            // = 2561 - 10 = 2551 and GongGenYear10 = 2561 - 1 = 2560. Each is stored as a string
            // for the report.
            rptaccount.GongGenYear1 = (int.Parse(yYear) - 10).ToString();
            rptaccount.GongGenYear2 = (int.Parse(yYear) - 9).ToString();
            rptaccount.GongGenYear3 = (int.Parse(yYear) - 8).ToString();
            rptaccount.GongGenYear4 = (int.Parse(yYear) - 7).ToString();
            rptaccount.GongGenYear5 = (int.Parse(yYear) - 6).ToString();
            rptaccount.GongGenYear6 = (int.Parse(yYear) - 5).ToString();
            rptaccount.GongGenYear7 = (int.Parse(yYear) - 4).ToString();
            rptaccount.GongGenYear8 = (int.Parse(yYear) - 3).ToString();
            rptaccount.GongGenYear9 = (int.Parse(yYear) - 2).ToString();
            rptaccount.GongGenYear10 = (int.Parse(yYear) - 1).ToString();
            // Report years are shifted down by 543 before being compared with the year of a stored
            // DateTime; for GongGenYear1 = 2551 the query looks for 2551 - 543 = 2008. Every
            // window below applies the same shift to its own slot years.
            int yGongGenYear1 = int.Parse(rptaccount.GongGenYear1) - 543;
            // Counts pairs from an inner join of REGISTRATIONs and BEFORE_REGISTGONGs on
            // IDENTIFICATIONNUMBER, keeping those whose DATETIMEREGIST falls in the year and whose
            // registration is in the district. Because it is a join, an identification number with
            // several matching BEFORE_REGISTGONGs rows in that year is counted once per row, and
            // one with no match is not counted. The nine calls that follow differ only in the year
            // variable.
            rptaccount.AmountGongGenYear1 = connection.REGISTRATIONs.Join(connection.BEFORE_REGISTGONGs, rg => rg.IDENTIFICATIONNUMBER, regis => regis.IDENTIFICATIONNUMBER, (rg, regis) => new { rg, regis }).Where(x => x.regis.DATETIMEREGIST.Value.Year == yGongGenYear1 && x.rg.CENSUSDISTRICT == district).Select(x => x.rg).Count().ToString();
            int yGongGenYear2 = int.Parse(rptaccount.GongGenYear2) - 543;
            rptaccount.AmountGongGenYear2 = connection.REGISTRATIONs.Join(connection.BEFORE_REGISTGONGs, rg => rg.IDENTIFICATIONNUMBER, regis => regis.IDENTIFICATIONNUMBER, (rg, regis) => new { rg, regis }).Where(x => x.regis.DATETIMEREGIST.Value.Year == yGongGenYear2 && x.rg.CENSUSDISTRICT == district).Select(x => x.rg).Count().ToString();
            int yGongGenYear3 = int.Parse(rptaccount.GongGenYear3) - 543;
            rptaccount.AmountGongGenYear3 = connection.REGISTRATIONs.Join(connection.BEFORE_REGISTGONGs, rg => rg.IDENTIFICATIONNUMBER, regis => regis.IDENTIFICATIONNUMBER, (rg, regis) => new { rg, regis }).Where(x => x.regis.DATETIMEREGIST.Value.Year == yGongGenYear3 && x.rg.CENSUSDISTRICT == district).Select(x => x.rg).Count().ToString();
            int yGongGenYear4 = int.Parse(rptaccount.GongGenYear4) - 543;
            rptaccount.AmountGongGenYear4 = connection.REGISTRATIONs.Join(connection.BEFORE_REGISTGONGs, rg => rg.IDENTIFICATIONNUMBER, regis => regis.IDENTIFICATIONNUMBER, (rg, regis) => new { rg, regis }).Where(x => x.regis.DATETIMEREGIST.Value.Year == yGongGenYear4 && x.rg.CENSUSDISTRICT == district).Select(x => x.rg).Count().ToString();
            int yGongGenYear5 = int.Parse(rptaccount.GongGenYear5) - 543;
            rptaccount.AmountGongGenYear5 = connection.REGISTRATIONs.Join(connection.BEFORE_REGISTGONGs, rg => rg.IDENTIFICATIONNUMBER, regis => regis.IDENTIFICATIONNUMBER, (rg, regis) => new { rg, regis }).Where(x => x.regis.DATETIMEREGIST.Value.Year == yGongGenYear5 && x.rg.CENSUSDISTRICT == district).Select(x => x.rg).Count().ToString();
            int yGongGenYear6 = int.Parse(rptaccount.GongGenYear6) - 543;
            rptaccount.AmountGongGenYear6 = connection.REGISTRATIONs.Join(connection.BEFORE_REGISTGONGs, rg => rg.IDENTIFICATIONNUMBER, regis => regis.IDENTIFICATIONNUMBER, (rg, regis) => new { rg, regis }).Where(x => x.regis.DATETIMEREGIST.Value.Year == yGongGenYear6 && x.rg.CENSUSDISTRICT == district).Select(x => x.rg).Count().ToString();
            int yGongGenYear7 = int.Parse(rptaccount.GongGenYear7) - 543;
            rptaccount.AmountGongGenYear7 = connection.REGISTRATIONs.Join(connection.BEFORE_REGISTGONGs, rg => rg.IDENTIFICATIONNUMBER, regis => regis.IDENTIFICATIONNUMBER, (rg, regis) => new { rg, regis }).Where(x => x.regis.DATETIMEREGIST.Value.Year == yGongGenYear7 && x.rg.CENSUSDISTRICT == district).Select(x => x.rg).Count().ToString();
            int yGongGenYear8 = int.Parse(rptaccount.GongGenYear8) - 543;
            rptaccount.AmountGongGenYear8 = connection.REGISTRATIONs.Join(connection.BEFORE_REGISTGONGs, rg => rg.IDENTIFICATIONNUMBER, regis => regis.IDENTIFICATIONNUMBER, (rg, regis) => new { rg, regis }).Where(x => x.regis.DATETIMEREGIST.Value.Year == yGongGenYear8 && x.rg.CENSUSDISTRICT == district).Select(x => x.rg).Count().ToString();
            int yGongGenYear9 = int.Parse(rptaccount.GongGenYear9) - 543;
            rptaccount.AmountGongGenYear9 = connection.REGISTRATIONs.Join(connection.BEFORE_REGISTGONGs, rg => rg.IDENTIFICATIONNUMBER, regis => regis.IDENTIFICATIONNUMBER, (rg, regis) => new { rg, regis }).Where(x => x.regis.DATETIMEREGIST.Value.Year == yGongGenYear9 && x.rg.CENSUSDISTRICT == district).Select(x => x.rg).Count().ToString();
            int yGongGenYear10 = int.Parse(rptaccount.GongGenYear10) - 543;
            rptaccount.AmountGongGenYear10 = connection.REGISTRATIONs.Join(connection.BEFORE_REGISTGONGs, rg => rg.IDENTIFICATIONNUMBER, regis => regis.IDENTIFICATIONNUMBER, (rg, regis) => new { rg, regis }).Where(x => x.regis.DATETIMEREGIST.Value.Year == yGongGenYear10 && x.rg.CENSUSDISTRICT == district).Select(x => x.rg).Count().ToString();
            // Sums the ten per-year counts. Since each was stored with ToString, every one is
            // parsed back here, and a year with no rows contributes 0.
            rptaccount.TotalGongGen = (int.Parse(rptaccount.AmountGongGenYear1) + int.Parse(rptaccount.AmountGongGenYear2) + int.Parse(rptaccount.AmountGongGenYear3) + int.Parse(rptaccount.AmountGongGenYear4) + int.Parse(rptaccount.AmountGongGenYear5) + int.Parse(rptaccount.AmountGongGenYear6) + int.Parse(rptaccount.AmountGongGenYear7) + int.Parse(rptaccount.AmountGongGenYear8) + int.Parse(rptaccount.AmountGongGenYear9) + int.Parse(rptaccount.AmountGongGenYear10)).ToString();
            // The first NoonClass window ends at GongGenYear10, which is the selected year, and
            // each earlier slot is one less, giving seven years. With 2560 selected,
            // NoonClass1Year1..7 run 2554..2560. The slots are filled newest first because each is
            // derived from the one after it.
            rptaccount.NoonClass1Year7 = (int.Parse(rptaccount.GongGenYear10)).ToString();
            rptaccount.NoonClass1Year6 = (int.Parse(rptaccount.NoonClass1Year7) - 1).ToString();
            rptaccount.NoonClass1Year5 = (int.Parse(rptaccount.NoonClass1Year6) - 1).ToString();
            rptaccount.NoonClass1Year4 = (int.Parse(rptaccount.NoonClass1Year5) - 1).ToString();
            rptaccount.NoonClass1Year3 = (int.Parse(rptaccount.NoonClass1Year4) - 1).ToString();
            rptaccount.NoonClass1Year2 = (int.Parse(rptaccount.NoonClass1Year3) - 1).ToString();
            rptaccount.NoonClass1Year1 = (int.Parse(rptaccount.NoonClass1Year2) - 1).ToString();
            int AmountNoonClass1Year1 = int.Parse(rptaccount.NoonClass1Year1) - 543;
            // Same join and district filter as the GongGen counts, but the year test is on DATEPOD
            // instead of DATETIMEREGIST, so these counts follow that second date. The six calls
            // after it change only the year variable.
            rptaccount.AmountNoonClass1Year1 = connection.REGISTRATIONs.Join(connection.BEFORE_REGISTGONGs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss }).Where(x => x.ss.DATEPOD.Value.Year == AmountNoonClass1Year1 && x.rg.CENSUSDISTRICT == district).Select(x => x.rg).Count().ToString();
            int AmountNoonClass1Year2 = int.Parse(rptaccount.NoonClass1Year2) - 543;
            rptaccount.AmountNoonClass1Year2 = connection.REGISTRATIONs.Join(connection.BEFORE_REGISTGONGs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss }).Where(x => x.ss.DATEPOD.Value.Year == AmountNoonClass1Year2 && x.rg.CENSUSDISTRICT == district).Select(x => x.rg).Count().ToString();
            int AmountNoonClass1Year3 = int.Parse(rptaccount.NoonClass1Year3) - 543;
            rptaccount.AmountNoonClass1Year3 = connection.REGISTRATIONs.Join(connection.BEFORE_REGISTGONGs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss }).Where(x => x.ss.DATEPOD.Value.Year == AmountNoonClass1Year3 && x.rg.CENSUSDISTRICT == district).Select(x => x.rg).Count().ToString();
            int AmountNoonClass1Year4 = int.Parse(rptaccount.NoonClass1Year4) - 543;
            rptaccount.AmountNoonClass1Year4 = connection.REGISTRATIONs.Join(connection.BEFORE_REGISTGONGs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss }).Where(x => x.ss.DATEPOD.Value.Year == AmountNoonClass1Year4 && x.rg.CENSUSDISTRICT == district).Select(x => x.rg).Count().ToString();
            int AmountNoonClass1Year5 = int.Parse(rptaccount.NoonClass1Year5) - 543;
            rptaccount.AmountNoonClass1Year5 = connection.REGISTRATIONs.Join(connection.BEFORE_REGISTGONGs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss }).Where(x => x.ss.DATEPOD.Value.Year == AmountNoonClass1Year5 && x.rg.CENSUSDISTRICT == district).Select(x => x.rg).Count().ToString();
            int AmountNoonClass1Year6 = int.Parse(rptaccount.NoonClass1Year6) - 543;
            rptaccount.AmountNoonClass1Year6 = connection.REGISTRATIONs.Join(connection.BEFORE_REGISTGONGs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss }).Where(x => x.ss.DATEPOD.Value.Year == AmountNoonClass1Year6 && x.rg.CENSUSDISTRICT == district).Select(x => x.rg).Count().ToString();
            int AmountNoonClass1Year7 = int.Parse(rptaccount.NoonClass1Year7) - 543;
            rptaccount.AmountNoonClass1Year7 = connection.REGISTRATIONs.Join(connection.BEFORE_REGISTGONGs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss }).Where(x => x.ss.DATEPOD.Value.Year == AmountNoonClass1Year7 && x.rg.CENSUSDISTRICT == district).Select(x => x.rg).Count().ToString();
            // Sums the seven NoonClass1 counts, parsing each string back to int.
            rptaccount.TotalClass1 = (int.Parse(rptaccount.AmountNoonClass1Year1) + int.Parse(rptaccount.AmountNoonClass1Year2) + int.Parse(rptaccount.AmountNoonClass1Year3) + int.Parse(rptaccount.AmountNoonClass1Year4) + int.Parse(rptaccount.AmountNoonClass1Year5) + int.Parse(rptaccount.AmountNoonClass1Year6) + int.Parse(rptaccount.AmountNoonClass1Year7)).ToString();
            // The second window again ends at the selected year, since NoonClass1Year7 equals it,
            // but spans ten years. With 2560 selected, NoonClass2Year1..10 run 2551..2560.
            rptaccount.NoonClass2Year10 = (int.Parse(rptaccount.NoonClass1Year7)).ToString();
            rptaccount.NoonClass2Year9 = (int.Parse(rptaccount.NoonClass2Year10) - 1).ToString();
            rptaccount.NoonClass2Year8 = (int.Parse(rptaccount.NoonClass2Year9) - 1).ToString();
            rptaccount.NoonClass2Year7 = (int.Parse(rptaccount.NoonClass2Year8) - 1).ToString();
            rptaccount.NoonClass2Year6 = (int.Parse(rptaccount.NoonClass2Year7) - 1).ToString();
            rptaccount.NoonClass2Year5 = (int.Parse(rptaccount.NoonClass2Year6) - 1).ToString();
            rptaccount.NoonClass2Year4 = (int.Parse(rptaccount.NoonClass2Year5) - 1).ToString();
            rptaccount.NoonClass2Year3 = (int.Parse(rptaccount.NoonClass2Year4) - 1).ToString();
            rptaccount.NoonClass2Year2 = (int.Parse(rptaccount.NoonClass2Year3) - 1).ToString();
            rptaccount.NoonClass2Year1 = (int.Parse(rptaccount.NoonClass2Year2) - 1).ToString();
            int AmountNoonClass2Year1 = int.Parse(rptaccount.NoonClass2Year1) - 543;
            // Uses the same DATEPOD query as the first NoonClass window; only the order of the two
            // conditions differs, which does not change the result. Because both windows use this
            // one query, a year that appears in both gets the same count in each. For example,
            // with 2560 selected, AmountNoonClass1Year7 and AmountNoonClass2Year10 come out equal.
            rptaccount.AmountNoonClass2Year1 = connection.REGISTRATIONs.Join(connection.BEFORE_REGISTGONGs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss }).Where(x => x.rg.CENSUSDISTRICT == district && x.ss.DATEPOD.Value.Year == AmountNoonClass2Year1).Select(x => x.rg).Count().ToString();
            int AmountNoonClass2Year2 = int.Parse(rptaccount.NoonClass2Year2) - 543;
            rptaccount.AmountNoonClass2Year2 = connection.REGISTRATIONs.Join(connection.BEFORE_REGISTGONGs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss }).Where(x => x.rg.CENSUSDISTRICT == district && x.ss.DATEPOD.Value.Year == AmountNoonClass2Year2).Select(x => x.rg).Count().ToString();
            int AmountNoonClass2Year3 = int.Parse(rptaccount.NoonClass2Year3) - 543;
            rptaccount.AmountNoonClass2Year3 = connection.REGISTRATIONs.Join(connection.BEFORE_REGISTGONGs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss }).Where(x => x.rg.CENSUSDISTRICT == district && x.ss.DATEPOD.Value.Year == AmountNoonClass2Year3).Select(x => x.rg).Count().ToString();
            int AmountNoonClass2Year4 = int.Parse(rptaccount.NoonClass2Year4) - 543;
            rptaccount.AmountNoonClass2Year4 = connection.REGISTRATIONs.Join(connection.BEFORE_REGISTGONGs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss }).Where(x => x.rg.CENSUSDISTRICT == district && x.ss.DATEPOD.Value.Year == AmountNoonClass2Year4).Select(x => x.rg).Count().ToString();
            int AmountNoonClass2Year5 = int.Parse(rptaccount.NoonClass2Year5) - 543;
            rptaccount.AmountNoonClass2Year5 = connection.REGISTRATIONs.Join(connection.BEFORE_REGISTGONGs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss }).Where(x => x.rg.CENSUSDISTRICT == district && x.ss.DATEPOD.Value.Year == AmountNoonClass2Year5).Select(x => x.rg).Count().ToString();
            int AmountNoonClass2Year6 = int.Parse(rptaccount.NoonClass2Year6) - 543;
            rptaccount.AmountNoonClass2Year6 = connection.REGISTRATIONs.Join(connection.BEFORE_REGISTGONGs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss }).Where(x => x.rg.CENSUSDISTRICT == district && x.ss.DATEPOD.Value.Year == AmountNoonClass2Year6).Select(x => x.rg).Count().ToString();
            int AmountNoonClass2Year7 = int.Parse(rptaccount.NoonClass2Year7) - 543;
            rptaccount.AmountNoonClass2Year7 = connection.REGISTRATIONs.Join(connection.BEFORE_REGISTGONGs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss }).Where(x => x.rg.CENSUSDISTRICT == district && x.ss.DATEPOD.Value.Year == AmountNoonClass2Year7).Select(x => x.rg).Count().ToString();
            int AmountNoonClass2Year8 = int.Parse(rptaccount.NoonClass2Year8) - 543;
            rptaccount.AmountNoonClass2Year8 = connection.REGISTRATIONs.Join(connection.BEFORE_REGISTGONGs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss }).Where(x => x.rg.CENSUSDISTRICT == district && x.ss.DATEPOD.Value.Year == AmountNoonClass2Year8).Select(x => x.rg).Count().ToString();
            int AmountNoonClass2Year9 = int.Parse(rptaccount.NoonClass2Year9) - 543;
            rptaccount.AmountNoonClass2Year9 = connection.REGISTRATIONs.Join(connection.BEFORE_REGISTGONGs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss }).Where(x => x.rg.CENSUSDISTRICT == district && x.ss.DATEPOD.Value.Year == AmountNoonClass2Year9).Select(x => x.rg).Count().ToString();
            int AmountNoonClass2Year10 = int.Parse(rptaccount.NoonClass2Year10) - 543;
            rptaccount.AmountNoonClass2Year10 = connection.REGISTRATIONs.Join(connection.BEFORE_REGISTGONGs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss }).Where(x => x.rg.CENSUSDISTRICT == district && x.ss.DATEPOD.Value.Year == AmountNoonClass2Year10).Select(x => x.rg).Count().ToString();
            // Sums the ten NoonClass2 counts the same way, parsing each stored string back to int.
            rptaccount.TotalClass2 = (int.Parse(rptaccount.AmountNoonClass2Year1) + int.Parse(rptaccount.AmountNoonClass2Year2) + int.Parse(rptaccount.AmountNoonClass2Year3) + int.Parse(rptaccount.AmountNoonClass2Year4) + int.Parse(rptaccount.AmountNoonClass2Year5) + int.Parse(rptaccount.AmountNoonClass2Year6) + int.Parse(rptaccount.AmountNoonClass2Year7) + int.Parse(rptaccount.AmountNoonClass2Year8) + int.Parse(rptaccount.AmountNoonClass2Year9) + int.Parse(rptaccount.AmountNoonClass2Year10)).ToString();
            // The third window also ends at the selected year and spans six years. With 2560
            // selected, NoonClass3Year1..6 run 2555..2560, a range the first two NoonClass windows
            // also cover.
            rptaccount.NoonClass3Year6 = (int.Parse(rptaccount.NoonClass2Year10)).ToString();
            rptaccount.NoonClass3Year5 = (int.Parse(rptaccount.NoonClass3Year6) - 1).ToString();
            rptaccount.NoonClass3Year4 = (int.Parse(rptaccount.NoonClass3Year5) - 1).ToString();
            rptaccount.NoonClass3Year3 = (int.Parse(rptaccount.NoonClass3Year4) - 1).ToString();
            rptaccount.NoonClass3Year2 = (int.Parse(rptaccount.NoonClass3Year3) - 1).ToString();
            rptaccount.NoonClass3Year1 = (int.Parse(rptaccount.NoonClass3Year2) - 1).ToString();
            int AmountNoonClass3Year1 = int.Parse(rptaccount.NoonClass3Year1) - 543;
            // Same DATEPOD query again, so each of these six counts matches the value the other
            // NoonClass windows hold for the same year.
            rptaccount.AmountNoonClass3Year1 = connection.REGISTRATIONs.Join(connection.BEFORE_REGISTGONGs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss }).Where(x => x.rg.CENSUSDISTRICT == district && x.ss.DATEPOD.Value.Year == AmountNoonClass3Year1).Select(x => x.rg).Count().ToString();
            int AmountNoonClass3Year2 = int.Parse(rptaccount.NoonClass3Year2) - 543;
            rptaccount.AmountNoonClass3Year2 = connection.REGISTRATIONs.Join(connection.BEFORE_REGISTGONGs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss }).Where(x => x.rg.CENSUSDISTRICT == district && x.ss.DATEPOD.Value.Year == AmountNoonClass3Year2).Select(x => x.rg).Count().ToString();
            int AmountNoonClass3Year3 = int.Parse(rptaccount.NoonClass3Year3) - 543;
            rptaccount.AmountNoonClass3Year3 = connection.REGISTRATIONs.Join(connection.BEFORE_REGISTGONGs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss }).Where(x => x.rg.CENSUSDISTRICT == district && x.ss.DATEPOD.Value.Year == AmountNoonClass3Year3).Select(x => x.rg).Count().ToString();
            int AmountNoonClass3Year4 = int.Parse(rptaccount.NoonClass3Year4) - 543;
            rptaccount.AmountNoonClass3Year4 = connection.REGISTRATIONs.Join(connection.BEFORE_REGISTGONGs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss }).Where(x => x.rg.CENSUSDISTRICT == district && x.ss.DATEPOD.Value.Year == AmountNoonClass3Year4).Select(x => x.rg).Count().ToString();
            int AmountNoonClass3Year5 = int.Parse(rptaccount.NoonClass3Year5) - 543;
            rptaccount.AmountNoonClass3Year5 = connection.REGISTRATIONs.Join(connection.BEFORE_REGISTGONGs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss }).Where(x => x.rg.CENSUSDISTRICT == district && x.ss.DATEPOD.Value.Year == AmountNoonClass3Year5).Select(x => x.rg).Count().ToString();
            int AmountNoonClass3Year6 = int.Parse(rptaccount.NoonClass3Year6) - 543;
            rptaccount.AmountNoonClass3Year6 = connection.REGISTRATIONs.Join(connection.BEFORE_REGISTGONGs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss }).Where(x => x.rg.CENSUSDISTRICT == district && x.ss.DATEPOD.Value.Year == AmountNoonClass3Year6).Select(x => x.rg).Count().ToString();
            // Sums the six NoonClass3 counts, which completes the entity's fields.
            rptaccount.TotalClass3 = (int.Parse(rptaccount.AmountNoonClass3Year1) + int.Parse(rptaccount.AmountNoonClass3Year2) + int.Parse(rptaccount.AmountNoonClass3Year3) + int.Parse(rptaccount.AmountNoonClass3Year4) + int.Parse(rptaccount.AmountNoonClass3Year5) + int.Parse(rptaccount.AmountNoonClass3Year6)).ToString();
            // Restores yYear from headYear so the form's field ends unchanged. Nothing after
            // GongGenYear10 reads the shifted value, so this line has to stay below that point.
            yYear = rptaccount.headYear;
            // The fully populated entity becomes the list's only element.
            entity.Add(rptaccount);

            // accountNgobYot11 is the report class this data is bound to; SetDataSource hands it
            // the entity list, whose properties supply the report's fields.
            Sysaza.Client.WinApp.Registration.Report.accountNgobYot11 cryReportAccount = new Sysaza.Client.WinApp.Registration.Report.accountNgobYot11();
            cryReportAccount.SetDataSource(entity);
            // A new viewer form is created on each call and opened with Show, which is non-modal,
            // so the method returns at once and repeated prints open separate windows.
            frmReportViewer report = new frmReportViewer();
            report.cryReportViewer.ReportSource = cryReportAccount;
            report.Show();
        }
    }
}
