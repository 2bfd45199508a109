/*
 * Builds a one-row summary for the SD14 report from registration and exceptional records, then
 * shows it in a report viewer. A first pass counts people aged 20 by calendar year, and it also
 * totals the exceptional records with TYPE prefixes "DE" and "ST". Thirteen joined queries then
 * count records by the group and item codes inside TYPE, and two wider queries produce the overall
 * totals. Each result is stored in form-level fields that every call overwrites. Each result is
 * then turned into a string on one rptSD14Entity, which is bound to the report.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;


namespace Sysaza.Client.WinApp.BeforeSelection
{
    public partial class FormBeforeSelectionMain : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Takes no arguments and returns nothing. It reads clientApp and writes the form's count
        /// fields. All queries run one after another on the calling thread before any window
        /// appears. Each call recomputes every figure from the current data and opens its own
        /// viewer.
        /// </summary>
        private void printSD14()
        {
            //New Entity Report 
            Registration.ReportEntity.rptSD14Entity Sent = new Registration.ReportEntity.rptSD14Entity();

            //Register Entity Report
            List<Registration.ReportEntity.rptSD14Entity> lst = new List<Registration.ReportEntity.rptSD14Entity>();
            

            #region count
            //1.
            var ssL = clientApp.REGISTRATIONs.Select(ss => new { ss }).ToList();

            // Holds the number of registrations whose calendar-year age is exactly 20. It is the
            // only input to aAmountAcc.
            int count = 0;
            // Holds the "DE" and "ST" records of every registration, not only those aged 20,
            // because its loops sit outside the age check. It feeds aAmountEx.
            int exCount = 0;

            // Each registration triggers two more lookups in EXCEPTIONALs. With three
            // registrations, the loop runs six such queries after the first list is fetched.
            foreach (var item in ssL)
            {
                // Age is the difference in calendar years only, ignoring month and day. For
                // example, someone born in December 2003 counts as 20 for all of 2023.
                // BIRTHDATE.Value throws if a registration has no birth date.
                int age = DateTime.Now.Year - item.ss.BIRTHDATE.Value.Year;

                // Only the exact value 20 passes. If the current year is 2023, birth year 2003 is
                // counted, while 2002 gives 21 and 2004 gives 19, and both are skipped.
                if (age == 20)
                {
                    count++;
                }

                //1.1
                var exList = clientApp.EXCEPTIONALs.Where(exx => exx.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER
                                                                && exx.TYPE.Substring(0,2) == "DE").Select(exx => new { exx }).ToList();

                // This loop only counts the fetched records, so it adds exList.Count to exCount.
                foreach (var it in exList)
                {
                    exCount++;
                }

                //1.2
                var exList2 = clientApp.EXCEPTIONALs.Where(exx => exx.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER
                                                                && exx.TYPE.Substring(0, 2) == "ST").Select(exx => new { exx }).ToList();

                // A TYPE cannot start with both "DE" and "ST", so within one registration no
                // record is counted by both loops.
                foreach (var it in exList2)
                {
                    // Each matching record adds one to the running total.
                    exCount++;
                }


            }
            #endregion



            #region Report D14

            // Each of the thirteen counts below uses the same join and age rule as the loop above.
            // TYPE characters at index 3-4 pick the group ("14" or "27") and the character at
            // index 6 picks the item within it.
            getR14_1 = (from exx in clientApp.EXCEPTIONALs
                        join rg in clientApp.REGISTRATIONs
                        on exx.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                        where DateTime.Now.Year - rg.BIRTHDATE.Value.Year == 20
                           && exx.TYPE.Substring(3, 2) == "14" && exx.TYPE.Substring(6, 1) == "1"
                        select new { exx, rg }).Count();

            // The join pairs each exceptional record with every registration that has the same
            // IDENTIFICATIONNUMBER. A record is therefore counted once per matching registration,
            // and a record with no matching registration is not counted. Selecting exx alone here,
            // rather than the pair used for getR14_1, does not change the count.
            getR14_2 = (from exx in clientApp.EXCEPTIONALs
                        join rg in clientApp.REGISTRATIONs
                        on exx.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                        where DateTime.Now.Year - rg.BIRTHDATE.Value.Year == 20
                           && exx.TYPE.Substring(3, 2) == "14" && exx.TYPE.Substring(6, 1) == "2"
                        select new { exx }).Count();

            // For a TYPE such as "AB-14-3", index 3 gives "14" and index 6 gives "3", so that
            // record is counted here and in no other group-14 query.
            getR14_3 = (from exx in clientApp.EXCEPTIONALs
                        join rg in clientApp.REGISTRATIONs
                        on exx.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                        where DateTime.Now.Year - rg.BIRTHDATE.Value.Year == 20
                           && exx.TYPE.Substring(3, 2) == "14" && exx.TYPE.Substring(6, 1) == "3"
                        select new { exx }).Count();

            getR14_4 = (from exx in clientApp.EXCEPTIONALs
                        join rg in clientApp.REGISTRATIONs
                        on exx.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                        where DateTime.Now.Year - rg.BIRTHDATE.Value.Year == 20
                           && exx.TYPE.Substring(3, 2) == "14" && exx.TYPE.Substring(6, 1) == "4"
                        select new { exx }).Count();

            getR14_5 = (from exx in clientApp.EXCEPTIONALs
                        join rg in clientApp.REGISTRATIONs
                        on exx.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                        where DateTime.Now.Year - rg.BIRTHDATE.Value.Year == 20
                           && exx.TYPE.Substring(3, 2) == "14" && exx.TYPE.Substring(6, 1) == "5"
                        select new { exx }).Count();

            getR14_6 = (from exx in clientApp.EXCEPTIONALs
                        join rg in clientApp.REGISTRATIONs
                        on exx.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                        where DateTime.Now.Year - rg.BIRTHDATE.Value.Year == 20
                           && exx.TYPE.Substring(3, 2) == "14" && exx.TYPE.Substring(6, 1) == "6"
                        select new { exx }).Count();

            getR14_7 = (from exx in clientApp.EXCEPTIONALs
                        join rg in clientApp.REGISTRATIONs
                        on exx.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                        where DateTime.Now.Year - rg.BIRTHDATE.Value.Year == 20
                           && exx.TYPE.Substring(3, 2) == "14" && exx.TYPE.Substring(6, 1) == "7"
                        select new { exx }).Count();

            getR14_8 = (from exx in clientApp.EXCEPTIONALs
                        join rg in clientApp.REGISTRATIONs
                        on exx.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                        where DateTime.Now.Year - rg.BIRTHDATE.Value.Year == 20
                           && exx.TYPE.Substring(3, 2) == "14" && exx.TYPE.Substring(6, 1) == "8"
                        select new { exx }).Count();

            getR14_9 = (from exx in clientApp.EXCEPTIONALs
                        join rg in clientApp.REGISTRATIONs
                        on exx.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                        where DateTime.Now.Year - rg.BIRTHDATE.Value.Year == 20
                           && exx.TYPE.Substring(3, 2) == "14" && exx.TYPE.Substring(6, 1) == "9"
                        select new { exx }).Count();

            // Group 27 has only items 1 to 4. A TYPE with "27" at index 3 and a digit from 5 to 9
            // at index 6 falls into none of these counts or into aExTotal.
            getR27_1 = (from exx in clientApp.EXCEPTIONALs
                        join rg in clientApp.REGISTRATIONs
                        on exx.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                        where DateTime.Now.Year - rg.BIRTHDATE.Value.Year == 20
                           && exx.TYPE.Substring(3, 2) == "27" && exx.TYPE.Substring(6, 1) == "1"
                        select new { exx }).Count();

            getR27_2 = (from exx in clientApp.EXCEPTIONALs
                        join rg in clientApp.REGISTRATIONs
                        on exx.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                        where DateTime.Now.Year - rg.BIRTHDATE.Value.Year == 20
                           && exx.TYPE.Substring(3, 2) == "27" && exx.TYPE.Substring(6, 1) == "2"
                        select new { exx }).Count();

            getR27_3 = (from exx in clientApp.EXCEPTIONALs
                        join rg in clientApp.REGISTRATIONs
                        on exx.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                        where DateTime.Now.Year - rg.BIRTHDATE.Value.Year == 20
                           && exx.TYPE.Substring(3, 2) == "27" && exx.TYPE.Substring(6, 1) == "3"
                        select new { exx }).Count();

            getR27_4 = (from exx in clientApp.EXCEPTIONALs
                        join rg in clientApp.REGISTRATIONs
                        on exx.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                        where DateTime.Now.Year - rg.BIRTHDATE.Value.Year == 20
                           && exx.TYPE.Substring(3, 2) == "27" && exx.TYPE.Substring(6, 1) == "4"
                        select new { exx }).Count();

            // This count has no join and no age filter. It covers every record whose TYPE starts
            // with "EX", whatever the person's age.
            exAll = (from exx in clientApp.EXCEPTIONALs
                     where exx.TYPE.Substring(0, 2) == "EX"
                     select new { exx }).Count();

            // Unlike the other counts, this uses age over 17 rather than exactly 20, and it has no
            // TYPE filter. It counts every joined record for anyone 18 or older by calendar-year
            // difference.
            gexAll = (from exx in clientApp.EXCEPTIONALs
                      join rg in clientApp.REGISTRATIONs
                      on exx.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                      where DateTime.Now.Year - rg.BIRTHDATE.Value.Year > 17

                      select new { exx }).Count();


            // Converting to strings and comparing with "0" gives the same choice as comparing the
            // integers with zero.
            string sAmm = count.ToString();
            string sAbb = exCount.ToString();

            // A zero count is shown as "-" on the report, not "0". The same rule is repeated for
            // each cell below.
            if (sAmm == "0")
            {
                Sent.aAmountAcc = "-";
            }
            else
            {
                Sent.aAmountAcc = sAmm;
            }

            if (sAbb == "0")
            {
                Sent.aAmountEx = "-";
            }
            else
            {
                Sent.aAmountEx = sAbb;
            }


            // Each aEx field takes the count whose group and item match its name. For example,
            // getR14_3 goes to aEx14_3 and getR27_2 goes to aEx27_2.
            if (getR14_1 == 0)
            {
                Sent.aEx14_1 = "-";
            }
            else
            {
                Sent.aEx14_1 = getR14_1.ToString();
            }



            if (getR14_2 == 0)
            {
                Sent.aEx14_2 = "-";
            }
            else
            {
                Sent.aEx14_2 = getR14_2.ToString();
            }


            if (getR14_3 == 0)
            {
                Sent.aEx14_3 = "-";
            }
            else
            {
                Sent.aEx14_3 = getR14_3.ToString();
            }



            if (getR14_4 == 0)
            {
                Sent.aEx14_4 = "-";
            }
            else
            {
                Sent.aEx14_4 = getR14_4.ToString();
            }



            if (getR14_5 == 0)
            {
                Sent.aEx14_5 = "-";
            }
            else
            {
                Sent.aEx14_5 = getR14_5.ToString();
            }



            if (getR14_6 == 0)
            {
                Sent.aEx14_6 = "-";
            }
            else
            {
                Sent.aEx14_6 = getR14_6.ToString();
            }



            if (getR14_7 == 0)
            {
                Sent.aEx14_7 = "-";
            }
            else
            {
                Sent.aEx14_7 = getR14_7.ToString();
            }




            if (getR14_8 == 0)
            {
                Sent.aEx14_8 = "-";
            }
            else
            {
                Sent.aEx14_8 = getR14_8.ToString();
            }




            if (getR14_9 == 0)
            {
                Sent.aEx14_9 = "-";
            }
            else
            {
                Sent.aEx14_9 = getR14_9.ToString();
            }





            // The group-27 cells follow the same pattern as group 14. Because each of the thirteen
            // cells is set separately, adding a new item means adding both a query and a matching
            // block here.
            if (getR27_1 == 0)
            {
                Sent.aEx27_1 = "-";
            }
            else
            {
                Sent.aEx27_1 = getR27_1.ToString();
            }


            if (getR27_2 == 0)
            {
                Sent.aEx27_2 = "-";
            }
            else
            {
                Sent.aEx27_2 = getR27_2.ToString();
            }





            if (getR27_3 == 0)
            {
                Sent.aEx27_3 = "-";
            }
            else
            {
                Sent.aEx27_3 = getR27_3.ToString();
            }




            if (getR27_4 == 0)
            {
                Sent.aEx27_4 = "-";
            }
            else
            {
                Sent.aEx27_4 = getR27_4.ToString();
            }


            // The total is built from the raw integers, so a zero shows as "0" here, while the
            // single cells show "-".
            Sent.aExTotal = (getR14_1 + getR14_2 + getR14_3 + getR14_4 + getR14_5 + getR14_6 + getR14_7 + getR14_8 + getR14_9 + getR27_1 + getR27_2 + getR27_3 + getR27_4).ToString();

            // The eAmountAcc and gAmountAcc fields are written as plain numbers, with no "-"
            // substitution for zero.
            Sent.eAmountAcc = exAll.ToString();
            // gexAll counts joined pairs, not people. A person aged 18 or more by calendar year
            // with three exceptional records adds three.
            Sent.gAmountAcc = gexAll.ToString();

            // The report expects a list data source, so the single summary row is wrapped in a
            // one-item list.
            lst.Add(Sent);

            // A new report instance is created on every call, so figures from an earlier run never
            // carry over into this one.
            Registration.Report.rptSD14 rpt = new Registration.Report.rptSD14();

            // The list always holds exactly one entity, so the report receives a single set of
            // values.
            rpt.SetDataSource(lst);

            // A new viewer is built on each call. Running the report again opens a second window
            // next to any that are still open.
            frmReportViewer viewer = new frmReportViewer();

            // The viewer is shown modelessly. The report object stays referenced by the viewer
            // after this method returns.
            viewer.cryReportViewer.ReportSource = rpt;
            // Show returns at once, so printSD14 finishes while the user is still looking at the
            // report.
            viewer.Show();


            #endregion
        }
    }
}
