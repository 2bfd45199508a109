/*
 * Assigns section "16" running numbers to SD1 rows for the district in the user's profile. It
 * loads registrations joined to their SD1 rows and turns each house number into integer sort keys
 * and a display string. Each row becomes a report entity in a list that grows over the loop. On
 * every pass of that loop, the entities gathered so far are copied, sorted by subdistrict name,
 * road and house-number keys, and numbered from 1 within each subdistrict. Each number is
 * committed to the SD1 row whose REGISTRATIONID matches the row's identification number. A row
 * that already holds a running number stops the run with a warning.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

using Telerik.WinControls.UI;

using Telerik.OpenAccess.Metadata;
using CrystalDecisions.Shared;
using Sysaza.Client.WinApp.General;


namespace Sysaza.Client.WinApp.Registration
{
    public partial class FormSearch : RadForm
    {
        /// <summary>
        /// Builds the running numbers for section "16" registrations in the profile's district.
        /// Rows are ordered by subdistrict, road and house number, numbered from 1 within each
        /// subdistrict, and each number is saved to the matching SD1 row.
        /// </summary>
        void sortSD1_2()
        {
            // With no district in the profile, the method returns without showing any dialog, so
            // the completion message is not shown either.
            if (Common.Profiles.DistrictId == null)
            {
                return;
            }
            else
            {
                // CENSUSDISTRICT is a string column, so the district id is compared in its string
                // form.
                string dDistrict = Common.Profiles.DistrictId.ToString();
                // The join keeps only registrations that have an SD1 row with the same ID.
                // Ordering by subdistrict code here is only the input order; the final order is
                // set by the multi-key sort further down.
                var q1 = from sd44 in this.clientApp.REGISTRATIONs
                         join sd1 in this.clientApp.SD1 on sd44.ID equals sd1.ID
                         where sd44.CENSUSDISTRICT == dDistrict && sd44.SECTION == "16"
                         orderby sd44.CENSUSSUBDISTRICT
                         select new
                         {
                             // Each result pairs the two entities. The loop reads address, names
                             // and birth date from the registration (sd44), and NOSD9, RUNNINGNO,
                             // OCCUPATION and FLAW from the SD1 row.
                             sd44,
                             sd1
                         };
                // ToList runs the query and materializes the joined rows, so the emptiness check
                // and the loop below both work on this in-memory list.
                var sd1_44 = q1.ToList();

                // An empty result returns without the completion message.
                if (sd1_44.Count == 0)
                {
                    return;
                }
                else
                {
                    // rpt2 is created once, outside the loop, so it gathers one entry for each
                    // accepted row across all passes. Each pass below sorts everything gathered so
                    // far.
                    List<rptSD2Entity> rpt2 = new List<rptSD2Entity>();

                    int ii2 = 1;
                    // The sorting, numbering and saving steps further down sit inside this loop's
                    // body. On the pass for the k-th accepted row they run over the k entries
                    // gathered so far and set RUNNINGNO for each of them again. When every row is
                    // accepted, the numbers left after the final pass are the ones computed over
                    // all rows.
                    foreach (var i in sd1_44)
                    {
                        // A fresh entity for each registration. Its integer sort fields are filled
                        // only by the branches below, so a field that a branch skips keeps the
                        // entity's initial value.
                        rptSD2Entity u = new rptSD2Entity();
                        // NOSD9 must hold an integer. It becomes NO16, the last tie-breaker in the
                        // sort.
                        u.NO16 = int.Parse((i.sd1.NOSD9).ToString());

                        // This is true exactly when RUNNINGNO is null or 0, meaning the row has
                        // not been numbered. Any other value shows the warning and ends the run,
                        // so a rerun needs the numbers cleared first.
                        if ((i.sd1.RUNNINGNO == 0 && i.sd1.RUNNINGNO != null) || i.sd1.RUNNINGNO == null)
                        {
                            // ipost only detects whether there is any slash, while ipos later
                            // finds the last one. The two differ only when the house number has
                            // more than one slash, and that case fails at the parse below.
                            int ipos = 0, ipost = 0;
                            string houseno1;
                            int ipos1;
                            // CENSUSHOMENO must not be null, because IndexOf is called on it
                            // directly.
                            ipost = i.sd44.CENSUSHOMENO.IndexOf("/");
                            // A house number with no slash gets only homeNo_first. homeNo_second
                            // and both letter ranks keep their initial values, which are the same
                            // for every such row. Among plain numbers on the same road, the order
                            // therefore rests on homeNo_first and then NO16.
                            if (ipost == -1)
                            {
                                // With no slash, the whole house number must be digits. "12" gives
                                // homeNo_first 12, and homeNo_second keeps its default.
                                u.homeNo_first = Convert.ToInt32(i.sd44.CENSUSHOMENO);
                                // The display text starts with a space and ends with a newline.
                                // Road, trok and soi are appended after that newline below.
                                u.homeNo_first_str = " " + i.sd44.CENSUSHOMENO + "\n";

                            }
                            else
                            {

                                // The split uses the last slash. The text before it must be all
                                // digits, so "12/3/4" makes Convert.ToInt32 throw on "12/3". For
                                // "12/3", homeno1 is "12" and houseno1 is "3".
                                ipos = i.sd44.CENSUSHOMENO.LastIndexOf("/");
                                string homeno1 = i.sd44.CENSUSHOMENO.Substring(0, ipos);
                                // This parse runs for every slash form, letter suffixes included.
                                // The base must be digits even when a letter branch later replaces
                                // homeNo_first with 888888, or the conversion throws before that
                                // branch is reached.
                                u.homeNo_first = Convert.ToInt32(homeno1);

                                // Substring(ipos) keeps the slash, so the display text rebuilds
                                // the full number: "12/3" becomes " 12/3\n", the same shape as in
                                // the no-slash case.
                                u.homeNo_first_str = " " + homeno1 + i.sd44.CENSUSHOMENO.Substring(ipos) + "\n";

                                // houseno1 keeps everything after the last slash, including any
                                // dash part. "12/3-4" gives "3-4", which the dash branch below
                                // trims to "3".
                                houseno1 = i.sd44.CENSUSHOMENO.Substring(ipos + 1);
                                // The dash is searched in the whole house number, not only in the
                                // part after the slash.
                                ipos1 = i.sd44.CENSUSHOMENO.IndexOf("-");
                                // Comparing the string form with "-1" is the same test as ipos1 ==
                                // -1. Only numbers with no dash anywhere go on to the empty,
                                // letter and digit checks.
                                if (ipos1.ToString() == "-1")
                                {
                                    // A trailing slash with nothing after it, as in "12/", gives
                                    // homeNo_second 0.
                                    if (houseno1 == "")
                                    {
                                        u.homeNo_second = 0;

                                    }
                                    else if (houseno1 == "ภ")
                                    {
                                        // A single Thai-letter suffix sets both homeNo_first and
                                        // homeNo_second to 888888, so these houses sort after
                                        // every plain number below 888888 on the same road. Among
                                        // themselves they sort by HOMENOchk1 (the base number),
                                        // then by HOMENOchk2, the fixed rank assigned to each
                                        // letter below. For example, "5/ก" gets chk1 5 and chk2 1,
                                        // and "5/ข" gets chk1 5 and chk2 2. Both follow "12" on
                                        // the same road.
                                        u.homeNo_first = 888888;
                                        u.homeNo_second = 888888;
                                        // HOMENOchk1 takes the base number, and homeNo_first is
                                        // 888888 for every letter suffix, so the base decides
                                        // first among them. "3/ข" comes before "5/ก", even though
                                        // ข ranks after ก.
                                        u.HOMENOchk1 = int.Parse(homeno1);
                                        // Across all 42 letter branches the ranks rise in Thai
                                        // alphabetical order (ก 1, ข 2, ค 3, ฆ 6 up to ฮ 44), so
                                        // suffixes on the same base sort alphabetically. The
                                        // branches are mutually exclusive equality tests, so their
                                        // order in this chain has no effect on the result.
                                        u.HOMENOchk2 = 32;
                                    }
                                    else if (houseno1 == "ถ")
                                    {
                                        // Every letter branch sets the same four fields and
                                        // differs only in its HOMENOchk2 value. A new letter needs
                                        // its own branch with a rank that does not collide,
                                        // because two letters sharing a rank would tie and fall
                                        // back to NO16.
                                        u.homeNo_first = 888888;
                                        u.homeNo_second = 888888;
                                        u.HOMENOchk1 = int.Parse(homeno1);
                                        u.HOMENOchk2 = 22;
                                    }

                                    else if (houseno1 == "ค")
                                    {
                                        u.homeNo_first = 888888;
                                        u.homeNo_second = 888888;
                                        u.HOMENOchk1 = int.Parse(homeno1);
                                        // ค takes rank 3 and ฆ takes rank 6, so ranks 4 and 5 are
                                        // unused. The ranks only need to rise in the wanted order;
                                        // they need not be consecutive.
                                        u.HOMENOchk2 = 3;
                                    }
                                    else if (houseno1 == "ต")
                                    {
                                        u.homeNo_first = 888888;
                                        u.homeNo_second = 888888;
                                        u.HOMENOchk1 = int.Parse(homeno1);
                                        u.HOMENOchk2 = 21;
                                    }
                                    else if (houseno1 == "จ")
                                    {
                                        u.homeNo_first = 888888;
                                        u.homeNo_second = 888888;
                                        u.HOMENOchk1 = int.Parse(homeno1);
                                        u.HOMENOchk2 = 8;
                                    }
                                    else if (houseno1 == "ข")
                                    {
                                        // Letter suffixes match only by exact string equality. A
                                        // suffix with anything extra, such as a trailing space or
                                        // two letters, reaches no letter branch and goes to the
                                        // digit parse instead.
                                        u.homeNo_first = 888888;
                                        u.homeNo_second = 888888;
                                        u.HOMENOchk1 = int.Parse(homeno1);
                                        u.HOMENOchk2 = 2;
                                    }

                                    else if (houseno1 == "ช")
                                    {
                                        u.homeNo_first = 888888;
                                        u.homeNo_second = 888888;
                                        u.HOMENOchk1 = int.Parse(homeno1);
                                        u.HOMENOchk2 = 10;
                                    }

                                    else if (houseno1 == "พ")
                                    {
                                        u.homeNo_first = 888888;
                                        u.homeNo_second = 888888;
                                        u.HOMENOchk1 = int.Parse(homeno1);
                                        u.HOMENOchk2 = 30;
                                    }
                                    else if (houseno1 == "ฎ")
                                    {
                                        u.homeNo_first = 888888;
                                        u.homeNo_second = 888888;
                                        u.HOMENOchk1 = int.Parse(homeno1);
                                        u.HOMENOchk2 = 14;
                                    }
                                    else if (houseno1 == "ฑ")
                                    {
                                        u.homeNo_first = 888888;
                                        u.homeNo_second = 888888;
                                        u.HOMENOchk1 = int.Parse(homeno1);
                                        u.HOMENOchk2 = 17;
                                    }
                                    else if (houseno1 == "ธ")
                                    {
                                        u.homeNo_first = 888888;
                                        u.homeNo_second = 888888;
                                        u.HOMENOchk1 = int.Parse(homeno1);
                                        u.HOMENOchk2 = 24;
                                    }
                                    else if (houseno1 == "ร")
                                    {
                                        u.homeNo_first = 888888;
                                        u.homeNo_second = 888888;
                                        u.HOMENOchk1 = int.Parse(homeno1);
                                        u.HOMENOchk2 = 35;
                                    }

                                    else if (houseno1 == "ณ")
                                    {
                                        u.homeNo_first = 888888;
                                        u.homeNo_second = 888888;
                                        u.HOMENOchk1 = int.Parse(homeno1);
                                        u.HOMENOchk2 = 19;
                                    }
                                    else if (houseno1 == "น")
                                    {
                                        u.homeNo_first = 888888;
                                        u.homeNo_second = 888888;
                                        u.HOMENOchk1 = int.Parse(homeno1);
                                        u.HOMENOchk2 = 25;
                                    }
                                    else if (houseno1 == "ญ")
                                    {
                                        u.homeNo_first = 888888;
                                        u.homeNo_second = 888888;
                                        u.HOMENOchk1 = int.Parse(homeno1);
                                        u.HOMENOchk2 = 13;
                                    }
                                    else if (houseno1 == "ย")
                                    {
                                        u.homeNo_first = 888888;
                                        u.homeNo_second = 888888;
                                        u.HOMENOchk1 = int.Parse(homeno1);
                                        u.HOMENOchk2 = 34;
                                    }

                                    else if (houseno1 == "บ")
                                    {
                                        u.homeNo_first = 888888;
                                        u.homeNo_second = 888888;
                                        u.HOMENOchk1 = int.Parse(homeno1);
                                        u.HOMENOchk2 = 26;
                                    }
                                    else if (houseno1 == "ฐ")
                                    {
                                        u.homeNo_first = 888888;
                                        u.homeNo_second = 888888;
                                        u.HOMENOchk1 = int.Parse(homeno1);
                                        u.HOMENOchk2 = 16;
                                    }
                                    else if (houseno1 == "ล")
                                    {
                                        u.homeNo_first = 888888;
                                        u.homeNo_second = 888888;
                                        u.HOMENOchk1 = int.Parse(homeno1);
                                        u.HOMENOchk2 = 36;
                                    }
                                    else if (houseno1 == "ฟ")
                                    {
                                        u.homeNo_first = 888888;
                                        u.homeNo_second = 888888;
                                        u.HOMENOchk1 = int.Parse(homeno1);
                                        u.HOMENOchk2 = 31;
                                    }
                                    else if (houseno1 == "ห")
                                    {
                                        u.homeNo_first = 888888;
                                        u.homeNo_second = 888888;
                                        u.HOMENOchk1 = int.Parse(homeno1);
                                        u.HOMENOchk2 = 41;
                                    }
                                    else if (houseno1 == "ฆ")
                                    {
                                        u.homeNo_first = 888888;
                                        u.homeNo_second = 888888;
                                        u.HOMENOchk1 = int.Parse(homeno1);
                                        u.HOMENOchk2 = 6;
                                    }

                                    else if (houseno1 == "ก")
                                    {
                                        u.homeNo_first = 888888;
                                        u.homeNo_second = 888888;
                                        u.HOMENOchk1 = int.Parse(homeno1);
                                        u.HOMENOchk2 = 1;
                                    }

                                    else if (houseno1 == "ฏ")
                                    {
                                        u.homeNo_first = 888888;
                                        u.homeNo_second = 888888;
                                        u.HOMENOchk1 = int.Parse(homeno1);
                                        u.HOMENOchk2 = 15;
                                    }

                                    else if (houseno1 == "ด")
                                    {
                                        u.homeNo_first = 888888;
                                        u.homeNo_second = 888888;
                                        u.HOMENOchk1 = int.Parse(homeno1);
                                        u.HOMENOchk2 = 20;
                                    }

                                    else if (houseno1 == "ฌ")
                                    {
                                        u.homeNo_first = 888888;
                                        u.homeNo_second = 888888;
                                        u.HOMENOchk1 = int.Parse(homeno1);
                                        u.HOMENOchk2 = 12;
                                    }

                                    else if (houseno1 == "ษ")
                                    {
                                        u.homeNo_first = 888888;
                                        u.homeNo_second = 888888;
                                        u.HOMENOchk1 = int.Parse(homeno1);
                                        u.HOMENOchk2 = 39;
                                    }

                                    else if (houseno1 == "ศ")
                                    {
                                        u.homeNo_first = 888888;
                                        u.homeNo_second = 888888;
                                        u.HOMENOchk1 = int.Parse(homeno1);
                                        u.HOMENOchk2 = 38;
                                    }

                                    else if (houseno1 == "ส")
                                    {
                                        u.homeNo_first = 888888;
                                        u.homeNo_second = 888888;
                                        u.HOMENOchk1 = int.Parse(homeno1);
                                        u.HOMENOchk2 = 40;
                                    }

                                    else if (houseno1 == "ว")
                                    {
                                        u.homeNo_first = 888888;
                                        u.homeNo_second = 888888;
                                        u.HOMENOchk1 = int.Parse(homeno1);
                                        u.HOMENOchk2 = 37;
                                    }
                                    else if (houseno1 == "ซ")
                                    {
                                        u.homeNo_first = 888888;
                                        u.homeNo_second = 888888;
                                        // ซ has rank 11, right after ช at 10, so "7/ช" precedes
                                        // "7/ซ". "6/ซ" still precedes "7/ช", because HOMENOchk1 is
                                        // compared before HOMENOchk2.
                                        u.HOMENOchk1 = int.Parse(homeno1);
                                        u.HOMENOchk2 = 11;
                                    }
                                    else if (houseno1 == "ง")
                                    {
                                        u.homeNo_first = 888888;
                                        u.homeNo_second = 888888;
                                        u.HOMENOchk1 = int.Parse(homeno1);
                                        u.HOMENOchk2 = 7;
                                    }
                                    else if (houseno1 == "ผ")
                                    {
                                        u.homeNo_first = 888888;
                                        u.homeNo_second = 888888;
                                        u.HOMENOchk1 = int.Parse(homeno1);
                                        u.HOMENOchk2 = 28;
                                    }
                                    else if (houseno1 == "ป")
                                    {
                                        u.homeNo_first = 888888;
                                        u.homeNo_second = 888888;
                                        u.HOMENOchk1 = int.Parse(homeno1);
                                        u.HOMENOchk2 = 27;
                                    }
                                    else if (houseno1 == "ฉ")
                                    {
                                        u.homeNo_first = 888888;
                                        u.homeNo_second = 888888;
                                        u.HOMENOchk1 = int.Parse(homeno1);
                                        u.HOMENOchk2 = 9;
                                    }
                                    else if (houseno1 == "อ")
                                    {
                                        u.homeNo_first = 888888;
                                        u.homeNo_second = 888888;
                                        u.HOMENOchk1 = int.Parse(homeno1);
                                        u.HOMENOchk2 = 43;
                                    }
                                    else if (houseno1 == "ฮ")
                                    {
                                        u.homeNo_first = 888888;
                                        u.homeNo_second = 888888;
                                        u.HOMENOchk1 = int.Parse(homeno1);
                                        // ฮ holds the highest rank, 44, so it sorts last among
                                        // letter suffixes that share a base number.
                                        u.HOMENOchk2 = 44;
                                    }
                                    else if (houseno1 == "ท")
                                    {
                                        u.homeNo_first = 888888;
                                        u.homeNo_second = 888888;
                                        u.HOMENOchk1 = int.Parse(homeno1);
                                        u.HOMENOchk2 = 23;
                                    }
                                    else if (houseno1 == "ม")
                                    {
                                        u.homeNo_first = 888888;
                                        u.homeNo_second = 888888;
                                        u.HOMENOchk1 = int.Parse(homeno1);
                                        u.HOMENOchk2 = 33;
                                    }
                                    else if (houseno1 == "ฒ")
                                    {
                                        u.homeNo_first = 888888;
                                        u.homeNo_second = 888888;
                                        u.HOMENOchk1 = int.Parse(homeno1);
                                        u.HOMENOchk2 = 18;
                                    }
                                    else if (houseno1 == "ฬ")
                                    {
                                        u.homeNo_first = 888888;
                                        u.homeNo_second = 888888;
                                        u.HOMENOchk1 = int.Parse(homeno1);
                                        u.HOMENOchk2 = 42;
                                    }
                                    else if (houseno1 == "ฝ")
                                    {
                                        u.homeNo_first = 888888;
                                        u.homeNo_second = 888888;
                                        u.HOMENOchk1 = int.Parse(homeno1);
                                        // A one-letter suffix with no branch here, such as ฃ or ฅ,
                                        // drops to the digit parse in the else below.
                                        // Convert.ToInt32 then throws a FormatException, which
                                        // leaves this method.
                                        u.HOMENOchk2 = 29;
                                    }

                                    else
                                    {
                                        // Any other suffix must be all digits. "12/3" gives
                                        // homeNo_second 3.
                                        u.homeNo_second = Convert.ToInt32(houseno1);
                                    }

                                }

                                else
                                {

                                    // Only the part of the suffix before the dash is kept.
                                    // "12/3-4" gives homeNo_second 3.
                                    string ss1 = houseno1.Substring(0, houseno1.IndexOf("-"));
                                    // Dashed numbers zero both letter ranks, so among them only
                                    // homeNo_first and homeNo_second decide the order.
                                    u.HOMENOchk1 = 0;
                                    u.HOMENOchk2 = 0;
                                    int ipos3;
                                    ipos3 = ss1.IndexOf("-");
                                    if (ipos3 == -1)
                                    {
                                        // For "12/3-4", ss1 is "3", so homeNo_second becomes 3 and
                                        // homeNo_first stays 12 from the earlier parse. The "-4"
                                        // part plays no part in sorting, so "12/3-4" and "12/3-9"
                                        // tie until NO16. An empty ss1, as in "12/-4", makes
                                        // Convert.ToInt32 throw.
                                        u.homeNo_second = Convert.ToInt32(ss1);
                                    }
                                    else
                                    {
                                        u.homeNo_second = Convert.ToInt32(ss1);
                                    }

                                }

                            }

                            // The fields from here on are display values for the report; none of
                            // them affect the sort except SubdistrictNow.
                            u.Occupation = Common.GETOccupation(i.sd1.OCCUPATION);
                            u.TROK = i.sd44.CENSUSTROK;
                            u.SOI = i.sd44.SOI;
                            u.Flaw = " " + Common.GetScar2(i.sd1.FLAW);
                            // Names are joined with two spaces. String concatenation treats a null
                            // part as empty, so a missing first or last name leaves only the other
                            // part next to the spaces.
                            u.FatherName = i.sd44.FATHERFIRSTNAME + "  " + i.sd44.FATHERLASTNAME;
                            u.MotherName = i.sd44.MOTHERFIRSTNAME + "  " + i.sd44.MOTHERLASTNAME;
                            string year1;
                            // BIRTHDATE must be set at this point, because .Value throws on null.
                            // "yyyy" follows the current culture's calendar. A year of 1990 gives
                            // 2008, and Remark becomes "1  ม.ค.08".
                            int year2 = Convert.ToInt32((i.sd44.BIRTHDATE.Value.ToString("yyyy"))) + 18;
                            year1 = year2.ToString();
                            u.Remark = "1  ม.ค." + year1.Substring(2);
                            // Age is fixed at "18" for every row, not computed from the birth
                            // date.
                            u.Age = "18";
                            u.CurrentDistrict = Common.GetDistrict(i.sd44.CENSUSDISTRICT);
                            // IdNo is the value the save step later passes to Common.backIdPadding
                            // to find the SD1 row by REGISTRATIONID. Changing what is stored here
                            // changes which SD1 row receives each number.
                            u.IdNo = Common.IdPadding(i.sd44.IDENTIFICATIONNUMBER);
                            u.CurrentHomeNo = i.sd44.CENSUSHOMENO;
                            u.CurrentMoo = i.sd44.CENSUSMOO;
                            u.CurrentProvince = Common.GetProvince(i.sd44.CENSUSCITY);
                            u.CurrentSubdistrict = Common.GetSubDistrict(i.sd44.CENSUSSUBDISTRICT);
                            u.HomeNo = i.sd44.BIRTHCERTLOCATION;
                            u.HomeNoNow = i.sd44.CENSUSHOMENO;


                            // Each address part is added only when present, so a house with none
                            // of them keeps just the number line.
                            if (!string.IsNullOrEmpty(i.sd44.CENSUSROAD))
                            {
                                // With a road, a trok T and a soi S all present, "12/3" gives "
                                // 12/3\n ถนน" plus the road name plus " ตรอกT ซอยS". Only the road
                                // goes through Common.GetRoad; trok and soi are appended as
                                // stored.
                                u.homeNo_first_str += " ถนน" + Common.GetRoad(i.sd44.CENSUSROAD);
                            }

                            if (!string.IsNullOrEmpty(i.sd44.CENSUSTROK))
                            {
                                u.homeNo_first_str += " ตรอก" + i.sd44.CENSUSTROK;
                            }
                            if (!string.IsNullOrEmpty(i.sd44.CENSUSSOI))
                            {
                                u.homeNo_first_str += " ซอย" + i.sd44.CENSUSSOI;
                            }
                            u.Moo = i.sd44.CENSUSMOO;
                            // Convert.ToInt32 returns 0 for a null moo but throws on an empty or
                            // non-numeric string, so CENSUSMOO must be digits or null.
                            u.MooNow = Convert.ToInt32(i.sd44.CENSUSMOO);
                            // mooNum gets the same converted value, so a null moo gives mooNum 0,
                            // while MooNow is changed to 65530 just below. Only mooNum is copied
                            // into the rows that are sorted and numbered.
                            u.mooNum = Convert.ToInt32(i.sd44.CENSUSMOO);
                            if (u.MooNow == 0)
                            {
                                u.MooNow = 65530;
                            }
                            else if (u.MooNow.ToString() == "-")
                            {
                                u.mooNum = Convert.ToInt32("0");
                            }
                            // SubdistrictNow is the first sort key. Copied into Subdistrict of the
                            // sorted rows, it is also the key that restarts numbering. Subdistrict
                            // codes that Common.GetSubDistrict maps to the same name share one
                            // number sequence.
                            u.SubdistrictNow = Common.GetSubDistrict(i.sd44.CENSUSSUBDISTRICT);
                            u.FirstName = i.sd44.FIRSTNAME;
                            u.LastName = i.sd44.LASTNAME;
                            // YearOfBirth uses the current culture, as the year above does.
                            if (i.sd44.BIRTHDATE != null)
                                u.YearOfBirth = i.sd44.BIRTHDATE.Value.ToString("d MMM y ");
                            // Only rows that pass the RUNNINGNO check reach rpt2 and therefore the
                            // sort.
                            rpt2.Add(u);
                        }
                        else
                        {
                            // The warning is raised by the first already-numbered row met in query
                            // order. Numbers committed on earlier passes of this loop stay in the
                            // database, and the completion message is skipped.
                            Dialogs.Error("มีการจัดเรียงเลขสด.16 แล้ว กรุณาล้างข้อมูลก่อน !!", "แจ้งเตือน");
                            return;
                        }
                        // Road is the second sort key. The first matching branch wins: this one
                        // tests and stores CENSUSMOO, ahead of soi, trok and road name. When
                        // none match, Road stays null, and null sorts before any text in the
                        // OrderBy below.
                        if (!string.IsNullOrEmpty(i.sd44.CENSUSMOO))
                        {
                            // Road is compared as a string, so moo, soi and trok values order as
                            // text: a moo of "10" sorts before "9".
                            u.Road = i.sd44.CENSUSMOO;
                        }
                        else if (!string.IsNullOrEmpty(i.sd44.CENSUSSOI))
                        {
                            u.Road = i.sd44.CENSUSSOI;
                        }
                        else if (!string.IsNullOrEmpty(i.sd44.CENSUSTROK))
                        {
                            u.Road = i.sd44.CENSUSTROK;
                        }
                        else if (!string.IsNullOrEmpty(i.sd44.CENSUSROAD))
                        {
                            // Only this branch maps the stored value through Common.GetRoad. Rows
                            // sorted by road name and rows sorted by raw moo, soi or trok values
                            // share the same Road key, so they interleave in one string order.
                            u.Road = Common.GetRoad(i.sd44.CENSUSROAD);
                        }

                        // rpt3 is rebuilt from scratch on every pass of the outer loop, from all
                        // entries gathered in rpt2 so far.
                        List<rptSD2Entity> rpt3 = new List<rptSD2Entity>();
                        // OrderBy and ThenBy below form a stable sort, so the order this grouping
                        // produces matters only for rows that tie on all seven sort keys.
                        var r2 = from j in rpt2 
                                 group j by new { j.Subdistrict } into f select f;

                        foreach (var g in r2)
                        {
                            foreach (var h in g)
                            {
                                // Every key used by the sort below (SubdistrictNow, Road,
                                // homeNo_first, homeNo_second, HOMENOchk1, HOMENOchk2, NO16) is
                                // copied into o. A new key must be copied here too, or it sorts on
                                // o's initial value.
                                rptSD2Entity o = new rptSD2Entity();
                                o.HOMENOchk1 = h.HOMENOchk1;
                                o.HOMENOchk2 = h.HOMENOchk2;
                                o.NO16 = h.NO16;
                                o.No = ii2.ToString();

                                // IdNo must be carried through both copies, because the save step
                                // finds the SD1 row from it.
                                o.IdNo = h.IdNo;
                                o.FirstName = h.FirstName;
                                o.LastName = h.LastName;
                                o.Age = h.Age;
                                o.YearOfBirth = h.YearOfBirth;
                                o.Occupation = h.Occupation;
                                o.Flaw = h.Flaw;
                                o.FatherName = h.FatherName;
                                o.Moo = h.Moo;
                                o.MotherName = h.MotherName;
                                o.Remark = h.Remark;
                                o.SubdistrictNow = h.SubdistrictNow;
                                o.WifeName = h.WifeName;
                                o.homeNo_first = h.homeNo_first;
                                o.homeNo_first_str = h.homeNo_first_str;
                                o.mooNum = h.mooNum;
                                o.Road = h.Road;
                                o.TROK = h.TROK;
                                o.SOI = h.SOI;
                                o.homeNo_second = h.homeNo_second;
                                rpt3.Add(o);
                            }
                        }
                        // sortSD1_2 holds the sorted rows in the shape used for numbering. Like
                        // rpt3, it is rebuilt on each pass.
                        List<SortSD1Entity> sortSD1_2 = new List<SortSD1Entity>();
                        // The sort key order is subdistrict name, Road, homeNo_first,
                        // homeNo_second, HOMENOchk1, HOMENOchk2, and then NO16. Reordering these
                        // keys changes which running number each person receives.
                        var ssd1_2 = (from j in rpt3.OrderBy(f => f.SubdistrictNow).ThenBy(f => f.Road).ThenBy(f => f.homeNo_first).ThenBy(f => f.homeNo_second).ThenBy(f => f.HOMENOchk1).ThenBy(f => f.HOMENOchk2).ThenBy(f => f.NO16) select j).ToList<rptSD2Entity>();
                        foreach (rptSD2Entity e in ssd1_2)
                        {
                            SortSD1Entity sd1 = new SortSD1Entity();
                            sd1.IdNo = e.IdNo;
                            sd1.FirstName = e.FirstName;
                            sd1.LastName = e.LastName;
                            sd1.Age = e.Age;
                            sd1.YearOfBirth = e.YearOfBirth;
                            sd1.Occupation = e.Occupation;
                            sd1.Flaw = e.Flaw;
                            sd1.FatherName = e.FatherName;
                            sd1.Moo = e.Moo;
                            sd1.MotherName = e.MotherName;
                            sd1.homeNo_first_str = e.homeNo_first_str;
                            sd1.Remark = e.Remark;
                            sd1.Moo = e.Moo;
                            sd1.WifeName = e.WifeName;
                            // Subdistrict takes the display name, so numbering groups by that
                            // name, not by the CENSUSSUBDISTRICT code.
                            sd1.Subdistrict = e.SubdistrictNow;
                            // SubDis ends up holding the subdistrict of the last row in sorted
                            // order.
                            SubDis = e.SubdistrictNow;
                            sortSD1_2.Add(sd1);
                        }

                        List<SortSD1Entity> qq2 = new List<SortSD1Entity>();

                        // LINQ GroupBy keeps the first-seen order of keys and the element order
                        // inside each group, so numbering follows the sorted order.
                        var ww2 = from j in sortSD1_2 group j by j.Subdistrict into f select f;
                   
                        // The list is sorted by SubdistrictNow first, so each subdistrict forms
                        // one contiguous run, and the groups come out in sorted name order.
                        foreach (var hj in ww2)
                        {
                            // Running numbers restart at 1 for every subdistrict.
                            int i2 = 1;

                            foreach (var kj in hj)
                            {
                                // IDcard is compared with SD1.REGISTRATIONID, not with the ID used
                                // in the join. The row updated is the first SD1 row whose
                                // REGISTRATIONID equals the value that Common.backIdPadding
                                // returns for IdNo.
                                string IDcard = Common.backIdPadding(kj.IdNo);

                                // When no SD1 row matches REGISTRATIONID, nothing is stored, but
                                // i2 still advances, so the next row's number skips one.
                                SD1 sta = this.clientApp.SD1.Where(r => r.REGISTRATIONID == IDcard).FirstOrDefault();
                                if (sta != null)
                                {
                                    sta.RUNNINGNO = Convert.ToInt32(i2);
                                    this.clientApp.Add(sta);
                                    // Each number is committed on its own. Rows saved before a
                                    // failure keep their numbers, and the check at the top then
                                    // stops a later run until they are cleared.
                                    this.clientApp.SaveChanges();
                                }

                                // kjh is a numbered copy whose No holds i2 as text; the third row
                                // of a subdistrict gets No "3".
                                SortSD1Entity kjh = new SortSD1Entity();
                                kjh.No = i2.ToString();
                                kjh.IdNo = kj.IdNo;
                                kjh.FirstName = kj.FirstName;
                                kjh.LastName = kj.LastName;
                                kjh.Age = kj.Age;
                                kjh.YearOfBirth = kj.YearOfBirth;
                                kjh.Occupation = kj.Occupation;
                                kjh.Flaw = kj.Flaw;
                                kjh.FatherName = kj.FatherName;
                                kjh.Moo = kj.Moo;
                                kjh.MotherName = kj.MotherName;
                                kjh.homeNo_first_str = kj.homeNo_first_str;
                                kjh.Remark = kj.Remark;
                                kjh.Moo = kj.Moo;
                                kjh.WifeName = kj.WifeName;
                                kjh.Subdistrict = kj.Subdistrict;
                                i2++;
                                qq2.Add(kjh);
                            }
                        }

                    }

                }
            }
            // Reached only when the district is set, rows were found, and no row already had a
            // running number.
            Dialogs.SaveComplete("จัดเรียงเลขสด.1");
        }
    }
}
