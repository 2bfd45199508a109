/*
 * Builds a death-certificate style report for one identification number and opens it in a report
 * viewer. It reads the matching REGISTRATIONs rows joined to SD1, turns each row into one
 * rptpk14_deadEntity, and fills dates, names and addresses through the Common helpers. It also
 * adds the description of the exception type named by ex. The entity list becomes the data source
 * of rptpk14_die, which is shown in a new frmReportViewer.
 */
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using Sysaza.Client.WinApp.Registration.Report;

namespace Sysaza.Client.WinApp.General
{
    public partial class rptSD
    {
        public static void pk14_die(string idCardno,string ex)
        {
            using (MyConnection conn = new MyConnection())
            {
                // An inner join on ID drops registrations with no SD1 row, and one registration
                // with several SD1 rows yields several report rows. The first ToList runs the
                // query in the database, so the later Select works on objects in memory.
                var CountResulf = ((from sd44 in conn.REGISTRATIONs
                                    join sd1 in conn.SD1 on sd44.ID equals sd1.ID
                                    where sd44.IDENTIFICATIONNUMBER == idCardno
                                    select new { sd1 = sd1, sd44 = sd44 }).ToList().Select(a => new { sd1 = a.sd1, sd44 = a.sd44 })).ToList();

                // With no match the method returns quietly and no viewer is opened.
                if (CountResulf.Count == 0) return;

                List<rptpk14_deadEntity> sumpk14 = new List<rptpk14_deadEntity>();

                foreach (var obj in CountResulf)
                {
                    var pk14 = new rptpk14_deadEntity();

                    // Age is the difference of calendar years only: born 31 Dec 1990 and reported
                    // 1 Jan 2020 gives 30. Both nullable dates use .Value, so a null date throws
                    // InvalidOperationException.
                    pk14.Age = Common.ArabicToThai(((int)obj.sd44.REPORTTODATETIME.Value.Year - (int)obj.sd44.BIRTHDATE.Value.Year).ToString());
                    // Firstname holds the full name, while Lastname holds the last name alone.
                    pk14.Firstname = obj.sd44.FIRSTNAME + " " + obj.sd44.LASTNAME;
                    pk14.Lastname = obj.sd44.LASTNAME;
                    pk14.FatherName = obj.sd44.FATHERFIRSTNAME + " " + obj.sd44.FATHERLASTNAME;
                    pk14.MotherName = obj.sd44.MOTHERFIRSTNAME + " " + obj.sd44.MOTHERLASTNAME;
                    pk14.BirthDate = Common.ArabicToThai(((DateTime)obj.sd44.BIRTHDATE.Value).ToString("yyyy"));
                    pk14.wDay = Common.ArabicToThai(Common.checkDateday(((DateTime)obj.sd44.REPORTTODATETIME.Value).ToString("dd")));
                    pk14.wMonth = Common.ArabicToThai(((DateTime)obj.sd44.REPORTTODATETIME.Value).ToString("MMMM"));
                    pk14.wYear = Common.ArabicToThai(((DateTime)obj.sd44.REPORTTODATETIME.Value).ToString("yyyy"));
                    pk14.CENSUSCITY = Common.ArabicToThai(Common.GetProvince(obj.sd44.CENSUSCITY));
                    pk14.CENSUSDISTRICT = Common.ArabicToThai(Common.GetDistrict(obj.sd44.CENSUSDISTRICT));
                    pk14.CENSUSHOMENO = Common.ArabicToThai(obj.sd44.CENSUSHOMENO);
                    pk14.CENSUSMOO = Common.ArabicToThai(obj.sd44.CENSUSMOO);
                    pk14.CENSUSPOSTALCODE = Common.ArabicToThai(obj.sd44.CENSUSPOSTALCODE);
                    pk14.CENSUSROAD = Common.ArabicToThai(Common.GetRoad(obj.sd44.CENSUSROAD));
                    pk14.CENSUSSOI = Common.ArabicToThai(obj.sd44.CENSUSSOI);
                    pk14.CENSUSSUBDISTRICT = Common.ArabicToThai(Common.GetSubDistrict(obj.sd44.CENSUSSUBDISTRICT));
                    pk14.CENSUSTROK = Common.ArabicToThai(obj.sd44.CENSUSTROK);
                    pk14.IDENTIFICATIONNUMBER = Common.ArabicToThai(Common.format_id(obj.sd44.IDENTIFICATIONNUMBER));
                    pk14.SUBDISTRICT = Common.ArabicToThai(Common.GetSubDistrict(obj.sd44.SUBDISTRICT));
                    pk14.SOI = Common.ArabicToThai(obj.sd44.SOI);
                    pk14.MOO = Common.ArabicToThai(obj.sd44.MOO);
                    pk14.TROK = Common.ArabicToThai(obj.sd44.TROK);
                    pk14.ROAD = Common.ArabicToThai(Common.GetRoad(obj.sd44.ROAD));
                    pk14.CITY = Common.ArabicToThai(Common.GetProvince(obj.sd44.CITY));
                    pk14.DISTRICT = Common.ArabicToThai(Common.GetDistrict(obj.sd44.DISTRICT));
                    pk14.HOMENO = Common.ArabicToThai(obj.sd44.HOMENO);
                    // The n* fields take the current clock, not data from the row. "MMMM" gives
                    // the month name in the current culture.
                    pk14.nDay = Common.ArabicToThai(Common.checkDateday(DateTime.Now.ToString("dd")));
                    pk14.nMonth = Common.ArabicToThai(DateTime.Now.ToString("MMMM"));
                    pk14.nYear = Common.ArabicToThai(DateTime.Now.ToString("yyyy"));
                    // This lookup does not depend on the row, so the same database query runs
                    // again on every pass. It keeps EXCEPTIONALs whose TYPE equals ex exactly and
                    // joins the first two characters of TYPE to EXCEPTIONPARTIALID. FirstOrDefault
                    // leaves Ex_type null when nothing matches.
                    pk14.Ex_type=((from exc in conn.EXCEPTIONALs
                                     join ext in conn.MS_EXCEPTIONPARTIALs on exc.TYPE.Substring(0, 2) equals ext.EXCEPTIONPARTIALID
                                   where exc.TYPE == ex
                                   select ext.EXCEPTIONPARTIALDESCRIPTION).ToList().Select(a => a)).FirstOrDefault();
                    sumpk14.Add(pk14);
                }

                {
                    Sysaza.Client.WinApp.Registration.Report.rptpk14_die rpt = new Sysaza.Client.WinApp.Registration.Report.rptpk14_die();
                    // The list is already in memory, so the report does not rely on the
                    // connection, which is disposed when the using block ends.
                    rpt.SetDataSource(sumpk14);
                    frmReportViewer pt = new frmReportViewer();
                    pt.cryReportViewer.ReportSource = rpt;
                    // Show is not modal, so the method returns while the viewer stays open.
                    pt.Show();
                }
            }
        }
    }
}
