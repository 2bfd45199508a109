/*
 * Builds and shows a report of registration records for one exception category in the current
 * user's district. It joins registration rows with exception rows on identification number and
 * keeps rows whose exception type starts with the given two-character code. Each match becomes a
 * report entity with Thai-digit text for addresses, names and dates. The entity list is bound to
 * the report and opened in a viewer form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Sysaza.Client.WinApp.Registration.Report;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using System.ServiceModel.Configuration;


namespace Sysaza.Client.WinApp.General
{
    public partial class rptSD
    {
        /// <summary>
        /// The ex argument must match the first two characters of an exception TYPE, and it is also
        /// the key used to look up the category description. idCardno is not read here.
        /// </summary>
        public static void SD19(string idCardno,string ex)
        {
            // The query below also filters on Common.Profiles.DistrictId, so only registrations
            // whose census district equals the logged-in profile's district appear. ToList runs it
            // once, before the loop.
            MyConnection db = new MyConnection();
            //กลุ่มภาวะเศรษฐกิจและสังคม
            var dt_re =
                 (from sd44 in db.REGISTRATIONs
                  join sd1 in db.EXCEPTIONALs on sd44.IDENTIFICATIONNUMBER equals sd1.IDENTIFICATIONNUMBER
                  where sd1.TYPE.Substring(0, 2) == ex && sd44.CENSUSDISTRICT == Common.Profiles.DistrictId.ToString()
                  select new { sd1, sd44 }).ToList();
            // With no matching rows, the method returns without opening any viewer.
            if (dt_re.Count == 0) //ารไม่เจอข้อมุลให้ไหลกลับไป
            {
                return;
            }
            List<rptSD19Entity> rptEntity = new List<rptSD19Entity>();
            // A running counter starting at 1 that feeds both the Thai-digit No column and the
            // numeric all field.
            int allno = 1;

            foreach (var re in dt_re)
            {
                rptSD19Entity rptObj = new rptSD19Entity();
                rptObj.No = Common.ArabicToThai(Convert.ToString(allno));
                // Age is only the difference of calendar years. For example, a report date of
                // 2020-03-01 and a birth date of 2010-12-31 give 10. The casts throw if either
                // date is null.
                rptObj.Age = Common.ArabicToThai((((DateTime)re.sd44.REPORTTODATETIME).Year - ((DateTime)re.sd44.BIRTHDATE).Year).ToString());
                rptObj.Amphor = Common.ArabicToThai(Common.GetDistrict(re.sd44.CENSUSDISTRICT));
                rptObj.Firstname = re.sd44.FIRSTNAME;
                rptObj.Lastname = re.sd44.LASTNAME;
                rptObj.FatherName = re.sd44.FATHERFIRSTNAME + " " + re.sd44.FATHERLASTNAME;
                rptObj.MotherName = re.sd44.MOTHERFIRSTNAME + " " + re.sd44.MOTHERLASTNAME;
                rptObj.BirthDate = Common.ArabicToThai(((DateTime)re.sd44.BIRTHDATE).ToString("yyyy"));
                rptObj.wDay = Common.ArabicToThai(Common.checkDateday(((DateTime)re.sd44.REPORTTODATETIME).ToString("dd")));
                rptObj.wMonth = Common.ArabicToThai(((DateTime)re.sd44.REPORTTODATETIME).ToString("MMMM"));
                rptObj.wYear = Common.ArabicToThai(((DateTime)re.sd44.REPORTTODATETIME).ToString("yyyy"));
                rptObj.CENSUSCITY = Common.ArabicToThai(Common.GetProvince(re.sd44.CENSUSCITY));
                rptObj.CENSUSDISTRICT = Common.ArabicToThai(Common.GetDistrict(re.sd44.CENSUSDISTRICT));
                rptObj.CENSUSHOMENO = Common.ArabicToThai(re.sd44.CENSUSHOMENO);
                rptObj.CENSUSPOSTALCODE = Common.ArabicToThai(re.sd44.CENSUSPOSTALCODE);
                rptObj.CENSUSROAD = Common.ArabicToThai(Common.GetRoad(re.sd44.CENSUSROAD));
                rptObj.CENSUSSOI = Common.ArabicToThai(re.sd44.CENSUSSOI);
                rptObj.CENSUSSUBDISTRICT = Common.ArabicToThai(Common.GetSubDistrict(re.sd44.CENSUSSUBDISTRICT));
                rptObj.CENSUSTROK = Common.ArabicToThai(re.sd44.CENSUSTROK);
                rptObj.IDENTIFICATIONNUMBER = Common.ArabicToThai(Common.format_id(re.sd44.IDENTIFICATIONNUMBER));
                rptObj.SUBDISTRICT = Common.ArabicToThai(Common.GetSubDistrict(re.sd44.SUBDISTRICT));
                rptObj.SOI = Common.ArabicToThai(re.sd44.SOI);
                rptObj.TROK = Common.ArabicToThai(re.sd44.TROK);
                rptObj.ROAD = Common.ArabicToThai(Common.GetRoad(re.sd44.ROAD));
                rptObj.CITY = Common.ArabicToThai(Common.GetProvince(re.sd44.CITY));
                rptObj.DISTRICT = Common.ArabicToThai(Common.GetDistrict(re.sd44.DISTRICT));
                rptObj.HOMENO = Common.ArabicToThai(re.sd44.HOMENO);
                // The n* fields hold today's date as the print date, while the w* fields above
                // come from REPORTTODATETIME.
                rptObj.nDay = Common.ArabicToThai(Common.checkDateday(DateTime.Now.ToString("dd")));
                rptObj.nMonth = Common.ArabicToThai(DateTime.Now.ToString("MMMM"));
                rptObj.nYear = Common.ArabicToThai(DateTime.Now.ToString("yyyy"));
                // The category description is looked up again for every row through a new
                // connection. It is null when no description row has the id ex.
                rptObj.Ex_type = new MyConnection().MS_EXCEPTIONPARTIALs.Where(fl => fl.EXCEPTIONPARTIALID == ex).Select(fl => fl.EXCEPTIONPARTIALDESCRIPTION).FirstOrDefault();
                string sd_moo = Common.ArabicToThai(re.sd44.MOO);
                string sd_homeno = Common.ArabicToThai(re.sd44.HOMENO);
                // Every branch of this check assigns the converted MOO, so MOO is set the same way
                // whatever sd_moo and sd_homeno hold.
                if (sd_moo == null)
                {
                    if (sd_homeno == null)
                    {
                        rptObj.MOO = Common.ArabicToThai(re.sd44.MOO);
                    } else
                    {
                       rptObj.MOO =  Common.ArabicToThai(re.sd44.MOO);
                    }
                } else
                {
                    rptObj.MOO = Common.ArabicToThai(re.sd44.MOO);
                }

                string ssd_moo = Common.ArabicToThai(re.sd44.CENSUSMOO);
                string ssd_homeno = Common.ArabicToThai(re.sd44.CENSUSHOMENO);
                // If the converted census MOO is null but a census house number exists, CENSUSMOO
                // takes the house number instead. Otherwise it takes the census MOO.
                if (ssd_moo == null)
                {
                    if (ssd_homeno == null)
                    {
                        rptObj.CENSUSMOO = Common.ArabicToThai(re.sd44.CENSUSMOO);
                    }
                    else
                    {
                        rptObj.CENSUSMOO = Common.ArabicToThai(re.sd44.CENSUSHOMENO);
                    }
                }
                else
                {
                    rptObj.CENSUSMOO = Common.ArabicToThai(re.sd44.CENSUSMOO);
                }

                rptObj.all = allno;
                allno++;
                rptEntity.Add(rptObj);
            }

            // The viewer is shown modelessly with Show, so this method returns while the report
            // stays open.
            rptSD19 rptSD19_re = new rptSD19();
            rptSD19_re.SetDataSource(rptEntity);
            frmReportViewer FrmReport = new frmReportViewer();
            FrmReport.cryReportViewer.ReportSource = rptSD19_re;
            FrmReport.Show();
        }
    }
}
