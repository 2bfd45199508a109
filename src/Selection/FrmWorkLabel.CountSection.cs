/*
 * Fills the form's red-label summary labels for the date held in the datee field and the team in
 * Common.Profiles.selectionTeam. countSection first runs a set of count queries over SELECTION
 * rows joined to REGISTRATION rows, filtered by date, flag values, unit and section. It then sums
 * AMOUNT from SELECTION_REDLABEL for each section and duty pair and subtracts the matching counts.
 * Per-duty labels are added into three section subtotals, and those subtotals are added into
 * Total_Red. Each subtotal is computed by parsing back label text written earlier in the same
 * call, so the assignments must keep their order.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.Selection
{
    public partial class FrmWorkLabel : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Takes no arguments and returns nothing: its inputs are the datee field and
        /// Common.Profiles.selectionTeam, and its output is the Text of eleven labels and
        /// Total_Red. It runs 17 Count queries and 8 Sum queries, in order, on a single
        /// MyConnection context.
        /// </summary>
        private void countSection()
        {
            
            // A new context is created on each call, so every Count() and Sum() below reads
            // current database state rather than results cached by an earlier call.
            MyConnection CContext = new MyConnection();
            String code;
            String Team1;
            String Team2;
            String Team3;
            String Team4;
            String Team5;
            String Team6;
            String Team7;
            String TeamB;
            String TeamR;
            String t1;
            String r1;
            String r2;
            String r3;
            String r4;
            String o1;
            String o2;

            // Every query parses this same string with DateTime.Parse under the current culture,
            // so if datee is not a date in an accepted format, the first query fails with a
            // FormatException and no label is updated.
            string dateLabel = datee;

            // Team1 differs from the other counts: it filters on PERSONTYPE "1", COMEFLAG 89 and a
            // non-null SECTION_ID instead of AGREEIN and a UNIT_ID. Its result is subtracted,
            // together with code, from the section 1 duty 1 amount.
            Team1 = (from personal in CContext.SELECTIONs
                     join rg in CContext.REGISTRATIONs on personal.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                     where personal.SELECTIONDATE.Value == DateTime.Parse(dateLabel) &&
                       personal.PERSONTYPE == "1" &&
                       personal.COMEFLAG == 89 &&
                       personal.SECTION_ID != null &&
                       personal.TEAM_ID.ToString() == Common.Profiles.selectionTeam
                     select personal).Count().ToString();

            // Team2 through Team7 count team rows with AGREEIN 89 for units 1 to 6, without any
            // section filter. Because of the inner join, a selection with no REGISTRATION row is
            // not counted, and one with several matching registrations is counted once per match.
            Team2 = (from personal in CContext.SELECTIONs
                     join rg in CContext.REGISTRATIONs on personal.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                     where personal.SELECTIONDATE.Value == DateTime.Parse(dateLabel) &&
                       personal.AGREEIN == 89 &&
                       personal.UNIT_ID == 1 &&
                       personal.TEAM_ID.ToString() == Common.Profiles.selectionTeam
                     select personal).Count().ToString();

            Team3 = (from personal in CContext.SELECTIONs
                     join rg in CContext.REGISTRATIONs on personal.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                     where personal.SELECTIONDATE.Value == DateTime.Parse(dateLabel) &&
                       personal.AGREEIN == 89 &&
                       personal.UNIT_ID == 2 &&
                       personal.TEAM_ID.ToString() == Common.Profiles.selectionTeam
                     select personal).Count().ToString();

            Team4 = (from personal in CContext.SELECTIONs
                     join rg in CContext.REGISTRATIONs on personal.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                     where personal.SELECTIONDATE.Value == DateTime.Parse(dateLabel) &&
                       personal.AGREEIN == 89 &&
                       personal.UNIT_ID == 3 &&
                       personal.TEAM_ID.ToString() == Common.Profiles.selectionTeam
                     select personal).Count().ToString();

            Team5 = (from personal in CContext.SELECTIONs
                     join rg in CContext.REGISTRATIONs on personal.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                     where personal.SELECTIONDATE.Value == DateTime.Parse(dateLabel) &&
                       personal.AGREEIN == 89 &&
                       personal.UNIT_ID == 4 &&
                       personal.TEAM_ID.ToString() == Common.Profiles.selectionTeam
                     select personal).Count().ToString();

            Team6 = (from personal in CContext.SELECTIONs
                     join rg in CContext.REGISTRATIONs on personal.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                     where personal.SELECTIONDATE.Value == DateTime.Parse(dateLabel) &&
                       personal.AGREEIN == 89 &&
                       personal.UNIT_ID == 5 &&
                       personal.TEAM_ID.ToString() == Common.Profiles.selectionTeam
                     select personal).Count().ToString();

            Team7 = (from personal in CContext.SELECTIONs
                     join rg in CContext.REGISTRATIONs on personal.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                     where personal.SELECTIONDATE.Value == DateTime.Parse(dateLabel) &&
                       personal.AGREEIN == 89 &&
                       personal.UNIT_ID == 6 &&
                       personal.TEAM_ID.ToString() == Common.Profiles.selectionTeam
                     select personal).Count().ToString();

            // Unlike the neighbouring counts, this query has no TEAM_ID condition, so it counts
            // unit 7 rows across all teams for the date.
            TeamB = (from personal in CContext.SELECTIONs
                     join rg in CContext.REGISTRATIONs on personal.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                     where personal.SELECTIONDATE.Value == DateTime.Parse(dateLabel) &&
                       personal.AGREEIN == 89 &&
                       personal.UNIT_ID == 7
                     select personal).Count().ToString();

            TeamR = (from personal in CContext.SELECTIONs
                     join rg in CContext.REGISTRATIONs on personal.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                     where personal.SELECTIONDATE.Value == DateTime.Parse(dateLabel) &&
                       personal.AGREEIN == 89 &&
                       personal.UNIT_ID == 8 &&
                       personal.TEAM_ID.ToString() == Common.Profiles.selectionTeam
                     select personal).Count().ToString();

            // The counts from here to o2 are the ones subtracted from the red-label sums, with
            // each unit ID matching its duty ID: section 1 covers units 1 and 2, section 2 covers
            // units 3 to 6, and section 3 covers units 7 and 8. Each result becomes a string and
            // is turned back into a number with Int32.Parse below.
            code = (from personal in CContext.SELECTIONs
                    join rg in CContext.REGISTRATIONs on personal.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                    where personal.SELECTIONDATE.Value == DateTime.Parse(dateLabel) &&
                      personal.AGREEIN == 89 &&
                      personal.SECTION_ID == 1 &&
                      personal.UNIT_ID == 1 &&
                      personal.TEAM_ID.ToString() == Common.Profiles.selectionTeam
                    select personal.IDENTIFICATIONNUMBER).Count().ToString();

            // t1 is paired with duty 2 of section 1 in lb_TB2.
            t1 = (from personal in CContext.SELECTIONs
                  join rg in CContext.REGISTRATIONs on personal.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                  where personal.SELECTIONDATE.Value == DateTime.Parse(dateLabel) &&
                    personal.AGREEIN == 89 &&
                    personal.SECTION_ID == 1 &&
                    personal.UNIT_ID == 2 &&
                    personal.TEAM_ID.ToString() == Common.Profiles.selectionTeam
                  select personal.IDENTIFICATIONNUMBER).Count().ToString();

            // r1 to r4 each keep SECTION_ID 2 and change only UNIT_ID from 3 to 6, and they feed
            // lb_TR1 to lb_TR4 in the same order.
            r1 = (from personal in CContext.SELECTIONs
                  join rg in CContext.REGISTRATIONs on personal.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                  where personal.SELECTIONDATE.Value == DateTime.Parse(dateLabel) &&
                    personal.AGREEIN == 89 &&
                    personal.SECTION_ID == 2 &&
                    personal.UNIT_ID == 3 &&
                    personal.TEAM_ID.ToString() == Common.Profiles.selectionTeam
                  select personal.IDENTIFICATIONNUMBER).Count().ToString();

            r2 = (from personal in CContext.SELECTIONs
                  join rg in CContext.REGISTRATIONs on personal.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                  where personal.SELECTIONDATE.Value == DateTime.Parse(dateLabel) &&
                    personal.AGREEIN == 89 &&
                    personal.SECTION_ID == 2 &&
                    personal.UNIT_ID == 4 &&
                    personal.TEAM_ID.ToString() == Common.Profiles.selectionTeam
                  select personal.IDENTIFICATIONNUMBER).Count().ToString();

            r3 = (from personal in CContext.SELECTIONs
                  join rg in CContext.REGISTRATIONs on personal.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                  where personal.SELECTIONDATE.Value == DateTime.Parse(dateLabel) &&
                    personal.AGREEIN == 89 &&
                    personal.SECTION_ID == 2 &&
                    personal.UNIT_ID == 5 &&
                    personal.TEAM_ID.ToString() == Common.Profiles.selectionTeam
                  select personal.IDENTIFICATIONNUMBER).Count().ToString();

            r4 = (from personal in CContext.SELECTIONs
                  join rg in CContext.REGISTRATIONs on personal.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                  where personal.SELECTIONDATE.Value == DateTime.Parse(dateLabel) &&
                    personal.AGREEIN == 89 &&
                    personal.SECTION_ID == 2 &&
                    personal.UNIT_ID == 6 &&
                    personal.TEAM_ID.ToString() == Common.Profiles.selectionTeam
                  select personal.IDENTIFICATIONNUMBER).Count().ToString();

            // o1 and o2 use SECTION_ID 3 with units 7 and 8 and are subtracted in lb_TO1 and
            // lb_TO2.
            o1 = (from personal in CContext.SELECTIONs
                  join rg in CContext.REGISTRATIONs on personal.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                  where personal.SELECTIONDATE.Value == DateTime.Parse(dateLabel) &&
                    personal.AGREEIN == 89 &&
                    personal.SECTION_ID == 3 &&
                    personal.UNIT_ID == 7 &&
                    personal.TEAM_ID.ToString() == Common.Profiles.selectionTeam
                  select personal.IDENTIFICATIONNUMBER).Count().ToString();

            o2 = (from personal in CContext.SELECTIONs
                  join rg in CContext.REGISTRATIONs on personal.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                  where personal.SELECTIONDATE.Value == DateTime.Parse(dateLabel) &&
                    personal.AGREEIN == 89 &&
                    personal.SECTION_ID == 3 &&
                    personal.UNIT_ID == 8 &&
                    personal.TEAM_ID.ToString() == Common.Profiles.selectionTeam
                  select personal.IDENTIFICATIONNUMBER).Count().ToString();

            // AMOUNT is cast to int? so that Sum over no matching rows gives null instead of
            // throwing, and GetValueOrDefault turns that into 0. Example: amounts 10 and 5 give
            // 15; with code "4" and Team1 "2", lb_TB1 shows 9. If the counts exceed the sum, the
            // label shows a negative number.
            lb_TB1.Text = (CContext.SELECTION_REDLABELs.Where(cc => cc.SECTION_ID == 1 && cc.DUTY_ID == 1 &&
                                              cc.DATETIME.Value == DateTime.Parse(dateLabel) && cc.TEAM_ID.ToString() == Common.Profiles.selectionTeam)
                                                     .Sum(cc => (int?)cc.AMOUNT).GetValueOrDefault() - Int32.Parse(code) - Int32.Parse(Team1)).ToString();

            // Only t1 is subtracted here; the result may also be negative.
            lb_TB2.Text = (CContext.SELECTION_REDLABELs.Where(cc => cc.SECTION_ID == 1 && cc.DUTY_ID == 2 &&
                                              cc.DATETIME.Value == DateTime.Parse(dateLabel) && cc.TEAM_ID.ToString() == Common.Profiles.selectionTeam)
                                                     .Sum(cc => (int?)cc.AMOUNT).GetValueOrDefault() - Int32.Parse(t1)).ToString();

            // This reads back the two texts just assigned, so it must stay after lb_TB1 and
            // lb_TB2. With 9 and 3 it shows 12.
            lb_TB.Text = ((int.Parse(lb_TB1.Text)) + (int.Parse(lb_TB2.Text))).ToString();

            // Each section 2 label takes the AMOUNT sum for its duty (3 to 6) and subtracts the
            // matching r count.
            lb_TR1.Text = (CContext.SELECTION_REDLABELs.Where(cc => cc.SECTION_ID == 2 && cc.DUTY_ID == 3 &&
                                              cc.DATETIME.Value == DateTime.Parse(dateLabel) && cc.TEAM_ID.ToString() == Common.Profiles.selectionTeam)
                                                     .Sum(cc => (int?)cc.AMOUNT).GetValueOrDefault() - Int32.Parse(r1)).ToString();


            lb_TR2.Text = (CContext.SELECTION_REDLABELs.Where(cc => cc.SECTION_ID == 2 && cc.DUTY_ID == 4 &&
                                              cc.DATETIME.Value == DateTime.Parse(dateLabel) && cc.TEAM_ID.ToString() == Common.Profiles.selectionTeam)
                                                     .Sum(cc => (int?)cc.AMOUNT).GetValueOrDefault() - Int32.Parse(r2)).ToString();

            lb_TR3.Text = (CContext.SELECTION_REDLABELs.Where(cc => cc.SECTION_ID == 2 && cc.DUTY_ID == 5 &&
                                              cc.DATETIME.Value == DateTime.Parse(dateLabel) && cc.TEAM_ID.ToString() == Common.Profiles.selectionTeam)
                                                     .Sum(cc => (int?)cc.AMOUNT).GetValueOrDefault() - Int32.Parse(r3)).ToString();


            lb_TR4.Text = (CContext.SELECTION_REDLABELs.Where(cc => cc.SECTION_ID == 2 && cc.DUTY_ID == 6 &&
                                              cc.DATETIME.Value == DateTime.Parse(dateLabel) && cc.TEAM_ID.ToString() == Common.Profiles.selectionTeam)
                                                     .Sum(cc => (int?)cc.AMOUNT).GetValueOrDefault() - Int32.Parse(r4)).ToString();

            // This sums the four section 2 labels by parsing their text, so all four must be
            // assigned before this line. With 2, 0, 5 and 1 it shows 8.
            lb_TR.Text = (int.Parse(lb_TR1.Text) + int.Parse(lb_TR2.Text) +
                          int.Parse(lb_TR3.Text) + int.Parse(lb_TR4.Text)).ToString();
            // Section 3 follows the same pattern, with duties 7 and 8 and the o1 and o2 counts.
            lb_TO1.Text = (CContext.SELECTION_REDLABELs.Where(cc => cc.SECTION_ID == 3 && cc.DUTY_ID == 7 &&
                                              cc.DATETIME.Value == DateTime.Parse(dateLabel) && cc.TEAM_ID.ToString() == Common.Profiles.selectionTeam)
                                                     .Sum(cc => (int?)cc.AMOUNT).GetValueOrDefault() - Int32.Parse(o1)).ToString();


            lb_TO2.Text = (CContext.SELECTION_REDLABELs.Where(cc => cc.SECTION_ID == 3 && cc.DUTY_ID == 8 &&
                                               cc.DATETIME.Value == DateTime.Parse(dateLabel) && cc.TEAM_ID.ToString() == Common.Profiles.selectionTeam)
                                                     .Sum(cc => (int?)cc.AMOUNT).GetValueOrDefault() - Int32.Parse(o2)).ToString();

            // This depends on lb_TO1 and lb_TO2 already holding integer text from the two lines
            // above.
            lb_TO.Text = (int.Parse(lb_TO1.Text) + int.Parse(lb_TO2.Text)).ToString();

            // The overall total adds the three section subtotals. With 12, 8 and 4, Total_Red
            // shows 24. It is computed last because it parses labels that are filled only by the
            // earlier steps.
            Total_Red.Text = (int.Parse(lb_TB.Text) + int.Parse(lb_TR.Text) + int.Parse(lb_TO.Text)).ToString();

        }

    }

}
