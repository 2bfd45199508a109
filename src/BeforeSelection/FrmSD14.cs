/*
 * Builds the SD14 summary report for the province picked in cboProvince and the year picked in
 * cboYear, then shows it in a report viewer. printSD14 reads that province's registrations and
 * counts people whose birth year is 21 below the selected year, along with their DE and ST
 * exceptional records. It also counts joined exceptional records by the codes inside their TYPE
 * string. The counts are stored as strings on an rptSD14Entity, with zero shown as a dash except
 * in the fields that are parsed back. The rows are grouped by CENSUSCITY into one entity per
 * group, and that list becomes the data source of an rptSD14 report.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using Sysaza.Client.WinApp.Registration.Report;

namespace Sysaza.Client.WinApp.BeforeSelection
{
    public partial class FrmSD14 : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Reads cboProvince and cboYear directly, so both must have a selection. A null
        /// SelectedValue fails at ToString, and a year value that is not numeric fails in
        /// int.Parse. Data comes from clientApp's REGISTRATIONs, EXCEPTIONALs and BASICDATa, and
        /// the result is handed to rptSD14 inside a new frmReportViewer.
        /// </summary>
        private void printSD14()
        {
            var sd14 = new rptSD14Entity();
            // Receives one Add per registration visited; the grouping after the loop reduces these
            // to one entity per CENSUSCITY.
            var BItems = new List<rptSD14Entity>();
            // Keeps only registrations whose CENSUSCITY equals the selected province value,
            // ordered by CENSUSDISTRICT. Each one is wrapped in an anonymous object, which is why
            // the loop reads item.ss. ToList runs the query once, before the loop starts.
            var REG = clientApp.REGISTRATIONs.Where(ss => ss.CENSUSCITY == cboProvince.SelectedValue.ToString()).OrderBy(ss => ss.CENSUSDISTRICT).Select(ss => new { ss }).ToList();

            // A counts people aged 21 and B counts their DE and ST records. Both are declared
            // outside the loop, so each iteration adds to the totals of the rows before it.
            // Example: if rows 1 and 3 are aged 21 and row 2 is not, A reads 1, 1, 2 after each
            // row.
            var A = 0;
            var B = 0;
            foreach (var item in REG)
            {
                #region
                // Takes the first GOVNUMBER_MOI in BASICDATa, or the default of its type when
                // BASICDATa is empty. The same value is written on every row.
                sd14.No = clientApp.BASICDATa.Select(bd =>  bd.GOVNUMBER_MOI).FirstOrDefault();
                sd14.CENSUSCITY = item.ss.CENSUSCITY;
                // yYear takes the combo's Text, while the age tests below use its SelectedValue
                // parsed as an integer.
                sd14.yYear = cboYear.Text;
                // nDay is the two-digit day of the month passed through Common.checkDateday. The
                // month is the full month name and the year has four digits, both formatted by the
                // current culture.
                sd14.nDay = Common.checkDateday(DateTime.Now.ToString("dd"));
                sd14.nMonth = DateTime.Now.ToString("MMMM");
                sd14.nYear = DateTime.Now.ToString("yyyy");
                //-------------
                if (int.Parse(this.cboYear.SelectedValue.ToString()) - item.ss.BIRTHDATE.Value.Year == 21)
                {
                    // Age is the selected year minus the birth year only; month and day are
                    // ignored. With 60 selected, a birth year of 39 gives 21 and is counted.
                    // BIRTHDATE.Value throws InvalidOperationException for a registration with no
                    // birth date, which stops the whole report.
                    A+= 1;
                }
                // Finds this person's exceptional records whose TYPE starts with DE. Each record
                // adds one to B, so a person with two DE records adds 2.
                var exx1 = from exx in clientApp.EXCEPTIONALs
                            where exx.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER
                            && exx.TYPE.Substring(0, 2) == "DE"
                            select new { exx };
                var exx1_ = exx1.ToList();
                //-------------
                foreach(var exxItem in exx1_)
                {
                    // Adding one per element gives the same result as adding the list's Count.
                    B += 1;
                }
                // Same lookup for the TYPE prefix ST. DE and ST records go into the single total
                // B, so the report does not keep them apart.
                var exx2 = from exx in clientApp.EXCEPTIONALs
                            where exx.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER
                            && exx.TYPE.Substring(0, 2) == "ST"
                            select new { exx };
                var exx2_ = exx2.ToList();
                //-------------
                foreach (var exxItem in exx2_)
                {
                    B += 1;
                }
                // The same integer parsed at the age test above, used by every count query that
                // follows.
                var year = int.Parse(this.cboYear.SelectedValue.ToString());
                // Each getR count joins every exceptional record to its registration by
                // IDENTIFICATIONNUMBER. It keeps records where the person is 21 by the same year
                // difference and lives in sd14.CENSUSCITY. The characters at index 3 and 4 of TYPE
                // must be 14, and the character at index 6 must be 1. It counts records, not
                // people: one person with two such records adds 2. None of these filters use item,
                // so the counts come out the same on every row of the loop.
                getR14_1 = clientApp.EXCEPTIONALs.Join(clientApp.REGISTRATIONs, exx => exx.IDENTIFICATIONNUMBER, rg => rg.IDENTIFICATIONNUMBER, (exx, rg) => new { exx = exx, rg = rg })
                                             .Where(exx => year - exx.rg.BIRTHDATE.Value.Year == 21 && exx.exx.TYPE.Substring(3, 2) == "14" && exx.exx.TYPE.Substring(6, 1) == "1" && exx.rg.CENSUSCITY == sd14.CENSUSCITY)
                                             .Select(exx => new { exx = exx.exx }).ToList().Count();
                // Same query with 2 at index 6. The nine getR14 queries differ only in that digit,
                // which runs from 1 to 9.
                getR14_2 = clientApp.EXCEPTIONALs.Join(clientApp.REGISTRATIONs, exx => exx.IDENTIFICATIONNUMBER, rg => rg.IDENTIFICATIONNUMBER, (exx, rg) => new { exx = exx, rg = rg })
                                             .Where(exx => year - exx.rg.BIRTHDATE.Value.Year == 21 && exx.exx.TYPE.Substring(3, 2) == "14" && exx.exx.TYPE.Substring(6, 1) == "2" && exx.rg.CENSUSCITY == sd14.CENSUSCITY)
                                             .Select(exx => new { exx = exx.exx }).ToList().Count();
                getR14_3 = clientApp.EXCEPTIONALs.Join(clientApp.REGISTRATIONs, exx => exx.IDENTIFICATIONNUMBER, rg => rg.IDENTIFICATIONNUMBER, (exx, rg) => new { exx = exx, rg = rg })
                                             .Where(exx => year - exx.rg.BIRTHDATE.Value.Year == 21 && exx.exx.TYPE.Substring(3, 2) == "14" && exx.exx.TYPE.Substring(6, 1) == "3" && exx.rg.CENSUSCITY == sd14.CENSUSCITY)
                                             .Select(exx => new { exx = exx.exx }).ToList().Count();
                getR14_4 = clientApp.EXCEPTIONALs.Join(clientApp.REGISTRATIONs, exx => exx.IDENTIFICATIONNUMBER, rg => rg.IDENTIFICATIONNUMBER, (exx, rg) => new { exx = exx, rg = rg })
                                             .Where(exx => year - exx.rg.BIRTHDATE.Value.Year == 21 && exx.exx.TYPE.Substring(3, 2) == "14" && exx.exx.TYPE.Substring(6, 1) == "4" && exx.rg.CENSUSCITY == sd14.CENSUSCITY)
                                             .Select(exx => new { exx = exx.exx }).ToList().Count();
                getR14_5 = clientApp.EXCEPTIONALs.Join(clientApp.REGISTRATIONs, exx => exx.IDENTIFICATIONNUMBER, rg => rg.IDENTIFICATIONNUMBER, (exx, rg) => new { exx = exx, rg = rg })
                                             .Where(exx => year - exx.rg.BIRTHDATE.Value.Year == 21 && exx.exx.TYPE.Substring(3, 2) == "14" && exx.exx.TYPE.Substring(6, 1) == "5" && exx.rg.CENSUSCITY == sd14.CENSUSCITY)
                                             .Select(exx => new { exx = exx.exx }).ToList().Count();
                getR14_6 = clientApp.EXCEPTIONALs.Join(clientApp.REGISTRATIONs, exx => exx.IDENTIFICATIONNUMBER, rg => rg.IDENTIFICATIONNUMBER, (exx, rg) => new { exx = exx, rg = rg })
                                             .Where(exx => year - exx.rg.BIRTHDATE.Value.Year == 21 && exx.exx.TYPE.Substring(3, 2) == "14" && exx.exx.TYPE.Substring(6, 1) == "6" && exx.rg.CENSUSCITY == sd14.CENSUSCITY)
                                             .Select(exx => new { exx = exx.exx }).ToList().Count();
                getR14_7 = clientApp.EXCEPTIONALs.Join(clientApp.REGISTRATIONs, exx => exx.IDENTIFICATIONNUMBER, rg => rg.IDENTIFICATIONNUMBER, (exx, rg) => new { exx = exx, rg = rg })
                                             .Where(exx => year - exx.rg.BIRTHDATE.Value.Year == 21 && exx.exx.TYPE.Substring(3, 2) == "14" && exx.exx.TYPE.Substring(6, 1) == "7" && exx.rg.CENSUSCITY == sd14.CENSUSCITY)
                                             .Select(exx => new { exx = exx.exx }).ToList().Count();
                getR14_8 = clientApp.EXCEPTIONALs.Join(clientApp.REGISTRATIONs, exx => exx.IDENTIFICATIONNUMBER, rg => rg.IDENTIFICATIONNUMBER, (exx, rg) => new { exx = exx, rg = rg })
                                             .Where(exx => year - exx.rg.BIRTHDATE.Value.Year == 21 && exx.exx.TYPE.Substring(3, 2) == "14" && exx.exx.TYPE.Substring(6, 1) == "8" && exx.rg.CENSUSCITY == sd14.CENSUSCITY)
                                             .Select(exx => new { exx = exx.exx }).ToList().Count();
                getR14_9 = clientApp.EXCEPTIONALs.Join(clientApp.REGISTRATIONs, exx => exx.IDENTIFICATIONNUMBER, rg => rg.IDENTIFICATIONNUMBER, (exx, rg) => new { exx = exx, rg = rg })
                                             .Where(exx => year - exx.rg.BIRTHDATE.Value.Year == 21 && exx.exx.TYPE.Substring(3, 2) == "14" && exx.exx.TYPE.Substring(6, 1) == "9" && exx.rg.CENSUSCITY == sd14.CENSUSCITY)
                                             .Select(exx => new { exx = exx.exx }).ToList().Count();
                // The getR27 counts put 27 at index 3 and 4 in place of 14, and the index-6 digit
                // runs from 1 to 4.
                getR27_1 = clientApp.EXCEPTIONALs.Join(clientApp.REGISTRATIONs, exx => exx.IDENTIFICATIONNUMBER, rg => rg.IDENTIFICATIONNUMBER, (exx, rg) => new { exx = exx, rg = rg })
                                             .Where(exx => year - exx.rg.BIRTHDATE.Value.Year == 21 && exx.exx.TYPE.Substring(3, 2) == "27" && exx.exx.TYPE.Substring(6, 1) == "1" && exx.rg.CENSUSCITY == sd14.CENSUSCITY)
                                             .Select(exx => new { exx = exx.exx }).ToList().Count();
                getR27_2 = clientApp.EXCEPTIONALs.Join(clientApp.REGISTRATIONs, exx => exx.IDENTIFICATIONNUMBER, rg => rg.IDENTIFICATIONNUMBER, (exx, rg) => new { exx = exx, rg = rg })
                                             .Where(exx => year - exx.rg.BIRTHDATE.Value.Year == 21 && exx.exx.TYPE.Substring(3, 2) == "27" && exx.exx.TYPE.Substring(6, 1) == "2" && exx.rg.CENSUSCITY == sd14.CENSUSCITY)
                                             .Select(exx => new { exx = exx.exx }).ToList().Count();
                getR27_3 = clientApp.EXCEPTIONALs.Join(clientApp.REGISTRATIONs, exx => exx.IDENTIFICATIONNUMBER, rg => rg.IDENTIFICATIONNUMBER, (exx, rg) => new { exx = exx, rg = rg })
                                             .Where(exx => year - exx.rg.BIRTHDATE.Value.Year == 21 && exx.exx.TYPE.Substring(3, 2) == "27" && exx.exx.TYPE.Substring(6, 1) == "3" && exx.rg.CENSUSCITY == sd14.CENSUSCITY)
                                             .Select(exx => new { exx = exx.exx }).ToList().Count();
                getR27_4 = clientApp.EXCEPTIONALs.Join(clientApp.REGISTRATIONs, exx => exx.IDENTIFICATIONNUMBER, rg => rg.IDENTIFICATIONNUMBER, (exx, rg) => new { exx = exx, rg = rg })
                                             .Where(exx => year - exx.rg.BIRTHDATE.Value.Year == 21 && exx.exx.TYPE.Substring(3, 2) == "27" && exx.exx.TYPE.Substring(6, 1) == "4" && exx.rg.CENSUSCITY == sd14.CENSUSCITY)
                                             .Select(exx => new { exx = exx.exx }).ToList().Count();
                // exAll counts this city's joined records whose TYPE starts with EX. It has no age
                // filter, and Count runs directly on the query without ToList.
                exAll = clientApp.EXCEPTIONALs.Join(clientApp.REGISTRATIONs, exx => exx.IDENTIFICATIONNUMBER, rg => rg.IDENTIFICATIONNUMBER, (exx, rg) => new { exx = exx, rg = rg })
                                             .Where(exx => exx.exx.TYPE.Substring(0, 2) == "EX" && exx.rg.CENSUSCITY == sd14.CENSUSCITY)
                                             .Select(exx => new { exx = exx.exx }).Count();
                // gexAll counts this city's joined records where the year difference is over 17,
                // that is 18 and up, with no TYPE filter. A person aged 30 with three exceptional
                // records adds 3.
                gexAll = clientApp.EXCEPTIONALs.Join(clientApp.REGISTRATIONs, exx => exx.IDENTIFICATIONNUMBER, rg => rg.IDENTIFICATIONNUMBER, (exx, rg) => new { exx = exx, rg = rg })
                                             .Where(exx => year - exx.rg.BIRTHDATE.Value.Year > 17 && exx.rg.CENSUSCITY == sd14.CENSUSCITY)
                                             .Select(exx => new { exx = exx.exx }).Count();
                //------------------
                var A_ = A.ToString();
                var B_ = B.ToString();
                // aBalanceAcc stays a plain number even when it is zero, because TolAmountAcc
                // below parses it back with int.Parse. A dash here would make that parse throw
                // FormatException.
                sd14.aBalanceAcc = (A + B).ToString();
                // A zero count is shown as a dash. Comparing the string form is the same as
                // testing A == 0.
                if (A_ == "0")
                {
                    sd14.aAmountAcc = "-";
                }
                else
                {
                    sd14.aAmountAcc = A_;
                }
                if (B_ == "0")
                {
                    sd14.aAmountEx = "-";
                }
                else
                {
                    sd14.aAmountEx = B_;
                }
                // Each getR count is shown as a dash when it is zero and as its digits otherwise.
                // The same rule repeats for all thirteen coded fields.
                if (getR14_1 == 0)
                {
                    sd14.aEx14_1 = "-";
                }
                else
                {
                    sd14.aEx14_1 = getR14_1.ToString();
                }
                if (getR14_2 == 0)
                {
                    sd14.aEx14_2 = "-";
                }
                else
                {
                    sd14.aEx14_2 = getR14_2.ToString();
                }
                if (getR14_3 == 0)
                {
                    sd14.aEx14_3 = "-";
                }
                else
                {
                    sd14.aEx14_3 = getR14_3.ToString();
                }
                if (getR14_4 == 0)
                {
                    sd14.aEx14_4 = "-";
                }
                else
                {
                    sd14.aEx14_4 = getR14_4.ToString();
                }
                if (getR14_5 == 0)
                {
                    sd14.aEx14_5 = "-";
                }
                else
                {
                    sd14.aEx14_5 = getR14_5.ToString();
                }
                if (getR14_6 == 0)
                {
                    sd14.aEx14_6 = "-";
                }
                else
                {
                    sd14.aEx14_6 = getR14_6.ToString();
                }
                if (getR14_7 == 0)
                {
                    sd14.aEx14_7 = "-";
                }
                else
                {
                    sd14.aEx14_7 = getR14_7.ToString();
                }
                if (getR14_8 == 0)
                {
                    sd14.aEx14_8 = "-";
                }
                else
                {
                    sd14.aEx14_8 = getR14_8.ToString();
                }
                if (getR14_9 == 0)
                {
                    sd14.aEx14_9 = "-";
                }
                else
                {
                    sd14.aEx14_9 = getR14_9.ToString();
                }
                if (getR27_1 == 0)
                {
                    sd14.aEx27_1 = "-";
                }
                else
                {
                    sd14.aEx27_1 = getR27_1.ToString();
                }
                if (getR27_2 == 0)
                {
                    sd14.aEx27_2 = "-";
                }
                else
                {
                    sd14.aEx27_2 = getR27_2.ToString();
                }
                if (getR27_3 == 0)
                {
                    sd14.aEx27_3 = "-";
                }
                else
                {
                    sd14.aEx27_3 = getR27_3.ToString();
                }
                if (getR27_4 == 0)
                {
                    sd14.aEx27_4 = "-";
                }
                else
                {
                    sd14.aEx27_4 = getR27_4.ToString();
                }
                // Sums the thirteen int counts rather than the dashed strings, so aExTotal is
                // always digits that int.Parse can read.
                sd14.aExTotal = (getR14_1 + getR14_2 + getR14_3 + getR14_4 + getR14_5 + getR14_6
                                                + getR14_7 + getR14_8 + getR14_9 + getR27_1 + getR27_2
                                                + getR27_3 + getR27_4).ToString();
                // The balance minus the coded total. With A=5 and B=2 the balance is 7, and coded
                // counts summing to 4 leave 3. The two sides come from different queries, so the
                // result can be negative.
                sd14.TolAmountAcc = (int.Parse(sd14.aBalanceAcc) - int.Parse(sd14.aExTotal)).ToString();
                // eAmountAcc and gAmountAcc are written as plain numbers, with no dash for zero.
                sd14.eAmountAcc = exAll.ToString();
                sd14.gAmountAcc = gexAll.ToString();

                // After the loop, BItems holds one Add per registration in REG.
                BItems.Add(sd14);
                #endregion
            }
            // Every row of REG was filtered to the selected province, so all entries share one
            // CENSUSCITY and this yields a single group. When REG is empty there are no groups,
            // and the report receives an empty list.
            var BItemsGroup = BItems.GroupBy(f => new
            {
                f.CENSUSCITY,
            }).ToList();
            var BItems2 = new List<rptSD14Entity>();
            foreach (var group in BItemsGroup)
            {
                // A new entity for each group, so groups never share field values.
                var sd14_ = new rptSD14Entity();
                #region
                sd14_.CENSUSCITY = group.Key.CENSUSCITY;
                // The same sd14_ receives every field from each element in turn and is added to
                // BItems2 once, after the loop. The values it holds are those of the last element.
                foreach (var x in group)
                {
                    sd14_.aAmountAcc = x.aAmountAcc;
                    sd14_.aAmountEx = x.aAmountEx;
                    sd14_.aBalanceAcc = x.aBalanceAcc;
                    sd14_.aEx13 = x.aEx13;
                    sd14_.aEx14_1 = x.aEx14_1;
                    sd14_.aEx14_2 = x.aEx14_2;
                    sd14_.aEx14_3 = x.aEx14_3;
                    sd14_.aEx14_4 = x.aEx14_4;
                    sd14_.aEx14_5 = x.aEx14_5;
                    sd14_.aEx14_6 = x.aEx14_6;
                    sd14_.aEx14_7 = x.aEx14_7;
                    sd14_.aEx14_8 = x.aEx14_8;
                    sd14_.aEx14_9 = x.aEx14_9;
                    sd14_.aEx27_1 = x.aEx27_1;
                    sd14_.aEx27_2 = x.aEx27_2;
                    sd14_.aEx27_3 = x.aEx27_3;
                    sd14_.aEx27_4 = x.aEx27_4;
                    sd14_.aExTotal = x.aExTotal;

                    // The b, c, d and f fields, and aEx13, are not assigned earlier in printSD14.
                    // They carry whatever rptSD14Entity holds after construction.
                    sd14_.bAmountAcc = x.bAmountAcc;
                    sd14_.bAmountEx = x.bAmountEx;
                    sd14_.bBalanceAcc = x.bBalanceAcc;
                    sd14_.bEx13 = x.bEx13;
                    sd14_.bEx14_2 = x.bEx14_2;
                    sd14_.bEx14_3 = x.bEx14_3;
                    sd14_.bEx14_4 = x.bEx14_4;
                    sd14_.bEx14_5 = x.bEx14_5;
                    sd14_.bEx14_6 = x.bEx14_6;
                    sd14_.bEx14_7 = x.bEx14_7;
                    sd14_.bEx14_8 = x.bEx14_8;
                    sd14_.bEx14_9 = x.bEx14_9;
                    sd14_.bEx27_1 = x.bEx27_1;
                    sd14_.bEx27_2 = x.bEx27_2;
                    sd14_.bEx27_3 = x.bEx27_3;
                    sd14_.bEx27_4 = x.bEx27_4;

                    sd14_.cAmountAcc = x.cAmountAcc;
                    sd14_.cAmountEx = x.cAmountEx;
                    sd14_.cBalanceAcc = x.cBalanceAcc;
                    sd14_.cEx13 = x.cEx13;
                    sd14_.cEx14_1 = x.cEx14_1;
                    sd14_.cEx14_2 = x.cEx14_2;
                    sd14_.cEx14_3 = x.cEx14_3;
                    sd14_.cEx14_4 = x.cEx14_4;
                    sd14_.cEx14_5 = x.cEx14_5;
                    sd14_.cEx14_6 = x.cEx14_6;
                    sd14_.cEx14_7 = x.cEx14_7;
                    sd14_.cEx14_8 = x.cEx14_8;
                    sd14_.cEx14_9 = x.cEx14_9;
                    sd14_.cEx27_1 = x.cEx27_1;
                    sd14_.cEx27_2 = x.cEx27_2;
                    sd14_.cEx27_3 = x.cEx27_3;
                    sd14_.cEx27_4 = x.cEx27_4;

                    sd14_.dAmountAcc = x.dAmountAcc;
                    sd14_.dAmountEx = x.dAmountEx;
                    sd14_.dBalanceAcc = x.dBalanceAcc;
                    sd14_.dEx13 = x.dEx13;
                    sd14_.dEx14_1 = x.dEx14_1;
                    sd14_.dEx14_2 = x.dEx14_2;
                    sd14_.dEx14_3 = x.dEx14_3;
                    sd14_.dEx14_4 = x.dEx14_4;
                    sd14_.dEx14_5 = x.dEx14_5;
                    sd14_.dEx14_6 = x.dEx14_6;
                    sd14_.dEx14_7 = x.dEx14_7;
                    sd14_.dEx14_8 = x.dEx14_8;
                    sd14_.dEx14_9 = x.dEx14_9;
                    sd14_.dEx27_1 = x.dEx27_1;
                    sd14_.dEx27_2 = x.dEx27_2;
                    sd14_.dEx27_3 = x.dEx27_3;
                    sd14_.dEx27_4 = x.dEx27_4;

                    sd14_.eAmountAcc = x.eAmountAcc;
                    sd14_.eAmountEx = x.eAmountEx;
                    sd14_.eBalanceAcc = x.eBalanceAcc;
                    sd14_.eEx13 = x.eEx13;
                    sd14_.eEx14_1 = x.eEx14_1;
                    sd14_.eEx14_2 = x.eEx14_2;
                    sd14_.eEx14_3 = x.eEx14_3;
                    sd14_.eEx14_4 = x.eEx14_4;
                    sd14_.eEx14_5 = x.eEx14_5;
                    sd14_.eEx14_6 = x.eEx14_6;
                    sd14_.eEx14_7 = x.eEx14_7;
                    sd14_.eEx14_8 = x.eEx14_8;
                    sd14_.eEx14_9 = x.eEx14_9;
                    sd14_.eEx27_1 = x.eEx27_1;
                    sd14_.eEx27_2 = x.eEx27_2;
                    sd14_.eEx27_3 = x.eEx27_3;
                    sd14_.eEx27_4 = x.eEx27_4;

                    sd14_.fAmountAcc = x.fAmountAcc;
                    sd14_.fAmountEx = x.fAmountEx;
                    sd14_.fBalanceAcc = x.fBalanceAcc;
                    sd14_.fEx13 = x.fEx13;
                    sd14_.fEx14_1 = x.fEx14_1;
                    sd14_.fEx14_2 = x.fEx14_2;
                    sd14_.fEx14_3 = x.fEx14_3;
                    sd14_.fEx14_4 = x.fEx14_4;
                    sd14_.fEx14_5 = x.fEx14_5;
                    sd14_.fEx14_6 = x.fEx14_6;
                    sd14_.fEx14_7 = x.fEx14_7;
                    sd14_.fEx14_8 = x.fEx14_8;
                    sd14_.fEx14_9 = x.fEx14_9;
                    sd14_.fEx27_1 = x.fEx27_1;
                    sd14_.fEx27_2 = x.fEx27_2;
                    sd14_.fEx27_3 = x.fEx27_3;
                    sd14_.fEx27_4 = x.fEx27_4;

                    // No, yYear, nDay, nMonth and nYear are set from the same sources on every
                    // source row, so copying them from any element gives the same values.
                    sd14_.No = x.No;
                    sd14_.yYear = x.yYear;
                    sd14_.nDay = x.nDay;
                    sd14_.nMonth = x.nMonth;
                    sd14_.nYear = x.nYear;

                    // In the g family only gAmountAcc was filled earlier, from gexAll.
                    sd14_.gAmountAcc = x.gAmountAcc;
                    sd14_.gAmountEx = x.gAmountEx;
                    sd14_.gBalanceAcc = x.gBalanceAcc;
                    sd14_.gEx13 = x.gEx13;
                    sd14_.gEx14_1 = x.gEx14_1;
                    sd14_.gEx14_2 = x.gEx14_2;
                    sd14_.gEx14_3 = x.gEx14_3;
                    sd14_.gEx14_4 = x.gEx14_4;
                    sd14_.gEx14_5 = x.gEx14_5;
                    sd14_.gEx14_6 = x.gEx14_6;
                    sd14_.gEx14_7 = x.gEx14_7;
                    sd14_.gEx14_8 = x.gEx14_8;
                    sd14_.gEx14_9 = x.gEx14_9;
                    sd14_.gEx27_1 = x.gEx27_1;
                    sd14_.gEx27_2 = x.gEx27_2;
                    sd14_.gEx27_3 = x.gEx27_3;
                    sd14_.gEx27_4 = x.gEx27_4;

                    sd14_.oEx14_1 = x.oEx14_1;

                    // TolAmountAcc carries the balance minus the coded total computed in the first
                    // loop. The other Tol fields come across as the element holds them.
                    sd14_.TolAmountAcc = x.TolAmountAcc;
                    sd14_.TolAmountEx = x.TolAmountEx;
                    sd14_.TolBalanceAcc = x.TolBalanceAcc;
                    sd14_.TolEx13 = x.TolEx13;
                    sd14_.TolEx14_1 = x.TolEx14_1;
                    sd14_.TolEx14_2 = x.TolEx14_2;
                    sd14_.TolEx14_3 = x.TolEx14_3;
                    sd14_.TolEx14_4 = x.TolEx14_4;
                    sd14_.TolEx14_5 = x.TolEx14_5;
                    sd14_.TolEx14_6 = x.TolEx14_6;
                    sd14_.TolEx14_7 = x.TolEx14_7;
                    sd14_.TolEx14_8 = x.TolEx14_8;
                    sd14_.TolEx14_9 = x.TolEx14_9;
                    sd14_.TolEx27_1 = x.TolEx27_1;
                    sd14_.TolEx27_2 = x.TolEx27_2;
                    sd14_.TolEx27_3 = x.TolEx27_3;
                    sd14_.TolEx27_4 = x.TolEx27_4;
                };
                // One entity per group goes into BItems2, the list the report binds to.
                BItems2.Add(sd14_);
                #endregion
            }
            #region 
            // rptSD14 takes BItems2 as its data source and is attached to a new frmReportViewer
            // through its cryReportViewer control before the viewer is shown. Each call opens
            // another viewer.
            var Report = new rptSD14();
            Report.SetDataSource(BItems2);
            var Rp = new frmReportViewer();
            Rp.cryReportViewer.ReportSource = Report;
            Rp.Show();
            #endregion
        }
    }
}
