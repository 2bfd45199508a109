/*
 * Builds and shows a report for every registration whose identification number matches the given
 * one. Each registration is joined to its SD1 row by ID and copied into one rptSD363741Entity,
 * with most values passed through Common.ArabicToThai and coded places resolved by the Common
 * lookups. An EXCEPTIONAL142 row, when one is found, adds its five fields. The finished list is
 * bound to rptSD363741 and opened in a frmReportViewer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using Sysaza.Client.WinApp.Registration.Report;
using System.Windows.Forms;
using Sysaza.Client.WinApp.Registration;

namespace Sysaza.Client.WinApp.General
{
    public partial class rptSD
    {
        public static void SD36(String idCardno)
        {

            var db = new MyConnection();
            // Registrations are inner-joined to SD1 on ID, so a registration with no SD1 row is
            // dropped. ToList runs the query once, before the loop.
            var SDdata = (from sd44 in db.REGISTRATIONs
                          join sd1 in db.SD1 on sd44.ID equals sd1.ID
                          where sd44.IDENTIFICATIONNUMBER == idCardno
                          select new { sd1 = sd1, sd44 = sd44 }).ToList();

            // With no match the method returns without opening any window.
            if (SDdata.Count == 0) return;

            List<rptSD363741Entity> Queryrsd = new List<rptSD363741Entity>();
            foreach (var item in SDdata)
            {
                // Age is the difference in calendar years only, so someone born in December 2000
                // and reported in January 2020 gets 20. Both dates are read through .Value, so a
                // null date throws here.
                int age = (item.sd44.REPORTTODATETIME.Value.Year) - (item.sd44.BIRTHDATE.Value.Year);
                rptSD363741Entity result = new rptSD363741Entity();
                result.Age = Common.ArabicToThai(age.ToString());
                result.Amphor = Common.ArabicToThai(Common.GetDistrict(item.sd44.CENSUSDISTRICT));
                result.Firstname = item.sd44.FIRSTNAME;
                result.Lastname = item.sd44.LASTNAME;
                result.FatherName = item.sd44.FATHERFIRSTNAME + " " + item.sd44.FATHERLASTNAME;
                result.MotherName = item.sd44.MOTHERFIRSTNAME + " " + item.sd44.MOTHERLASTNAME;
                result.BirthDate = Common.ArabicToThai(item.sd44.BIRTHDATE.Value.ToString("yyyy"));
                // The two-digit day string goes through Common.checkDateday before ArabicToThai,
                // unlike the month and year beside it.
                result.wDay = Common.ArabicToThai(Common.checkDateday(item.sd44.REPORTTODATETIME.Value.ToString("dd")));
                result.wMonth = Common.ArabicToThai(item.sd44.REPORTTODATETIME.Value.ToString("MMMM"));
                result.wYear = Common.ArabicToThai(item.sd44.REPORTTODATETIME.Value.ToString("yyyy"));
                result.CENSUSCITY = Common.ArabicToThai(Common.GetProvince(item.sd44.CENSUSCITY));
                result.CENSUSDISTRICT = Common.ArabicToThai(Common.GetDistrict(item.sd44.CENSUSDISTRICT));
                result.CENSUSHOMENO = Common.ArabicToThai(item.sd44.CENSUSHOMENO);
                result.CENSUSMOO = Common.ArabicToThai(item.sd44.CENSUSMOO);
                result.CENSUSPOSTALCODE = Common.ArabicToThai(item.sd44.CENSUSPOSTALCODE);
                result.CENSUSROAD = Common.ArabicToThai(Common.GetRoad(item.sd44.CENSUSROAD));
                result.CENSUSSOI = Common.ArabicToThai(item.sd44.CENSUSSOI);
                result.CENSUSSUBDISTRICT = Common.ArabicToThai(Common.GetSubDistrict(item.sd44.CENSUSSUBDISTRICT));
                result.CENSUSTROK = Common.ArabicToThai(item.sd44.CENSUSTROK);
                result.IDENTIFICATIONNUMBER = Common.ArabicToThai(Common.format_id(item.sd44.IDENTIFICATIONNUMBER));
                result.SUBDISTRICT = Common.ArabicToThai(Common.GetSubDistrict(item.sd44.SUBDISTRICT));
                result.SOI = Common.ArabicToThai(item.sd44.SOI);
                result.MOO = Common.ArabicToThai(item.sd44.MOO);
                result.TROK = Common.ArabicToThai(item.sd44.TROK);
                result.ROAD = Common.ArabicToThai(Common.GetRoad(item.sd44.ROAD));
                result.CITY = Common.ArabicToThai(Common.GetProvince(item.sd44.CITY));
                result.DISTRICT = Common.ArabicToThai(Common.GetDistrict(item.sd44.DISTRICT));
                result.HOMENO = Common.ArabicToThai(item.sd44.HOMENO);
                // The SD1 save stores the scar's name, so it is looked up by name; a missing scar
                // leaves FLAW null.
                string flaw = item.sd1.FLAW;

                // A second MyConnection is opened for this lookup, separate from db. The query
                // selects the same name it matches on, so FLAW becomes either the stored name or
                // null.
                result.FLAW = (new MyConnection().SCARs.Where(fl => fl.SCARNAME == flaw).Select(fl => fl.SCARNAME)).FirstOrDefault();

                // The exception row's ID is turned into a string and compared with the
                // registration's identification number, not with its ID.
                var ExceptionData = db.EXCEPTIONAL142.Where(ss => (ss.ID.ToString() == item.sd44.IDENTIFICATIONNUMBER));

                // Only the first matching exception row is used.
                EXCEPTIONAL142 EX = ExceptionData.FirstOrDefault();
                // Without an exception row, stayAT, IsName, dayStart, dayEnd and TimeLine keep the
                // entity's defaults.
                if (EX != null)
                {
                    result.stayAT = EX.MONKAT.ToString();
                    result.IsName = EX.MONKPOSITION.ToString();
                    result.dayStart = EX.MONKSTART.ToString();
                    result.dayEnd = EX.MONKEND.ToString();
                    result.TimeLine = EX.MONKYEAR.ToString();
                }
                
                Queryrsd.Add(result);

            }

            // The whole list is bound to the report once, after every registration has been
            // converted.
            rptSD363741 report = new rptSD363741();
            report.SetDataSource(Queryrsd);

            frmReportViewer frm = new frmReportViewer();
            frm.cryReportViewer.ReportSource = report;
            // Show opens the viewer without blocking, so the method returns while the window stays
            // open.
            frm.Show();

        }
    }
}
