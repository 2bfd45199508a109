/*
 * Builds and shows a move-out report for one identification number. Every MOVEOUTs row for that
 * number is combined with the person's registration data, the logged-in profile and today's date
 * into one rptpk14_2Entity. The resulting list is bound to the rptpk14_2 Crystal report and opened
 * in a new frmReportViewer. If no move-out rows match, the method returns without opening
 * anything.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CrystalDecisions.CrystalReports.Engine;
using Sysaza.Client.WinApp.Registration.Report;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using Telerik.WinControls.UI;

namespace Sysaza.Client.WinApp.General
{
    public partial class rptSD
    {
        public static void pk14MoveOut(string idCardno,string ex,string txtPk14)
        {
          
                var db = new MyConnection();
                // Each match is wrapped in an anonymous object, so the loop reads its columns
                // through pk.sd44.
                var move = db.MOVEOUTs.Where(sd44 => sd44.INDENTIFICATIONNUMBER == idCardno).Select(sd44 => new {sd44}).ToList();

            // With no move-out record there is nothing to print, so no viewer is opened.
            if (move.Count == 0)
            {
                return;
               
            }
            var lst = new List<rptpk14_2Entity>();

            foreach (var pk in move)
            {
                var rptpk =new rptpk14_2Entity();

                // This lookup joins on ID and depends only on idCardno, so every row gets the same
                // occupation, even though the query runs again on each pass.
                rptpk.Job = Common.GETOccupation(db.REGISTRATIONs.Join(db.SD1, sd44 => sd44.ID, sd1 => sd1.ID, (sd44, sd1) => new { sd44, sd1 })
                    .Where(regSd1 => regSd1.sd44.IDENTIFICATIONNUMBER == idCardno)
                    .Select(regSd1 => regSd1.sd1.OCCUPATION).FirstOrDefault());


              // Unlike the occupation lookup, this joins registration IDENTIFICATIONNUMBER to SD1
              // REGISTRATIONID and takes the first match. Name, age and dates come from it, and q
              // is used without a null check.
              var q =  db.REGISTRATIONs.Join(db.SD1, rg => rg.IDENTIFICATIONNUMBER, sd1 => sd1.REGISTRATIONID, (rg, sd1) => new { rg, sd1 })
                    .Where(rgSd1 => rgSd1.rg.IDENTIFICATIONNUMBER == idCardno)
                    .Select(rgSd1 => new { rgSd1.rg, rgSd1.sd1 }).FirstOrDefault();

                // Age is a plain difference of calendar years. For example, birth 1990-12-31 and
                // report 2020-01-01 give 30, because month and day are ignored.
                rptpk.Age = Common.ArabicToThai((q.rg.REPORTTODATETIME.Value.Year - q.rg.BIRTHDATE.Value.Year).ToString());
                // Firstname holds first and last name together, while Lastname comes from the
                // move-out row. The parent names below likewise mix registration first names with
                // move-out surnames.
                rptpk.Firstname = q.rg.FIRSTNAME + " " + q.rg.LASTNAME;
                rptpk.Lastname = pk.sd44.LASTNAME;
                rptpk.FatherName = q.rg.FATHERFIRSTNAME + " " + pk.sd44.FATHERLASTNAME;
                rptpk.MotherName = q.rg.MOTHERFIRSTNAME + " " + pk.sd44.MOTHERLASTNAME;
                rptpk.BirthDate = Common.ArabicToThai(q.rg.BIRTHDATE.Value.ToString("yyyy"));
                rptpk.wDay = Common.ArabicToThai((Common.checkDateday(q.rg.REPORTTODATETIME.Value.ToString("dd"))));
                rptpk.wMonth =Common.ArabicToThai(q.rg.REPORTTODATETIME.Value.ToString("MMMM"));
                rptpk.wYear = Common.ArabicToThai(q.rg.REPORTTODATETIME.Value.ToString("yyyy"));
                // The CENSUS fields take the move-out row's NEW* columns, and the plain address
                // fields further down take its current columns.
                rptpk.CENSUSCITY = Common.ArabicToThai(Common.GetProvince(pk.sd44.NEWCITY));
                rptpk.CENSUSDISTRICT = Common.ArabicToThai(Common.GetDistrict(pk.sd44.NEWDISTRICT));
                rptpk.CENSUSHOMENO = Common.ArabicToThai(pk.sd44.NEWHOMENO);
                rptpk.CENSUSMOO = Common.ArabicToThai(pk.sd44.NEWMOO);
                rptpk.CENSUSPOSTALCODE = Common.ArabicToThai(pk.sd44.NEWPOSTALCODE);
                rptpk.CENSUSROAD = Common.ArabicToThai(Common.GetRoad(pk.sd44.NEWROAD));
                rptpk.CENSUSSOI = Common.ArabicToThai(pk.sd44.NEWSOI);
                rptpk.CENSUSSUBDISTRICT = Common.ArabicToThai(Common.GetSubDistrict(pk.sd44.NEWSUBDISTRICT));
                rptpk.CENSUSTROK = Common.ArabicToThai(pk.sd44.NEWTROK);
                rptpk.IDENTIFICATIONNUMBER = Common.ArabicToThai(Common.format_id(pk.sd44.INDENTIFICATIONNUMBER));
                rptpk.SUBDISTRICT = Common.ArabicToThai(Common.GetSubDistrict(pk.sd44.SUBDISTRICT));
                rptpk.SOI = Common.ArabicToThai(pk.sd44.SOI);
                rptpk.MOO = Common.ArabicToThai(pk.sd44.MOO);
                rptpk.TROK = Common.ArabicToThai(pk.sd44.TROK);
                rptpk.ROAD = Common.ArabicToThai(Common.GetRoad(pk.sd44.ROAD));
                rptpk.CITY = Common.ArabicToThai(Common.GetProvince(pk.sd44.CITY));
                rptpk.DISTRICT =Common.ArabicToThai(Common.GetDistrict(pk.sd44.DISTRICT));
                rptpk.HOMENO =Common.ArabicToThai( pk.sd44.HOMENO);

                rptpk.peopleUser = Common.Profiles.Name.ToString();
                // The twenty leading spaces are kept as part of the field value.
                rptpk.pk14 = "                    " + Common.ArabicToThai(txtPk14);

                var w =Common.GetDistrict(Common.Profiles.DistrictId.ToString());

                if (w.Substring(0, 3) != "เขต")
                {
                    w = "อำเภอ " + w;
                }

               // The first NAME_GOV_MOI value in BASICDATa is used, whichever row that is.
               rptpk.WritePlace= db.BASICDATa.Select(ss => ss.NAME_GOV_MOI).FirstOrDefault();

               

                // The n* fields use the current date, while the w* fields above use the
                // registration's REPORTTODATETIME.
                rptpk.nDay = Common.ArabicToThai((Common.checkDateday(DateTime.Now.ToString("dd"))));
                rptpk.nMonth = Common.ArabicToThai(DateTime.Now.ToString("MMMM"));
                rptpk.nYear = Common.ArabicToThai(DateTime.Now.ToString("yyyy"));
                rptpk.Ex_type = ex;
                lst.Add(rptpk);
            }
          
                // All rows go into one report, and the viewer is shown without waiting for it to
                // close.
                var report = new rptpk14_2();
                report.SetDataSource(lst);
                var reportViewer = new frmReportViewer();
                reportViewer.cryReportViewer.ReportSource = report;
                reportViewer.Show();
            
        }

      
    }
}
