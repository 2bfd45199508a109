/*
 * Builds the rows of the rptpk14_2 report and shows them in a new frmReportViewer window. There
 * are two ways in. pk14_2 takes its data from REGISTRATIONs joined to SD1. pk14MoveIn takes it
 * from the person's latest non-log MOVEIN row, and the caller supplies the pk14 text. Each method
 * opens its own MyConnection and returns without showing anything when its query finds no rows.
 * Apart from that, the only state the two share is the logged-in user's data in Common.Profiles.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Sysaza.Client.WinApp.Registration.Report;
using Sysaza.Client.WinApp.Registration.ReportEntity;

namespace Sysaza.Client.WinApp.General
{
    public partial class rptSD
    {
        /// <summary>
        /// Adds one report entity for each REGISTRATIONs/SD1 pair that matches the ID card number,
        /// so several SD1 rows for one registration produce several records.
        /// </summary>
        public static void pk14_2(string idCardno, string ex)
        {
            var db = new MyConnection();

            // This is an inner join, so a registration that has no SD1 row with the same ID yields
            // no rows and no report.
            var regis = (from sd44 in db.REGISTRATIONs
                         join sd1 in db.SD1 on sd44.ID equals sd1.ID
                         where sd44.IDENTIFICATIONNUMBER == idCardno
                         select
                             new {sd1, sd44}).ToList();

            // With no match the method returns quietly and no viewer opens.
            if (regis.Count == 0)
                return;

            var sdReport = new List<rptpk14_2Entity>();

            foreach (var item in regis)
            {
                var sdData = new rptpk14_2Entity();

                sdData.Job = Common.GETOccupation(item.sd1.OCCUPATION);
                // Age is the difference of the two years only, so it ignores month and day. For
                // example, born December 2000 and reported January 2021 gives 21. The .Value calls
                // throw if either date is null.
                sdData.Age = Common.ArabicToThai((item.sd44.REPORTTODATETIME.Value.Year - item.sd44.BIRTHDATE.Value.Year).ToString());
                // Firstname holds the salutation plus the full name, while Lastname also keeps the
                // surname on its own.
                sdData.Firstname = Common.GETRANK_2(item.sd44.SALUTATION) + item.sd44.FIRSTNAME + " " + item.sd44.LASTNAME;
                sdData.Lastname = item.sd44.LASTNAME;
                sdData.FatherName = Common.GETSALUTE(item.sd44.FATHERSALUTE) + item.sd44.FATHERFIRSTNAME + " " + item.sd44.FATHERLASTNAME;
                sdData.MotherName = Common.GETSALUTE(item.sd44.MOTHERSALUTE) +item.sd44.MOTHERFIRSTNAME  + " " + item.sd44.MOTHERLASTNAME;
                sdData.BirthDate = Common.ArabicToThai(item.sd44.BIRTHDATE.Value.ToString("yyyy"));
               
                // The wDay, wMonth and wYear fields come from the report date. The month name and
                // year use the current thread's culture and calendar.
                sdData.wDay = Common.ArabicToThai(Common.checkDateday(item.sd44.REPORTTODATETIME.Value.ToString("dd")));
               sdData.wMonth= Common.ArabicToThai(item.sd44.REPORTTODATETIME.Value.ToString("MMMM"));
               sdData.wYear= Common.ArabicToThai(item.sd44.REPORTTODATETIME.Value.ToString("yyyy"));

               sdData.CENSUSCITY = Common.ArabicToThai(Common.GetProvince(item.sd44.CENSUSCITY));
               sdData.CENSUSDISTRICT = Common.ArabicToThai(Common.GetDistrict(item.sd44.CENSUSDISTRICT));
               sdData.CENSUSHOMENO = Common.ArabicToThai(item.sd44.CENSUSHOMENO);
               sdData.CENSUSMOO = Common.ArabicToThai(item.sd44.CENSUSMOO);
               sdData.CENSUSPOSTALCODE = Common.ArabicToThai(item.sd44.CENSUSPOSTALCODE);
               sdData.CENSUSROAD = Common.ArabicToThai(Common.GetRoad(item.sd44.CENSUSROAD));
               sdData.CENSUSSOI = Common.ArabicToThai(item.sd44.CENSUSSOI);
               sdData.CENSUSSUBDISTRICT = Common.ArabicToThai(Common.GetSubDistrict(item.sd44.CENSUSSUBDISTRICT));
               sdData.CENSUSTROK = Common.ArabicToThai(item.sd44.CENSUSTROK);
               sdData.IDENTIFICATIONNUMBER = Common.ArabicToThai(Common.format_id(item.sd44.IDENTIFICATIONNUMBER));
               sdData.SUBDISTRICT = Common.ArabicToThai(Common.GetSubDistrict(item.sd44.SUBDISTRICT));
               sdData.SOI = Common.ArabicToThai(item.sd44.SOI);
               sdData.MOO = Common.ArabicToThai(item.sd44.MOO);
               sdData.TROK = Common.ArabicToThai(item.sd44.TROK);
               sdData.ROAD = Common.ArabicToThai(Common.GetRoad(item.sd44.ROAD));
               sdData.CITY = Common.ArabicToThai(Common.GetProvince(item.sd44.CITY));
               sdData.DISTRICT = Common.ArabicToThai(Common.GetDistrict(item.sd44.DISTRICT));
               sdData.HOMENO = Common.ArabicToThai(item.sd44.HOMENO);
               var registrarDistrict = Common.GetDistrict(Common.Profiles.DistrictId.ToString());
                if (registrarDistrict.Substring(0, 3) != "เขต")
                    registrarDistrict = "อำเภอ "+ registrarDistrict;
                // WritePlace is NAME_GOV_MOI from the first BASICDATa row, whichever row the
                // database returns first.
                sdData.WritePlace = Common.ArabicToThai(db.BASICDATa.Select(dataS => dataS.NAME_GOV_MOI).FirstOrDefault());
                
                // The nDay, nMonth and nYear fields are the print date, taken from the clock when
                // the report is built.
                sdData.nDay = Common.ArabicToThai(Common.checkDateday(DateTime.Now.ToString("dd")));
                sdData.nMonth =  Common.ArabicToThai(DateTime.Now.ToString("MMMM"));
                sdData.nYear = Common.ArabicToThai(DateTime.Now.ToString("yyyy"));
                

                // Finds the logged-in user by matching PERSONALs.IDNUMBER to Profiles.UserName and
                // joins the first and last names with two spaces. The result is null when no row
                // matches.
                sdData.peopleUser = db.PERSONALs.Where(dataU => dataU.IDNUMBER == Common.Profiles.UserName).Select(dataU => dataU.NAME + "  " + dataU.LASTNAME).FirstOrDefault();

                // When no position is found, null plus DistrictName leaves just the district name,
                // because C# treats a null string as empty in concatenation.
                sdData.peoplePosition = db.PERSONALs.Join(db.POSITIONs, dataU => dataU.POSITION_ID, ss1 => ss1.POSITION_ID, (dataU, ss1) => new { dataU, ss1 }).Where(t => t.dataU.IDNUMBER == Common.Profiles.UserName).Select(t => t.ss1.POSITION_NAME).FirstOrDefault() + Common.Profiles.DistrictName;

                // Matches EXCEPTIONALs.IDENTIFICATIONNUMBER against the SD1 REGISTRATIONID. The
                // leading spaces indent the text in the report field, and with no match the field
                // is spaces only.
                sdData.pk14 = "                     " + db.EXCEPTIONALs.Where(exx => exx.IDENTIFICATIONNUMBER == item.sd1.REGISTRATIONID).Select(exx => exx.PK14).FirstOrDefault();
              sdReport.Add(sdData);
            }

            // Both methods feed the same report class and viewer.
            var objReport = new rptpk14_2();

            objReport.SetDataSource(sdReport);

            var frm = new frmReportViewer();

            frm.cryReportViewer.ReportSource = objReport;

            // Show is non-modal, so the method returns while the viewer stays open.
            frm.Show();
        }

        /// <summary>
        /// Prints one move-in record. The pk14 text comes from txtPk14 rather than the database,
        /// and ex is stored as Ex_type.
        /// </summary>
        public static void pk14MoveIn(string idCardno, string ex, string txtPk14)
        {
            var db = new MyConnection();

            // The column is spelled INDENTIFICATIONNUMBER on MOVEIN and must be used as it stands.
            // Only the man's latest request that is not a log row ("3") is printed, the one
            // FormMovementApprove2 shows.
            var movein = (from sd44 in db.MOVEINs
                          where sd44.INDENTIFICATIONNUMBER == idCardno && sd44.STATUS != Constant.Constants.MOVEIN_LOG
                          orderby sd44.REQUESTDATE descending
                          select
                             new { sd44 }).Take(1).ToList();

            // No non-log request means no report.
            if (movein.Count == 0)
                return;

            var sdReport = new List<rptpk14_2Entity>();

            // Take(1) limits this loop to at most one pass.
            foreach (var item in movein)
            {
                var sdData = new rptpk14_2Entity();

                // The CENSUS* fields take the row's NEW* columns, and SUBDISTRICT through HOMENO
                // take its plain columns, so the report shows both addresses.
                sdData.CENSUSCITY = Common.ArabicToThai(Common.GetProvince(item.sd44.NEWCITY));
                sdData.CENSUSDISTRICT = Common.ArabicToThai(Common.GetDistrict(item.sd44.NEWDISTRICT));
                sdData.CENSUSHOMENO = Common.ArabicToThai(item.sd44.NEWHOMENO);
                sdData.CENSUSMOO = Common.ArabicToThai(item.sd44.NEWMOO);
                sdData.CENSUSPOSTALCODE = Common.ArabicToThai(item.sd44.NEWPOSTALCODE);
                sdData.CENSUSROAD = Common.ArabicToThai(Common.GetRoad(item.sd44.NEWROAD));
                sdData.CENSUSSOI = Common.ArabicToThai(item.sd44.NEWSOI);
                sdData.CENSUSSUBDISTRICT = Common.ArabicToThai(Common.GetSubDistrict(item.sd44.NEWSUBDISTRICT));
                sdData.CENSUSTROK = Common.ArabicToThai(item.sd44.NEWTROK);
                sdData.IDENTIFICATIONNUMBER = Common.ArabicToThai(Common.format_id(item.sd44.INDENTIFICATIONNUMBER));
                sdData.SUBDISTRICT = Common.ArabicToThai(Common.GetSubDistrict(item.sd44.SUBDISTRICT));
                sdData.SOI = Common.ArabicToThai(item.sd44.SOI);
                sdData.MOO = Common.ArabicToThai(item.sd44.MOO);
                sdData.TROK = Common.ArabicToThai(item.sd44.TROK);
                sdData.ROAD = Common.ArabicToThai(Common.GetRoad(item.sd44.ROAD));
                sdData.CITY = Common.ArabicToThai(Common.GetProvince(item.sd44.CITY));
                sdData.DISTRICT = Common.ArabicToThai(Common.GetDistrict(item.sd44.DISTRICT));
                sdData.HOMENO = Common.ArabicToThai(item.sd44.HOMENO);

                sdData.nDay = Common.ArabicToThai(Common.checkDateday(DateTime.Now.ToString("dd")));
                sdData.nMonth = Common.ArabicToThai(DateTime.Now.ToString("MMMM"));
                sdData.nYear = Common.ArabicToThai(DateTime.Now.ToString("yyyy"));

                // Unlike pk14_2, the user name comes from the profile instead of PERSONALs, and no
                // position is looked up.
                sdData.peopleUser = Common.Profiles.Name.ToString();
                sdData.pk14 = "                    " + Common.ArabicToThai(txtPk14);
                // A district name that already starts with "เขต" is kept as it is, and any other
                // name gets "อำเภอ " in front. The name needs at least three characters, or
                // Substring throws.
                var registrarDistrict = Common.GetDistrict(Common.Profiles.DistrictId.ToString());
                if (registrarDistrict.Substring(0, 3) != "เขต")
                    registrarDistrict = "อำเภอ " + registrarDistrict;
                sdData.WritePlace = registrarDistrict;

                // Ex_type is filled only on this path.
                sdData.Ex_type = ex;
                sdReport.Add(sdData);
            }

            // Same rendering as pk14_2: bind the list and open the viewer without waiting for it.
            var objReport = new rptpk14_2();

            objReport.SetDataSource(sdReport);

            var frm = new frmReportViewer();

            frm.cryReportViewer.ReportSource = objReport;

            frm.Show();
        }

    }
}
