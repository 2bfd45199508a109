/*
 * Builds a single report row for accountNgobYot2 from the form's district and yYear fields and
 * hands it to a new frmReportViewer. The entered year becomes a run of year strings on the entered
 * scale: twelve ascending cohorts, then three class ranges set end to end that reach back from the
 * oldest cohort. Each year string is shifted to a Gregorian birth year for its count, and every
 * class count also matches the call-up year held in yYear. yYear is restored from headYear only
 * after the last query, so an exception from any query leaves it shifted.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.ServiceModel;
using Telerik.OpenAccess;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using Sysaza.Client.WinApp.Registration.Report;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.AfterSelection
{
    public partial class FrmMenu_printaccountNgobYot2 : Form
    {
        /// <summary>
        /// Fills one report row for the selected district and year and opens it in the report
        /// viewer. It runs 35 separate count queries on connection, one per cell of the report:
        /// twelve for all registrations by cohort and 23 for call-ups across the three classes.
        /// </summary>
        private void printData()
        {
            // Created afresh on every call, so a second print never carries rows over from an
            // earlier one; by the time the report is built it holds prindD alone.
            List<rptaccountNgobyot2Entity> printList = new List<rptaccountNgobyot2Entity>();
            // The one row filled below. Nothing is added to printList until every cell, the three
            // class totals included, has been set, so the row is never shown half filled.
            rptaccountNgobyot2Entity prindD = new rptaccountNgobyot2Entity();

            // district is the field that the combo box handler sets in the form's other part. It
            // is resolved here for the District property and used unchanged as the CENSUSDISTRICT
            // filter of every count below, so all cells describe the same district.
            prindD.District = General.Common.GetDistrict(district);
            // This copy must be taken before the next statement rewrites yYear, because the
            // restore just before the report is built reads the entered year back from this
            // property.
            prindD.headYear = yYear;
            // From here on yYear holds the chosen year plus one, and every call-up filter below
            // compares against this new value less 543. headYear keeps the year as entered. The field
            // itself is overwritten, and set back to the year as entered after the queries. The
            // print button lets only a whole number through.
            yYear = (int.Parse(yYear) + 1).ToString();
            // The twelve cohort years run from yYear minus 12 up to yYear minus 1, oldest first.
            // If yYear is entered as "2560", it becomes "2561" above, so GongGenYear1 is "2549"
            // and GongGenYear12 is "2560".
            prindD.GongGenYear1 = (int.Parse(yYear) - 12).ToString();
            // Each line subtracts one less than the line before it, so the twelve strings are
            // consecutive and ascending; GongGenYear2 is "2550" in the example.
            prindD.GongGenYear2 = (int.Parse(yYear) - 11).ToString();
            prindD.GongGenYear3 = (int.Parse(yYear) - 10).ToString();
            // "2552" in the example; each line parses yYear again, which still holds the
            // incremented value throughout this block.
            prindD.GongGenYear4 = (int.Parse(yYear) - 9).ToString();
            prindD.GongGenYear5 = (int.Parse(yYear) - 8).ToString();
            prindD.GongGenYear6 = (int.Parse(yYear) - 7).ToString();
            // GongGenYear7 is "2555" in the example, the last cohort that class 1 repeats below.
            prindD.GongGenYear7 = (int.Parse(yYear) - 6).ToString();
            prindD.GongGenYear8 = (int.Parse(yYear) - 5).ToString();
            prindD.GongGenYear9 = (int.Parse(yYear) - 4).ToString();
            prindD.GongGenYear10 = (int.Parse(yYear) - 3).ToString();
            prindD.GongGenYear11 = (int.Parse(yYear) - 2).ToString();
            // Because yYear was raised by one, GongGenYear12 comes out equal to the year as
            // entered, "2560" in the example, so the newest cohort is the entered year itself.
            prindD.GongGenYear12 = (int.Parse(yYear) - 1).ToString();

            // Each cohort year is shifted down by 543 and then by 18 before it is compared with
            // BIRTHDATE.Value.Year, 561 in total. "2549" gives 1988 and "2560" gives 1999. Every
            // birth year compared in this method goes through the same shift.
            int yGongGenYear1 = int.Parse(prindD.GongGenYear1) - 543 - 18;
            // This counts every registration in the district born in that year, whether or not it
            // has a call-up record. The class counts below additionally require a match in
            // BEFORE_REGISTGONGs and a DATEPOD in the year.
            prindD.AmountGongGenYear1 = connection.REGISTRATIONs.Where(rg => rg.BIRTHDATE.Value.Year == yGongGenYear1 && rg.CENSUSDISTRICT == district).Count().ToString();

            // With the example, "2550" gives 2550 − 561 = 1989, and each following cohort looks
            // for a birth year one later than the one before.
            int yGongGenYear2 = int.Parse(prindD.GongGenYear2) - 543 - 18;
            // Apart from the birth year, all twelve cohort queries share one filter, district
            // against CENSUSDISTRICT, and each is sent on its own when Count runs; a district with
            // no matching rows yields "0".
            prindD.AmountGongGenYear2 = connection.REGISTRATIONs.Where(rg => rg.BIRTHDATE.Value.Year == yGongGenYear2 && rg.CENSUSDISTRICT == district).Count().ToString();

            int yGongGenYear3 = int.Parse(prindD.GongGenYear3) - 543 - 18;
            prindD.AmountGongGenYear3 = connection.REGISTRATIONs.Where(rg => rg.BIRTHDATE.Value.Year == yGongGenYear3 && rg.CENSUSDISTRICT == district).Count().ToString();

            // "2552" gives 1991 in the example.
            int yGongGenYear4 = int.Parse(prindD.GongGenYear4) - 543 - 18;
            prindD.AmountGongGenYear4 = connection.REGISTRATIONs.Where(rg => rg.BIRTHDATE.Value.Year == yGongGenYear4 && rg.CENSUSDISTRICT == district).Count().ToString();

            int yGongGenYear5 = int.Parse(prindD.GongGenYear5) - 543 - 18;
            prindD.AmountGongGenYear5 = connection.REGISTRATIONs.Where(rg => rg.BIRTHDATE.Value.Year == yGongGenYear5 && rg.CENSUSDISTRICT == district).Count().ToString();

            // "2554" gives 1993.
            int yGongGenYear6 = int.Parse(prindD.GongGenYear6) - 543 - 18;
            prindD.AmountGongGenYear6 = connection.REGISTRATIONs.Where(rg => rg.BIRTHDATE.Value.Year == yGongGenYear6 && rg.CENSUSDISTRICT == district).Count().ToString();

            int yGongGenYear7 = int.Parse(prindD.GongGenYear7) - 543 - 18;
            prindD.AmountGongGenYear7 = connection.REGISTRATIONs.Where(rg => rg.BIRTHDATE.Value.Year == yGongGenYear7 && rg.CENSUSDISTRICT == district).Count().ToString();

            // GongGenYear8, "2556", gives 1995; from this cohort on, no class count below looks at
            // the same birth year.
            int yGongGenYear8 = int.Parse(prindD.GongGenYear8) - 543 - 18;
            prindD.AmountGongGenYear8 = connection.REGISTRATIONs.Where(rg => rg.BIRTHDATE.Value.Year == yGongGenYear8 && rg.CENSUSDISTRICT == district).Count().ToString();

            int yGongGenYear9 = int.Parse(prindD.GongGenYear9) - 543 - 18;
            prindD.AmountGongGenYear9 = connection.REGISTRATIONs.Where(rg => rg.BIRTHDATE.Value.Year == yGongGenYear9 && rg.CENSUSDISTRICT == district).Count().ToString();

            // "2558" gives 1997 in the example.
            int yGongGenYear10 = int.Parse(prindD.GongGenYear10) - 543 - 18;
            prindD.AmountGongGenYear10 = connection.REGISTRATIONs.Where(rg => rg.BIRTHDATE.Value.Year == yGongGenYear10 && rg.CENSUSDISTRICT == district).Count().ToString();

            int yGongGenYear11 = int.Parse(prindD.GongGenYear11) - 543 - 18;
            prindD.AmountGongGenYear11 = connection.REGISTRATIONs.Where(rg => rg.BIRTHDATE.Value.Year == yGongGenYear11 && rg.CENSUSDISTRICT == district).Count().ToString();

            // The last cohort, "2560", gives 1999, the latest birth year this report counts
            // anywhere; no class range reaches it.
            int yGongGenYear12 = int.Parse(prindD.GongGenYear12) - 543 - 18;
            prindD.AmountGongGenYear12 = connection.REGISTRATIONs.Where(rg => rg.BIRTHDATE.Value.Year == yGongGenYear12 && rg.CENSUSDISTRICT == district).Count().ToString();

            // The amounts are stored as strings on the entity, so they are parsed back before
            // adding. This total must come after all twelve counts are set.
            prindD.TotalGongGen = (int.Parse(prindD.AmountGongGenYear1) + int.Parse(prindD.AmountGongGenYear2) + int.Parse(prindD.AmountGongGenYear3) + int.Parse(prindD.AmountGongGenYear4) + int.Parse(prindD.AmountGongGenYear5) + int.Parse(prindD.AmountGongGenYear6) + int.Parse(prindD.AmountGongGenYear7) + int.Parse(prindD.AmountGongGenYear8) + int.Parse(prindD.AmountGongGenYear9) + int.Parse(prindD.AmountGongGenYear10) + int.Parse(prindD.AmountGongGenYear11) + int.Parse(prindD.AmountGongGenYear12)).ToString();

            // Class 1 starts at the oldest of the twelve cohort years and counts upward for seven
            // years, "2549" to "2555" in the example. Only the first seven of the twelve cohorts
            // fall in class 1.
            prindD.NoonClass1Year1 = prindD.GongGenYear1;
            // Each class 1 year adds one to the previous class 1 year rather than reading the
            // cohorts, yet NoonClass1YearN ends up equal to GongGenYearN for N from 1 to 7, "2550"
            // here.
            prindD.NoonClass1Year2 = (int.Parse(prindD.NoonClass1Year1) + 1).ToString();
            prindD.NoonClass1Year3 = (int.Parse(prindD.NoonClass1Year2) + 1).ToString();
            prindD.NoonClass1Year4 = (int.Parse(prindD.NoonClass1Year3) + 1).ToString();
            prindD.NoonClass1Year5 = (int.Parse(prindD.NoonClass1Year4) + 1).ToString();
            prindD.NoonClass1Year6 = (int.Parse(prindD.NoonClass1Year5) + 1).ToString();
            // NoonClass1Year7 is "2555" in the example. The five newest cohorts, "2556" to "2560",
            // fall in none of the three classes, so they appear only in the cohort amounts and
            // TotalGongGen.
            prindD.NoonClass1Year7 = (int.Parse(prindD.NoonClass1Year6) + 1).ToString();
            // The class year chains read prindD, not yYear, so this shift only affects the DATEPOD
            // filter, and it must run before the first join. With the example, "2561" becomes
            // "2018", and a call-up whose DATEPOD falls in 2018 matches.
            yYear = (int.Parse(yYear) - 543).ToString();

            // The local int holds a birth year, 2549 − 561 = 1988 in the example, while the entity
            // property of the same name receives the count.
            int AmountNoonClass1Year1 = int.Parse(prindD.NoonClass1Year1) - 543 - 18;
            // The join yields one row per pair of matching identification numbers. A registration
            // with several BEFORE_REGISTGONGs rows whose DATEPOD falls in the year is therefore
            // counted once for each of them. DATEPOD's year is compared as text with yYear, which
            // at this point is the incremented value less 543, a Gregorian year.
            prindD.AmountNoonClass1Year1 = connection.REGISTRATIONs.Join(connection.BEFORE_REGISTGONGs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss })
                                                                   .Where(x => x.rg.BIRTHDATE.Value.Year == AmountNoonClass1Year1 && x.ss.DATEPOD.Value.Year.ToString() == yYear && x.rg.CENSUSDISTRICT == district).Select(x => x.rg)
                                                                   .Count().ToString();

            // Birth year 1989 in the example; the seven class 1 queries differ only in this birth
            // year and all match DATEPOD against the same yYear.
            int AmountNoonClass1Year2 = int.Parse(prindD.NoonClass1Year2) - 543 - 18;
            prindD.AmountNoonClass1Year2 = connection.REGISTRATIONs.Join(connection.BEFORE_REGISTGONGs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss })
                                                                     .Where(x => x.rg.BIRTHDATE.Value.Year == AmountNoonClass1Year2 && x.ss.DATEPOD.Value.Year.ToString() == yYear && x.rg.CENSUSDISTRICT == district).Select(x => x.rg)
                                                                     .Count().ToString();

            // Year3 to Year6 look for 1990, 1991, 1992 and 1993 in turn.
            int AmountNoonClass1Year3 = int.Parse(prindD.NoonClass1Year3) - 543 - 18;
            prindD.AmountNoonClass1Year3 = connection.REGISTRATIONs.Join(connection.BEFORE_REGISTGONGs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss })
                                                                     .Where(x => x.rg.BIRTHDATE.Value.Year == AmountNoonClass1Year3 && x.ss.DATEPOD.Value.Year.ToString() == yYear && x.rg.CENSUSDISTRICT == district).Select(x => x.rg)
                                                                     .Count().ToString();

            int AmountNoonClass1Year4 = int.Parse(prindD.NoonClass1Year4) - 543 - 18;
            prindD.AmountNoonClass1Year4 = connection.REGISTRATIONs.Join(connection.BEFORE_REGISTGONGs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss })
                                                                    .Where(x => x.rg.BIRTHDATE.Value.Year == AmountNoonClass1Year4 && x.ss.DATEPOD.Value.Year.ToString() == yYear && x.rg.CENSUSDISTRICT == district).Select(x => x.rg)
                                                                    .Count().ToString();

            int AmountNoonClass1Year5 = int.Parse(prindD.NoonClass1Year5) - 543 - 18;
            prindD.AmountNoonClass1Year5 = connection.REGISTRATIONs.Join(connection.BEFORE_REGISTGONGs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss })
                                                                     .Where(x => x.rg.BIRTHDATE.Value.Year == AmountNoonClass1Year5 && x.ss.DATEPOD.Value.Year.ToString() == yYear && x.rg.CENSUSDISTRICT == district).Select(x => x.rg)
                                                                     .Count().ToString();

            // Year6, "2554", gives 1993.
            int AmountNoonClass1Year6 = int.Parse(prindD.NoonClass1Year6) - 543 - 18;
            prindD.AmountNoonClass1Year6 = connection.REGISTRATIONs.Join(connection.BEFORE_REGISTGONGs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss })
                                                                     .Where(x => x.rg.BIRTHDATE.Value.Year == AmountNoonClass1Year6 && x.ss.DATEPOD.Value.Year.ToString() == yYear && x.rg.CENSUSDISTRICT == district).Select(x => x.rg)
                                                                     .Count().ToString();

            int AmountNoonClass1Year7 = int.Parse(prindD.NoonClass1Year7) - 543 - 18;
            // Year7 gives 1994, the latest birth year in any class count and five years before the
            // newest cohort's 1999.
            prindD.AmountNoonClass1Year7 = connection.REGISTRATIONs.Join(connection.BEFORE_REGISTGONGs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss })
                                                                     .Where(x => x.rg.BIRTHDATE.Value.Year == AmountNoonClass1Year7 && x.ss.DATEPOD.Value.Year.ToString() == yYear && x.rg.CENSUSDISTRICT == district).Select(x => x.rg)
                                                                     .Count().ToString();

            // Sums the seven class 1 amounts parsed back from their strings, so it must follow all
            // seven queries. Its years overlap the first seven cohorts of TotalGongGen, but it
            // counts only call-ups in the year, not all registrations.
            prindD.TotalClass1 = (int.Parse(prindD.AmountNoonClass1Year1) + int.Parse(prindD.AmountNoonClass1Year2) + int.Parse(prindD.AmountNoonClass1Year3) + int.Parse(prindD.AmountNoonClass1Year4) + int.Parse(prindD.AmountNoonClass1Year5) + int.Parse(prindD.AmountNoonClass1Year6) + int.Parse(prindD.AmountNoonClass1Year7)).ToString();

            // Class 2 continues directly below class 1 with no gap or overlap. Year10 is one year
            // older than NoonClass1Year1, and each lower index is one year older again, so Year1
            // is the oldest. The chain runs from Year10 down and each step reads the one set
            // before it, so these lines cannot be reordered. With the example, Year10 is "2548"
            // and Year1 is "2539".
            prindD.NoonClass2Year10 = (int.Parse(prindD.NoonClass1Year1) - 1).ToString();
            // Each step here subtracts one from the value set on the line above, so Year9 is
            // "2547" in the example.
            prindD.NoonClass2Year9 = (int.Parse(prindD.NoonClass2Year10) - 1).ToString();
            prindD.NoonClass2Year8 = (int.Parse(prindD.NoonClass2Year9) - 1).ToString();
            prindD.NoonClass2Year7 = (int.Parse(prindD.NoonClass2Year8) - 1).ToString();
            prindD.NoonClass2Year6 = (int.Parse(prindD.NoonClass2Year7) - 1).ToString();
            // Year5 is "2543" in the example.
            prindD.NoonClass2Year5 = (int.Parse(prindD.NoonClass2Year6) - 1).ToString();
            prindD.NoonClass2Year4 = (int.Parse(prindD.NoonClass2Year5) - 1).ToString();
            prindD.NoonClass2Year3 = (int.Parse(prindD.NoonClass2Year4) - 1).ToString();
            prindD.NoonClass2Year2 = (int.Parse(prindD.NoonClass2Year3) - 1).ToString();
            // Year1, "2539" in the example, is ten years below NoonClass1Year1, and class 3 starts
            // counting down from it.
            prindD.NoonClass2Year1 = (int.Parse(prindD.NoonClass2Year2) - 1).ToString();

            // The class 2 queries run from Year1 up, the reverse of the order in which the years
            // were set; this is 2539 − 561 = 1978.
            int AmountNoonClass2Year1 = int.Parse(prindD.NoonClass2Year1) - 543 - 18;
            // Same join and DATEPOD filter as class 1, against the same Gregorian yYear, so only a
            // person's birth year decides whether a call-up lands in class 1 or class 2.
            prindD.AmountNoonClass2Year1 = connection.REGISTRATIONs.Join(connection.BEFORE_REGISTGONGs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss })
                                                                     .Where(x => x.rg.BIRTHDATE.Value.Year == AmountNoonClass2Year1 && x.ss.DATEPOD.Value.Year.ToString() == yYear && x.rg.CENSUSDISTRICT == district)
                                                                     .Select(x => x.rg)
                                                                     .Count().ToString();

            // Year2, "2540", gives 1979.
            int AmountNoonClass2Year2 = int.Parse(prindD.NoonClass2Year2) - 543 - 18;
            prindD.AmountNoonClass2Year2 = connection.REGISTRATIONs.Join(connection.BEFORE_REGISTGONGs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss })
                                                                     .Where(x => x.rg.BIRTHDATE.Value.Year == AmountNoonClass2Year2 && x.ss.DATEPOD.Value.Year.ToString() == yYear && x.rg.CENSUSDISTRICT == district)
                                                                     .Select(x => x.rg)
                                                                     .Count().ToString();

            int AmountNoonClass2Year3 = int.Parse(prindD.NoonClass2Year3) - 543 - 18;
            prindD.AmountNoonClass2Year3 = connection.REGISTRATIONs.Join(connection.BEFORE_REGISTGONGs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss })
                                                                     .Where(x => x.rg.BIRTHDATE.Value.Year == AmountNoonClass2Year3 && x.ss.DATEPOD.Value.Year.ToString() == yYear && x.rg.CENSUSDISTRICT == district)
                                                                     .Select(x => x.rg)
                                                                     .Count().ToString();

            // Year4, "2542", gives 1981.
            int AmountNoonClass2Year4 = int.Parse(prindD.NoonClass2Year4) - 543 - 18;
            prindD.AmountNoonClass2Year4 = connection.REGISTRATIONs.Join(connection.BEFORE_REGISTGONGs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss })
                                                                     .Where(x => x.rg.BIRTHDATE.Value.Year == AmountNoonClass2Year4 && x.ss.DATEPOD.Value.Year.ToString() == yYear && x.rg.CENSUSDISTRICT == district)
                                                                     .Select(x => x.rg)
                                                                     .Count().ToString();

            // Year5, "2543" in the example, looks for birth year 1982.
            int AmountNoonClass2Year5 = int.Parse(prindD.NoonClass2Year5) - 543 - 18;
            prindD.AmountNoonClass2Year5 = connection.REGISTRATIONs.Join(connection.BEFORE_REGISTGONGs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss })
                                                                     .Where(x => x.rg.BIRTHDATE.Value.Year == AmountNoonClass2Year5 && x.ss.DATEPOD.Value.Year.ToString() == yYear && x.rg.CENSUSDISTRICT == district)
                                                                     .Select(x => x.rg)
                                                                     .Count().ToString();

            int AmountNoonClass2Year6 = int.Parse(prindD.NoonClass2Year6) - 543 - 18;
            prindD.AmountNoonClass2Year6 = connection.REGISTRATIONs.Join(connection.BEFORE_REGISTGONGs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss })
                                                                      .Where(x => x.rg.BIRTHDATE.Value.Year == AmountNoonClass2Year6 && x.ss.DATEPOD.Value.Year.ToString() == yYear && x.rg.CENSUSDISTRICT == district)
                                                                      .Select(x => x.rg)
                                                                      .Count().ToString();

            // Year7, "2545", gives 1984.
            int AmountNoonClass2Year7 = int.Parse(prindD.NoonClass2Year7) - 543 - 18;
            prindD.AmountNoonClass2Year7 = connection.REGISTRATIONs.Join(connection.BEFORE_REGISTGONGs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss })
                                                                      .Where(x => x.rg.BIRTHDATE.Value.Year == AmountNoonClass2Year7 && x.ss.DATEPOD.Value.Year.ToString() == yYear && x.rg.CENSUSDISTRICT == district)
                                                                      .Select(x => x.rg)
                                                                      .Count().ToString();

            int AmountNoonClass2Year8 = int.Parse(prindD.NoonClass2Year8) - 543 - 18;
            prindD.AmountNoonClass2Year8 = connection.REGISTRATIONs.Join(connection.BEFORE_REGISTGONGs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss })
                                                                      .Where(x => x.rg.BIRTHDATE.Value.Year == AmountNoonClass2Year8 && x.ss.DATEPOD.Value.Year.ToString() == yYear && x.rg.CENSUSDISTRICT == district)
                                                                      .Select(x => x.rg)
                                                                      .Count().ToString();
            // Year9, "2547", gives 1986.
            int AmountNoonClass2Year9 = int.Parse(prindD.NoonClass2Year9) - 543 - 18;
            prindD.AmountNoonClass2Year9 = connection.REGISTRATIONs.Join(connection.BEFORE_REGISTGONGs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss })
                                                                      .Where(x => x.rg.BIRTHDATE.Value.Year == AmountNoonClass2Year9 && x.ss.DATEPOD.Value.Year.ToString() == yYear && x.rg.CENSUSDISTRICT == district)
                                                                      .Select(x => x.rg)
                                                                      .Count().ToString();

            // Year10 gives 1987, one year before class 1's earliest birth year of 1988, so no
            // birth year is counted in both classes.
            int AmountNoonClass2Year10 = int.Parse(prindD.NoonClass2Year10) - 543 - 18;
            prindD.AmountNoonClass2Year10 = connection.REGISTRATIONs.Join(connection.BEFORE_REGISTGONGs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss })
                                                                      .Where(x => x.rg.BIRTHDATE.Value.Year == AmountNoonClass2Year10 && x.ss.DATEPOD.Value.Year.ToString() == yYear && x.rg.CENSUSDISTRICT == district)
                                                                      .Select(x => x.rg)
                                                                      .Count().ToString();

            // Sums the ten class 2 amounts and must follow all ten queries.
            prindD.TotalClass2 = (int.Parse(prindD.AmountNoonClass2Year1) + int.Parse(prindD.AmountNoonClass2Year2) + int.Parse(prindD.AmountNoonClass2Year3)
                                + int.Parse(prindD.AmountNoonClass2Year4) + int.Parse(prindD.AmountNoonClass2Year5) + int.Parse(prindD.AmountNoonClass2Year6)
                                + int.Parse(prindD.AmountNoonClass2Year7) + int.Parse(prindD.AmountNoonClass2Year8) + int.Parse(prindD.AmountNoonClass2Year9) + int.Parse(prindD.AmountNoonClass2Year10)).ToString();

            // Class 3 follows directly below class 2 and reads NoonClass2Year1, so it must come
            // after the whole class 2 chain. With the example, Year6 is "2538" and Year1 is
            // "2533". The three classes together cover 2533 to 2555 as one contiguous span.
            prindD.NoonClass3Year6 = (int.Parse(prindD.NoonClass2Year1) - 1).ToString();
            // Year5 is "2537" in the example; as in class 2, each step reads the value set on the
            // line above it.
            prindD.NoonClass3Year5 = (int.Parse(prindD.NoonClass3Year6) - 1).ToString();
            prindD.NoonClass3Year4 = (int.Parse(prindD.NoonClass3Year5) - 1).ToString();
            prindD.NoonClass3Year3 = (int.Parse(prindD.NoonClass3Year4) - 1).ToString();
            prindD.NoonClass3Year2 = (int.Parse(prindD.NoonClass3Year3) - 1).ToString();
            // Year1 ends at "2533", the oldest year string anywhere in the report.
            prindD.NoonClass3Year1 = (int.Parse(prindD.NoonClass3Year2) - 1).ToString();

            // 2533 − 561 = 1972, the earliest birth year any count looks for; class 3 covers 1972
            // to 1977.
            int AmountNoonClass3Year1 = int.Parse(prindD.NoonClass3Year1) - 543 - 18;
            prindD.AmountNoonClass3Year1 = connection.REGISTRATIONs.Join(connection.BEFORE_REGISTGONGs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss })
                                                                     .Where(x => x.rg.BIRTHDATE.Value.Year == AmountNoonClass3Year1 && x.ss.DATEPOD.Value.Year.ToString() == yYear && x.rg.CENSUSDISTRICT == district)
                                                                     .Select(x => x.rg)
                                                                     .Count().ToString();

            // Year2, "2534", gives 1973.
            int AmountNoonClass3Year2 = int.Parse(prindD.NoonClass3Year2) - 543 - 18;
            prindD.AmountNoonClass3Year2 = connection.REGISTRATIONs.Join(connection.BEFORE_REGISTGONGs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss })
                                                                     .Where(x => x.rg.BIRTHDATE.Value.Year == AmountNoonClass3Year2 && x.ss.DATEPOD.Value.Year.ToString() == yYear && x.rg.CENSUSDISTRICT == district)
                                                                     .Select(x => x.rg)
                                                                     .Count().ToString();

            int AmountNoonClass3Year3 = int.Parse(prindD.NoonClass3Year3) - 543 - 18;
            prindD.AmountNoonClass3Year3 = connection.REGISTRATIONs.Join(connection.BEFORE_REGISTGONGs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss })
                                                                     .Where(x => x.rg.BIRTHDATE.Value.Year == AmountNoonClass3Year3 && x.ss.DATEPOD.Value.Year.ToString() == yYear && x.rg.CENSUSDISTRICT == district)
                                                                     .Select(x => x.rg)
                                                                     .Count().ToString();

            // Year4, "2536", gives 1975.
            int AmountNoonClass3Year4 = int.Parse(prindD.NoonClass3Year4) - 543 - 18;
            prindD.AmountNoonClass3Year4 = connection.REGISTRATIONs.Join(connection.BEFORE_REGISTGONGs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss })
                                                                     .Where(x => x.rg.BIRTHDATE.Value.Year == AmountNoonClass3Year4 && x.ss.DATEPOD.Value.Year.ToString() == yYear && x.rg.CENSUSDISTRICT == district)
                                                                     .Select(x => x.rg)
                                                                     .Count().ToString();

            int AmountNoonClass3Year5 = int.Parse(prindD.NoonClass3Year5) - 543 - 18;
            prindD.AmountNoonClass3Year5 = connection.REGISTRATIONs.Join(connection.BEFORE_REGISTGONGs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss })
                                                                     .Where(x => x.rg.BIRTHDATE.Value.Year == AmountNoonClass3Year5 && x.ss.DATEPOD.Value.Year.ToString() == yYear && x.rg.CENSUSDISTRICT == district)
                                                                     .Select(x => x.rg)
                                                                     .Count().ToString();

            // Year6, "2538", gives 1977, one year before class 2's first birth year of 1978, so
            // classes 3, 2 and 1 cover 1972 to 1994 without a gap.
            int AmountNoonClass3Year6 = int.Parse(prindD.NoonClass3Year6) - 543 - 18;
            prindD.AmountNoonClass3Year6 = connection.REGISTRATIONs.Join(connection.BEFORE_REGISTGONGs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss })
                                                                     .Where(x => x.rg.BIRTHDATE.Value.Year == AmountNoonClass3Year6 && x.ss.DATEPOD.Value.Year.ToString() == yYear && x.rg.CENSUSDISTRICT == district)
                                                                     .Select(x => x.rg)
                                                                     .Count().ToString();

            // Sums the six class 3 amounts and must follow all six queries.
            prindD.TotalClass3 = (int.Parse(prindD.AmountNoonClass3Year1) + int.Parse(prindD.AmountNoonClass3Year2) + int.Parse(prindD.AmountNoonClass3Year3) + int.Parse(prindD.AmountNoonClass3Year4) + int.Parse(prindD.AmountNoonClass3Year5) + int.Parse(prindD.AmountNoonClass3Year6)).ToString();

            // The report binds to a list, so the single row is wrapped in one.
            yYear = prindD.headYear;
            // By this point yYear holds the entered year again, and prindD carries all cohort and
            // class cells and their four totals.
            printList.Add(prindD);
            // A new report instance is made on every call, so a viewer opened earlier keeps the
            // report object it was given.
            accountNgobYot2 report = new accountNgobYot2();
            // Takes the list built here, so the report reads only the values set on prindD during
            // this call.
            report.SetDataSource(printList);

            // Show opens the viewer without blocking, so this method returns as soon as the window
            // appears.
            new frmReportViewer() { cryReportViewer = { ReportSource = report } }.Show();

        }
    }
}
