/*
 * Builds two printable reports for one identification number and opens each in a report viewer
 * window. SD1 joins REGISTRATIONs with SD1 rows by ID, and BookHukOan1 reads MOVEIN rows plus the
 * first BASICDATa row. Each matching row is turned into one report entity, and the whole list is
 * bound to the report. Most numeric text passes through Common.ArabicToThai, and codes are turned
 * into names through Common lookups. Both methods return without opening a window when the query
 * finds no rows. The static fields hold intermediate phone pieces and district wording, so every
 * call shares them.
 */
#region Using


using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Printing;

using Sysaza;
using Sysaza.Client;
using Sysaza.Client.WinApp;
using Sysaza.Client.WinApp.Registration;

using Telerik.WinControls.UI;

using Sysaza.Client.WinApp.Registration.Report;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using Telerik.WinControls.Data;
#endregion

namespace Sysaza.Client.WinApp.General
{
    public partial class rptSD
    {
        /// <summary>
        /// Static scratch values shared by every call of both methods: SD1 writes the phone pieces,
        /// and BookHukOan1 writes the district, title and addressee. Each keeps the last row's
        /// value until it is overwritten.
        /// </summary>
        public static string getPhone;
        public static string getN1;
        public static string getN2;
        public static string cut1;
        public static string cut2;
        public static string cut3;
        public static string cut12;
        public static string cut22;
        public static string cut23;
        public static string number;
        /// <summary>
        /// Holds the comma index in the two-number phone branch and the whole phone length in the
        /// single-number branch.
        /// </summary>
        public static int a;
        public static string g_dis;
        public static string pp_people;
        public static string user;
        public static string ng_dis;
        /// <summary>
        /// Produces one rptSD1Entity per registration and SD1 pair whose IDENTIFICATIONNUMBER
        /// equals idCardNo, then shows the rptSD1 report for them.
        /// </summary>
        public static void SD1(string idCardNo)
        {
            // This context serves only the joined query; each lookup further down opens its own
            // MyConnection for every row.
            var context = new MyConnection();
            // ToList runs the join once, so the per-row lookups below are separate queries rather
            // than part of this one.
            var result = ((from sd44 in context.REGISTRATIONs
                           join sd1 in context.SD1 on sd44.ID equals sd1.ID
                           where sd44.IDENTIFICATIONNUMBER == idCardNo
                           select new { sd1, sd44 }).ToList());
            // No match means no report: the method returns before any viewer is created.
            if (result.Count == 0)
            {
                return;
            }
            List<Sysaza.Client.WinApp.Registration.ReportEntity.rptSD1Entity> List = new List<Sysaza.Client.WinApp.Registration.ReportEntity.rptSD1Entity>();
            foreach (var item in result)
            {
                Sysaza.Client.WinApp.Registration.ReportEntity.rptSD1Entity context_ex = new Registration.ReportEntity.rptSD1Entity();
                context_ex.NOsd9 = Common.ArabicToThai(item.sd1.NOSD9.ToString());
                context_ex.lemNOsd9 = "";
                // The lookup yields null for an unknown code, in which case the raw stored value
                // is printed instead of a name.
                context_ex.SubDistrict = Common.GetSubDistrict(item.sd44.SUBDISTRICT);
                if (context_ex.SubDistrict == null)
                {
                    context_ex.SubDistrict = item.sd44.SUBDISTRICT;
                }
                if (item.sd44.MOO == null)
                {
                    context_ex.FatherMoo = "-";
                }
                else
                {
                    // This local string a hides the static int a inside this block only. The text
                    // after the first space is kept, so "Moo 12" becomes "12". When there is no
                    // space, IndexOf gives -1 and b + 1 is 0, which keeps the whole string.
                    String a = item.sd44.MOO;
                    int b = a.IndexOf(" ");
                    context_ex.FatherMoo = Common.ArabicToThai(a.Substring(b + 1));
                }

                if (item.sd44.ROAD == null)
                {
                    context_ex.FatherRoad = "-";
                }
                else
                {
                    context_ex.FatherRoad = Common.ArabicToThai(Common.GetRoad(item.sd44.CENSUSROAD));
                }

                if (item.sd44.SOI == null)
                {
                    context_ex.FatherSoi = "-";
                }
                else
                {
                    context_ex.FatherSoi = Common.ArabicToThai(item.sd44.CENSUSSOI);
                }

                if (item.sd44.TROK == null)
                {
                    context_ex.FatherTrok = "-"; 
                }
                else
                {
                    context_ex.FatherTrok = Common.ArabicToThai(item.sd44.CENSUSTROK);
                }
                if (item.sd44.CENSUSMOO == null)
                {
                    context_ex.CENSUSMOO = "-";
                }
                else
                {
                    // Same first-space trim as for MOO, applied to the census-side village value.
                    String a = item.sd44.CENSUSMOO;
                    int b = a.IndexOf(" ");
                    context_ex.CENSUSMOO = Common.ArabicToThai(a.Substring(b + 1));
                }
                if (item.sd44.CENSUSROAD == null)
                {
                    context_ex.CENSUSROAD = "-";
                }
                else
                {
                    context_ex.CENSUSROAD = Common.ArabicToThai(Common.GetRoad(item.sd44.ROAD));

                }

                if (item.sd44.CENSUSSOI == null)
                {
                    context_ex.CENSUSSOI = "-";
                }
                else
                {
                    context_ex.CENSUSSOI = Common.ArabicToThai(item.sd44.SOI);
                }
                if (item.sd44.CENSUSTROK == null)
                {
                    context_ex.CENSUSTROK = "-";
                }
                else
                {
                    context_ex.CENSUSTROK = Common.ArabicToThai(item.sd44.TROK);
                }

                // Unlike SubDistrict above, these lookups have no raw-value fallback, so whatever
                // the lookup returns is passed straight to ArabicToThai.
                context_ex.CENSUSCITY = Common.ArabicToThai(Common.GetProvince(item.sd44.CITY));
                context_ex.CENSUSDISTRICT = Common.ArabicToThai(Common.GetDistrict(item.sd44.DISTRICT));
                context_ex.CENSUSHOMENO = Common.ArabicToThai(item.sd44.HOMENO);
                context_ex.CENSUSPOSTALCODE = Common.ArabicToThai(item.sd44.POSTALCODE);
                context_ex.CENSUSSUBDISTRICT = Common.ArabicToThai(Common.GetSubDistrict(item.sd44.SUBDISTRICT));
                context_ex.IdCardNo = Common.ArabicToThai(item.sd44.IDCARDNO);
                // IDCARDISSUEDATE, BIRTHDATE and REPORTTODATETIME must be set, because .Value
                // throws InvalidOperationException on null. The month names and calendar come from
                // the current culture.
                context_ex.idCardDay = Common.ArabicToThai(item.sd44.IDCARDISSUEDATE.Value.ToString("d MMMM yy"));
                // Takes the birth year as formatted under the current culture and adds 18. A
                // formatted year of Y therefore prints as Y + 18 in Thai digits.
                context_ex.yearAfterNo = Common.ArabicToThai((Convert.ToInt32(item.sd44.BIRTHDATE.Value.ToString("yyyy")) + 18).ToString());
                context_ex.FatherName = item.sd44.FATHERFIRSTNAME;
                context_ex.MotherName = item.sd44.MOTHERFIRSTNAME;
                // Day, month and year of the report date are split into three separate fields; the
                // two-digit day first goes through checkDateday.
                context_ex.wDay = Common.ArabicToThai(Common.checkDateday(item.sd44.REPORTTODATETIME.Value.ToString("dd")));
                context_ex.wMonth = Common.ArabicToThai(item.sd44.REPORTTODATETIME.Value.ToString("MMMM"));
                context_ex.wYear = Common.ArabicToThai(item.sd44.REPORTTODATETIME.Value.ToString("yyyy"));



                context_ex.FirstName = item.sd44.FIRSTNAME;
                context_ex.Salutation = item.sd44.SALUTATION;
                context_ex.LastName = item.sd44.LASTNAME;
                context_ex.IdentificationNumber = Common.ArabicToThai(item.sd44.IDENTIFICATIONNUMBER);
                context_ex.Zodiac = item.sd44.ZODIAC;
                context_ex.BirthDate = Common.ArabicToThai(item.sd44.BIRTHDATE.Value.ToString("d MMMM yy"));
                // Age is only the difference of calendar years. Someone born in December and
                // reported in January 21 years later shows 21, although only 20 full years have
                // passed.
                context_ex.Age = Common.ArabicToThai((item.sd44.REPORTTODATETIME.Value.Year - item.sd44.BIRTHDATE.Value.Year).ToString());
                // SD1 keeps the names of the education and the flaw (the registration screen saves
                // the combo text), so they are looked up by name. When no row matches,
                // FirstOrDefault yields null.
                string graduate = item.sd1.EDUCATION;
                // The query selects the same name it filters on. The result is therefore either
                // the stored text or null when the GRADUATEs table has no such name.
                var EDUCATION_Table = from edu in new MyConnection().GRADUATEs
                                      where edu.GRADUATENAME == graduate
                                      select edu.GRADUATENAME;

                context_ex.EDUCATION = Common.ArabicToThai(EDUCATION_Table.FirstOrDefault());
                        
                // Skill and occupation go through Common helpers only; their text is not passed
                // through ArabicToThai.
                context_ex.SKILL =Common.GETSKILL( item.sd1.SKILL);
                context_ex.FATHERNATIONALITY = item.sd1.FATHERNATIONALITY;
                string flaw = item.sd1.FLAW;

                var flaw_Table = from f1 in new MyConnection().SCARs
                                 where f1.SCARNAME == flaw
                                 select f1.SCARNAME;
                context_ex.FLAW = flaw_Table.FirstOrDefault();



                // Kept in a static field, so the value from the previous row stays visible until
                // this assignment.
                getPhone = item.sd1.PHONENUMBER;

                if (getPhone == null)
                {
                    number = null;
                }
                else
                {
                    // The Length > 10 test guarantees text after the comma: at least one character
                    // when the comma is at index 10, and at least two when it is at 9.
                    if (getPhone.Length > 10 && (getPhone.IndexOf(",") == 10 || getPhone.IndexOf(",") == 9))
                    {
                        // Only a comma at index 9 or 10 reaches here, so cut1..cut3 are always
                        // reassigned for this phone.
                        a = getPhone.IndexOf(",");
                        if (a == 10)
                        {
                            // Ten digits are split 2-4-4, so "0123456789" gives "01", "2345" and
                            // "6789".
                            getN1 = getPhone.Substring(0, a);
                            cut1 = getN1.Substring(0, 2);
                            cut2 = getN1.Substring(2, 4);
                            cut3 = getN1.Substring(6, 4);
                        }
                        else if (a == 9)
                        {
                            // Nine digits are split 1-4-4, so "012345678" gives "0", "1234" and
                            // "5678".
                            getN1 = getPhone.Substring(0, a);
                            cut1 = getN1.Substring(0, 1);
                            cut2 = getN1.Substring(1, 4);
                            cut3 = getN1.Substring(5, 4);
                        }


                        // The second number is everything after the comma. Any other length of at
                        // least 9 takes the 1-4-4 branch; a shorter one is printed as stored.
                        getN2 = getPhone.Substring(a + 1);
                        // A second number of 11 or more characters also goes through the 1-4-4
                        // split, and everything after its ninth character is dropped.
                        if (Convert.ToInt32(getN2.Length) == 10)
                        {
                            cut12 = getN2.Substring(0, 2);
                            cut22 = getN2.Substring(2, 4);
                            cut23 = getN2.Substring(6, 4);
                        }
                        else if (getN2.Length >= 9)
                        {
                            cut12 = getN2.Substring(0, 1);
                            cut22 = getN2.Substring(1, 4);
                            cut23 = getN2.Substring(5, 4);
                        }
                        // Traced example: "0123456789,012345678" becomes
                        // "01-2345-6789,0-1234-5678".
                        number = cut1 + "-" + cut2 + "-" + cut3 + "," + (getN2.Length >= 9 ? cut12 + "-" + cut22 + "-" + cut23 : getN2);
                    }
                    else
                    {
                        // For a single number, or one that cannot be split at the comma, lengths
                        // other than 9 or 10 skip both branches and are printed as stored.
                        a = getPhone.Length;
                        if (a == 10)
                        {
                            getN1 = getPhone.Substring(0, a);
                            cut1 = getN1.Substring(0, 2);
                            cut2 = getN1.Substring(2, 4);
                            cut3 = getN1.Substring(6, 4);
                        }
                        else if (a == 9)
                        {
                            cut1 = getPhone.Substring(0, 1);
                            cut2 = getPhone.Substring(1, 4);
                            cut3 = getPhone.Substring(5, 4);
                        }

                        // Only lengths 9 and 10 are hyphenated; an eight-digit value, for example,
                        // is printed exactly as stored.
                        number = (a == 10 || a == 9) ? cut1 + "-" + cut2 + "-" + cut3 : getPhone;
                    }
                }


                // The formatted phone, or null when no phone was stored, is converted to Thai
                // digits.
                context_ex.PHONENUMBER = Common.ArabicToThai(number);
                context_ex.ID = Common.ArabicToThai(item.sd1.ID); 
                context_ex.IDX = Common.ArabicToThai(item.sd1.IDX);
                // format_id is applied to the identification number after its digits have been
                // converted to Thai.
                context_ex.REGISTRATIONID = Common.format_id(Common.ArabicToThai(item.sd44.IDENTIFICATIONNUMBER));
                // The stored religion value is converted to long so it can match RELIGIONCD. The
                // report field is null when no RELIGIONs row has that code.
                long religion = Convert.ToInt64(item.sd1.RELIGIOUS);

                var Religious_Table = from rel in new MyConnection().RELIGIONs
                                      where rel.RELIGIONCD == religion
                                      select rel.RELIGIONNAME;
                context_ex.RELIGIOUS = Religious_Table.FirstOrDefault();


                context_ex.RunningNo = Common.ArabicToThai(item.sd1.RUNNINGNO.ToString());


                context_ex.OCCUPATION = Common.GETOccupation(item.sd1.OCCUPATION);


                // The office district comes from the logged-in profile rather than from the
                // registration, so it is the same for every row.
                string dis = Common.Profiles.DistrictId.ToString();
                string ddf = Common.GetDistrict(dis);
                // Substring(0, 3) needs a district name of at least three characters. A name that
                // does not start with the prefix "เขต" gets "อำเภอ " (with a trailing space) put
                // in front of it.
                if (ddf.Substring(0, 3) != "เขต")
                {
                    ddf = "อำเภอ " + ddf;
                }
                context_ex.userdistrict = ddf;
                context_ex.MotherNationality = item.sd1.FATHERNATIONALITY;
                context_ex.FatherHomeNo = Common.ArabicToThai(item.sd44.CENSUSHOMENO);
                // These father-address fields follow the same pattern as SubDistrict: the raw
                // stored code is used when the name lookup returns null.
                context_ex.FatherSubDistrict = Common.GetSubDistrict(item.sd44.CENSUSSUBDISTRICT);
                if (context_ex.FatherSubDistrict == null)
                {
                    context_ex.FatherSubDistrict = item.sd44.CENSUSSUBDISTRICT;
                }
                // f_AmphorKat is applied to the district name that GetDistrict looks up; a null
                // result falls back to the raw CENSUSDISTRICT value.
                context_ex.FatherDistrict = Common.f_AmphorKat(Common.GetDistrict(item.sd44.CENSUSDISTRICT));
                if (context_ex.FatherDistrict == null)
                {
                    context_ex.FatherDistrict = item.sd44.CENSUSDISTRICT;
                }
                context_ex.FatherCity = Common.GetProvince(item.sd44.CENSUSCITY);
                if (context_ex.FatherCity == null)
                {
                    context_ex.FatherCity = item.sd44.CENSUSCITY;
                }

                context_ex.IdCardIssueBy = item.sd44.IDCARDISSUEBY;
                context_ex.GovernmentID = Common.ArabicToThai(item.sd1.REGISTRATIONID);
                // Each row adds one entity, so several SD1 rows for the same person produce
                // several report records.
                List.Add(context_ex);
            }
           
            {
                // The report is bound to the finished list. The viewer opens without blocking
                // through Show, so the method returns while the window is still open.
                var report = new Registration.Report.rptSD1();
                report.SetDataSource(List);
                frmReportViewer v = new frmReportViewer();
                v.cryReportViewer.ReportSource = report;
                v.Show();
            }

           
        }

        /// <summary>
        /// Prints the transfer-of-domicile letter for each MOVEIN row of idCardno that is not a log
        /// row ("3"), using ex as the subject line. Does nothing if there are no rows.
        /// </summary>
        public static void BookHukOan1(string idCardno, string ex)
        {
            // One context serves both the MOVEIN query and the BASICDATa read inside the loop.
            var context = new MyConnection();
            string s = null;
            s = ex;
            // ToList runs the filter once; every remaining row becomes one letter in the report.
            var result = ((from Move in context.MOVEINs
                           where Move.INDENTIFICATIONNUMBER == idCardno && Move.STATUS != Constant.Constants.MOVEIN_LOG
                           select new { Move }).ToList());
            if (result.Count == 0)
            {
                return;
            }
            List<Sysaza.Client.WinApp.Registration.ReportEntity.tellMoveOut2Entity> List = new List<Sysaza.Client.WinApp.Registration.ReportEntity.tellMoveOut2Entity>();
            foreach (var item in result)
            {
                Sysaza.Client.WinApp.Registration.ReportEntity.tellMoveOut2Entity context_ex = new Registration.ReportEntity.tellMoveOut2Entity();

                // g_dis is the name of the destination district (NEWDISTRICT); it decides the
                // title and addressee used throughout the letter.
                g_dis = Common.GetDistrict(item.Move.NEWDISTRICT.ToString());
                ng_dis = Common.GetDistrict(item.Move.DISTRICT);
                // Substring(0, 3) requires a name of at least three characters. Without the "เขต"
                // prefix, the first title is used and "อำเภอ " is prepended; with it, the second
                // title is used and the name is kept as is. Either way user gets the final
                // district text.
                if (g_dis.Substring(0, 3) != "เขต")
                {
                    pp_people = "นาย";
                    g_dis = "อำเภอ " + g_dis;
                    user = g_dis;
                }
                else
                {
                    pp_people = "ผู้อำนวยการ";
                    user = g_dis;
                }
                // These fields describe the origin address. Its district and province names are
                // passed through f_Kat and f_province before their digits are converted.
                context_ex.CENSUSCITY = Common.ArabicToThai(Common.f_province(Common.GetProvince(item.Move.CITY)));
                context_ex.CENSUSDISTRICT = Common.ArabicToThai(Common.f_Kat(Common.GetDistrict(item.Move.DISTRICT)));
                context_ex.CENSUSHOMENO = Common.ArabicToThai(item.Move.HOMENO);
                // Missing village, road or soi values become empty strings carrying no label, so
                // they add nothing but spacing to the letter body.
                if (item.Move.MOO == null)
                {
                    context_ex.CENSUSMOO = "";
                }
                else
                {
                    context_ex.CENSUSMOO = "หมู่ " + Common.ArabicToThai(item.Move.MOO);
                }
                if (item.Move.ROAD == null)
                {
                    context_ex.CENSUSROAD = "";
                }
                else
                {
                    context_ex.CENSUSROAD = "ถนน " + Common.ArabicToThai(Common.GetRoad(item.Move.ROAD));
                }

                if (item.Move.SOI == null)
                {
                    context_ex.CENSUSSOI = "";
                }
                else
                {
                    context_ex.CENSUSSOI = "ซอย " + Common.ArabicToThai(item.Move.SOI);
                }

                // This reads the CENSUSDISTRICT value assigned above, so that assignment has to
                // come first. The same three-character prefix test picks the subdistrict label,
                // which is joined to the name without a space.
                if (context_ex.CENSUSDISTRICT.Substring(0, 3) != "เขต")
                {
                    context_ex.CENSUSSUBDISTRICT = "ตำบล" + Common.ArabicToThai(Common.GetSubDistrict(item.Move.SUBDISTRICT));
                }
                else
                {
                    context_ex.CENSUSSUBDISTRICT = "แขวง" + Common.ArabicToThai(Common.GetSubDistrict(item.Move.SUBDISTRICT));
                }

                // The first BASICDATa row is read again for every movement row. An empty table
                // leaves v null, and reading v.GOVNUMBER_MOI then throws NullReferenceException.
                var ss = from s1 in context.BASICDATa
                         select s1;
                BASICDATum v = ss.FirstOrDefault();

                context_ex.No = v.GOVNUMBER_MOI;

                
                // A null office road becomes "" before GetRoad is called. The subdistrict,
                // district and province codes are turned into text with ToString before each
                // lookup.
                context_ex.locationMovein = v.NAME_GOV_MOI + "\n" +
                                            Common.GetRoad(v.ROAD ?? "") + "  " +
                                            Common.GetSubDistrict(v.DISTRICT.ToString()) + "  " +
                                            Common.GetDistrict(v.AMPHUR.ToString()) + " " +
                                            Common.GetProvince(v.PROVINCE.ToString());

                // The addressee line is the chosen title followed by the district text held in
                // user.
                context_ex.people = pp_people + user;


                // The letter body draws on the static user and on the origin-address fields
                // computed above, so it must be built after them. The birth year uses the current
                // culture's "yyyy" format, and BIRTHDATE must be set. Null pieces add nothing,
                // because string concatenation treats null as empty.
                context_ex.pk = "              ด้วย"+user+"ได้รับคำร้องจากนาย" + item.Move.NAME + "  " + item.Move.LASTNAME + " " +
                                "" +
                                "ทหารกองเกินเกิด พ.ศ." +
                                item.Move.BIRTHDATE.Value.ToString("yyyy") + "  บุตรนาย" +
                                item.Move.FATHERNAME + " - " + item.Move.MOTHERNAME + "    " +
                                "ภูมิลำเนาทหารอยู่บ้านเลขที่" +
                                Common.ArabicToThai(item.Move.HOMENO) + " " +
                                Common.GetRoad(item.Move.ROAD) + "  " +
                                context_ex.CENSUSTROK + "  " +
                                context_ex.CENSUSSOI + "  " +
                                context_ex.CENSUSMOO + "  " +
                                context_ex.CENSUSSUBDISTRICT + "  " +
                                context_ex.CENSUSDISTRICT + "  " +
                                context_ex.CENSUSCITY + "  " +
                                "มีความประสงค์ขอย้ายภูมิลำเนาทหารมาอยู่บ้านเลขที่" +
                                Common.ArabicToThai(item.Move.NEWHOMENO) + "  " +
                                "หมู่ที่" +
                                Common.ArabicToThai(item.Move.NEWMOO) + " ** " +
                                Common.f_Kat(Common.GetDistrict(item.Move.NEWDISTRICT)) + " " +
                                Common.f_province(Common.GetProvince(item.Move.NEWCITY)) + " " +
                                "โดยย้ายติดตามบิดามารดาซึ่งไปประกอบอาชีพรับจ้าง\n" +
                                "              "+user+"ได้ตรวจสอบหลักฐานและสอบสวนแล้วเห็นว่านาย" + 
                                item.Move.NAME + "  " + 
                                item.Move.LASTNAME +
                                "  ได้ย้ายภูมิลำเนาไปมีที่อยู่เป็นหลักฐาน" +
                                "ถูกต้องตามพระราชบัญญัติรับราชการทหาร พ.ศ.๒๔๙๗ มาตรา ๑๒ วรรคสอง และไม่มีเจตนา"+
                                "หลีกเลี่ยงการเข้ารับราชการทหารแต่อย่างใด  จึงขอให้หักโอน" +
                                "นาย" +
                                item.Move.NAME + "  " + item.Move.LASTNAME+" ไปเป็นคนท้องที่"+user+"ต่อไป หรือหากขัดข้องประการใดโปรดแจ้งให้"+context_ex.CENSUSDISTRICT+"ทราบด้วย";
                
                // The letter is dated with the current month and year at print time, not with any
                // date stored on the movement row.
                context_ex.nDate = Common.ArabicToThai(System.DateTime.Now.ToString("MMMM yyyy"));
                // Every letter in this report gets the same subject, the ex argument passed by the
                // caller.
                context_ex.Subject = s;
                context_ex.Attach = "";

                List.Add(context_ex);
            }
            {
                // Shown the same way as SD1: the list is bound to the BookHukOan report and
                // displayed in a viewer window that does not block.
                var report = new Registration.Report.BookHukOan();
                report.SetDataSource(List);
                frmReportViewer v = new frmReportViewer();
                v.cryReportViewer.ReportSource = report;
                v.Show();
            }
        }
    }
}
