/*
 * Builds and shows two Crystal Reports for one person, looked up by identification number. SD41
 * joins REGISTRATIONs with SD1 and maps each pair to an rptSD41Entity. Names, dates and addresses
 * in that entity pass through Common.ArabicToThai. Book and scholarship fields are added from
 * EXCEPTIONAL and EXCEPTIONAL272. SD10 reads REGISTRATIONs alone through a connection the caller
 * supplies, and takes its office label and signer title from the current profile's district. Each
 * method binds its entity list to the report and shows it in a new frmReportViewer, or returns
 * without showing anything when no registration matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sysaza.Client.WinApp.Registration.Report;
using Sysaza.Client.WinApp.General;
using CrystalDecisions.Shared;
using AmiAgent;

namespace Sysaza.Client.WinApp.General
{
    public partial class rptSD
    {
        /// <summary>
        /// แบบแสดงสำมโนครัวและแสดงการศึกษา
        /// </summary>
        /// <param name="idCardno">เลขประจำตัวประชาชน</param>
        public static void SD41(String idCardno)
        {
            // SD41 creates its own connection, while SD10 uses the one its caller passes in.
            MyConnection myConn = new MyConnection();            
            // This is an inner join, so a registration with no SD1 row of the same ID gives no
            // report rows. ToList materializes the pairs once, and the loop below then runs its
            // own queries for each pair.
            var lstSD1Reg = (from sd44 in myConn.REGISTRATIONs
                             join sd1 in myConn.SD1 on sd44.ID equals sd1.ID
                             where sd44.IDENTIFICATIONNUMBER == idCardno
                             select new
                             {
                                 sd1 = sd1,
                                 sd44 = sd44
                             }).ToList();
            // When nothing matches, no window opens and the caller gets no signal.
            if (lstSD1Reg.Count == 0)
                return;
            Sysaza.Client.WinApp.Registration.ReportEntity.rptSD41Entity sdEntity;
            List<Sysaza.Client.WinApp.Registration.ReportEntity.rptSD41Entity> lstSD41Entity = new List<Sysaza.Client.WinApp.Registration.ReportEntity.rptSD41Entity>();
            // Each joined pair becomes one report row, so several SD1 rows sharing an ID give
            // several rows.
            foreach (var sd14 in lstSD1Reg)
            {
                sdEntity = new Sysaza.Client.WinApp.Registration.ReportEntity.rptSD41Entity();

                // Age is the difference of the calendar years of report date and birth date. For
                // example, born 1990 and reported 2020 gives 30, which is then converted to Thai
                // digits.
                sdEntity.Age = Common.ArabicToThai((sd14.sd44.REPORTTODATETIME.Value.Year - sd14.sd44.BIRTHDATE.Value.Year).ToString());
                sdEntity.Firstname = sd14.sd44.FIRSTNAME + " " + sd14.sd44.LASTNAME;
                sdEntity.FatherName = sd14.sd44.FATHERFIRSTNAME + " " + sd14.sd44.FATHERLASTNAME;
                sdEntity.MotherName = sd14.sd44.MOTHERFIRSTNAME + " " + sd14.sd44.MOTHERLASTNAME;

                // BirthDate keeps only the four-digit year. The month name below comes from "MMMM"
                // in the current culture.
                sdEntity.BirthDate = Common.ArabicToThai(sd14.sd44.BIRTHDATE.Value.ToString("yyyy"));
                // The w-prefixed fields come from the registration's report date, and the
                // n-prefixed fields further down come from the current clock.
                sdEntity.wDay = Common.ArabicToThai(Common.checkDateday(sd14.sd44.REPORTTODATETIME.Value.ToString("dd")));
                sdEntity.wMonth = Common.ArabicToThai(sd14.sd44.REPORTTODATETIME.Value.ToString("MMMM"));
                sdEntity.wYear = Common.ArabicToThai(sd14.sd44.REPORTTODATETIME.Value.ToString("yyyy"));

                // Province, district, subdistrict and road codes are first resolved to names.
                // House number, moo, soi, trok and postal code are used as stored.
                sdEntity.CENSUSCITY = Common.ArabicToThai(Common.GetProvince(sd14.sd44.CENSUSCITY));
                sdEntity.CENSUSDISTRICT = Common.ArabicToThai(Common.GetDistrict(sd14.sd44.CENSUSDISTRICT));
                sdEntity.CENSUSHOMENO = Common.ArabicToThai(sd14.sd44.CENSUSHOMENO);
                sdEntity.CENSUSMOO = Common.ArabicToThai(sd14.sd44.CENSUSMOO);
                sdEntity.CENSUSPOSTALCODE = Common.ArabicToThai(sd14.sd44.CENSUSPOSTALCODE);
                sdEntity.CENSUSROAD = Common.ArabicToThai(Common.GetRoad(sd14.sd44.CENSUSROAD));
                sdEntity.CENSUSSOI = Common.ArabicToThai(sd14.sd44.CENSUSSOI);
                sdEntity.CENSUSSUBDISTRICT = Common.ArabicToThai(Common.GetSubDistrict(sd14.sd44.CENSUSSUBDISTRICT));
                sdEntity.CENSUSTROK = Common.ArabicToThai(sd14.sd44.CENSUSTROK);
                sdEntity.IDENTIFICATIONNUMBER = Common.ArabicToThai(Common.format_id(sd14.sd44.IDENTIFICATIONNUMBER));
                sdEntity.SUBDISTRICT = Common.ArabicToThai(Common.GetSubDistrict(sd14.sd44.SUBDISTRICT));
                sdEntity.SOI = Common.ArabicToThai(sd14.sd44.SOI);
                sdEntity.MOO = Common.ArabicToThai(sd14.sd44.MOO);
                sdEntity.TROK = Common.ArabicToThai(sd14.sd44.TROK);
                sdEntity.ROAD = Common.ArabicToThai(Common.GetRoad(sd14.sd44.ROAD));
                sdEntity.CITY = Common.ArabicToThai(Common.GetProvince(sd14.sd44.CITY));
                sdEntity.DISTRICT = Common.ArabicToThai(Common.GetDistrict(sd14.sd44.DISTRICT));
                sdEntity.HOMENO = Common.ArabicToThai(sd14.sd44.HOMENO);
                // The date the report is printed, not the date of registration.
                sdEntity.nDay = Common.ArabicToThai(Common.checkDateday(DateTime.Now.ToString("dd")));
                sdEntity.nMonth = Common.ArabicToThai(DateTime.Now.ToString("MMMM"));
                sdEntity.nYear = Common.ArabicToThai(DateTime.Now.ToString("yyyy"));

                // EXCEPTIONAL is matched on the identification number string. EXCEPTIONAL272 is
                // matched by turning its ID into a string and comparing it with that number.
                // FirstOrDefault gives the first match or null.
                EXCEPTIONAL exeD = myConn.EXCEPTIONALs.Where(ss => ss.IDENTIFICATIONNUMBER == sd14.sd44.IDENTIFICATIONNUMBER).FirstOrDefault();
                EXCEPTIONAL272 exe272 = myConn.EXCEPTIONAL272.Where(ss => ss.ID.ToString() == sd14.sd44.IDENTIFICATIONNUMBER).FirstOrDefault();
                // A person with no EXCEPTIONAL or EXCEPTIONAL272 row (or no value in it) gets these
                // fields empty.
                sdEntity.BookNo = exeD?.BOOKNUMBER ?? "";
                sdEntity.TypeStudent = exe272?.SCHOLARSHIP ?? "";
                sdEntity.TimeLine = exe272?.SCHOLARSHIPYEAR ?? "";
                sdEntity.Country = exe272?.SCHOLARSHIPCOUNTRY ?? "";
                // BookProvince and BookDistrict resolve the same census codes as above but skip
                // ArabicToThai.
                sdEntity.BookProvince = Common.GetProvince(sd14.sd44.CENSUSCITY);
                sdEntity.BookDistrict = Common.GetDistrict(sd14.sd44.CENSUSDISTRICT);
                lstSD41Entity.Add(sdEntity);
            }
            // The report is bound to the full list and shown non-modally, so this method returns
            // while the window stays open.
            rptSD41 rptsd41 = new rptSD41();
            rptsd41.SetDataSource(lstSD41Entity);
            frmReportViewer frmrpt = new frmReportViewer();
            frmrpt.cryReportViewer.ReportSource = rptsd41;
            frmrpt.Show();
        }
        /// <summary>
        /// ใบรายงานเด็กเกิดมีชีพ
        /// </summary>
        /// <param name="idCardno">เลขประจำตัวประชาชน</param>
        public static void SD10(MyConnection clientApp, String idCardno, String typeN)
        {
            // Each registration is wrapped in an anonymous object with one member, sd44. SD1 is
            // not consulted here.
            var lstSD44 = (from sd44 in clientApp.REGISTRATIONs
                           where sd44.IDENTIFICATIONNUMBER == idCardno
                           select new
                           {
                               sd44 = sd44
                           }).ToList();
            if (lstSD44.Count == 0)
                return;          
            Sysaza.Client.WinApp.Registration.ReportEntity.rptSD10Entity sdEntity;
            List<Sysaza.Client.WinApp.Registration.ReportEntity.rptSD10Entity> lstSD10Entity = new List<Sysaza.Client.WinApp.Registration.ReportEntity.rptSD10Entity>();
            foreach (var sd44 in lstSD44)
            {
                sdEntity = new Sysaza.Client.WinApp.Registration.ReportEntity.rptSD10Entity();
                // The rank text from GETRANK goes directly before the first name, and two spaces
                // separate the surname. The surname is also stored alone in Lastname.
                sdEntity.Firstname = Common.GETRANK(sd44.sd44.SALUTATION) + sd44.sd44.FIRSTNAME +
                                     "  " + sd44.sd44.LASTNAME;
                sdEntity.Lastname = sd44.sd44.LASTNAME;
                sdEntity.FatherName = sd44.sd44.FATHERFIRSTNAME + " " + sd44.sd44.FATHERLASTNAME;
                sdEntity.MotherName = sd44.sd44.MOTHERFIRSTNAME + " " + sd44.sd44.MOTHERLASTNAME;
                sdEntity.BirthDate = Common.ArabicToThai(sd44.sd44.BIRTHDATE.Value.ToString("yyyy"));
                sdEntity.wDay = Common.ArabicToThai(Common.checkDateday(sd44.sd44.REPORTTODATETIME.Value.ToString("dd")));
                sdEntity.wMonth = Common.ArabicToThai(sd44.sd44.REPORTTODATETIME.Value.ToString("MMMM"));
                sdEntity.wYear = Common.ArabicToThai(sd44.sd44.REPORTTODATETIME.Value.ToString("yyyy"));

                // typeN is copied to SubjectType unchanged.
                sdEntity.SubjectType = typeN;
                // The district comes from the logged-in profile's DistrictId, not from the
                // registration, so Amphor and Pk14 are the same for every row.
                String txt = Common.GetDistrict(Common.Profiles.DistrictId.ToString());
                // The first three characters of the district name are compared with a fixed
                // prefix. This picks one of two office-name prefixes for Amphor and the matching
                // signer title for Pk14.
                if (txt.Substring(0, 3) != "เขต")
                {
                    txt = "ที่ว่าการอำเภอ" + txt;
                    sdEntity.Pk14 = "นายอำเภอ";
                }
                else
                {
                    txt = "สำนักงาน" + txt;
                    sdEntity.Pk14 = "ผู้อำนวยการเขต";
                }
                // Amphor holds the district name with the chosen office prefix in front of it.
                sdEntity.Amphor = txt;
                lstSD10Entity.Add(sdEntity);
            }
            // The report is bound to the list and shown non-modally, as in SD41.
            rptSD10 rptsd10 = new rptSD10();
            rptsd10.SetDataSource(lstSD10Entity);
            frmReportViewer frmrpt = new frmReportViewer();
            frmrpt.cryReportViewer.ReportSource = rptsd10;
            frmrpt.Show();
        }
    }
}
