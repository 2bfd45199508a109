/*
 * Builds three printable reports from database rows and shows each one in a report viewer window.
 * Each static method queries through a new MyConnection with LINQ and returns without opening
 * anything when the query finds no rows. Otherwise it turns each row into a flat entity, sets the
 * list as the data source of a Crystal report, and shows that report in a frmReportViewer.
 * BookHukOan2_Out writes a move-out letter from a MOVEOUTs record, Die_data uses text stored in
 * EXCEPTIONALs, and SD20 lists registrations whose exceptional type matches. The static fields are
 * written by Die_data on every pass.
 */
using System.Linq;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using CrystalDecisions.CrystalReports.Engine;
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using System.Web;
using System.Web.Hosting;
using System.Web.SessionState;


namespace Sysaza.Client.WinApp.General
{
    public partial class rptSD
    {
        /// <summary>
        /// Static fields that Die_data reassigns for each row. g_dis2 is read back from the user's
        /// profile district every time, so its prefix is never added twice.
        /// </summary>
        public static string g_dis2, user2, ng_dis2;
        /// <summary>
        /// Makes one letter entity per MOVEOUTs record for the given identification number, then
        /// shows them in the BookHukOan2 report. The ex argument becomes each entity's Subject.
        /// </summary>
        static public void BookHukOan2_Out(string idCardno, string ex)
        {

            MyConnection dc = new MyConnection();
            string exs = null;
            exs = ex;
            // Each element wraps the record in an anonymous type, so later code reads the columns
            // through item.Move.
            var Move = (from m in dc.MOVEOUTs
                       where m.INDENTIFICATIONNUMBER == idCardno
                       select new { Move = m }).ToList();
            if (Move.Count == 0) return; //ถ้าค่าเท่ากับ 0 ให้ออก
            List<tellMoveOut2Entity> tempData = new List<tellMoveOut2Entity>();
            foreach (var item in Move)
            {
                tellMoveOut2Entity temp = new tellMoveOut2Entity();
                // g_dis holds the profile district name. Later in this pass it is read into the
                // opening of the letter text in pk.
                g_dis = Common.GetDistrict(Common.Profiles.DistrictId.ToString());


                temp.SUBDISTRICT = Common.ArabicToThai(Common.GetSubDistrict(item.Move.SUBDISTRICT));
                temp.CENSUSCITY = Common.ArabicToThai(Common.f_province(Common.GetProvince(item.Move.CITY)));
                temp.CENSUSDISTRICT = Common.ArabicToThai(Common.f_Kat(Common.GetDistrict(item.Move.DISTRICT)));
                // The CENSUS* fields hold the current address from the record's plain columns. The
                // unprefixed fields below hold the destination address from the NEW* columns.
                temp.CENSUSHOMENO = Common.ArabicToThai(item.Move.HOMENO);
                
                
                // A null address part becomes an empty string rather than a labelled value. This
                // keeps the fixed spacing in the letter text built from these fields.
                if (item.Move.MOO == null)
                {
                    temp.CENSUSMOO = "";
                }
                else
                {
                    temp.CENSUSMOO = "หมู่ " + Common.ArabicToThai(item.Move.MOO);
                }
                
                if (item.Move.ROAD == null)
                {
                    temp.CENSUSROAD = "";
                }

                else
                {
                    temp.CENSUSROAD = "ถนน " + Common.ArabicToThai(Common.GetRoad(item.Move.ROAD));

                }
                
                if (item.Move.TROK == null)
                {
                    temp.CENSUSTROK = "";
                }

                else
                {
                    temp.CENSUSTROK = "ตรอก " + Common.ArabicToThai(item.Move.TROK);
                }
                
                if (item.Move.SOI == null)
                {
                    temp.CENSUSSOI = "";
                }
                else
                {
                    temp.CENSUSSOI = "ซอย " + Common.ArabicToThai(item.Move.SOI);
                }
                // Chooses the subdistrict label from the formatted district name: a name starting
                // with "เขต" gets "แขวง", any other gets "ตำบล". The name needs at least three
                // characters for Substring(0, 3).
                if (temp.CENSUSDISTRICT.Substring(0, 3) != "เขต")
                {
                    temp.CENSUSSUBDISTRICT = "ตำบล" + Common.ArabicToThai(Common.GetSubDistrict(item.Move.SUBDISTRICT));
                }
                else
                {
                    temp.CENSUSSUBDISTRICT = "แขวง" + Common.ArabicToThai(Common.GetSubDistrict(item.Move.SUBDISTRICT));

                }


                temp.CITY = Common.ArabicToThai(Common.f_province(Common.GetProvince(item.Move.NEWCITY)));
                temp.DISTRICT = Common.ArabicToThai(Common.f_Kat(Common.GetDistrict(item.Move.NEWDISTRICT)));
                temp.HOMENO = Common.ArabicToThai(item.Move.NEWHOMENO);
                if (item.Move.NEWMOO == null)
                {
                    temp.MOO = "";
                }
                else
                {
                    temp.MOO = "หมู่ " + Common.ArabicToThai(item.Move.NEWMOO);
                }

                if (item.Move.NEWROAD == null)
                {
                    temp.ROAD = "";
                }

                else
                {
                    temp.ROAD = "ถนน " + Common.ArabicToThai(Common.GetRoad(item.Move.NEWROAD));

                }
                if (item.Move.NEWSOI == null)
                {
                    temp.SOI = "";
                }

                else
                {
                    temp.SOI = "ซอย " + Common.ArabicToThai(item.Move.NEWSOI);

                }

                if (item.Move.NEWTROK == null)
                {

                    temp.TROK = "";
                }

                else
                {

                    temp.TROK = "ตรอก " + Common.ArabicToThai(item.Move.NEWTROK);
                }
                // Applies the same prefix rule as the current address, this time to the
                // destination district.
                if (temp.DISTRICT.Substring(0, 3) != "เขต")
                {
                    temp.SUBDISTRICT = "ตำบล" + Common.ArabicToThai(Common.GetSubDistrict(item.Move.NEWSUBDISTRICT));
                }
                else
                {
                    temp.SUBDISTRICT = "แขวง" + Common.ArabicToThai(Common.GetSubDistrict(item.Move.NEWSUBDISTRICT));

                }






                // Neither query depends on the current record. Every pass reads the first
                // BASICDATa row and the first registration for idCardno.
                var BasicDAt = (from ss in dc.BASICDATa select ss).FirstOrDefault();
                var rig = (from rg in dc.REGISTRATIONs where rg.IDENTIFICATIONNUMBER == idCardno select rg).FirstOrDefault();

                // The issuing office block: the office name, then a line break, then road,
                // subdistrict, district and province resolved from BASICDATa codes. A null ROAD is
                // passed as an empty string.
                temp.locationMovein = BasicDAt.NAME_GOV_MOI + "\n" + Common.GetRoad(BasicDAt.ROAD ?? "") + "  " + Common.GetSubDistrict(BasicDAt.DISTRICT.ToString()) + "  " + Common.GetDistrict(BasicDAt.AMPHUR.ToString()) + " " + Common.GetProvince(BasicDAt.PROVINCE.ToString());
                temp.No = BasicDAt.GOVNUMBER_MOI;
                // The current date formatted with the current culture's month name, then passed
                // through ArabicToThai. It has to be set before pk, which repeats it inside the
                // letter.
                temp.nDate = Common.ArabicToThai(System.DateTime.Now.ToString("d MMMM yyyy"));
                // The letter is addressed by the province of the record's current CITY.
                temp.people = ("ผู้ว่าราชการจังหวัด" + (Common.GetProvince(item.Move.CITY)));
                // Assembles the letter body from the record's name, the registration's birth year
                // and parents, and the address fields set above. Those fields must be filled
                // before this line runs. The leading spaces indent each paragraph, and the "\n"
                // splits the text into two paragraphs.
                temp.pk = "               " + "ด้วย" + Common.f_Kat(g_dis) + " ได้รับคำร้องจาก" + "นาย" + item.Move.NAME + "  " + item.Move.LASTNAME + "   " + "ทหารกองเกินเกิด พ.ศ. " + rig.BIRTHDATE.Value.ToString("yyyy") + "  " + "บุตร" + "นาย" + rig.FATHERNAME + " - " + rig.MOTHERNAME + "  " + "ภูมิลำเนาทหารอยู่บ้านเลขที่ " + Common.ArabicToThai(item.Move.HOMENO) + " " + temp.CENSUSROAD + " " + temp.CENSUSTROK + " " + temp.CENSUSSOI + " " + temp.CENSUSMOO + "  " + temp.CENSUSSUBDISTRICT + "  " + temp.CENSUSDISTRICT + "  " + temp.CENSUSCITY + "  " + "มีความประสงค์ขอย้ายภูมิลำเนาทหารไปอยู่บ้านเลขที่ " + (temp.HOMENO) + " " + temp.ROAD + "  " + temp.TROK + "  " + temp.SOI + "  " + temp.MOO + "  " + temp.SUBDISTRICT + "  " + temp.DISTRICT + "  " + temp.CITY + "  " + "โดยย้ายติดตามบิดามารดาซึ่งไปประกอบอาชีพรับจ้าง มีที่อยู่เป็นหลักฐานถูกต้องตามพระราชบัญญัติรับราชการทหาร พ.ศ.๒๔๙๗ มาตรา ๑๒ วรรคสอง และไม่มีเจตนาหลีกเลี่ยงการเข้ารับราชการทหารแต่อย่างใด " + "\n" + "               " + temp.CENSUSDISTRICT + " ได้ตรวจสอบหักโอน ไปเป็นคนท้องที่" + temp.DISTRICT + " ตั้งแต่วันที่   " + temp.nDate + " รายละเอียดตามสิ่งที่ส่งมาด้วย " + " " + temp.DISTRICT + "จึงได้รับลงบัญชีทหารกองเกินให้ตามระเบียบ อนึ่ง " + " " + "เป็นคนที่อยู่ในกำหนดเรียกเข้ารับราชการทหาร จึงได้มอบหมายเรียก (แบบ สด.๓๕) ให้เจ้าตัวรับไปด้วยแล้ว";
                temp.Subject = exs;
                temp.Attach = "";
                tempData.Add(temp);
            }
            {

                // The block only limits the scope of rpt and frm. Show opens the viewer without
                // waiting, so the method returns while the report is still on screen.
                Sysaza.Client.WinApp.Registration.Report.BookHukOan2  rpt = new Sysaza.Client.WinApp.Registration.Report.BookHukOan2();
                rpt.SetDataSource(tempData);
                frmReportViewer frm = new frmReportViewer();
                frm.cryReportViewer.ReportSource = rpt;
                frm.Show();
            }
        }
        /// <summary>
        /// Shows the rptDie_data report for one identification number. Each EXCEPTIONALs row for
        /// that number that has a matching registration gives one entity.
        /// </summary>
        static public void Die_data(string idCardno, string ex)
        {

            MyConnection dc = new MyConnection();
            string exs = null;
            exs = ex;
            // The inner join drops exceptional rows that have no registration. More than one
            // registration or exceptional row for the same number yields one pair per match.
            var Move = (from m in dc.EXCEPTIONALs
                       join rgt in dc.REGISTRATIONs on m.IDENTIFICATIONNUMBER equals rgt.IDENTIFICATIONNUMBER
                       where m.IDENTIFICATIONNUMBER == idCardno
                       select new { rgt, Move = m }).ToList();
            if (Move.Count == 0) return; //ถ้าค่าเท่ากับ 0 ให้ออก
            List<tellMoveOut2Entity> tempData = new List<tellMoveOut2Entity>();
            foreach (var item in Move)
            {
                tellMoveOut2Entity temp = new tellMoveOut2Entity();
                g_dis2 = Common.GetDistrict(Common.Profiles.DistrictId.ToString());
                // ng_dis2 stores the registration's district name. Nothing later in this method
                // reads it.
                ng_dis2 = Common.GetDistrict(item.rgt.DISTRICT);
                // A profile district name that does not start with "เขต" gets the "อำเภอ " prefix.
                // A name that already starts with it is used unchanged. Either way user2 becomes
                // the sender location on the report.
                if (g_dis2.Substring(0, 3) != "เขต")
                {
                    g_dis2 = "อำเภอ " + g_dis2;
                    user2 = g_dis2;
                }

                else
                {
                    user2 = g_dis2;
                }
                temp.locationMovein = user2;
                temp.people = ("ผู้ว่าราชการจังหวัด" + (Common.GetProvince(item.rgt.CITY)));
                // The report body comes straight from the stored PK14 text, with no formatting
                // applied here.
                temp.pk = item.Move.PK14;
                // Only the month and year, formatted with the current culture.
                temp.nDate = Common.ArabicToThai(System.DateTime.Now.ToString("MMMM yyyy"));

                temp.Subject = exs;
                temp.Attach = "";
                tempData.Add(temp);
            }
            {

                Sysaza.Client.WinApp.Registration.Report.rptDie_data rpt = new Sysaza.Client.WinApp.Registration.Report.rptDie_data();
                rpt.SetDataSource(tempData);
                frmReportViewer frm = new frmReportViewer();
                frm.cryReportViewer.ReportSource = rpt;
                frm.Show();
            }
        }
        
        /// <summary>
        /// Lists every registration that joins to an EXCEPTIONALs row whose TYPE equals ex, and
        /// shows them in the rptSD20 report. A person with several matching rows appears once per
        /// row.
        /// </summary>
        static public void SD20(string ex)
        {
            MyConnection dc = new MyConnection();

            var SD = (from sd44 in dc.REGISTRATIONs
                     join exc in dc.EXCEPTIONALs
                         on sd44.IDENTIFICATIONNUMBER equals exc.IDENTIFICATIONNUMBER
                     where exc.TYPE == ex
                     select new { exc, sd44 }).ToList();

            if (SD.Count == 0) return; //ถ้าค่าเท่ากับ 0 ให้ออก
            List<rptSD20Entity> tempData = new List<rptSD20Entity>();

            foreach (var item in SD)
            {
                rptSD20Entity temp = new rptSD20Entity();
                

                // Age is the report year minus the birth year, with months and days ignored. For
                // example, birth in December of year Y and a report in January of year Y+21 gives
                // 21. Both dates must have a value, since .Value is read directly.
                temp.Age = Common.ArabicToThai((item.sd44.REPORTTODATETIME.Value.Year - item.sd44.BIRTHDATE.Value.Year).ToString());
                // Unlike BookHukOan2_Out, this method adds no labels and no null handling: each
                // column is resolved and passed through ArabicToThai as it is.
                temp.CENSUSCITY = Common.ArabicToThai(Common.GetProvince(item.sd44.CENSUSCITY));
                temp.CENSUSDISTRICT = Common.ArabicToThai(Common.GetDistrict(item.sd44.CENSUSDISTRICT));
                temp.CENSUSHOMENO = Common.ArabicToThai(item.sd44.CENSUSHOMENO);
                temp.CENSUSMOO = Common.ArabicToThai(item.sd44.CENSUSMOO);
                temp.CENSUSPOSTALCODE = Common.ArabicToThai(item.sd44.CENSUSPOSTALCODE);
                temp.CENSUSROAD = Common.ArabicToThai(Common.GetRoad(item.sd44.CENSUSROAD));
                temp.CENSUSSOI = Common.ArabicToThai(item.sd44.CENSUSSOI);
                temp.CENSUSSUBDISTRICT = Common.ArabicToThai(Common.GetSubDistrict(item.sd44.CENSUSSUBDISTRICT));
                temp.CENSUSTROK = Common.ArabicToThai(item.sd44.CENSUSTROK);
                // Only the parents' first names are copied.
                temp.FATHERNAME = item.sd44.FATHERFIRSTNAME;
                temp.MOTHERNAME = item.sd44.MOTHERFIRSTNAME;

                temp.SubDistrict = Common.ArabicToThai(Common.GetSubDistrict(item.sd44.SUBDISTRICT));
                temp.Soi = Common.ArabicToThai(item.sd44.SOI);
                temp.Moo = Common.ArabicToThai(item.sd44.MOO);
                temp.Trok = Common.ArabicToThai(item.sd44.TROK);
                temp.Road = Common.ArabicToThai(Common.GetRoad(item.sd44.ROAD));
                temp.Province = Common.ArabicToThai(Common.GetProvince(item.sd44.CITY));
                temp.District = Common.ArabicToThai(Common.GetDistrict(item.sd44.DISTRICT));
                temp.HomeNo = Common.ArabicToThai(item.sd44.HOMENO);
                // First and last name joined by two spaces.
                temp.Fullname = (item.sd44.FIRSTNAME + "  " + item.sd44.LASTNAME);
                // The birth year is formatted with the current culture's calendar before
                // conversion.
                temp.BirthYear = Common.ArabicToThai((item.sd44.BIRTHDATE.Value.ToString("yyyy")));


                tempData.Add(temp);

            }




            {
                // Binds the list to the rptSD20 report and shows it without waiting, as the other
                // two methods do.
                Sysaza.Client.WinApp.Registration.Report.rptSD20 rpt = new Sysaza.Client.WinApp.Registration.Report.rptSD20();
                rpt.SetDataSource(tempData);
                frmReportViewer frm = new frmReportViewer();
                frm.cryReportViewer.ReportSource = rpt;
                frm.Show();
            }
        }
    }
}
