/*
 * Builds and shows an SD35 report for the registrant whose identification number is in the second
 * cell of a double-clicked grid row. The handler looks up the registration and the matching mark
 * for the years chosen in two combo boxes. Only when both exist does it fill one rptSD35Entity.
 * That entity draws on those records, on the selection team for the registrant's subdistrict, on
 * the district in Common.Profiles and on the current date. The list, empty or holding that one
 * row, becomes the data source of an rptSD35 report opened in a new frmReportViewer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using Sysaza.Client.WinApp.Registration.Report;
using Telerik.WinControls.Data;

namespace Sysaza.Client.WinApp.Registration
{
    public partial class FormSD35 : Telerik.WinControls.UI.RadForm
    {
        private void radGridView2_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            // Cells[1] is the second column, and its value must be non-null or ToString throws.
            string idcard_ = e.Row.Cells[1].Value.ToString();

            // The combo text must parse as an integer; for example "2560" gives the selection year
            // "2017" as a string, matching the string-typed SELECTIONYEAR column.
            string sselect = (int.Parse(radComboBox5.Text) - 543).ToString();
            List<rptSD35Entity> notices = new List<rptSD35Entity>();

            
            // The registration is wrapped in an anonymous type, so every later field read goes
            // through rptsd.rpt.
            var rptsd = connection.REGISTRATIONs.Where(rpt => rpt.IDENTIFICATIONNUMBER == idcard_).Select(rpt => new { rpt }).FirstOrDefault();
           

            // BIRTHYEAR is compared with the radComboBox2 text as it stands, without the 543 shift
            // applied to the selection year.
            var mark = connection.MARKs.Where(rpt => rpt.IDENTIFICATION == idcard_ && rpt.SELECTIONYEAR == sselect && rpt.BIRTHYEAR == radComboBox2.Text).FirstOrDefault();

            // With no registration or no such mark the list stays empty, and the report below still opens with no
            // rows.
            if(rptsd != null && mark != null)
            {
                // Every property set below feeds the single report row.
                rptSD35Entity rSD35Entity = new rptSD35Entity();

                //#### ว่าการ หรือ ที่ทำการ
                string district_ = Common.GetDistrict(Common.Profiles.DistrictId.ToString());
                //เขตดอนเมือง
                if (district_.Substring(0,3) != "เขต")
                {
                    // The branch needs a district name of at least three characters, because
                    // Substring(0,3) reads its first three.
                    rSD35Entity.placeAdd = "ที่ว่าการอำเภอ" + district_;
                    rSD35Entity.people = "นายอำเภอ";
                }
                else
                {
                    rSD35Entity.placeAdd = "สำนักงาน" + district_;
                    rSD35Entity.people = "ผู้อำนวยการเขต";
                }
                // BIRTHDATE must have a value, because .Value below throws on null.
                DateTime? birthDate = rptsd.rpt.BIRTHDATE;
                int birthY = birthDate.Value.Year;

                // This takes the mark for the ID in the same selection year and birth year as the
                // one above.
                var sd35 = (from sd35_ in connection.MARKs 
                           join regis in connection.REGISTRATIONs
                           on sd35_.IDENTIFICATION equals regis.IDENTIFICATIONNUMBER 
                          
                            where sd35_.IDENTIFICATION == rptsd.rpt.IDENTIFICATIONNUMBER && sd35_.SELECTIONYEAR == sselect && sd35_.BIRTHYEAR == radComboBox2.Text
                            
                            select sd35_).FirstOrDefault();

                // Given the guard above, the join finds the same mark, so sd35 is not null here.
                rSD35Entity.sd35no = Common.ArabicToThai(sd35.NOSD35.ToString());                             
                             
                // Age counts calendar years only, for example a mark created in 2017 for someone
                // born in 1996 gives 21, whatever the months are.
                rSD35Entity.Age = Common.ArabicToThai((mark.CREATEDATE.Value.Year - birthY).ToString());
                rSD35Entity.Year2 = Common.ArabicToThai(DateTime.Now.ToString("yy"));
                rSD35Entity.Day = Common.ArabicToThai(Common.checkDateday( mark.CREATEDATE.Value.Day.ToString()));
                // Month and Year come from the mark date in the current culture and, unlike most
                // fields, are not passed through ArabicToThai.
                rSD35Entity.Month = (mark.CREATEDATE.Value.ToString("MMMM"));
                
                rSD35Entity.Year = mark.CREATEDATE.Value.ToString("yyyy");
                rSD35Entity.District = Common.GetDistrict(rptsd.rpt.CENSUSDISTRICT);
                rSD35Entity.FatherMotherName = Common.GETSALUTE((rptsd.rpt.FATHERSALUTE)) + rptsd.rpt.FATHERFIRSTNAME + "-" + Common.GETSALUTE(rptsd.rpt.MOTHERSALUTE) + rptsd.rpt.MOTHERFIRSTNAME;
                // CENSUSTROK is used raw here and again, converted, in censusRode below.
                rSD35Entity.Home = rptsd.rpt.CENSUSTROK;
                rSD35Entity.HomeNo = Common.ArabicToThai(rptsd.rpt.CENSUSHOMENO);

                rSD35Entity.IssueAt = Common.Profiles.DistrictName; 
                
                rSD35Entity.IssueDate = (Common.ArabicToThai(DateTime.Now.ToString("dd")));
                rSD35Entity.IssueDistrict = Common.Profiles.DistrictName;
                rSD35Entity.IssueMonth = (Common.ArabicToThai(DateTime.Now.ToString("MMMM")));
                // "hh" is a 12-hour clock with no AM/PM marker.
                rSD35Entity.IssueTime = (Common.ArabicToThai(DateTime.Now.ToString("hh:mm:ss")));
                
                rSD35Entity.IssueYear = (Common.ArabicToThai(DateTime.Now.ToString("yy")));
                rSD35Entity.LastName = rptsd.rpt.LASTNAME;

                rSD35Entity.Moo = (Common.ArabicToThai(rptsd.rpt.MOO));
                // The report row number is always 1, since at most one row is built.
                rSD35Entity.No = (Common.ArabicToThai("1"));
                rSD35Entity.Province = Common.GetProvince(rptsd.rpt.CENSUSCITY);

                rSD35Entity.SalutationFirstName = (Common.GETRANK(rptsd.rpt.SALUTATION)) + " " + rptsd.rpt.FIRSTNAME;
                rSD35Entity.SubDistrict = Common.GetSubDistrict(rptsd.rpt.CENSUSSUBDISTRICT);
                rSD35Entity.yearOfbirth = Common.ArabicToThai((rptsd.rpt.BIRTHDATE.Value.ToString("yyyy")));

                // Team year is birth year plus 21, for example birth in 1996 matches teams whose
                // SELECTIONYEAR falls in 2017; with no match Place is null.
                rSD35Entity.Place = (from bd in connection.SELECTION_TEAMs
                                     join ee in connection.SELECTIONDATa
                                     on bd.IDTEAMSELECTION equals ee.TEAM_ID

                                     where bd.SUBDISTRICT_ID.ToString() == rptsd.rpt.CENSUSSUBDISTRICT &&
                                     bd.SELECTIONYEAR.Value.Year == rptsd.rpt.BIRTHDATE.Value.Year + 21
                                     select ee.PLACE).FirstOrDefault();

                rSD35Entity.shortYearMark = Common.ArabicToThai(mark.CREATEDATE.Value.ToString("yy"));
                rSD35Entity.YearMark = Common.ArabicToThai(mark.CREATEDATE.Value.ToString("yy"));

                // This takes the team for the subdistrict in the same year as the team used for
                // Place. If there is no team, the day is 0.
                rSD35Entity.selectionDay =  Common.ArabicToThai((from bd in connection.SELECTION_TEAMs
                                            where bd.SUBDISTRICT_ID.ToString() == rptsd.rpt.CENSUSSUBDISTRICT &&
                                            bd.SELECTIONYEAR.Value.Year == rptsd.rpt.BIRTHDATE.Value.Year + 21
                                            select bd.SELECTIONYEAR.Value.Day).FirstOrDefault().ToString());

                // This repeats the selectionDay query to get the whole team row, so month and year
                // can be null-checked.
                var bdd = (from bd in connection.SELECTION_TEAMs
                           where bd.SUBDISTRICT_ID.ToString() == rptsd.rpt.CENSUSSUBDISTRICT &&
                           bd.SELECTIONYEAR.Value.Year == rptsd.rpt.BIRTHDATE.Value.Year + 21
                           select bd).FirstOrDefault();

                // Both stay null when no team matches, while selectionDay above shows 0.
                rSD35Entity.selectionMonth = bdd != null ? (bdd.SELECTIONYEAR.Value.ToString("MMMM")) : null;
                rSD35Entity.selectionYear = bdd != null ? (bdd.SELECTIONYEAR.Value.ToString("yyyy")) : null;

                if (!String.IsNullOrEmpty(rptsd.rpt.CENSUSROAD))
                {
                    // The road code is first resolved through GetRoad; trok, soi and moo below are
                    // appended as stored, each with its own prefix and a leading space, in this
                    // fixed order.
                    rSD35Entity.censusRode = rSD35Entity.censusRode + " ถนน" + Common.ArabicToThai(Common.GetRoad(rptsd.rpt.CENSUSROAD));
                }
                if (!String.IsNullOrEmpty(rptsd.rpt.CENSUSTROK))
                {
                    rSD35Entity.censusRode = rSD35Entity.censusRode + " ตรอก" + Common.ArabicToThai(rptsd.rpt.CENSUSTROK);
                }
                if (!String.IsNullOrEmpty(rptsd.rpt.CENSUSSOI))
                {
                    rSD35Entity.censusRode = rSD35Entity.censusRode + " ซอย" + Common.ArabicToThai(rptsd.rpt.CENSUSSOI);
                } 
                if (!String.IsNullOrEmpty(rptsd.rpt.CENSUSMOO))
                {
                    rSD35Entity.censusRode = rSD35Entity.censusRode + " หมู่ที่" + Common.ArabicToThai(rptsd.rpt.CENSUSMOO);
                }

                rSD35Entity.censusSubdistrict = Common.GetSubDistrict(rptsd.rpt.CENSUSSUBDISTRICT);

                // Digits are converted before format_id runs, so format_id receives Thai-digit
                // text.
                rSD35Entity.IdentificationNumber = Common.format_id(Common.ArabicToThai(rptsd.rpt.IDENTIFICATIONNUMBER));

                rSD35Entity.censusHomeno = Common.ArabicToThai(rptsd.rpt.CENSUSHOMENO);

                // nDate, nMonth and nYear repeat the issue date in four-digit-year form.
                rSD35Entity.nDate = Common.ArabicToThai(Common.checkDateday(DateTime.Now.ToString("dd")));
                rSD35Entity.nMonth = Common.ArabicToThai(DateTime.Now.ToString("MMMM"));
                rSD35Entity.nYear = Common.ArabicToThai(DateTime.Now.ToString("yyyy"));

                notices.Add(rSD35Entity);
            }

            rptSD35 repo= new rptSD35();
            // An empty list still gives a report, just with no rows.
            repo.SetDataSource(notices);

            frmReportViewer rptView = new Sysaza.Client.WinApp.Registration.frmReportViewer();
            rptView.cryReportViewer.ReportSource = repo;
            // Show opens the viewer without blocking, so each double-click opens another window.
            rptView.Show();
        }
    }
}
