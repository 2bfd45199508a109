/*
 * Builds and shows a printable report for one identification number. It joins REGISTRATION rows
 * with that number to SD1 rows by ID and turns each pair into one rptSD37Entity of formatted
 * strings. Teaching details come from EXCEPTIONAL145 when a row matches. The list is bound to
 * rptSD37 and opened in a report viewer. If nothing matches, it returns without showing anything.
 */
namespace Sysaza.Client.WinApp.General
{
    using System;
    using Telerik.OpenAccess;
    using Sysaza.Client.WinApp.Registration.Report;
    using System.Collections.Generic;
    using System.Linq;
    using Sysaza.Client.WinApp.Registration.ReportEntity;

    public partial class rptSD
    {
        public static void SD37(string idCardno)
        {
            MyConnection conten = new MyConnection();

            // ToList runs the joined query once, so the loop below works on rows already in
            // memory.
            var bill = (from sd44 in conten.REGISTRATIONs
                        join sd1 in conten.SD1 on sd44.ID equals sd1.ID
                        where sd44.IDENTIFICATIONNUMBER == idCardno
                        select new { sd1, sd44 }).ToList();
            // An empty result ends the method before any report or viewer is created.
            if (bill.Count == 0)
            {
                return;
            }
            List<rptSD37Entity> ds = new List<rptSD37Entity>();
            rptSD37Entity sd37;
            foreach (var item in bill)
            {
                sd37 = new rptSD37Entity();
                // Age is a difference of calendar years only: born December 1990 and reported
                // January 2020 gives 30. Both dates must have values, since Nullable.Value throws
                // when empty.
                sd37.Age = Common.ArabicToThai((item.sd44.REPORTTODATETIME.Value.Year - item.sd44.BIRTHDATE.Value.Year).ToString());
                sd37.Amphor = Common.ArabicToThai(Common.GetDistrict(item.sd44.CENSUSDISTRICT));
                // Firstname gets the full name; the last name is also kept on its own in Lastname.
                sd37.Firstname = item.sd44.FIRSTNAME + " " + item.sd44.LASTNAME;
                sd37.Lastname = item.sd44.LASTNAME;
                sd37.FatherName = item.sd44.FATHERFIRSTNAME + " " + item.sd44.FATHERLASTNAME;
                sd37.MotherName = item.sd44.MOTHERFIRSTNAME + " " + item.sd44.MOTHERLASTNAME;
                // Only the birth year goes into BirthDate.
                sd37.BirthDate = Common.ArabicToThai(item.sd44.BIRTHDATE.Value.ToString("yyyy"));
                // The w fields come from the report date; the n fields below come from the current
                // clock. MMMM gives a month name in the current culture.
                sd37.wDay = Common.ArabicToThai(Common.checkDateday(item.sd44.REPORTTODATETIME.Value.ToString("dd")));
                sd37.wMonth = Common.ArabicToThai(item.sd44.REPORTTODATETIME.Value.ToString("MMMM"));
                sd37.wYear = Common.ArabicToThai(item.sd44.REPORTTODATETIME.Value.ToString("yyyy"));
                sd37.CENSUSCITY = Common.ArabicToThai(Common.GetProvince(item.sd44.CENSUSCITY));
                sd37.CENSUSDISTRICT = Common.ArabicToThai(Common.GetDistrict(item.sd44.CENSUSDISTRICT));
                sd37.CENSUSHOMENO = Common.ArabicToThai(item.sd44.CENSUSHOMENO);
                sd37.CENSUSMOO = Common.ArabicToThai(item.sd44.CENSUSMOO);
                sd37.CENSUSPOSTALCODE = Common.ArabicToThai(item.sd44.CENSUSPOSTALCODE);
                sd37.CENSUSROAD = Common.ArabicToThai(Common.GetRoad(item.sd44.CENSUSROAD));
                sd37.CENSUSSOI = Common.ArabicToThai(item.sd44.CENSUSSOI);
                sd37.CENSUSSUBDISTRICT = Common.ArabicToThai(Common.GetSubDistrict(item.sd44.CENSUSSUBDISTRICT));
                sd37.CENSUSTROK = Common.ArabicToThai(item.sd44.CENSUSTROK);
                sd37.IDENTIFICATIONNUMBER = Common.ArabicToThai(Common.format_id(item.sd44.IDENTIFICATIONNUMBER));
                sd37.SUBDISTRICT = Common.ArabicToThai(Common.GetSubDistrict(item.sd44.SUBDISTRICT));
                sd37.SOI = Common.ArabicToThai(item.sd44.SOI);
                sd37.MOO = Common.ArabicToThai(item.sd44.MOO);
                sd37.TROK = Common.ArabicToThai(item.sd44.TROK);
                sd37.ROAD = Common.ArabicToThai(Common.GetRoad(item.sd44.ROAD));
                sd37.CITY = Common.ArabicToThai(Common.GetProvince(item.sd44.CITY));
                sd37.DISTRICT = Common.ArabicToThai(Common.GetDistrict(item.sd44.DISTRICT));
                sd37.HOMENO = Common.ArabicToThai(item.sd44.HOMENO);
                // The SD1 save stores the scar's name, so it is looked up by name.
                string flaw = item.sd1.FLAW;
                // DateTime.Now is read once for each field, so a run crossing midnight could mix
                // the day of one date with the month of another.
                sd37.nDay = Common.ArabicToThai(Common.checkDateday(DateTime.Now.ToString("dd")));
                sd37.nMonth = Common.ArabicToThai(DateTime.Now.ToString("MMMM"));
                sd37.nYear = Common.ArabicToThai(DateTime.Now.ToString("yyyy"));
                // No matching scar name leaves FLAW null.
                sd37.FLAW = (from fl in new MyConnection().SCARs
                             where fl.SCARNAME == flaw
                             select fl.SCARNAME).FirstOrDefault();
                // Matching compares both IDs as strings, so the EXCEPTIONAL145 ID must equal the
                // identification number's text exactly.
                EXCEPTIONAL145 exceptional145 = (from ss in conten.EXCEPTIONAL145
                                                 where ss.ID.ToString() == item.sd44.IDENTIFICATIONNUMBER.ToString()
                                                 select ss).FirstOrDefault();
                // With no match, the teach fields keep the entity's defaults.
                if (exceptional145 != null)
                {
                    // Unlike most other fields, the teaching values are not passed through
                    // ArabicToThai.
                    sd37.teachAt = exceptional145.TEACHAT.ToString();
                    sd37.teachSubject = exceptional145.TEACH.ToString();
                    sd37.teachDistrict = Common.GetDistrict(exceptional145.TEACHDISTRICT.ToString());
                    sd37.teachProvince = Common.GetProvince(exceptional145.TEACHPROVINCE.ToString());
                    sd37.teachTime = exceptional145.TEACHHOUR.ToString();
                }


                ds.Add(sd37);
            }
            // The report is bound to the whole list, one entry per joined row.
            rptSD37 r = new rptSD37();
            r.SetDataSource(ds);
            frmReportViewer frm = new frmReportViewer();
            frm.cryReportViewer.ReportSource = r;
            frm.Show();
        }
    }
}
