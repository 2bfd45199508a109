/*
 * Builds a one-city summary report of registrations and their exception records and shows it in a
 * Crystal Reports viewer. groupSD14_sProvince reads the city from cboJTB, the cut-off from
 * dateTimePicker3 and the reference year from cboYear, then loads the matching registrations. For
 * each registration it runs a set of count queries against REGISTRATIONs and EXCEPTIONALs and
 * stores the results as display strings in an rptSD14Entity. The rows are then grouped by
 * CENSUSCITY and collapsed to one entity per group, which becomes the data source of rptSD14. The
 * counters it writes, such as getR14_1, exAll, amm and abb, are form-level fields rather than
 * locals, and they are overwritten on every pass.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.UI.WebControls;
using System.Windows.Forms;
using Sysaza.Client.WinApp.General;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using Sysaza.Client.WinApp.Registration.Report;
using CrystalDecisions.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.Themes;
using System.ServiceModel;
namespace Sysaza.Client.WinApp.BeforeSelection
{
    public partial class FrmSD14 : Telerik.WinControls.UI.RadForm		
    {
        /// <summary>
        /// Takes no arguments and returns nothing; its visible result is the report window it
        /// opens. Both combos need a selected value. A null SelectedValue makes ToString throw, and
        /// a non-numeric year makes int.Parse throw a FormatException, in either case before any
        /// report is shown.
        /// </summary>
        private void groupSD14_sProvince()
        {
            // Holds one entity per matching registration. It is only an intermediate list,
            // collapsed to one row per city further down.
            List<rptSD14Entity> sd14List = new List<rptSD14Entity>();
            // Selects registrations of the chosen city whose REPORTTODATETIME is strictly before
            // the cut-off, so a registration at the exact cut-off instant is left out. Each result
            // is wrapped as an anonymous object with a single member ss, which is why later code
            // reads item.ss.
            var _result = from ss in clientApp.REGISTRATIONs
                        where (ss.REPORTTODATETIME.Value < dateTimePicker3.Value && (ss.CENSUSCITY == cboJTB.SelectedValue.ToString())) 
                        orderby (ss.CENSUSCITY) 
                        select new {ss};
            // ToList runs the query once, so the loop iterates a fixed snapshot, while each
            // Count() inside the loop runs its own query anew on every pass.
            var a = _result.ToList();
            // Declared outside the loop so that it accumulates across passes instead of restarting
            // for each registration.
            int count = 0;
            
                        
            // Each pass builds one report row for one registration. The form-level counters are
            // assigned and read back within the same pass, so their values never carry over
            // between rows.
            foreach (var item in a)
            {
                // A fresh entity per registration. Any field not set in this pass keeps its
                // default value, and the grouping step later copies it as it is.
                rptSD14Entity sd14 = new rptSD14Entity();
                sd14.CENSUSCITY = item.ss.CENSUSCITY;
                // Takes GOVNUMBER_MOI from the first BASICDATa row, or the type's default when
                // that table is empty. Every row gets the same value.
                sd14.No = clientApp.BASICDATa.Select(bd=> bd.GOVNUMBER_MOI).FirstOrDefault();
                // yYear is the combo's displayed text, while the year used in the age tests comes
                // from SelectedValue. The two differ if the combo binds separate display and value
                // members.
                sd14.yYear = cboYear.Text;
                // nDay, nMonth and nYear stamp the date the report is generated, not the cut-off
                // date. MMMM gives the full month name in the current culture.
                sd14.nDay = Common.checkDateday(DateTime.Now.ToString("dd"));
                sd14.nMonth = DateTime.Now.ToString("MMMM");
                sd14.nYear = DateTime.Now.ToString("yyyy");
                // The reference year for every age test below. It is parsed inside the loop, so
                // the same value is recomputed on each pass.
                int year = int.Parse(cboYear.SelectedValue.ToString());
                // Counts registrations of the same city, reported before the cut-off, whose birth
                // year lies exactly 21 years before the selected year. Only calendar years are
                // compared: with year 2020, anyone born in 1999 counts regardless of birth month.
                // The filter depends only on city, year and cut-off, so every row of one city gets
                // the same amount.
                var exx3 = from exx in clientApp
                    .REGISTRATIONs
                    where (((year - exx.BIRTHDATE.Value.Year) == 21) && exx.CENSUSCITY == item.ss.CENSUSCITY && exx.REPORTTODATETIME.Value < dateTimePicker3.Value)
                    select new { exx };
                int amount = exx3.Count();
                // Counts exception records whose TYPE starts with DE for this registration only.
                // The match is by IDENTIFICATIONNUMBER, not by city. A record counts only when it
                // was created before the cut-off and the joined registration falls in the 21-year
                // age band. If several registrations share an identification number, the join
                // yields one match per registration.
                var ex_i = from exx in clientApp.EXCEPTIONALs
                        join regis in clientApp.REGISTRATIONs on exx.IDENTIFICATIONNUMBER equals regis.IDENTIFICATIONNUMBER
                        where (((year - regis.BIRTHDATE.Value.Year) == 21) 
                                && (exx.CREATEDATE.Value < dateTimePicker3.Value) 
                                && (exx.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER) 
                                && exx.TYPE.Substring(0,2)=="DE")
                        select new { exx };
                // Same as ex_i but for TYPE starting with ST. The two counts are kept separate,
                // and only their sum is used.
                var ex_st = from exx in clientApp.EXCEPTIONALs
                        join regis in clientApp.REGISTRATIONs on exx.IDENTIFICATIONNUMBER equals regis.IDENTIFICATIONNUMBER
                        where (((year - regis.BIRTHDATE.Value.Year) == 21) 
                                && (exx.CREATEDATE.Value < dateTimePicker3.Value) 
                                && (exx.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER) 
                                && exx.TYPE.Substring(0,2)=="ST")
                        select new { exx };
                // count adds up every pass, so it holds the exception count of the registrations
                // so far; the last row of the area carries the area's total.
                count += ex_i.Count() + ex_st.Count();

                // getR14_1 to getR14_9 count exception records joined to registrations of this
                // entity's city. Each counted record is in the 21-year age band and was created
                // before the cut-off. The two characters at index 3 and 4 of TYPE must be 14, and
                // the single character at index 6 is the digit 1 to 9 that picks the counter.
                // Unlike ex_i, these counts cover the whole city, not one registration.
                getR14_1 = (from exx in clientApp.EXCEPTIONALs
                            join rg in clientApp.REGISTRATIONs on exx.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                            where ((year - rg.BIRTHDATE.Value.Year) == 21)
                                && exx.TYPE.Substring(3, 2) == "14" && exx.TYPE.Substring(6, 1) == "1"
                                && rg.CENSUSCITY == sd14.CENSUSCITY
                                && exx.CREATEDATE.Value < dateTimePicker3.Value
                            select new { exx }).Count();
                // Same query as getR14_1 with the character at index 6 equal to 2. All nine
                // queries differ only in that digit, so a change to the filter has to be made in
                // every one of them.
                getR14_2 = (from exx in clientApp.EXCEPTIONALs
                            join rg in clientApp.REGISTRATIONs on exx.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                            where ((year - rg.BIRTHDATE.Value.Year) == 21)
                                && exx.TYPE.Substring(3, 2) == "14" && exx.TYPE.Substring(6, 1) == "2"
                                && rg.CENSUSCITY == sd14.CENSUSCITY
                                && exx.CREATEDATE.Value < dateTimePicker3.Value
                            select new { exx }).Count();
                getR14_3 = (from exx in clientApp.EXCEPTIONALs
                            join rg in clientApp.REGISTRATIONs on exx.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                            where ((year - rg.BIRTHDATE.Value.Year) == 21)
                                && exx.TYPE.Substring(3, 2) == "14" && exx.TYPE.Substring(6, 1) == "3"
                                && rg.CENSUSCITY == sd14.CENSUSCITY
                                && exx.CREATEDATE.Value < dateTimePicker3.Value
                            select new { exx }).Count();
                getR14_4 = (from exx in clientApp.EXCEPTIONALs
                            join rg in clientApp.REGISTRATIONs on exx.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                            where ((year - rg.BIRTHDATE.Value.Year) == 21)
                                && exx.TYPE.Substring(3, 2) == "14" && exx.TYPE.Substring(6, 1) == "4"
                                && rg.CENSUSCITY == sd14.CENSUSCITY
                                && exx.CREATEDATE.Value < dateTimePicker3.Value
                            select new { exx }).Count();
                getR14_5 = (from exx in clientApp.EXCEPTIONALs
                            join rg in clientApp.REGISTRATIONs on exx.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                            where ((year - rg.BIRTHDATE.Value.Year) == 21)
                                && exx.TYPE.Substring(3, 2) == "14" && exx.TYPE.Substring(6, 1) == "5"
                                && rg.CENSUSCITY == sd14.CENSUSCITY
                                && exx.CREATEDATE.Value < dateTimePicker3.Value
                            select new { exx }).Count();
                getR14_6 = (from exx in clientApp.EXCEPTIONALs
                            join rg in clientApp.REGISTRATIONs on exx.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                            where ((year - rg.BIRTHDATE.Value.Year) == 21)
                                && exx.TYPE.Substring(3, 2) == "14" && exx.TYPE.Substring(6, 1) == "6"
                                && rg.CENSUSCITY == sd14.CENSUSCITY
                                && exx.CREATEDATE.Value < dateTimePicker3.Value
                            select new { exx }).Count();
                getR14_7 = (from exx in clientApp.EXCEPTIONALs
                            join rg in clientApp.REGISTRATIONs on exx.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                            where ((year - rg.BIRTHDATE.Value.Year) == 21)
                                && exx.TYPE.Substring(3, 2) == "14" && exx.TYPE.Substring(6, 1) == "7"
                                && rg.CENSUSCITY == sd14.CENSUSCITY
                                && exx.CREATEDATE.Value < dateTimePicker3.Value
                            select new { exx }).Count();
                getR14_8 = (from exx in clientApp.EXCEPTIONALs
                            join rg in clientApp.REGISTRATIONs on exx.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                            where ((year - rg.BIRTHDATE.Value.Year) == 21)
                                && exx.TYPE.Substring(3, 2) == "14" && exx.TYPE.Substring(6, 1) == "8"
                                && rg.CENSUSCITY == sd14.CENSUSCITY
                                && exx.CREATEDATE.Value < dateTimePicker3.Value
                            select new { exx }).Count();
                getR14_9 = (from exx in clientApp.EXCEPTIONALs
                            join rg in clientApp.REGISTRATIONs on exx.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                            where ((year - rg.BIRTHDATE.Value.Year) == 21)
                                && exx.TYPE.Substring(3, 2) == "14" && exx.TYPE.Substring(6, 1) == "9"
                                && rg.CENSUSCITY == sd14.CENSUSCITY
                                && exx.CREATEDATE.Value < dateTimePicker3.Value
                            select new { exx }).Count();
                // getR27_1 to getR27_4 repeat the same pattern, with 27 at index 3 and 4 and
                // digits 1 to 4 at index 6.
                getR27_1 = (from exx in clientApp.EXCEPTIONALs
                            join rg in clientApp.REGISTRATIONs on exx.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                            where ((year - rg.BIRTHDATE.Value.Year) == 21)
                                && exx.TYPE.Substring(3, 2) == "27" && exx.TYPE.Substring(6, 1) == "1"
                                && rg.CENSUSCITY == sd14.CENSUSCITY
                                && exx.CREATEDATE.Value < dateTimePicker3.Value
                            select new { exx }).Count();
                getR27_2 = (from exx in clientApp.EXCEPTIONALs
                            join rg in clientApp.REGISTRATIONs on exx.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                            where ((year - rg.BIRTHDATE.Value.Year) == 21)
                                && exx.TYPE.Substring(3, 2) == "27" && exx.TYPE.Substring(6, 1) == "2"
                                && rg.CENSUSCITY == sd14.CENSUSCITY
                                && exx.CREATEDATE.Value < dateTimePicker3.Value
                            select new { exx }).Count();
                getR27_3 = (from exx in clientApp.EXCEPTIONALs
                            join rg in clientApp.REGISTRATIONs on exx.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                            where ((year - rg.BIRTHDATE.Value.Year) == 21)
                                && exx.TYPE.Substring(3, 2) == "27" && exx.TYPE.Substring(6, 1) == "3"
                                && rg.CENSUSCITY == sd14.CENSUSCITY
                                && exx.CREATEDATE.Value < dateTimePicker3.Value
                            select new { exx }).Count();
                getR27_4 = (from exx in clientApp.EXCEPTIONALs
                            join rg in clientApp.REGISTRATIONs on exx.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                            where ((year - rg.BIRTHDATE.Value.Year) == 21)
                                && exx.TYPE.Substring(3, 2) == "27" && exx.TYPE.Substring(6, 1) == "4"
                                && rg.CENSUSCITY == sd14.CENSUSCITY
                                && exx.CREATEDATE.Value < dateTimePicker3.Value
                            select new { exx }).Count();
                // exAll counts every exception record whose TYPE starts with EX, for registrations
                // of this city, created before the cut-off. There is no age test, so it can
                // include people outside the 21-year band.
                exAll = (from exx in clientApp.EXCEPTIONALs
                         join rg in clientApp.REGISTRATIONs on exx.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                         where exx.TYPE.Substring(0, 2) == "EX"
                             && rg.CENSUSCITY == sd14.CENSUSCITY
                             && exx.CREATEDATE.Value < dateTimePicker3.Value
                         select new { exx }).Count();
                // gexAll counts all exception records of the city created before the cut-off whose
                // registration's birth year is more than 17 years before the selected year. There
                // is no TYPE filter. With year 2020 this means birth years up to 2002.
                gexAll = (from exx in clientApp.EXCEPTIONALs
                          join rg in clientApp.REGISTRATIONs on exx.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                          where ((year - rg.BIRTHDATE.Value.Year) > 17)
                              && rg.CENSUSCITY == sd14.CENSUSCITY
                              && exx.CREATEDATE.Value < dateTimePicker3.Value
                          select new { exx }).Count();
                getR27_4 = (from exx in clientApp.EXCEPTIONALs
                            join rg in clientApp.REGISTRATIONs on exx.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                            where ((year - rg.BIRTHDATE.Value.Year) == 21)
                                && exx.TYPE.Substring(3, 2) == "27" && exx.TYPE.Substring(6, 1) == "4"
                                && rg.CENSUSCITY == sd14.CENSUSCITY
                                && exx.CREATEDATE.Value < dateTimePicker3.Value
                            select new { exx }).Count();

                // amm and abb keep string copies of the two totals, and the zero checks below
                // compare against the text 0.
                amm = amount.ToString();
                abb = count.ToString();
                // aBalanceAcc is the age-band registration count plus the running exception count;
                // with amount 5 and count 3 it is 8. It is stored as a string and parsed back when
                // TolAmountAcc is computed.
                sd14.aBalanceAcc = (amount + count).ToString();

                // A zero is shown as a dash rather than 0. aBalanceAcc above is always written as
                // digits, so parsing it later never meets a dash.
                if (amm == "0")
                {
                    sd14.aAmountAcc = "-";
                }
                else
                {
                    sd14.aAmountAcc = amm;
                }
                // Same dash rule for the running exception count. Once any earlier registration
                // had DE or ST records, every later row shows a number here.
                if (abb == "0")
                {
                    sd14.aAmountEx = "-";
                }
                else
                {
                    sd14.aAmountEx = abb;
                }

                // Each exception counter follows the same rule: zero becomes a dash, and any other
                // value becomes its decimal text. Only the display fields change; the integer
                // fields still hold the numbers used for aExTotal.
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




                // aExTotal adds the thirteen integer counters, not the display strings, so dashes
                // never reach the arithmetic. exAll, gexAll and the DE and ST counts are not part
                // of this sum.
                sd14.aExTotal = (getR14_1 + getR14_2 + getR14_3 + getR14_4 + getR14_5 + getR14_6 + getR14_7 + getR14_8 + getR14_9 + getR27_1 + getR27_2 + getR27_3 + getR27_4).ToString();
                // TolAmountAcc is aBalanceAcc minus aExTotal; with aBalanceAcc 8 and aExTotal 2 it
                // is 6. The result is not clamped, so it is negative whenever aExTotal exceeds
                // aBalanceAcc.
                sd14.TolAmountAcc = (int.Parse(sd14.aBalanceAcc) - int.Parse(sd14.aExTotal)).ToString();

                // eAmountAcc and gAmountAcc are written as plain numbers, without the dash rule
                // used for the other counters.
                sd14.eAmountAcc = exAll.ToString();
                sd14.gAmountAcc = gexAll.ToString();
                // One row per registration, so a city with many registrations yields many similar
                // rows here.
                sd14List.Add(sd14);
            }


            // Groups the rows by city. The key is an anonymous type, which compares by value, so
            // rows with equal CENSUSCITY strings land in one group. The first query already limits
            // registrations to one city, so there is at most one group, and none when no
            // registration matched.
            var d = from f in sd14List group f by new { f.CENSUSCITY };


            // Final data source for the report, holding one entity per city group.
            List<rptSD14Entity> b = new List<rptSD14Entity>();

            foreach (var g in d)
            {


                rptSD14Entity _sd14 = new rptSD14Entity();

                _sd14.CENSUSCITY = g.Key.CENSUSCITY;

                // Copies each listed field from every row in turn, so later rows overwrite earlier
                // ones and the entity ends with the values of the group's last row. The b, c, d
                // and f field groups are never set in the first loop, so they are copied at their
                // defaults.
                foreach (var y in g)
                {

                    _sd14.aAmountAcc = y.aAmountAcc;
                    _sd14.aAmountEx = y.aAmountEx;
                    _sd14.aBalanceAcc = y.aBalanceAcc;
                    _sd14.aEx13 = y.aEx13;
                    _sd14.aEx14_1 = y.aEx14_1;
                    _sd14.aEx14_2 = y.aEx14_2;
                    _sd14.aEx14_3 = y.aEx14_3;
                    _sd14.aEx14_4 = y.aEx14_4;
                    _sd14.aEx14_5 = y.aEx14_5;
                    _sd14.aEx14_6 = y.aEx14_6;
                    _sd14.aEx14_7 = y.aEx14_7;
                    _sd14.aEx14_8 = y.aEx14_8;
                    _sd14.aEx14_9 = y.aEx14_9;
                    _sd14.aEx27_1 = y.aEx27_1;
                    _sd14.aEx27_2 = y.aEx27_2;
                    _sd14.aEx27_3 = y.aEx27_3;
                    _sd14.aEx27_4 = y.aEx27_4;
                    _sd14.aExTotal = y.aExTotal;
                    _sd14.bAmountAcc = y.bAmountAcc;
                    _sd14.bAmountEx = y.bAmountEx;
                    _sd14.bBalanceAcc = y.bBalanceAcc;
                    _sd14.bEx13 = y.bEx13;
                    _sd14.bEx14_2 = y.bEx14_2;
                    _sd14.bEx14_3 = y.bEx14_3;
                    _sd14.bEx14_4 = y.bEx14_4;
                    _sd14.bEx14_5 = y.bEx14_5;
                    _sd14.bEx14_6 = y.bEx14_6;
                    _sd14.bEx14_7 = y.bEx14_7;
                    _sd14.bEx14_8 = y.bEx14_8;
                    _sd14.bEx14_9 = y.bEx14_9;
                    _sd14.bEx27_1 = y.bEx27_1;
                    _sd14.bEx27_2 = y.bEx27_2;
                    _sd14.bEx27_3 = y.bEx27_3;
                    _sd14.bEx27_4 = y.bEx27_4;
                    _sd14.cAmountAcc = y.cAmountAcc;
                    _sd14.cAmountEx = y.cAmountEx;
                    _sd14.cBalanceAcc = y.cBalanceAcc;
                    _sd14.cEx13 = y.cEx13;
                    _sd14.cEx14_1 = y.cEx14_1;
                    _sd14.cEx14_2 = y.cEx14_2;
                    _sd14.cEx14_3 = y.cEx14_3;
                    _sd14.cEx14_4 = y.cEx14_4;
                    _sd14.cEx14_5 = y.cEx14_5;
                    _sd14.cEx14_6 = y.cEx14_6;
                    _sd14.cEx14_7 = y.cEx14_7;
                    _sd14.cEx14_8 = y.cEx14_8;
                    _sd14.cEx14_9 = y.cEx14_9;
                    _sd14.cEx27_1 = y.cEx27_1;
                    _sd14.cEx27_2 = y.cEx27_2;
                    _sd14.cEx27_3 = y.cEx27_3;
                    _sd14.cEx27_4 = y.cEx27_4;
                    _sd14.dAmountAcc = y.dAmountAcc;
                    _sd14.dAmountEx = y.dAmountEx;
                    _sd14.dBalanceAcc = y.dBalanceAcc;
                    _sd14.dEx13 = y.dEx13;
                    _sd14.dEx14_1 = y.dEx14_1;
                    _sd14.dEx14_2 = y.dEx14_2;
                    _sd14.dEx14_3 = y.dEx14_3;
                    _sd14.dEx14_4 = y.dEx14_4;
                    _sd14.dEx14_5 = y.dEx14_5;
                    _sd14.dEx14_6 = y.dEx14_6;
                    _sd14.dEx14_7 = y.dEx14_7;
                    _sd14.dEx14_8 = y.dEx14_8;
                    _sd14.dEx14_9 = y.dEx14_9;
                    _sd14.dEx27_1 = y.dEx27_1;
                    _sd14.dEx27_2 = y.dEx27_2;
                    _sd14.dEx27_3 = y.dEx27_3;
                    _sd14.dEx27_4 = y.dEx27_4;
                    _sd14.eAmountAcc = y.eAmountAcc;
                    _sd14.eAmountEx = y.eAmountEx;
                    _sd14.eBalanceAcc = y.eBalanceAcc;
                    _sd14.eEx13 = y.eEx13;
                    _sd14.eEx14_1 = y.eEx14_1;
                    _sd14.eEx14_2 = y.eEx14_2;
                    _sd14.eEx14_3 = y.eEx14_3;
                    _sd14.eEx14_4 = y.eEx14_4;
                    _sd14.eEx14_5 = y.eEx14_5;
                    _sd14.eEx14_6 = y.eEx14_6;
                    _sd14.eEx14_7 = y.eEx14_7;
                    _sd14.eEx14_8 = y.eEx14_8;
                    _sd14.eEx14_9 = y.eEx14_9;
                    _sd14.eEx27_1 = y.eEx27_1;
                    _sd14.eEx27_2 = y.eEx27_2;
                    _sd14.eEx27_3 = y.eEx27_3;
                    _sd14.eEx27_4 = y.eEx27_4;
                    _sd14.fAmountAcc = y.fAmountAcc;
                    _sd14.fAmountEx = y.fAmountEx;
                    _sd14.fBalanceAcc = y.fBalanceAcc;
                    _sd14.fEx13 = y.fEx13;
                    _sd14.fEx14_1 = y.fEx14_1;
                    _sd14.fEx14_2 = y.fEx14_2;
                    _sd14.fEx14_3 = y.fEx14_3;
                    _sd14.fEx14_4 = y.fEx14_4;
                    _sd14.fEx14_5 = y.fEx14_5;
                    _sd14.fEx14_6 = y.fEx14_6;
                    _sd14.fEx14_7 = y.fEx14_7;
                    _sd14.fEx14_8 = y.fEx14_8;
                    _sd14.fEx14_9 = y.fEx14_9;
                    _sd14.fEx27_1 = y.fEx27_1;
                    _sd14.fEx27_2 = y.fEx27_2;
                    _sd14.fEx27_3 = y.fEx27_3;
                    _sd14.fEx27_4 = y.fEx27_4;
                    // No, yYear and the generation-date fields are identical in every row, so
                    // keeping only the last row's values loses nothing for them.
                    _sd14.No = y.No;
                    _sd14.yYear = y.yYear;
                    _sd14.nDay = y.nDay;
                    _sd14.nMonth = y.nMonth;
                    _sd14.nYear = y.nYear;
                    _sd14.gAmountAcc = y.gAmountAcc;
                    _sd14.gAmountEx = y.gAmountEx;
                    _sd14.gBalanceAcc = y.gBalanceAcc;
                    _sd14.gEx13 = y.gEx13;
                    _sd14.gEx14_1 = y.gEx14_1;
                    _sd14.gEx14_2 = y.gEx14_2;
                    _sd14.gEx14_3 = y.gEx14_3;
                    _sd14.gEx14_4 = y.gEx14_4;
                    _sd14.gEx14_5 = y.gEx14_5;
                    _sd14.gEx14_6 = y.gEx14_6;
                    _sd14.gEx14_7 = y.gEx14_7;
                    _sd14.gEx14_8 = y.gEx14_8;
                    _sd14.gEx14_9 = y.gEx14_9;
                    _sd14.gEx27_1 = y.gEx27_1;
                    _sd14.gEx27_2 = y.gEx27_2;
                    _sd14.gEx27_3 = y.gEx27_3;
                    _sd14.gEx27_4 = y.gEx27_4;
                    _sd14.oEx14_1 = y.oEx14_1;
                    // TolAmountAcc is the only Tol field set in the first loop; the other Tol
                    // fields are copied at their defaults.
                    _sd14.TolAmountAcc = y.TolAmountAcc;
                    _sd14.TolAmountEx = y.TolAmountEx;
                    _sd14.TolBalanceAcc = y.TolBalanceAcc;
                    _sd14.TolEx13 = y.TolEx13;
                    _sd14.TolEx14_1 = y.TolEx14_1;
                    _sd14.TolEx14_2 = y.TolEx14_2;
                    _sd14.TolEx14_3 = y.TolEx14_3;
                    _sd14.TolEx14_4 = y.TolEx14_4;
                    _sd14.TolEx14_5 = y.TolEx14_5;
                    _sd14.TolEx14_6 = y.TolEx14_6;
                    _sd14.TolEx14_7 = y.TolEx14_7;
                    _sd14.TolEx14_8 = y.TolEx14_8;
                    _sd14.TolEx14_9 = y.TolEx14_9;
                    _sd14.TolEx27_1 = y.TolEx27_1;
                    _sd14.TolEx27_2 = y.TolEx27_2;
                    _sd14.TolEx27_3 = y.TolEx27_3;
                    _sd14.TolEx27_4 = y.TolEx27_4;

                }
                // Added after the inner loop, so each group contributes exactly one entity.
                b.Add(_sd14);
            }
            {
                // Binds the collapsed list to rptSD14 and opens it in a new frmReportViewer. Show
                // returns at once, so the method ends while the viewer stays open. An empty list
                // is still bound and shown.
                rptSD14 rptname = new rptSD14();
                rptname.SetDataSource(b);
                frmReportViewer showreport = new frmReportViewer();
                showreport.cryReportViewer.ReportSource = rptname;
                showreport.Show();
            }
        }
    }
}
