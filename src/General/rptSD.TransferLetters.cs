/*
 * Builds and opens Crystal Reports letters about transferring a person's military domicile between
 * districts, one entity per move record found for an identification number. Both methods query
 * MyConnection and return quietly when nothing matches. For each record they fill a
 * tellMoveOut2Entity with the old (census) and new address parts, a sender heading from the first
 * BASICDATa row, an addressee and a two-paragraph Thai letter body. They then bind the list to a
 * report and show it in a non-modal frmReportViewer. The static fields g_dis, user, pp_people and
 * nUser are rewritten on every record, so they keep the last record's values after a call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using System.Data.Common;
using System.ServiceModel;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;

using Telerik.WinControls;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using Sysaza.Client.WinApp.Registration.Report;
using CrystalDecisions.CrystalReports.Engine;
using System.Data.OleDb;
using AmiAgent;
using Microsoft.VisualBasic;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.General
{
    public partial class rptSD
    {

        /// <summary>
        /// Holds the district name of the most recent MOVEOUT record processed by BookHukOan1_Out;
        /// it is appended to the addressee title, and because it is public and static it stays
        /// readable after the call.
        /// </summary>
        public static string nUser;
        /// <summary>
        /// The signed-in profile's district is the sender (user) and the record's DISTRICT is the
        /// addressee; ex is copied unchanged into every entity's Subject.
        /// </summary>
        public static void BookHukOan1_Out(string idCardno, string ex)
        {


            MyConnection db = new MyConnection();
            string patternPage = null;
            patternPage = ex;

            // ToList materializes the rows, so the Count check and the loop work on one in-memory
            // list while further queries run on the same db inside the loop.
            var obj = (from Move in db.MOVEOUTs
                       where Move.INDENTIFICATIONNUMBER == idCardno

                       select new { Move }).ToList();
            // With no matching row the method ends without opening a viewer or telling the user.
            if (obj.Count == 0)
            {
                return;
            }

            List<tellMoveOut2Entity> listEntity = new List<tellMoveOut2Entity>();

            foreach (var item in obj)
            {

                // The prefix test compares the first three characters, the length of "เขต": a name
                // such as "เมือง" becomes "อำเภอ เมือง", while "เขตบางรัก" is kept as is. Names
                // shorter than three characters make Substring throw ArgumentOutOfRangeException.
                g_dis = Common.GetDistrict(Common.Profiles.DistrictId.ToString());
                ng_dis = Common.GetDistrict(item.Move.DISTRICT);
                if (g_dis.Substring(0, 3) != "เขต")
                {
                    g_dis = "อำเภอ " + g_dis;
                    user = g_dis;

                }
                else
                {
                    user = g_dis;
                }

                // The addressee's title depends on the destination kind: "ผู้อำนวยการ" for a "เขต"
                // and "นายอำเภอ" otherwise. nUser is the record's district in both branches.
                if (ng_dis.Substring(0, 3) != "เขต")
                {
                    pp_people = "นายอำเภอ";
                    ng_dis = "อำเภอ " + ng_dis;
                    nUser = Common.GetDistrict(item.Move.DISTRICT);
                }
                else
                {
                    pp_people = "ผู้อำนวยการ";

                    nUser = Common.GetDistrict(item.Move.DISTRICT);
                }
                // The unprefixed columns (CITY, DISTRICT, HOMENO…) feed the CENSUS* fields for the
                // old address, and the NEW* columns later feed the new address.
                var tell_Titem = new tellMoveOut2Entity();
                tell_Titem.CENSUSCITY = Common.ArabicToThai(Common.f_province(Common.GetProvince(item.Move.CITY)));
                tell_Titem.CENSUSDISTRICT = Common.ArabicToThai(Common.f_Kat(Common.GetDistrict(item.Move.DISTRICT)));
                tell_Titem.CENSUSHOMENO = Common.ArabicToThai(item.Move.HOMENO);

                // Each optional address part becomes "" when null so it adds only spacing to the
                // letter; a non-null empty value still gets its label, e.g. MOO "" yields "หมู่ ".
                if (item.Move.MOO == null)
                {
                    tell_Titem.CENSUSMOO = "";
                }
                else
                {
                    tell_Titem.CENSUSMOO = "หมู่ " + Common.ArabicToThai(item.Move.MOO);
                }

                if (item.Move.ROAD == null)
                {
                    tell_Titem.CENSUSROAD = "";
                }
                else
                {
                    // Only the road is resolved through Common.GetRoad; SOI and TROK are printed
                    // as stored.
                    tell_Titem.CENSUSROAD = "ถนน " + Common.ArabicToThai(Common.GetRoad(item.Move.ROAD));
                }

                if (item.Move.SOI == null)
                {
                    tell_Titem.CENSUSSOI = "";
                }
                else
                {
                    tell_Titem.CENSUSSOI = "ซอย " + Common.ArabicToThai(item.Move.SOI);
                }

                if (item.Move.TROK == null)
                {
                    tell_Titem.CENSUSTROK = "";
                }
                else
                {
                    tell_Titem.CENSUSTROK = "ตรอก " + Common.ArabicToThai(item.Move.TROK);
                }

                // The subdistrict label follows the converted district text: "แขวง" when it starts
                // with "เขต", otherwise "ตำบล". The test therefore depends on what f_Kat and
                // ArabicToThai return.
                if (tell_Titem.CENSUSDISTRICT.Substring(0, 3) != "เขต")
                {
                    tell_Titem.CENSUSSUBDISTRICT = ("ตำบล" + Common.ArabicToThai(Common.GetSubDistrict(item.Move.SUBDISTRICT)));
                }
                else
                {
                    tell_Titem.CENSUSSUBDISTRICT = ("แขวง" + Common.ArabicToThai(Common.GetSubDistrict(item.Move.SUBDISTRICT)));

                }

                // The new address repeats the same null and prefix rules, using the NEW* columns.
                tell_Titem.CITY = Common.ArabicToThai(Common.f_province( Common.GetProvince(item.Move.NEWCITY)));
                tell_Titem.DISTRICT = Common.ArabicToThai(Common.f_Kat(Common.GetDistrict(item.Move.NEWDISTRICT)));
                tell_Titem.HOMENO = Common.ArabicToThai(item.Move.NEWHOMENO);
                if (item.Move.NEWMOO == null)
                {
                    tell_Titem.MOO = "";
                }
                else
                {
                    tell_Titem.MOO = "หมู่ " + Common.ArabicToThai(item.Move.NEWMOO);
                }

                if (item.Move.NEWROAD == null)
                {
                    tell_Titem.ROAD = "";
                }
                else
                {
                    tell_Titem.ROAD = "ถนน " + Common.ArabicToThai(Common.GetRoad(item.Move.NEWROAD));
                }

                if (item.Move.NEWSOI == null)
                {
                    tell_Titem.SOI = "";
                }
                else
                {
                    tell_Titem.SOI = "ซอย " + Common.ArabicToThai(item.Move.NEWSOI);
                }

                if (item.Move.NEWTROK == null)
                {
                    tell_Titem.TROK = "";
                }
                else
                {
                    tell_Titem.TROK = "ตรอก " + Common.ArabicToThai(item.Move.NEWTROK);
                }
                if (tell_Titem.DISTRICT.Substring(0, 3) != "เขต")
                {
                    tell_Titem.SUBDISTRICT = ("ตำบล" + Common.ArabicToThai(Common.GetSubDistrict(item.Move.NEWSUBDISTRICT)));

                }
                else
                {
                    tell_Titem.SUBDISTRICT = ("แขวง" + Common.ArabicToThai(Common.GetSubDistrict(item.Move.NEWSUBDISTRICT)));
                }



                // Both lookups run once per record. FirstOrDefault without ordering means any
                // BASICDATa row may be chosen if several exist. At least one BASICDATa row and a
                // REGISTRATIONs row with BIRTHDATE set are needed, or the lines below fail on
                // null.
                var BasicQ = (from ss in db.BASICDATa select ss).FirstOrDefault();
                var Register = (from rg in db.REGISTRATIONs where rg.IDENTIFICATIONNUMBER == idCardno select rg).FirstOrDefault();

                tell_Titem.No = BasicQ.GOVNUMBER_MOI;
                // The sender block is the government name, a line break, then road, subdistrict,
                // district and province names; a null ROAD is replaced with "" before the lookup.
                tell_Titem.locationMovein =(BasicQ.NAME_GOV_MOI + "\n" + (Common.GetRoad(BasicQ.ROAD ?? "") + "  " + Common.GetSubDistrict(BasicQ.DISTRICT.ToString()) + "  " + Common.GetDistrict(BasicQ.AMPHUR.ToString()) + " " + Common.GetProvince(BasicQ.PROVINCE.ToString()))) ;

                // Title and district are joined with no space, e.g. "นายอำเภอ" followed directly
                // by the district name.
                tell_Titem.people = pp_people + nUser;

                // The body has two paragraphs split by "\n", each indented with leading spaces. It
                // states the request with the birth year from REGISTRATIONs, then the old address,
                // then the new one. It names the profile district (user) as the office that
                // checked the case and the record's old district as the one to notify.
                tell_Titem.pk ="              ด้วย"+user + "ได้รับคำร้องจากนาย"+item.Move.NAME+"  "+item.Move.LASTNAME+" ทหารกองเกินเกิด พ.ศ."+Register.BIRTHDATE.Value.ToString("yyyy")+"  บุตรนาย"+Register.FATHERNAME+" - "+Register.MOTHERNAME+"  ภูมิลำเนาทหารอยู่บ้านเลขที่"+Common.ArabicToThai(tell_Titem.CENSUSHOMENO)+" "+tell_Titem.CENSUSROAD+"  "+tell_Titem.CENSUSTROK+"  "+tell_Titem.CENSUSSOI+"  "+tell_Titem.CENSUSMOO+"  "+tell_Titem.CENSUSSUBDISTRICT+"  "+tell_Titem.CENSUSDISTRICT+"  "+tell_Titem.CENSUSCITY+"  มีความประสงค์ขอย้ายภูมิลำเนาทหารมาอยู่บ้านเลขที่"+Common.ArabicToThai(tell_Titem.HOMENO)+" "+tell_Titem.ROAD+"  "+tell_Titem.TROK+"  "+tell_Titem.SOI+"  "+tell_Titem.MOO+"  "+tell_Titem.SUBDISTRICT+"  "+tell_Titem.DISTRICT+"  "+tell_Titem.CITY+" โดยย้ายติดตามบิดามารดาซึ่งไปประกอบอาชีพรับจ้าง"+"\n"+"              "+user+"ได้ตรวจสอบหลักฐานและสอบสวนแล้วเห็นว่านาย"+item.Move.NAME +"  "+item.Move.LASTNAME+"  ได้ย้ายภูมิลำเนาไปมีที่อยู่เป็นหลักฐานถูกต้องตามพระราชบัญญัติรับราชการทหาร พ.ศ.๒๔๙๗ มาตรา ๑๒ วรรคสอง และไม่มีเจตนาหลีกเลี่ยงการเข้ารับราชการทหารแต่อย่างใด  จึงขอให้หักโอนนาย ไปเป็นคนท้องที่"+tell_Titem.DISTRICT+"ต่อไป หรือหากขัดข้องประการใดโปรดแจ้งให้"+tell_Titem.CENSUSDISTRICT+"ทราบด้วย";
                // Month names and the year come from the current thread culture's "d MMMM yyyy"
                // formatting before ArabicToThai is applied.
                tell_Titem.nDate = Common.ArabicToThai(DateTime.Now.ToString("d MMMM yyyy"));
                tell_Titem.Subject = patternPage;
                tell_Titem.Attach = "";
                listEntity.Add(tell_Titem);

            }
            // Show is non-modal, so the method returns while the viewer stays open and holds the
            // report.
            BookHukOan Report = new BookHukOan();
            Report.SetDataSource(listEntity);
            frmReportViewer frm = new frmReportViewer();
            frm.cryReportViewer.ReportSource = Report;
            frm.Show();
        }

        /// <summary>
        /// Builds the move-in counterpart from MOVEINs, skipping rows whose STATUS equals
        /// MOVEIN_LOG; the letter is addressed to the governor of the new province.
        /// </summary>
        public static void BookHukOan2(string idCardno, string ex)
        {
            
                MyConnection db = new MyConnection();
                string patternPage = null;
                patternPage = ex;

                var obj = (from Move in db.MOVEINs where Move.INDENTIFICATIONNUMBER == idCardno && Move.STATUS != Constant.Constants.MOVEIN_LOG select new { Move }).ToList();
                if (obj.Count == 0)
                {
                    return;
                }

                List<tellMoveOut2Entity> listEntity = new List<tellMoveOut2Entity>();

                foreach (var item in obj)
                {
                    var tell_Titem = new tellMoveOut2Entity();
                    // Same "เขต"/"อำเภอ " rule as in BookHukOan1_Out; this method sets neither
                    // ng_dis, pp_people nor nUser.
                    g_dis = Common.GetDistrict(Common.Profiles.DistrictId.ToString());
                    if (g_dis.Substring(0, 3) != "เขต")
                    {
                        g_dis = "อำเภอ " + g_dis;
                        user = g_dis;

                    }
                    else
                    {
                        user = g_dis;
                    }
                    tell_Titem.SUBDISTRICT = Common.ArabicToThai(Common.GetSubDistrict(item.Move.SUBDISTRICT));
                    tell_Titem.CENSUSCITY = Common.ArabicToThai(Common.f_province(Common.GetProvince(item.Move.CITY)));

                    // Unlike BookHukOan1_Out, CENSUSDISTRICT skips ArabicToThai, so the "เขต" test
                    // below sees f_Kat's output directly.
                    tell_Titem.CENSUSDISTRICT = (Common.f_Kat(Common.GetDistrict(item.Move.DISTRICT)));
                    tell_Titem.CENSUSHOMENO = Common.ArabicToThai(item.Move.HOMENO);

                    if (item.Move.MOO == null)
                    {
                        tell_Titem.CENSUSMOO = "";
                    }
                    else
                    {
                        tell_Titem.CENSUSMOO = "หมู่ " + Common.ArabicToThai(item.Move.MOO);
                    }

                    // No TROK column is read here; CENSUSTROK and TROK are never assigned in this
                    // method, yet the body still concatenates them, so they carry the entity's
                    // default values.
                    if (item.Move.ROAD == null)
                    {
                        tell_Titem.CENSUSROAD = "";
                    }
                    else
                    {
                        tell_Titem.CENSUSROAD ="ถนน "+Common.ArabicToThai(Common.GetRoad( item.Move.ROAD));
                    }

                    if (item.Move.SOI == null)
                    {
                        tell_Titem.CENSUSSOI = "";
                    }
                    else
                    {
                        tell_Titem.CENSUSSOI = "ซอย " + Common.ArabicToThai(item.Move.SOI);
                    }

                    if (tell_Titem.CENSUSDISTRICT.Substring(0, 3) != "เขต")
                    {
                        tell_Titem.CENSUSSUBDISTRICT = ("ตำบล" + Common.ArabicToThai(Common.GetSubDistrict(item.Move.SUBDISTRICT)));
                    }
                    else
                    {
                        tell_Titem.CENSUSSUBDISTRICT = ("แขวง" + Common.ArabicToThai(Common.GetSubDistrict(item.Move.SUBDISTRICT)));

                    }

                    tell_Titem.CITY = Common.ArabicToThai(Common.f_province(Common.GetProvince(item.Move.NEWCITY)));
                    tell_Titem.DISTRICT = Common.ArabicToThai(Common.f_Kat(Common.GetDistrict(item.Move.NEWDISTRICT)));
                    tell_Titem.HOMENO = Common.ArabicToThai(item.Move.NEWHOMENO);
                    if (item.Move.NEWMOO == null)
                    {
                        tell_Titem.MOO = "";
                    }
                    else
                    {
                        tell_Titem.MOO = "หมู่ " + Common.ArabicToThai(item.Move.NEWMOO);
                    }

                    if (item.Move.NEWROAD == null)
                    {
                        tell_Titem.ROAD = "";
                    }
                    else
                    {
                        tell_Titem.ROAD = "ถนน " + Common.ArabicToThai(Common.GetRoad(item.Move.NEWROAD));
                    }

                    if (item.Move.NEWSOI == null)
                    {
                        tell_Titem.SOI = "";
                    }
                    else
                    {
                        tell_Titem.SOI = "ซอย " + Common.ArabicToThai(item.Move.NEWSOI);
                    }

                    if (tell_Titem.DISTRICT.Substring(0, 3) != "เขต")
                    {
                        tell_Titem.SUBDISTRICT = ("ตำบล" + Common.ArabicToThai(Common.GetSubDistrict(item.Move.NEWSUBDISTRICT)));

                    }
                    else
                    {
                        tell_Titem.SUBDISTRICT = ("แขวง" + Common.ArabicToThai(Common.GetSubDistrict(item.Move.NEWSUBDISTRICT)));
                    }

                    // nDate must be set before pk is built, because the second paragraph embeds it
                    // as the effective date.
                    tell_Titem.nDate =( Common.ArabicToThai( DateTime.Now.ToString("d MMMM yyyy")));
                    // Queried once per record; at least one BASICDATa row is required, or the
                    // lines below fail on null.
                    var BasicQ = (from ss in db.BASICDATa select ss).FirstOrDefault();

                    #region อ่านค่า ที่อยู่ของ อบภ.
                    tell_Titem.locationMovein = BasicQ.NAME_GOV_MOI + "\n" + Common.GetRoad(BasicQ.ROAD ?? "") + "  " + Common.GetSubDistrict(  BasicQ.DISTRICT.ToString()) + "  " + Common.GetDistrict( BasicQ.AMPHUR.ToString()) + " " + Common.GetProvince(BasicQ.PROVINCE.ToString());
                    #endregion
                    tell_Titem.No = BasicQ.GOVNUMBER_MOI;


                    // The province name comes straight from GetProvince, without the f_province
                    // step used for the CITY field.
                    tell_Titem.people = "ผู้ว่าราชการจังหวัด" + Common.GetProvince(item.Move.NEWCITY);



                    // The sender name here is f_Kat(g_dis) and the birth year comes from the
                    // MOVEIN row itself, not from REGISTRATIONs. HOMENO is already converted at
                    // 274, and the second paragraph opens with the old district followed by the
                    // new district and the date.
                    tell_Titem.pk ="               ด้วย" + Common.f_Kat(g_dis) + " ได้รับคำร้องจาก " + item.Move.NAME + " " + item.Move.LASTNAME + "   ทหารกองเกินเกิด พ.ศ. " + item.Move.BIRTHDATE.Value.ToString("yyyy") + "  บุตร" + item.Move.FATHERNAME + " - " + item.Move.MOTHERNAME + item.Move.LASTNAME + "  ภูมิลำเนาทหารอยู่บ้านเลขที่ " + Common.ArabicToThai(item.Move.HOMENO) + " " + tell_Titem.CENSUSROAD + " " + tell_Titem.CENSUSTROK + " " + tell_Titem.CENSUSSOI + " " + tell_Titem.CENSUSMOO + "  " + tell_Titem.CENSUSSUBDISTRICT + "  " + tell_Titem.CENSUSDISTRICT + "  " + tell_Titem.CENSUSCITY + "  มีความประสงค์ขอย้ายภูมิลำเนาทหารไปอยู่บ้านเลขที่ " + tell_Titem.HOMENO + " " + tell_Titem.ROAD + "  " + tell_Titem.TROK + "  " + tell_Titem.SOI + "  " + tell_Titem.MOO + "  " + tell_Titem.SUBDISTRICT + "  " + tell_Titem.DISTRICT + "  " + tell_Titem.CITY + "  โดยย้ายติดตามบิดามารดาซึ่งไปประกอบอาชีพรับจ้าง มีที่อยู่เป็นหลักฐานถูกต้องตามพระราชบัญญัติรับราชการทหาร พ.ศ.๒๔๙๗ มาตรา ๑๒ วรรคสอง และไม่มีเจตนาหลีกเลี่ยงการเข้ารับราชการทหารแต่อย่างใด "+
"\n"+"               " + tell_Titem.CENSUSDISTRICT + " ได้ตรวจสอบหักโอน ไปเป็นคนท้องที่" + tell_Titem.DISTRICT + " ตั้งแต่วันที่   " + tell_Titem.nDate + " รายละเอียดตามสิ่งที่ส่งมาด้วย  " + tell_Titem.DISTRICT + "จึงได้รับลงบัญชีทหารกองเกินให้ตามระเบียบ อนึ่ง  เป็นคนที่อยู่ในกำหนดเรียกเข้ารับราชการทหาร จึงได้มอบหมายเรียก (แบบ สด.๓๕) ให้เจ้าตัวรับไปด้วยแล้ว";

                    tell_Titem.Subject = patternPage;
                    tell_Titem.Attach = "";
                    listEntity.Add(tell_Titem);
                }
                // The type name is fully qualified because inside rptSD the simple name
                // BookHukOan2 would resolve to this method.
                Sysaza.Client.WinApp.Registration.Report.BookHukOan2 Report = new Sysaza.Client.WinApp.Registration.Report.BookHukOan2();
                Report.SetDataSource(listEntity);
                frmReportViewer frm = new frmReportViewer();
                frm.cryReportViewer.ReportSource = Report;
                frm.Show();

            
        }
    }
}
