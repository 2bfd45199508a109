/*
 * Builds printable report rows for one identification number and opens them in a report viewer. A
 * single query joins REGISTRATION rows to SD1 rows on ID, and the method returns early if nothing
 * matches. Each pair is then turned into one rptSD9Entity whose text fields are passed through
 * Common.ArabicToThai. Null address parts become "-". Milestone dates are chosen by SECTION and by
 * the age band. The finished list is bound to rptSD9, and the viewer is shown without blocking.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using System.Windows.Forms;
using AmiAgent;
namespace Sysaza.Client.WinApp.General
{
    public partial class rptSD
    {
        /// <summary>
        /// Shows one report row per registration whose IDENTIFICATIONNUMBER equals idCardNo and
        /// that also has an SD1 row with the same ID. If there is no such pair, no viewer opens.
        /// </summary>
        public static void SD9(String idCardNo)
        {
            var conn = new MyConnection();
            // This is an inner join, so a registration without a matching SD1 row is dropped.
            // ToList runs the query once, and both the Count check and the loop use that result.
            var RegLst = (from sd9 in conn.REGISTRATIONs join sd1 in conn.SD1 on sd9.ID equals sd1.ID where sd9.IDENTIFICATIONNUMBER == idCardNo select new { sd1, sd9 }).ToList();

            if (RegLst.Count == 0)
                return;

            List<rptSD9Entity> lst = new List<rptSD9Entity>();
            foreach (var i in RegLst)
            {
                rptSD9Entity rptTempLst = new rptSD9Entity();

                var DistrictName = Common.GetDistrict(Common.Profiles.DistrictId.ToString());

                if (DistrictName.Substring(0, 3) != "เขต")
                {
                    DistrictName = "อำเภอ " + DistrictName;
                }

                // Each optional address part follows the same rule: null prints as "-", otherwise
                // the value goes through ArabicToThai. Road values are first passed through
                // GetRoad.
                if (i.sd9.CENSUSMOO == null)
                {
                    rptTempLst.CENSUSMOO = "-";
                }
                else
                {
                    rptTempLst.CENSUSMOO = Common.ArabicToThai(i.sd9.CENSUSMOO);
                }
                if (i.sd9.CENSUSROAD == null)
                {
                    rptTempLst.CENSUSROAD = "-";
                }
                else
                {
                    rptTempLst.CENSUSROAD = Common.ArabicToThai(Common.GetRoad((i.sd9.CENSUSROAD)));
                }
                if (i.sd9.CENSUSSOI == null)
                {
                    rptTempLst.CENSUSSOI = "-";
                }
                else
                {
                    rptTempLst.CENSUSSOI = Common.ArabicToThai(i.sd9.CENSUSSOI);
                }
                if (i.sd9.CENSUSTROK == null)
                {
                    rptTempLst.CENSUSTROK = "-";
                }
                else
                {
                    rptTempLst.CENSUSTROK = Common.ArabicToThai(i.sd9.CENSUSTROK);
                }
                if ((i.sd9.MOO) == null)
                {
                    rptTempLst.MOO = "-";
                }
                else
                {
                    rptTempLst.MOO = Common.ArabicToThai(i.sd9.MOO);
                }
                if (i.sd9.ROAD == null)
                {
                    rptTempLst.ROAD = "-";
                }
                else
                {
                    rptTempLst.ROAD = Common.ArabicToThai(Common.GetRoad(i.sd9.ROAD));
                }
                if (i.sd9.SOI == null)
                {
                    rptTempLst.SOI = "-";
                }
                else
                {
                    rptTempLst.SOI = Common.ArabicToThai(i.sd9.SOI);
                }
                if (i.sd9.TROK == null)
                {
                    rptTempLst.TROK = "-";
                }
                else
                {
                    rptTempLst.TROK = Common.ArabicToThai(i.sd9.TROK);
                }
                rptTempLst.LastName = i.sd9.LASTNAME;
                // BIRTHDATE and REPORTTODATETIME are read with .Value, so every matched row needs
                // both set. A null throws InvalidOperationException partway through building the
                // list.
                rptTempLst.BirthDate = Common.ArabicToThai(i.sd9.BIRTHDATE.Value.ToString("d  MMMM  yyyy"));
                // The age uses only the calendar years. For example, birth 2000-12-31 and report
                // 2018-01-01 give 18, and the same rule drives the age bands below.
                rptTempLst.Age = Common.ArabicToThai((i.sd9.REPORTTODATETIME.Value.Year - i.sd9.BIRTHDATE.Value.Year).ToString());
                rptTempLst.SubDistrict = Common.ArabicToThai(Common.Profiles.DistrictName);
                rptTempLst.Province = Common.GetJTB(i.sd9.CENSUSCITY);

                // When SECTION is "16", the y fields get day 1, a fixed month and the year after
                // the report year, so report year 2020 gives 2021. When SECTION is "18", they copy
                // the report date. Any other SECTION leaves yDay, yMonth and yYear unset.
                if (i.sd9.SECTION == "16")
                {
                    rptTempLst.yDay = Common.ArabicToThai("1");
                    rptTempLst.yMonth = Common.ArabicToThai("มกราคม");
                    // The year comes from ToString("yyyy"), which formats with the current
                    // culture's calendar. The +1 is therefore added to whatever year that calendar
                    // produces, and month names from "MMMM" follow the same culture.
                    rptTempLst.yYear = Common.ArabicToThai((Convert.ToInt32(i.sd9.REPORTTODATETIME.Value.ToString("yyyy")) + 1).ToString());
                }
                else if (i.sd9.SECTION == "18")
                {
                    rptTempLst.yDay = Common.ArabicToThai(Common.checkDateday(i.sd9.REPORTTODATETIME.Value.ToString("dd")));
                    rptTempLst.yMonth = Common.ArabicToThai(i.sd9.REPORTTODATETIME.Value.ToString("MMMM"));
                    rptTempLst.yYear = Common.ArabicToThai(i.sd9.REPORTTODATETIME.Value.ToString("yyyy"));
                }


                // The fixed prefix is always written. If FLAW is null, the concatenation yields
                // the prefix alone.
                rptTempLst.FLAW = "แผลเป็น" + i.sd1.FLAW;
                rptTempLst.No = Common.ArabicToThai(i.sd1.NOSD9.ToString());
                rptTempLst.CENSUSHOMENO = Common.ArabicToThai(i.sd9.CENSUSHOMENO);
                rptTempLst.CENSUSCITY = Common.ArabicToThai(Common.GetProvince(i.sd9.CENSUSCITY));
                rptTempLst.CENSUSDISTRICT = Common.ArabicToThai(Common.GetDistrict(i.sd9.CENSUSDISTRICT));
                rptTempLst.CENSUSPOSTALCODE = Common.ArabicToThai(i.sd9.CENSUSPOSTALCODE);
                rptTempLst.CENSUSSUBDISTRICT = Common.ArabicToThai(Common.GetSubDistrict(i.sd9.CENSUSSUBDISTRICT));
                rptTempLst.CITY = Common.ArabicToThai(Common.GetProvince(i.sd9.CITY));
                rptTempLst.DISTRICT = Common.ArabicToThai(Common.GetDistrict(i.sd9.DISTRICT));
                // Parent names are joined with two spaces. When both parts are null, only the
                // spaces reach ArabicToThai.
                rptTempLst.FATHERNAME = Common.ArabicToThai(i.sd9.FATHERFIRSTNAME + "  " + i.sd9.FATHERLASTNAME);
                rptTempLst.FirstName = Common.ArabicToThai("นาย" + i.sd9.FIRSTNAME);
                rptTempLst.HOMENO = Common.ArabicToThai(i.sd9.HOMENO);
                rptTempLst.MOTHERNAME = Common.ArabicToThai(i.sd9.MOTHERFIRSTNAME + "  " + i.sd9.MOTHERLASTNAME);
                // The At fields always mirror the report date, in the same way as the "18" branch
                // above.
                rptTempLst.AtDay = Common.ArabicToThai(Common.checkDateday(i.sd9.REPORTTODATETIME.Value.ToString("dd")));
                rptTempLst.AtMonth = Common.ArabicToThai(i.sd9.REPORTTODATETIME.Value.ToString("MMMM"));
                rptTempLst.AtYear = Common.ArabicToThai(i.sd9.REPORTTODATETIME.Value.ToString("yyyy"));
                rptTempLst.IdNo = Common.ArabicToThai(Common.format_id(i.sd9.IDENTIFICATIONNUMBER));
                // This looks up the AMPHURs row whose AMPHUR_ID, as a string, equals the
                // registration's DISTRICT. It opens a fresh MyConnection for each row.
                // FirstOrDefault yields null when no row matches.
                rptTempLst.SUBDISTRICT = Common.ArabicToThai((new MyConnection().AMPHURs.Where(subdistrict => subdistrict.AMPHUR_ID.ToString() == i.sd9.DISTRICT).Select(subdistrict => subdistrict.AMPHUR_NAME).FirstOrDefault()));
                
                
               // The year difference from the age calculation picks one of four bands. In each
               // band, milestones not yet reached get day 1 of a fixed month in birth year +30,
               // +40 or +46. The milestone the person is currently in takes the report date, and
               // milestones already passed print "-". A difference below 17 matches no band,
               // leaving all Noon2, Noon3 and End fields unset.
               if ((i.sd9.REPORTTODATETIME.Value.Year - i.sd9.BIRTHDATE.Value.Year >= 17) && ((i.sd9.REPORTTODATETIME.Value.Year - i.sd9.BIRTHDATE.Value.Year <= 29)))
                {
                    rptTempLst.Noon2Day = Common.ArabicToThai("1");
                    rptTempLst.Noon2Month = Common.ArabicToThai("มกราคม");
                    rptTempLst.Noon2Year = Common.ArabicToThai((Convert.ToInt32(i.sd9.BIRTHDATE.Value.ToString("yyyy")) + 30).ToString());

                    rptTempLst.Noon3Day = Common.ArabicToThai("1");
                    rptTempLst.Noon3Month = Common.ArabicToThai("มกราคม");
                    rptTempLst.Noon3Year = Common.ArabicToThai((Convert.ToInt32(i.sd9.BIRTHDATE.Value.ToString("yyyy")) + 40).ToString());

                    rptTempLst.EndDay = Common.ArabicToThai("1");
                    rptTempLst.EndMonth = Common.ArabicToThai("มกราคม");
                    rptTempLst.EndYear = Common.ArabicToThai((Convert.ToInt32(i.sd9.BIRTHDATE.Value.ToString("yyyy")) + 46).ToString());
                }
                else if ((i.sd9.REPORTTODATETIME.Value.Year - i.sd9.BIRTHDATE.Value.Year >= 30) && ((i.sd9.REPORTTODATETIME.Value.Year - i.sd9.BIRTHDATE.Value.Year <= 40)))
                {
                    // Example for ages 30 to 40: birth 1990 and report 2025 give 35. Noon2 becomes
                    // the report date, Noon3 becomes 1 of the fixed month 2030, and End becomes 1
                    // of the fixed month 2036.
                    rptTempLst.Noon2Day = Common.ArabicToThai(Common.checkDateday(i.sd9.REPORTTODATETIME.Value.ToString("dd")));
                    rptTempLst.Noon2Month = Common.ArabicToThai(i.sd9.REPORTTODATETIME.Value.ToString("MMMM"));
                    rptTempLst.Noon2Year = Common.ArabicToThai(i.sd9.REPORTTODATETIME.Value.ToString("yyyy"));
                    rptTempLst.Noon3Day = Common.ArabicToThai("1");
                    rptTempLst.Noon3Month = Common.ArabicToThai("มกราคม");
                    rptTempLst.Noon3Year = Common.ArabicToThai((Convert.ToInt32(i.sd9.BIRTHDATE.Value.ToString("yyyy")) + 40).ToString());

                    rptTempLst.EndDay = Common.ArabicToThai("1");
                    rptTempLst.EndMonth = Common.ArabicToThai("มกราคม");
                    rptTempLst.EndYear = Common.ArabicToThai((Convert.ToInt32(i.sd9.BIRTHDATE.Value.ToString("yyyy")) + 46).ToString());
                }
                else if ((i.sd9.REPORTTODATETIME.Value.Year - i.sd9.BIRTHDATE.Value.Year > 40) && (i.sd9.REPORTTODATETIME.Value.Year - i.sd9.BIRTHDATE.Value.Year <= 45))
                {
                    // A difference of 41 to 45 blanks Noon2 and puts the report date in Noon3. End
                    // stays at birth year +46, so birth 1980 gives 2026.
                    rptTempLst.Noon2Day = "-";
                    rptTempLst.Noon2Month = "-";
                    rptTempLst.Noon2Year = "-";
                    rptTempLst.Noon3Day = Common.ArabicToThai(Common.checkDateday(i.sd9.REPORTTODATETIME.Value.ToString("dd")));
                    rptTempLst.Noon3Month = Common.ArabicToThai(i.sd9.REPORTTODATETIME.Value.ToString("MMMM"));
                    rptTempLst.Noon3Year = Common.ArabicToThai(i.sd9.REPORTTODATETIME.Value.ToString("yyyy"));
                    rptTempLst.EndDay = Common.ArabicToThai("1");
                    rptTempLst.EndMonth = Common.ArabicToThai("มกราคม");
                    rptTempLst.EndYear = Common.ArabicToThai((Convert.ToInt32(i.sd9.BIRTHDATE.Value.ToString("yyyy")) + 46).ToString());
                }
                else if ((i.sd9.REPORTTODATETIME.Value.Year - i.sd9.BIRTHDATE.Value.Year > 45))
                {
                    // Above 45, both earlier milestones are blanked and End takes the report date.
                    rptTempLst.Noon2Day = "-";
                    rptTempLst.Noon2Month = "-";
                    rptTempLst.Noon2Year = "-";
                    rptTempLst.Noon3Day = "-";
                    rptTempLst.Noon3Month = "-";
                    rptTempLst.Noon3Year = "-";
                    rptTempLst.EndDay = Common.ArabicToThai(Common.checkDateday(i.sd9.REPORTTODATETIME.Value.ToString("dd")));
                    rptTempLst.EndMonth = Common.ArabicToThai(i.sd9.REPORTTODATETIME.Value.ToString("MMMM"));
                    rptTempLst.EndYear = Common.ArabicToThai(i.sd9.REPORTTODATETIME.Value.ToString("yyyy"));
                }

                // Year2 is always birth year +18, whatever the band; birth 2000 gives 2018 before
                // digit conversion.
                rptTempLst.Year2 = Common.ArabicToThai((Convert.ToInt32(i.sd9.BIRTHDATE.Value.ToString("yyyy")) + 18).ToString());

                lst.Add(rptTempLst);
            }


            if (RegLst != null)
            {
                // The report document is bound to the finished entity list before it is handed to
                // the viewer's Crystal control. Show is non-modal, so the method returns while the
                // viewer stays open.
                var sd9 = new Sysaza.Client.WinApp.Registration.Report.rptSD9();
                sd9.SetDataSource(lst);
                var rptform = new frmReportViewer();
                rptform.cryReportViewer.ReportSource = sd9;
                rptform.Show();
            }
        }
    }
}
