/*
 * Builds the SD14 summary report for the user's province and shows it. groupSD14_2 reads every
 * registration of the province and fills a new rptSD14Entity for each person from counting
 * queries, some per district and some per person. Intermediate counts are parked in form fields
 * such as getR14_1 to getR27_4, exAll and gexAll, and every pass overwrites them. The rows are
 * then grouped by CENSUSDISTRICT and folded into one row per district, with only the exception
 * count summed. The resulting list feeds an rptSD15 report opened in a new frmReportViewer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using Sysaza.Client.WinApp.Registration;

using Telerik.WinControls;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using System.Transactions;
using Sysaza.Client.WinApp.Registration.Report;
using Sysaza.Client.WinApp.General;


namespace Sysaza.Client.WinApp.BeforeSelection
{
    /// <summary>
    /// SD14
    /// </summary>
    public partial class FormBeforeSelectionMain : Telerik.WinControls.UI.RadForm
    {

        /// <summary>
        /// Builds one report row per registration in the user's province, fills each row with
        /// district-level and per-person counts, keeps one row per district and shows the result in
        /// a report viewer. Every count runs a separate query, so each registration costs about
        /// twenty database round trips.
        /// </summary>
        void groupSD14_2() {


            // Rows are collected here in registration order, and duplicates per district are
            // removed only in the grouping step further down.
            List<rptSD14Entity> listSD14 = new List<rptSD14Entity>();
           
            //แสดงเขต
            var getRawDistrict = (from ss in clientApp.REGISTRATIONs
                                  where ss.CENSUSCITY == Common.Profiles.ProvinceId.ToString()
                                  orderby ss.CENSUSDISTRICT
                                  select new
                                  {
                                      // The province filter compares the string CENSUSCITY with
                                      // ProvinceId.ToString(), so the stored code must match that
                                      // text exactly: 10 matches "10" but not "010". Each row is
                                      // wrapped in an anonymous object, which is why the loop
                                      // reads item.ss. ToList loads the whole province into memory
                                      // before the loop starts.
                                      ss
                                  }).ToList();


            // With no registrations in the province, no report is built or shown.
            if (getRawDistrict.Count == 0) return;


            // Declared outside the loop but reassigned on every pass, so it never carries a value
            // from one person to the next.
            int amountEx = 0;
            // The loop runs once per registration, not once per district. A district with 300
            // people therefore produces 300 rows and runs its district-level queries 300 times,
            // each giving the same answer, before the grouping below folds them into one row.
            foreach (var item in getRawDistrict)
            {
                // Every row starts as a new entity, and each shared count field is reassigned on
                // every pass before it is read, so no count from an earlier person reaches this
                // row.
                rptSD14Entity sd14 = new rptSD14Entity();
                // The district code is copied before the queries below, which filter on
                // sd14.CENSUSDISTRICT.
                sd14.CENSUSDISTRICT = item.ss.CENSUSDISTRICT;

                // The same first value from BASICDATa is read on every pass, so every row carries
                // the same No.
                sd14.No = (from bd in clientApp.BASICDATa
                           select bd.GOVNUMBER_MOI).FirstOrDefault();


                // Age is the calendar year now minus the birth year, ignoring month and day.
                // Someone born in December 2004 counts as 20 from January 2024. This count covers
                // the whole district, so every person in a district gets the same value.
                int amountAcc = (from exx in clientApp.REGISTRATIONs
                                 where DateTime.Now.Year - exx.BIRTHDATE.Value.Year == 20
                                       && exx.CENSUSDISTRICT == item.ss.CENSUSDISTRICT
                                 select new
                                 {
                                     // This counts the district's registrations whose birth year
                                     // is exactly 20 below the current year. The district comes
                                     // from item.ss, which equals sd14.CENSUSDISTRICT, so it
                                     // matches the filter of the category queries below. Run in a
                                     // year Y, it counts people born in Y minus 20, so the same
                                     // data gives a different count a year later.
                                     exx
                                 }).Count();

                // Unlike the district counts, this count and the next one are filtered by the
                // current person's identification number. They count only that person's exception
                // records whose TYPE starts with "DE" or "ST".
                int countDE = (from exx in clientApp.EXCEPTIONALs
                               join regis in clientApp.REGISTRATIONs on
                               exx.IDENTIFICATIONNUMBER equals regis.IDENTIFICATIONNUMBER
                               where DateTime.Now.Year - regis.BIRTHDATE.Value.Year == 20
                                     && exx.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER
                                     && exx.TYPE.Substring(0, 2) == "DE"
                               select new
                               {
                                   // Substring(0, 2) tests the first two characters of TYPE. The
                                   // join to REGISTRATIONs serves only the birth-year test.
                                   // Because it is an inner join, an exception record whose person
                                   // has two registration rows counts twice, and one with no
                                   // registration row is not counted.
                                   exx
                               }).Count();

                // amountEx is the sum of the person's "DE" and "ST" exception records, both
                // limited to the same 20-year test.
                amountEx = countDE + (from exx in clientApp.EXCEPTIONALs
                                      join regis in clientApp.REGISTRATIONs on
                                      exx.IDENTIFICATIONNUMBER equals regis.IDENTIFICATIONNUMBER
                                      where DateTime.Now.Year - regis.BIRTHDATE.Value.Year == 20
                                            && exx.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER
                                            && exx.TYPE.Substring(0, 2) == "ST"
                                      select new
                                      {
                                          // Example: a person of the right birth year with two
                                          // "DE" records and one "ST" record gives countDE 2 and
                                          // amountEx 3. A person of any other birth year gets 0
                                          // here, however many records they have.
                                          exx
                                      }).Count();

                //14.01
                this.getR14_1 = (from exx in clientApp.EXCEPTIONALs
                                join regis in clientApp.REGISTRATIONs on
                                exx.IDENTIFICATIONNUMBER equals regis.IDENTIFICATIONNUMBER
                                where DateTime.Now.Year - regis.BIRTHDATE.Value.Year == 20
                                      && (exx.TYPE.Substring(3, 2) == "14")
                                      && (exx.TYPE.Substring(6, 1) == "1")
                                      && regis.CENSUSDISTRICT == sd14.CENSUSDISTRICT
                                select new
                                {
                                    // The category queries read TYPE by position. The two
                                    // characters at index 3 and 4 must be "14", the character at
                                    // index 6 must be the category digit, and the characters at
                                    // index 2 and 5 are never tested. These queries filter by
                                    // district rather than by person, so every person of one
                                    // district gets the same values. Because they are form fields,
                                    // they still hold the last district's counts after the method
                                    // ends.
                                    exx
                                }).Count();

                //14.02
                this.getR14_2 = (from exx in clientApp.EXCEPTIONALs
                                join regis in clientApp.REGISTRATIONs on
                                exx.IDENTIFICATIONNUMBER equals regis.IDENTIFICATIONNUMBER
                                where DateTime.Now.Year - regis.BIRTHDATE.Value.Year == 20
                                      && (exx.TYPE.Substring(3, 2) == "14")
                                      && (exx.TYPE.Substring(6, 1) == "2")
                                      && regis.CENSUSDISTRICT == sd14.CENSUSDISTRICT
                                select new
                                {
                                    // The nine 14 queries differ only in the digit at index 6.
                                    // Adding a category means adding a query, a field, a dash
                                    // branch, a term in the aExTotal sum and a copy line in the
                                    // grouping loop, all in the same order.
                                    exx
                                }).Count();

                //14.03
                this.getR14_3 = (from exx in clientApp.EXCEPTIONALs
                                join regis in clientApp.REGISTRATIONs on
                                exx.IDENTIFICATIONNUMBER equals regis.IDENTIFICATIONNUMBER
                                where DateTime.Now.Year - regis.BIRTHDATE.Value.Year == 20
                                      && (exx.TYPE.Substring(3, 2) == "14")
                                      && (exx.TYPE.Substring(6, 1) == "3")
                                      && regis.CENSUSDISTRICT == sd14.CENSUSDISTRICT
                                select new
                                {
                                    // Each of these queries runs its own join over the full
                                    // EXCEPTIONALs and REGISTRATIONs tables. None reuses an
                                    // earlier result, so the thirteen category counts of one
                                    // district are fetched again for every person in it.
                                    exx
                                }).Count();

                //14.04
                this.getR14_4 = (from exx in clientApp.EXCEPTIONALs
                                join regis in clientApp.REGISTRATIONs on
                                exx.IDENTIFICATIONNUMBER equals regis.IDENTIFICATIONNUMBER
                                where DateTime.Now.Year - regis.BIRTHDATE.Value.Year == 20
                                      && (exx.TYPE.Substring(3, 2) == "14")
                                      && (exx.TYPE.Substring(6, 1) == "4")
                                      && regis.CENSUSDISTRICT == sd14.CENSUSDISTRICT
                                select new
                                {
                                    // Because the birth-year test reads DateTime.Now, a run that
                                    // spans the change of year can give earlier people of a
                                    // district other counts than later ones. The grouping keeps
                                    // the last person's values.
                                    exx
                                }).Count();

                //14.05
                this.getR14_5 = (from exx in clientApp.EXCEPTIONALs
                                join regis in clientApp.REGISTRATIONs on
                                exx.IDENTIFICATIONNUMBER equals regis.IDENTIFICATIONNUMBER
                                where DateTime.Now.Year - regis.BIRTHDATE.Value.Year == 20
                                      && (exx.TYPE.Substring(3, 2) == "14")
                                      && (exx.TYPE.Substring(6, 1) == "5")
                                      && regis.CENSUSDISTRICT == sd14.CENSUSDISTRICT
                                select new
                                {
                                    exx
                                }).Count();

                //14.06
                this.getR14_6 = (from exx in clientApp.EXCEPTIONALs
                                join regis in clientApp.REGISTRATIONs on
                                exx.IDENTIFICATIONNUMBER equals regis.IDENTIFICATIONNUMBER
                                where DateTime.Now.Year - regis.BIRTHDATE.Value.Year == 20
                                      && (exx.TYPE.Substring(3, 2) == "14")
                                      && (exx.TYPE.Substring(6, 1) == "6")
                                      && regis.CENSUSDISTRICT == sd14.CENSUSDISTRICT
                                select new
                                {
                                    exx
                                }).Count();

                //14.07
                this.getR14_7 = (from exx in clientApp.EXCEPTIONALs
                                join regis in clientApp.REGISTRATIONs on
                                exx.IDENTIFICATIONNUMBER equals regis.IDENTIFICATIONNUMBER
                                where DateTime.Now.Year - regis.BIRTHDATE.Value.Year == 20
                                      && (exx.TYPE.Substring(3, 2) == "14")
                                      && (exx.TYPE.Substring(6, 1) == "7")
                                      && regis.CENSUSDISTRICT == sd14.CENSUSDISTRICT
                                select new
                                {
                                    exx
                                }).Count();

                //14.08
                this.getR14_8 = (from exx in clientApp.EXCEPTIONALs
                                join regis in clientApp.REGISTRATIONs on
                                exx.IDENTIFICATIONNUMBER equals regis.IDENTIFICATIONNUMBER
                                where DateTime.Now.Year - regis.BIRTHDATE.Value.Year == 20
                                      && (exx.TYPE.Substring(3, 2) == "14")
                                      && (exx.TYPE.Substring(6, 1) == "8")
                                      && regis.CENSUSDISTRICT == sd14.CENSUSDISTRICT
                                select new
                                {
                                    exx
                                }).Count();

                //14.09
                this.getR14_9 = (from exx in clientApp.EXCEPTIONALs
                                join regis in clientApp.REGISTRATIONs on
                                exx.IDENTIFICATIONNUMBER equals regis.IDENTIFICATIONNUMBER
                                where DateTime.Now.Year - regis.BIRTHDATE.Value.Year == 20
                                      && (exx.TYPE.Substring(3, 2) == "14")
                                      && (exx.TYPE.Substring(6, 1) == "9")
                                      && regis.CENSUSDISTRICT == sd14.CENSUSDISTRICT
                                select new
                                {
                                    exx
                                }).Count();


                //ผู้เสียชีวิต 27.01
                this.getR27_1 = (from exx in clientApp.EXCEPTIONALs
                                join regis in clientApp.REGISTRATIONs on
                                exx.IDENTIFICATIONNUMBER equals regis.IDENTIFICATIONNUMBER
                                where DateTime.Now.Year - regis.BIRTHDATE.Value.Year == 20
                                      && (exx.TYPE.Substring(3, 2) == "27")
                                      && (exx.TYPE.Substring(6, 1) == "1")
                                      && regis.CENSUSDISTRICT == sd14.CENSUSDISTRICT
                                select new
                                {
                                    // The 27 series uses the same character positions, with "27"
                                    // at index 3 and 4 and digits 1 to 4 at index 6. No record can
                                    // therefore be counted in both a 14 category and a 27
                                    // category.
                                    exx
                                }).Count();

                //ตัดสิทธิ 27.02
                this.getR27_2 = (from exx in clientApp.EXCEPTIONALs
                                join regis in clientApp.REGISTRATIONs on
                                exx.IDENTIFICATIONNUMBER equals regis.IDENTIFICATIONNUMBER
                                where DateTime.Now.Year - regis.BIRTHDATE.Value.Year == 20
                                      && (exx.TYPE.Substring(3, 2) == "27")
                                      && (exx.TYPE.Substring(6, 1) == "2")
                                      && regis.CENSUSDISTRICT == sd14.CENSUSDISTRICT
                                select new
                                {
                                    // Every category query carries the same birth-year test as
                                    // amountAcc, so a person of another age adds nothing to any 14
                                    // or 27 count, even with matching records.
                                    exx
                                }).Count();
                //ซ้ำ 27.03
                this.getR27_3 = (from exx in clientApp.EXCEPTIONALs
                                join regis in clientApp.REGISTRATIONs on
                                exx.IDENTIFICATIONNUMBER equals regis.IDENTIFICATIONNUMBER
                                where DateTime.Now.Year - regis.BIRTHDATE.Value.Year == 20
                                      && (exx.TYPE.Substring(3, 2) == "27")
                                      && (exx.TYPE.Substring(6, 1) == "3")
                                      && regis.CENSUSDISTRICT == sd14.CENSUSDISTRICT
                                select new
                                {
                                    exx
                                }).Count();

                //อื่น ๆ 27.04
                this.getR27_4 = (from exx in clientApp.EXCEPTIONALs
                                join regis in clientApp.REGISTRATIONs on
                                exx.IDENTIFICATIONNUMBER equals regis.IDENTIFICATIONNUMBER
                                where DateTime.Now.Year - regis.BIRTHDATE.Value.Year == 20
                                      && (exx.TYPE.Substring(3, 2) == "27")
                                      && (exx.TYPE.Substring(6, 1) == "4")
                                      && regis.CENSUSDISTRICT == sd14.CENSUSDISTRICT
                                select new
                                {
                                    exx
                                }).Count();

                //แถม EX
                this.exAll = (from exx in clientApp.EXCEPTIONALs
                             join regis in clientApp.REGISTRATIONs on
                             exx.IDENTIFICATIONNUMBER equals regis.IDENTIFICATIONNUMBER
                             where exx.TYPE.Substring(0, 2) == "EX"
                                && regis.CENSUSDISTRICT == sd14.CENSUSDISTRICT
                             select new
                             {
                                 // Unlike the other counts, this one has no birth-year test. Every
                                 // exception record whose TYPE starts with "EX" for anyone
                                 // registered in the district counts, once per matching
                                 // registration row.
                                 exx
                             }).Count();

                //แถม G
                this.gexAll = (from exx in clientApp.EXCEPTIONALs
                             join regis in clientApp.REGISTRATIONs on
                             exx.IDENTIFICATIONNUMBER equals regis.IDENTIFICATIONNUMBER
                             where DateTime.Now.Year - regis.BIRTHDATE.Value.Year > 17
                                && regis.CENSUSDISTRICT == sd14.CENSUSDISTRICT
                             select new
                             {
                                 // This counts exception records of every TYPE for people of the
                                 // district whose birth year is more than 17 below the current
                                 // year. Someone born 18 years before the current year counts;
                                 // someone born 17 years before does not.
                                 exx
                             }).Count();

                // This assigns getR27_4 again with the same query as above, so the later value is
                // the one used below.
                this.getR27_4 = (from exx in clientApp.EXCEPTIONALs
                                join regis in clientApp.REGISTRATIONs on
                                exx.IDENTIFICATIONNUMBER equals regis.IDENTIFICATIONNUMBER
                                where DateTime.Now.Year - regis.BIRTHDATE.Value.Year == 20
                                      && (exx.TYPE.Substring(3, 2) == "27")
                                      && (exx.TYPE.Substring(6, 1) == "4")
                                      && regis.CENSUSDISTRICT == sd14.CENSUSDISTRICT
                                select new
                                {
                                    exx
                                }).Count();


                // Counts are turned into strings first so that a zero can be shown as "-" in the
                // report.
                amm = amountAcc.ToString();
                // amm and abb are compared with "0" as text, which holds only for a zero count
                // because int.ToString gives "0" for zero alone.
                abb = amountEx.ToString();


                //-- Total Of Acceptance
                sd14.aBalanceAcc = (amountAcc + amountEx).ToString();
                // aBalanceAcc above is built from the integers, so it is always plain digits and
                // can be parsed later: 0 and 0 give "0", never "-". The grouping loop parses
                // aAmountAcc and aAmountEx after turning "-" back into 0, so changing the
                // placeholder here means changing those tests too.
                if (amm == "0")
                    sd14.aAmountAcc = "-";
                else
                    sd14.aAmountAcc = amm;
                //Amount of exception
                if (abb == "0")
                    sd14.aAmountEx = "-";
                else
                    sd14.aAmountEx = abb;

               #region ข้อยกเว้นใน ท.14
                    // Each category count shows "-" when it is zero and otherwise shows the number
                    // itself.
                    if (this.getR14_1 == 0)
                        sd14.aEx14_1 = "-";
                    else
                        sd14.aEx14_1 = getR14_1.ToString();

                    // Each dash branch stands alone. A zero in one category does not affect the
                    // others or the numeric total, which is built from the integer fields.
                    if (this.getR14_2 == 0)
                        sd14.aEx14_2 = "-";
                    else
                        sd14.aEx14_2 = getR14_2.ToString();

                    if (this.getR14_3 == 0)
                        sd14.aEx14_3 = "-";
                    else
                        sd14.aEx14_3 = getR14_3.ToString();

                    if (this.getR14_4 == 0)
                        sd14.aEx14_4 = "-";
                    else
                        sd14.aEx14_4 = getR14_4.ToString();

                    if (this.getR14_5 == 0)
                        sd14.aEx14_5 = "-";
                    else
                        sd14.aEx14_5 = getR14_5.ToString();

                    if (this.getR14_6 == 0)
                        sd14.aEx14_6 = "-";
                    else
                        sd14.aEx14_6 = getR14_6.ToString();

                    if (this.getR14_7 == 0)
                        sd14.aEx14_7 = "-";
                    else
                        sd14.aEx14_7 = getR14_7.ToString();

                    if (this.getR14_8 == 0)
                        sd14.aEx14_8 = "-";
                    else
                        sd14.aEx14_8 = getR14_8.ToString();

                    if (this.getR14_9 == 0)
                        sd14.aEx14_9 = "-";
                    else
                        sd14.aEx14_9 = getR14_9.ToString();

                    if (this.getR27_1 == 0)
                        sd14.aEx27_1 = "-";
                    else
                        sd14.aEx27_1 = getR27_1.ToString();

                    if (this.getR27_2 == 0)
                        sd14.aEx27_2 = "-";
                    else
                        sd14.aEx27_2 = getR27_2.ToString();

                    if (this.getR27_3 == 0)
                        sd14.aEx27_3 = "-";
                    else
                        sd14.aEx27_3 = getR27_3.ToString();

                    if (this.getR27_4 == 0)
                        sd14.aEx27_4 = "-";
                    else
                        sd14.aEx27_4 = getR27_4.ToString();
               #endregion

               // The total is the sum of the thirteen category 14 and 27 counts, built from the
               // integers rather than the display strings so that a "-" never enters the sum.
               sd14.aExTotal = (getR14_1 + getR14_2 + getR14_3 + getR14_4 +
                                        getR14_5 + getR14_6 + getR14_7 +
                                        getR14_8 + getR14_9 + getR27_1 + getR27_2 + getR27_3 + getR27_4).ToString();


                // Accepted is the balance minus the exception total. For example, amountAcc 50 and
                // amountEx 3 give a balance of 53, and an exception total of 5 gives 48. The
                // result can be negative when the exception total is larger than the balance.
                sd14.TolAmountAcc = (Int32.Parse(sd14.aBalanceAcc) -
                                    Int32.Parse(sd14.aExTotal)).ToString();

                // The "EX" and over-17 counts are stored without the "-" substitution, so a zero
                // prints as "0".
                sd14.eAmountAcc = exAll.ToString();
                sd14.gAmountAcc = gexAll.ToString();

                // Every person's row is added even when all its counts are zero, so each district
                // that has at least one registration in the province appears in the report.
                listSD14.Add(sd14);

            }


            //--sum
            var oListSum = listSD14.GroupBy(f => new { f.CENSUSDISTRICT});
            // Grouping runs in memory with LINQ to Objects, whose GroupBy keeps groups in the
            // order their first member appears. The report rows therefore follow the
            // CENSUSDISTRICT order of the first query.
            List<rptSD14Entity> ListExList = new List<rptSD14Entity>();

            foreach (var item in oListSum)
            {
                // Sum starts with the entity's defaults and takes all its values from the copies
                // inside the loop and the four lines after it.
                rptSD14Entity Sum = new rptSD14Entity();
                // The group key is an anonymous object with one member, and such keys compare by
                // value. Rows group by equal district strings, and rows with a null district form
                // a group of their own.
                Sum.CENSUSDISTRICT = item.Key.CENSUSDISTRICT;


                // Each assignment overwrites the previous one, so the final row holds the values
                // of the last person in the group. Only the exception count is added up, and the
                // balance and accepted totals are rebuilt from it below. Fields this method never
                // sets (the b, c, d and f series, the 13 fields and most Tol fields) are copied as
                // whatever the entity holds by default.
                int sumEx = 0;
                // A group always has at least one member, so this loop runs at least once and Sum
                // gets every copied field from a real row.
                foreach (rptSD14Entity objSum in item)
                {
                    // The district-level values are the same for every person in a group. Keeping
                    // the last person's aAmountAcc, category strings, aExTotal, No, eAmountAcc and
                    // gAmountAcc gives the same row as keeping any other member's.
                    Sum.aAmountAcc = objSum.aAmountAcc;
                    // aAmountEx holds "-" for zero, which is mapped back to 0 before parsing; any
                    // other text has to be an integer or Int32.Parse throws. Example: three people
                    // with "-", "2" and "1" give sumEx 3.
                    sumEx += objSum.aAmountEx == "-" ? 0 : Int32.Parse(objSum.aAmountEx);
                    // This copy and the TolAmountAcc copy are replaced after the loop, so their
                    // values here never reach the report.
                    Sum.aBalanceAcc = objSum.aBalanceAcc;
                    Sum.aEx13 = objSum.aEx13;
                    Sum.aEx14_1 = objSum.aEx14_1;
                    Sum.aEx14_2 = objSum.aEx14_2;
                    Sum.aEx14_3 = objSum.aEx14_3;
                    Sum.aEx14_4 = objSum.aEx14_4;
                    Sum.aEx14_5 = objSum.aEx14_5;
                    Sum.aEx14_6 = objSum.aEx14_6;
                    Sum.aEx14_7 = objSum.aEx14_7;
                    Sum.aEx14_8 = objSum.aEx14_8;
                    Sum.aEx14_9 = objSum.aEx14_9;
                    Sum.aEx27_1 = objSum.aEx27_1;
                    Sum.aEx27_2 = objSum.aEx27_2;
                    Sum.aEx27_3 = objSum.aEx27_3;
                    Sum.aEx27_4 = objSum.aEx27_4;
                    // aExTotal is the district's category total built with ToString, so it is
                    // always digits. It is kept as copied and used after the loop to rebuild
                    // TolAmountAcc.
                    Sum.aExTotal = objSum.aExTotal;
                    Sum.bAmountAcc = objSum.bAmountAcc;
                    Sum.bAmountEx = objSum.bAmountEx;
                    Sum.bBalanceAcc = objSum.bBalanceAcc;
                    Sum.bEx13 = objSum.bEx13;
                    Sum.bEx14_2 = objSum.bEx14_2;
                    Sum.bEx14_3 = objSum.bEx14_3;
                    Sum.bEx14_4 = objSum.bEx14_4;
                    Sum.bEx14_5 = objSum.bEx14_5;
                    Sum.bEx14_6 = objSum.bEx14_6;
                    Sum.bEx14_7 = objSum.bEx14_7;
                    Sum.bEx14_8 = objSum.bEx14_8;
                    Sum.bEx14_9 = objSum.bEx14_9;
                    Sum.bEx27_1 = objSum.bEx27_1;
                    Sum.bEx27_2 = objSum.bEx27_2;
                    Sum.bEx27_3 = objSum.bEx27_3;
                    Sum.bEx27_4 = objSum.bEx27_4;
                    Sum.cAmountAcc = objSum.cAmountAcc;
                    Sum.cAmountEx = objSum.cAmountEx;
                    Sum.cBalanceAcc = objSum.cBalanceAcc;
                    Sum.cEx13 = objSum.cEx13;
                    Sum.cEx14_1 = objSum.cEx14_1;
                    Sum.cEx14_2 = objSum.cEx14_2;
                    Sum.cEx14_3 = objSum.cEx14_3;
                    Sum.cEx14_4 = objSum.cEx14_4;
                    Sum.cEx14_5 = objSum.cEx14_5;
                    Sum.cEx14_6 = objSum.cEx14_6;
                    Sum.cEx14_7 = objSum.cEx14_7;
                    Sum.cEx14_8 = objSum.cEx14_8;
                    Sum.cEx14_9 = objSum.cEx14_9;
                    Sum.cEx27_1 = objSum.cEx27_1;
                    Sum.cEx27_2 = objSum.cEx27_2;
                    Sum.cEx27_3 = objSum.cEx27_3;
                    Sum.cEx27_4 = objSum.cEx27_4;
                    Sum.dAmountAcc = objSum.dAmountAcc;
                    Sum.dAmountEx = objSum.dAmountEx;
                    Sum.dBalanceAcc = objSum.dBalanceAcc;
                    Sum.dEx13 = objSum.dEx13;
                    Sum.dEx14_1 = objSum.dEx14_1;
                    Sum.dEx14_2 = objSum.dEx14_2;
                    Sum.dEx14_3 = objSum.dEx14_3;
                    Sum.dEx14_4 = objSum.dEx14_4;
                    Sum.dEx14_5 = objSum.dEx14_5;
                    Sum.dEx14_6 = objSum.dEx14_6;
                    Sum.dEx14_7 = objSum.dEx14_7;
                    Sum.dEx14_8 = objSum.dEx14_8;
                    Sum.dEx14_9 = objSum.dEx14_9;
                    Sum.dEx27_1 = objSum.dEx27_1;
                    Sum.dEx27_2 = objSum.dEx27_2;
                    Sum.dEx27_3 = objSum.dEx27_3;
                    Sum.dEx27_4 = objSum.dEx27_4;
                    // eAmountAcc and gAmountAcc are the only e and g series fields set per person
                    // above. They carry the district's "EX" count and its over-17 count.
                    Sum.eAmountAcc = objSum.eAmountAcc;
                    Sum.eAmountEx = objSum.eAmountEx;
                    Sum.eBalanceAcc = objSum.eBalanceAcc;
                    Sum.eEx13 = objSum.eEx13;
                    Sum.eEx14_1 = objSum.eEx14_1;
                    Sum.eEx14_2 = objSum.eEx14_2;
                    Sum.eEx14_3 = objSum.eEx14_3;
                    Sum.eEx14_4 = objSum.eEx14_4;
                    Sum.eEx14_5 = objSum.eEx14_5;
                    Sum.eEx14_6 = objSum.eEx14_6;
                    Sum.eEx14_7 = objSum.eEx14_7;
                    Sum.eEx14_8 = objSum.eEx14_8;
                    Sum.eEx14_9 = objSum.eEx14_9;
                    Sum.eEx27_1 = objSum.eEx27_1;
                    Sum.eEx27_2 = objSum.eEx27_2;
                    Sum.eEx27_3 = objSum.eEx27_3;
                    Sum.eEx27_4 = objSum.eEx27_4;
                    Sum.fAmountAcc = objSum.fAmountAcc;
                    Sum.fAmountEx = objSum.fAmountEx;
                    Sum.fBalanceAcc = objSum.fBalanceAcc;
                    Sum.fEx13 = objSum.fEx13;
                    Sum.fEx14_1 = objSum.fEx14_1;
                    Sum.fEx14_2 = objSum.fEx14_2;
                    Sum.fEx14_3 = objSum.fEx14_3;
                    Sum.fEx14_4 = objSum.fEx14_4;
                    Sum.fEx14_5 = objSum.fEx14_5;
                    Sum.fEx14_6 = objSum.fEx14_6;
                    Sum.fEx14_7 = objSum.fEx14_7;
                    Sum.fEx14_8 = objSum.fEx14_8;
                    Sum.fEx14_9 = objSum.fEx14_9;
                    Sum.fEx27_1 = objSum.fEx27_1;
                    Sum.fEx27_2 = objSum.fEx27_2;
                    Sum.fEx27_3 = objSum.fEx27_3;
                    Sum.fEx27_4 = objSum.fEx27_4;
                    // No is the same BASICDATa value on every row, so the last copy equals the
                    // first.
                    Sum.No = objSum.No;
                    Sum.gAmountAcc = objSum.gAmountAcc;
                    Sum.gAmountEx = objSum.gAmountEx;
                    Sum.gBalanceAcc = objSum.gBalanceAcc;
                    Sum.gEx13 = objSum.gEx13;
                    Sum.gEx14_1 = objSum.gEx14_1;
                    Sum.gEx14_2 = objSum.gEx14_2;
                    Sum.gEx14_3 = objSum.gEx14_3;
                    Sum.gEx14_4 = objSum.gEx14_4;
                    Sum.gEx14_5 = objSum.gEx14_5;
                    Sum.gEx14_6 = objSum.gEx14_6;
                    Sum.gEx14_7 = objSum.gEx14_7;
                    Sum.gEx14_8 = objSum.gEx14_8;
                    Sum.gEx14_9 = objSum.gEx14_9;
                    Sum.gEx27_1 = objSum.gEx27_1;
                    Sum.gEx27_2 = objSum.gEx27_2;
                    Sum.gEx27_3 = objSum.gEx27_3;
                    Sum.gEx27_4 = objSum.gEx27_4;
                    Sum.oEx14_1 = objSum.oEx14_1;
                    Sum.TolAmountAcc = objSum.TolAmountAcc;
                    Sum.TolAmountEx = objSum.TolAmountEx;
                    Sum.TolBalanceAcc = objSum.TolBalanceAcc;
                    Sum.TolEx13 = objSum.TolEx13;
                    Sum.TolEx14_1 = objSum.TolEx14_1;
                    Sum.TolEx14_2 = objSum.TolEx14_2;
                    Sum.TolEx14_3 = objSum.TolEx14_3;
                    Sum.TolEx14_4 = objSum.TolEx14_4;
                    Sum.TolEx14_5 = objSum.TolEx14_5;
                    Sum.TolEx14_6 = objSum.TolEx14_6;
                    Sum.TolEx14_7 = objSum.TolEx14_7;
                    Sum.TolEx14_8 = objSum.TolEx14_8;
                    Sum.TolEx14_9 = objSum.TolEx14_9;
                    Sum.TolEx27_1 = objSum.TolEx27_1;
                    Sum.TolEx27_2 = objSum.TolEx27_2;
                    Sum.TolEx27_3 = objSum.TolEx27_3;
                    Sum.TolEx27_4 = objSum.TolEx27_4;
                }
                // A district with no one of the right birth year has aAmountAcc "-", which is
                // turned back into 0 before the arithmetic.
                int sumAcc = Sum.aAmountAcc == "-" ? 0 : Int32.Parse(Sum.aAmountAcc);
                // The summed count follows the same zero-as-dash rule as the per-person rows.
                Sum.aAmountEx = sumEx == 0 ? "-" : sumEx.ToString();
                // The balance is the district count plus the summed person counts, so sumAcc 40
                // and sumEx 6 give "46".
                Sum.aBalanceAcc = (sumAcc + sumEx).ToString();
                // Accepted is the balance minus the district's category total. With sumAcc 40,
                // sumEx 6 and aExTotal "10", TolAmountAcc becomes "36"; with 2, 0 and "5" it
                // becomes "-3".
                Sum.TolAmountAcc = (sumAcc + sumEx - Int32.Parse(Sum.aExTotal)).ToString();
                ListExList.Add(Sum);
            }


            // The report object is given the de-duplicated district rows as its data source, and
            // the shared viewer form is opened without a modal wait.
            rptSD15 RPTEMP13 = new rptSD15();
            // The report object of type rptSD15 receives the list of district rows as its data
            // source before it is handed to the viewer, so the viewer opens with the data already
            // bound.
            RPTEMP13.SetDataSource(ListExList);

            // A new viewer form is created on every call, so running the report twice opens two
            // windows.
            frmReportViewer TempReport = new frmReportViewer();
            // The viewer's Crystal Reports control receives the report object directly, so it
            // displays the rows set just above.
            TempReport.cryReportViewer.ReportSource = RPTEMP13;
            // Show returns at once, so the method ends while the viewer stays open with the
            // report.
            TempReport.Show();
        }
    }
}
