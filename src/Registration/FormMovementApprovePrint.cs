/*
 * Handles printing after a military domicile transfer. Each button finds the person's latest
 * non-log MOVEIN row joined to his REGISTRATION, using the ID number passed to the constructor. It
 * then either fills a one-row entity list for a report shown in frmReportViewer or hands the ID to
 * a General.rptSD method. ButtonSD12, radButton2 and radButton4 build their letter text here from
 * address codes resolved through Common helpers. When the form was opened with strPrint "update",
 * radButton1 and radButton2 first copy the move's new address into the registration's census
 * fields and save. The clientApp field serves ButtonSD12, radButton1 and radButton2, while
 * radButton4 opens its own connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;
using Sysaza.Client.WinApp.Constant;
using Sysaza.Client.WinApp.Movement.ReportEntity;


namespace Sysaza.Client.WinApp.Registration
{
    public partial class FormMovementApprovePrint : RadForm
    {
        /// <summary>
        /// Print mode from the constructor. Only the exact value "update" makes radButton1 and
        /// radButton2 write the new address into REGISTRATIONs.
        /// </summary>
        private string strP;
        /// <summary>
        /// Passed through unchanged to General.rptSD.pk14MoveIn, together with txtpk14.
        /// </summary>
        private string typeM;
        private string txtpk14;


        /// <summary>
        /// Static, so the district strings that radButton4 computes are shared by every instance of
        /// this form and overwritten on each of its clicks.
        /// </summary>
        public static string g_dis, pp_people, user, ng_dis, nUser;

        /// <summary>
        /// Context shared by ButtonSD12, radButton1 and radButton2. radButton1 and radButton2 also
        /// edit and save the registration through it.
        /// </summary>
        MyConnection clientApp = new MyConnection();
        /// <summary>
        /// National ID that keys every query and every delegated print call. It stays empty until
        /// the constructor sets it.
        /// </summary>
        private string idCardNo = string.Empty;

        /// <summary>
        /// InitializeComponent runs first so the controls exist. The four arguments are only
        /// stored, and nothing is queried until a button is clicked.
        /// </summary>
        public FormMovementApprovePrint(string idNo,string strPrint,string typeMove,string txtPk14)
    {
        this.InitializeComponent();
        this.idCardNo = idNo;
        this.strP = strPrint;
        this.typeM = typeMove;
        this.txtpk14 = txtPk14;
    }

        /// <summary>
        /// Builds the transfer reply letter as one rptSD12Entity and shows it through the
        /// tellMoveOut report.
        /// </summary>
        private void ButtonSD12_Click(object sender, EventArgs e)
        {
            // Takes the man's latest MOVEIN row that is not a log row ("3"), the one
            // FormMovementApprove2 shows, joined to his registration. Every field below reads from
            // that pair, so there must be a matching row in both tables.
            var rpt = (from l in clientApp.MOVEINs
                       join regist in clientApp.REGISTRATIONs on l.INDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER
                       where l.INDENTIFICATIONNUMBER == idCardNo && l.STATUS != Constants.MOVEIN_LOG
                       orderby l.REQUESTDATE descending
                       select new { l, regist }
                        ).FirstOrDefault();

            rptSD12Entity entity;
            List<rptSD12Entity> i_entity = new List<rptSD12Entity>();

            entity = new rptSD12Entity();
            // loginAmphur comes from the logged-in profile, not from the move row.
            entity.loginAmphur = Common.Profiles.DistrictName.ToString();
            entity.oHomeNo = Common.ArabicToThai(rpt.l.HOMENO.ToString());
            if (rpt.l.SOI!="")
            {
                entity.oSoi = Common.ArabicToThai(rpt.l.SOI);
            }
            else
            {
                entity.oSoi = "";
            }
            // ROAD is tested for null, while SOI above is tested for empty. A non-null road gets
            // the "ถนน " prefix and its name from Common.GetRoad.
            if (rpt.l.ROAD==null)
            {
                 entity.oRoad ="";
            }
            else
            {
                entity.oRoad = "ถนน " + Common.GetRoad(rpt.l.ROAD.ToString());
            }
            

            entity.moveAmphur = Common.GetDistrict(rpt.l.NEWDISTRICT);
            // The subdistrict label depends on the district name. If its first three characters
            // are "เขต" the prefix is "แขวง", otherwise "ตำบล". The name needs at least three
            // characters, because Substring(0, 3) throws on a shorter one.
            if (entity.moveAmphur.Substring(0, 3) != "เขต")
            {
                entity.moveDistrict = "ตำบล" + Common.ArabicToThai(Common.GetSubDistrict(rpt.l.NEWSUBDISTRICT));
            }
            else
            {
                entity.moveDistrict = "แขวง" + Common.ArabicToThai(Common.GetSubDistrict(rpt.l.NEWSUBDISTRICT));
            }

            // The same prefix rule applies to the old address, but driven by DISTRICT instead of
            // NEWDISTRICT.
            entity.oAmphur = Common.GetDistrict(rpt.l.DISTRICT);
            if (entity.oAmphur.Substring(0, 3) != "เขต")
            {
                entity.oDistrict = "ตำบล" + Common.ArabicToThai(Common.GetSubDistrict(rpt.l.SUBDISTRICT));
            }
            else
            {
                entity.oDistrict = "แขวง" + Common.ArabicToThai(Common.GetSubDistrict(rpt.l.SUBDISTRICT));
            }

            entity.oProvince = Common.f_province(Common.GetProvince(rpt.l.CITY));
            // WRITTENDATE must have a value, since .Value throws InvalidOperationException on
            // null. Adding 543 years gives the Thai Buddhist-era year, so a date in 2009 yields
            // 2552.
            entity.moveAddDay = Common.ArabicToThai(rpt.regist.WRITTENDATE.Value.Day.ToString());
            entity.moveAddMonth = Common.ArabicToThai(rpt.regist.WRITTENDATE.Value.Month.ToString());
            entity.moveAddYear = Common.ArabicToThai(rpt.regist.WRITTENDATE.Value.AddYears(543).Year.ToString());
            entity.moveAttachfile = "";
            // moveGorPlace and moveProvinceBefore hold the new province's plain name. moveProvince
            // holds the same name passed through f_province, and moveGovernor holds the old
            // province.
            entity.moveGorPlace = Common.GetProvince(rpt.l.NEWCITY);
            entity.moveGovernor = Common.GetProvince(rpt.l.CITY);
            entity.moveHomeNo = Common.ArabicToThai(rpt.l.NEWHOMENO);
            entity.moveMonth = Common.GetMonthName(DateTime.Now.Month);
            entity.moveMoo = "หมู่ " + Common.ArabicToThai(rpt.l.NEWMOO);
            // Pairs the father's and mother's first names and ends with the father's last name,
            // giving "A - B C" for father A C and mother B.
            entity.moveNameFather = rpt.regist.FATHERFIRSTNAME + " - " + rpt.regist.MOTHERFIRSTNAME + " " + rpt.regist.FATHERLASTNAME;
            entity.moveNameLastname = rpt.regist.FIRSTNAME + "  " + rpt.regist.LASTNAME;
            entity.moveNameMother = rpt.regist.MOTHERFIRSTNAME + "  " + rpt.regist.MOTHERLASTNAME;
            entity.moveProvince = Common.f_province(Common.GetProvince(rpt.l.NEWCITY));
            entity.moveProvinceBefore = Common.GetProvince(rpt.l.NEWCITY);
            // Only one street part is printed, in the order road, soi, trok. With NEWROAD "" and
            // NEWSOI "5", the result is "ซอย " plus ArabicToThai("5"). If all three are empty,
            // moveTrokSoi is not assigned here.
            if (rpt.l.NEWROAD != "")
            {
                entity.moveTrokSoi = "ถนน "+Common.GetRoad(rpt.l.NEWROAD);
            }
            else if (rpt.l.NEWSOI != "")
            {
                entity.moveTrokSoi = "ซอย " + Common.ArabicToThai(rpt.l.NEWSOI);
            }
            else if (rpt.l.NEWTROK != "")
            {
                entity.moveTrokSoi = "ตรอก " + Common.ArabicToThai(rpt.l.NEWTROK);
            }
            // Formatted with the current culture, so the month name and year follow that culture's
            // calendar. moveYear, by contrast, adds 543 explicitly.
            entity.ndate = Common.ArabicToThai(DateTime.Now.ToString("MMMM yyyy"));
            // locationMove is derived from the registration's census district, people from the
            // move's new district.
            entity.locationMove = Common.f_location(Common.GetDistrict(rpt.regist.CENSUSDISTRICT));
            entity.people = Common.f_people(Common.GetDistrict(rpt.l.NEWDISTRICT));
            entity.moveType = "";
            entity.moveTypeArmy = "";
            entity.moveYear = Common.ArabicToThai(DateTime.Now.AddYears(543).Year.ToString());
            // The body text is assembled from fields set above, so they must be filled before this
            // line. It quotes the old address with its soi (oSoi), the new one with its street part
            // (moveTrokSoi), and dates the transfer with ndate.
            entity.Data = "                ตามหนังสือที่อ้างถึง ได้ขอหักโอนนาย" + rpt.regist.FIRSTNAME + "  " + rpt.regist.LASTNAME + " ทหารกองเกินเกิด พ.ศ. " + Common.ArabicToThai(rpt.regist.BIRTHDATE.Value.ToString("yyyy")) + "  บุตร" + Common.GETSALUTE(rpt.regist.FATHERSALUTE) + rpt.regist.FATHERFIRSTNAME + " - "+Common.GETSALUTE(rpt.regist.MOTHERSALUTE) +rpt.regist.MOTHERFIRSTNAME + "  " + rpt.regist.MOTHERLASTNAME + " ภูมิลำเนาทหารอยู่บ้านเลขที่ " + entity.oHomeNo + " " + entity.oRoad + " " + entity.oSoi + " " + entity.oDistrict + " " + Common.f_AmphorKat(entity.oAmphur) + " " + entity.oProvince + " ย้ายภูมิลำเนาทหารมาอยู่บ้านเลขที่ " + entity.moveHomeNo + "  " + entity.moveMoo + " " + entity.moveTrokSoi + " " + entity.moveDistrict + " " + Common.f_AmphorKat(entity.moveAmphur) + " " + entity.moveProvince + "  นั้น \n                "+ Common.f_AmphorKat(Common.GetDistrict(rpt.regist.CENSUSDISTRICT)) + " ได้ตรวจสอบหลักฐานแล้วถูกต้องตรงกัน จึงไม่ขัดข้องและขอหักโอนนาย" + rpt.regist.FIRSTNAME + "  " + rpt.regist.LASTNAME + "  มาเป็นคนมีภูมิลำเนาทหารอยู่ในท้องที่" + Common.f_AmphorKat(entity.oAmphur) + " " + entity.oProvince + "   ตั้งแต่วันที่   " + entity.ndate + "  เป็นต้นไป ";


            // The report binds to a list even though it holds a single entity.
            i_entity.Add(entity);
            Report.tellMoveOut rs = new Report.tellMoveOut();
            rs.SetDataSource(i_entity);

            // Show is non-modal, so this form stays open and the other letters can still be
            // printed from it.
            frmReportViewer build = new frmReportViewer();
            build.cryReportViewer.ReportSource = rs;

            build.Show();
        }

        private void radButton3_Click(object sender, EventArgs e)
        {
           // Passes only the ID. strP is not consulted, so this button never updates the
           // registration.
           General.rptSD.SD1(idCardNo);
        }

        private void radButton1_Click(object sender, EventArgs e)
        {

            // Same latest non-log move-in lookup as ButtonSD12. Here it only supplies the new
            // address fields for the update.
            var rpt = (from l in clientApp.MOVEINs
                       join regist in clientApp.REGISTRATIONs on l.INDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER
                       where l.INDENTIFICATIONNUMBER == idCardNo && l.STATUS != Constants.MOVEIN_LOG
                       orderby l.REQUESTDATE descending
                       select new { l, regist }
                       ).FirstOrDefault();

            // In update mode the registration's census address becomes the move's new address. It
            // is saved before pk14MoveIn runs, and each click repeats the same write.
            if (strP=="update")
            {
                // Reloads the registration by ID rather than reusing rpt.regist. If none exists,
                // the update and its dialog are skipped but the print call still runs.
                var sta = clientApp.REGISTRATIONs.Where(r => r.IDENTIFICATIONNUMBER == idCardNo).FirstOrDefault();
                if (sta!=null)
                {
                    sta.CENSUSHOMENO = rpt.l.NEWHOMENO;
                    sta.CENSUSCITY = rpt.l.NEWCITY;
                    sta.CENSUSDISTRICT = rpt.l.NEWDISTRICT;
                    sta.CENSUSMOO = rpt.l.NEWMOO;
                    sta.CENSUSPOSTALCODE = rpt.l.NEWPOSTALCODE;
                    sta.CENSUSROAD = rpt.l.NEWROAD;
                    sta.CENSUSSOI = rpt.l.NEWSOI;
                    sta.CENSUSSUBDISTRICT = rpt.l.NEWSUBDISTRICT;
                    sta.CENSUSTROK = rpt.l.NEWTROK;

                    // All nine census fields are committed by the one SaveChanges call.
                    clientApp.Add(sta);
                    clientApp.SaveChanges();
                    General.Dialogs.SaveComplete("ภูมิลำเนาใหม่");
                }
            }

            // Runs in every mode. typeM and txtpk14 are used only here.
            General.rptSD.pk14MoveIn(idCardNo,typeM,txtpk14);
        }

        private void radButton2_Click(object sender, EventArgs e)
        {
            // Same lookup as the other buttons. With no matching row the handler returns before
            // any entity, update or report is made.
            var rpt = (from l in clientApp.MOVEINs
                       join regist in clientApp.REGISTRATIONs on l.INDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER
                          where l.INDENTIFICATIONNUMBER == idCardNo && l.STATUS != Constants.MOVEIN_LOG
                       orderby l.REQUESTDATE descending
                       select new { l, regist }
                        ).FirstOrDefault();

            if (rpt == null)
                return;

            rptSD12Entity entity;
            List<rptSD12Entity> i_entity = new List<rptSD12Entity>();
            entity = new rptSD12Entity();
            entity.loginAmphur = Common.Profiles.DistrictName.ToString();
            entity.oHomeNo = Common.ArabicToThai(rpt.l.HOMENO.ToString());
            // Here the old soi, new soi and new trok are copied as stored, without ArabicToThai,
            // unlike in ButtonSD12.
            if (rpt.l.SOI != "")
            {
                entity.oSoi = rpt.l.SOI;
            }
            else
            {
                entity.oSoi = "";
            }
            if (rpt.l.ROAD == null)
            {
                entity.oRoad = "";
            }
            else
            {
                entity.oRoad = "ถนน " + Common.GetRoad(rpt.l.ROAD);
            }
            entity.oAmphur = Common.GetDistrict(rpt.l.DISTRICT);
            if (entity.oAmphur.Substring(0, 3) != "เขต")
            {
                entity.oDistrict = "ตำบล" + Common.ArabicToThai(Common.GetSubDistrict(rpt.l.SUBDISTRICT));
            }
            else
            {
                entity.oDistrict = "แขวง" + Common.ArabicToThai(Common.GetSubDistrict(rpt.l.SUBDISTRICT));
            }

            entity.oProvince = Common.f_province(Common.GetProvince(rpt.l.CITY));
            entity.moveAddDay = Common.ArabicToThai(rpt.regist.WRITTENDATE.Value.Day.ToString());
            entity.moveAddMonth = Common.ArabicToThai(rpt.regist.WRITTENDATE.Value.Month.ToString());
            entity.moveAddYear = Common.ArabicToThai(rpt.regist.WRITTENDATE.Value.AddYears(543).Year.ToString());
            // moveAmphur goes through f_Kat before the "เขต" test, so the prefix rule checks
            // f_Kat's result rather than the raw district name.
            entity.moveAmphur = Common.f_Kat(Common.GetDistrict(rpt.l.NEWDISTRICT));
            entity.moveAttachfile = "";
            entity.moveBirthYear = Common.ArabicToThai(rpt.regist.BIRTHDATE.Value.ToString("yyyy"));
            entity.moveDay = Common.ArabicToThai(DateTime.Now.Day.ToString());
            if (entity.moveAmphur.Substring(0, 3) != "เขต")
            {
                entity.moveDistrict = "ตำบล" + Common.ArabicToThai(Common.GetSubDistrict(rpt.l.NEWSUBDISTRICT));
            }
            else
            {
                entity.moveDistrict = "แขวง" + Common.ArabicToThai(Common.GetSubDistrict(rpt.l.NEWSUBDISTRICT));
            }
            entity.moveFloor = "";
            entity.moveGorPlace = Common.GetProvince(rpt.l.NEWCITY);
            entity.moveGovernor = Common.GetProvince(rpt.l.CITY);
            entity.moveHomeNo = Common.ArabicToThai(rpt.l.NEWHOMENO);
            entity.moveLastname = "";
            entity.moveMark = "";
            entity.moveMonth = Common.GetMonthName(DateTime.Now.Month);
            // This letter labels the village "หมู่ที่ ", whereas ButtonSD12 uses "หมู่ ".
            entity.moveMoo = "หมู่ที่ " + Common.ArabicToThai(rpt.l.NEWMOO);
            entity.moveNameFather = rpt.regist.FATHERFIRSTNAME + " - " + rpt.regist.MOTHERFIRSTNAME + " " + rpt.regist.FATHERLASTNAME;
            entity.moveNameLastname = rpt.regist.FIRSTNAME + "  " + rpt.regist.LASTNAME;
            entity.moveNameMother = rpt.regist.MOTHERFIRSTNAME + "  " + rpt.regist.MOTHERLASTNAME;
            entity.moveProvince = Common.f_province(Common.GetProvince(rpt.l.NEWCITY));
            entity.moveProvinceBefore = Common.GetProvince(rpt.l.NEWCITY);
            entity.moveScar = "";
            // Same road, soi, trok precedence as ButtonSD12, except that "ถนน" is written here
            // without a trailing space.
            if (rpt.l.NEWROAD != "")
            {
                entity.moveTrokSoi = "ถนน" + Common.GetRoad(rpt.l.NEWROAD);
            }
            else if (rpt.l.NEWSOI != "")
            {
                entity.moveTrokSoi = "ซอย " + rpt.l.NEWSOI;
            }
            else if (rpt.l.NEWTROK != "")
            {
                entity.moveTrokSoi = "ตรอก " + rpt.l.NEWTROK;
            }
            entity.moveType = "";
            entity.moveTypeArmy = "";
            entity.moveYear = Common.ArabicToThai(DateTime.Now.AddYears(543).Year.ToString());
            // The old address in this body lists oSoi but not oRoad. Everything after the new
            // address is fixed text that does not change with the record.
            entity.Data = "                  ด้วย"+Common.GETSALUTE(rpt.regist.SALUTATION)+ entity.moveNameLastname+ " ทหารกองเกินเกิด พ.ศ." + entity.moveBirthYear + " บุตร "+ entity.moveNameFather+"เดิมเป็นผู้ที่มีภูมิลำเนาทหารอยู่บ้านเลขที่  " + entity.oHomeNo + " "+entity.oSoi+" "+entity.oDistrict+" "+Common.f_AmphorKat(entity.oAmphur)+" "+entity.oProvince+" ได้ย้ายภูมิลำเนาทหารไปอยู่บ้านเลขที่ "+entity.moveHomeNo + " "+entity.moveMoo + " "+entity.moveTrokSoi + " " +entity.moveDistrict + Common.f_AmphorKat(entity.moveAmphur) + " "+entity.moveProvince + " โดยย้ายไปประกอบอาชีพและมีที่อยู่เป็นหลักฐานถูกต้องตามพระราชบัญญัติรับราชการทหาร พ.ศ. ๒๔๙๗ มาตรา ๑๒ วรรคสอง แก้ไขเพิ่มเติมโดยพระราชบัญญัติรับราชการทหาร (ฉบับที่ ๔) พ.ศ. ๒๕๑๖ ซึ่งเป็นผู้ที่อยู่ในกำหนดเรียกปี พ.ศ. ๒๕๕๒ บัญชีคนผ่อนผัน จำนวน ๖๐ รายละเอียดตามสำเนาหนังสือที่ ชบ ๐๘๐๒/๑๙๙ ลงวันที่   ๒๓ มกราคม ๒๕๕๒  จำนวน  ๑  ชุด ที่แนบมาพร้อมนี้";
            i_entity.Add(entity);

            if (rpt != null)
            {
                // In update mode the census address is overwritten and saved before the report is
                // built, the same write radButton1 does.
                if (strP == "update")
                {
                    var sta = clientApp.REGISTRATIONs.Where(r => r.IDENTIFICATIONNUMBER == idCardNo).FirstOrDefault();
                    if (sta != null)
                    {
                        sta.CENSUSHOMENO = rpt.l.NEWHOMENO;
                        sta.CENSUSCITY = rpt.l.NEWCITY;
                        sta.CENSUSDISTRICT = rpt.l.NEWDISTRICT;
                        sta.CENSUSMOO = rpt.l.NEWMOO;
                        sta.CENSUSPOSTALCODE = rpt.l.NEWPOSTALCODE;
                        sta.CENSUSROAD = rpt.l.NEWROAD;
                        sta.CENSUSSOI = rpt.l.NEWSOI;
                        sta.CENSUSSUBDISTRICT = rpt.l.NEWSUBDISTRICT;
                        sta.CENSUSTROK = rpt.l.NEWTROK;

                        clientApp.Add(sta);
                        clientApp.SaveChanges();
                        General.Dialogs.SaveComplete("ภูมิลำเนาใหม่");
                    }
                }


                // MoprovOut is bound to the one-entity list and shown non-modally.
                Registration.Report.MoprovOut rpt2 = new Registration.Report.MoprovOut();
                rpt2.SetDataSource(i_entity);

                frmReportViewer build2 = new frmReportViewer();
                build2.cryReportViewer.ReportSource = rpt2;

                build2.Show();
            }
        }

        /// <summary>
        /// Builds the report to the province, one letter for the same move-in row the other
        /// buttons read.
        /// </summary>
        private void radButton4_Click(object sender, EventArgs e)
        {
            // This new local MyConnection hides the field, so the query runs on its own context.
            MyConnection clientApp = new MyConnection();

            // Keeps the same latest-row rule, but Take(1).ToList() yields a list, so the loop
            // below runs at most once.
            var rpt = (from Move in clientApp.MOVEINs
                       join regist in clientApp.REGISTRATIONs on Move.INDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER
                       where Move.INDENTIFICATIONNUMBER == idCardNo && Move.STATUS != Constants.MOVEIN_LOG
                       orderby Move.REQUESTDATE descending
                       select new { regist, Move }
                      ).Take(1).ToList();

             if (rpt.Count==0 )
                 return;

            List<Registration.ReportEntity.tellMoveOut2Entity> i_entity = new List<Registration.ReportEntity.tellMoveOut2Entity>();
            foreach (var l in rpt)
            {
                Registration.ReportEntity.tellMoveOut2Entity entity = new Registration.ReportEntity.tellMoveOut2Entity();

                // g_dis is the profile's district name. When it does not start with "เขต" it
                // becomes "อำเภอ " plus the name, and user copies the result in either case before
                // going into locationMovein.
                g_dis = Common.GetDistrict(Common.Profiles.DistrictId.ToString());
                ng_dis = Common.GetDistrict(l.Move.DISTRICT);
                
                if (g_dis.Substring(0, 3) != "เขต")
                {
                    g_dis = "อำเภอ " + g_dis;
                    user = g_dis;
                }
                else
                {
                    user = g_dis;
                }

                if (ng_dis.Substring(0, 3) != "เขต")
                {
                    pp_people = "ผู้ว่าการอำเภอ";
                    ng_dis = "อำเภอ " + ng_dis;
                    nUser = Common.GetDistrict(Common.Profiles.DistrictId.ToString());

                }
                else
                {
                    pp_people = "ผู้อำนวยการ";
                    nUser = Common.GetDistrict(Common.Profiles.DistrictId.ToString());
                }
                
                
                entity.locationMovein = user;
                // The addressee is built from the registration's census province.
                entity.people = "ผู้ว่าราชการจังหวัด" + Common.GetProvince(l.regist.CENSUSCITY);
                
                // Each optional address part maps null to "" and passes anything else through
                // ArabicToThai. An empty string is not caught here and goes through ArabicToThai.
                if (l.regist.CENSUSMOO == null)
                {
                    entity.CENSUSMOO = "";
                }
                else
                {
                    entity.CENSUSMOO = Common.ArabicToThai(l.regist.CENSUSMOO);
                }
                
                if (l.regist.CENSUSROAD == null)
                {
                    entity.CENSUSROAD = "";
                }
                else
                {
                    entity.CENSUSROAD = Common.ArabicToThai(Common.GetRoad(l.regist.CENSUSROAD));
                }
                
                if (l.regist.CENSUSSOI == null)
                {
                    entity.CENSUSSOI = "";
                }
                else
                {
                    entity.CENSUSSOI = Common.ArabicToThai(l.regist.CENSUSSOI);
                }
                
                
                if (l.regist.CENSUSTROK == null)
                {
                    entity.CENSUSTROK = "";
                }
                else
                {
                    entity.CENSUSTROK = Common.ArabicToThai(l.regist.CENSUSTROK);
                }
                
                if (l.regist.MOO == null)
                {
                    entity.MOO = "";
                }
                else
                {
                    entity.MOO = Common.ArabicToThai(l.regist.MOO);
                }
                if (l.regist.ROAD == null)
                {
                    entity.ROAD = "";
                }
                else
                {
                    entity.ROAD = Common.ArabicToThai(Common.GetRoad(l.regist.ROAD));
                }
                if (l.regist.SOI == null)
                {
                    entity.SOI = "";
                }
                else
                {
                    entity.SOI = Common.ArabicToThai(l.regist.SOI);
                }
                if (l.regist.TROK == null)
                {
                    entity.TROK = "";
                }
                else
                {
                    entity.TROK = Common.ArabicToThai(l.regist.TROK);
                }
                // DISTRICT comes from the move's new district, and its name picks the prefix, but
                // the subdistrict name below comes from the registration's SUBDISTRICT code.
                entity.DISTRICT = Common.GetDistrict(l.Move.NEWDISTRICT);

                if (entity.DISTRICT.Substring(0, 3) != "เขต")
                {
                    entity.SUBDISTRICT = "ตำบล" + Common.ArabicToThai(Common.GetSubDistrict(l.regist.SUBDISTRICT));
                }
                else
                {
                    entity.SUBDISTRICT = "แขวง" + Common.ArabicToThai(Common.GetSubDistrict(l.regist.SUBDISTRICT));
                }



                entity.CITY = Common.f_province(Common.GetProvince(l.Move.NEWCITY));
                // The census subdistrict always gets "ตำบล " whatever its district is, and the
                // census province always gets "จังหวัด ".
                entity.CENSUSSUBDISTRICT = "ตำบล " + Common.GetSubDistrict(l.regist.CENSUSSUBDISTRICT);
                entity.CENSUSCITY = "จังหวัด " + Common.GetProvince(l.regist.CENSUSCITY);
                entity.CENSUSDISTRICT = Common.GetDistrict(l.regist.CENSUSDISTRICT);
                entity.nDate = Common.ArabicToThai(DateTime.Now.ToString("MMMM yyyy"));
                entity.Subject = "ทหารกองเกินย้ายภูมิลำเนาทหาร";
                entity.Attach = "";
                // The house numbers are the move's old and new ones, as on the other letters here.
                entity.CENSUSHOMENO = Common.ArabicToThai(l.Move.HOMENO);
                entity.HOMENO = Common.ArabicToThai(l.Move.NEWHOMENO);
                // The letter body reads CITY, MOO, TROK, SOI, SUBDISTRICT and the census fields
                // set above, so all of them must be filled before this line.
                entity.pk ="              ด้วย" +Common.f_AmphorKat(l.regist.CENSUSDISTRICT)+ " ได้รับแจ้งจาก" + Common.f_AmphorKat(l.Move.NEWDISTRICT)+ " " + entity.CITY + " ว่ามีความประสงค์ขอให้หักโอน"+Common.GETSALUTE(l.regist.SALUTATION) +l.regist.FIRSTNAME + "  " + l.regist.LASTNAME + " ทหารกองเกินเกิด พ.ศ. " + Common.ArabicToThai(l.regist.BIRTHDATE.Value.ToString("yyyy")) + "  บุตร"+Common.GETSALUTE(l.regist.FATHERSALUTE)+l.regist.FATHERFIRSTNAME+" - "+ Common.GETSALUTE(l.regist.MOTHERSALUTE) +l.regist.MOTHERNAME + "  " + l.regist.MOTHERLASTNAME + " ภูมิลำเนาทหารอยู่บ้านเลขที่ "+entity.CENSUSHOMENO+" "+ entity.CENSUSROAD+" "+entity.CENSUSSUBDISTRICT +" "+entity.CENSUSDISTRICT+" "+entity.CENSUSCITY +" ไปเป็นคนมีภูมิลำเนาทหารอยู่บ้านเลขที่ " + entity.HOMENO + "  " + entity.MOO + " "+ entity.TROK+ " "+entity.SOI+ " "+entity.SUBDISTRICT + " " +entity.DISTRICT+ " "+entity.CITY +" โดยได้ย้ายติดตามบิดา มารดา ที่ไปประกอบอาชีพรับจ้าง มีที่อยู่เป็นหลักฐานถูกต้องตามพระราชบัญญัติรับราชการทหาร พ.ศ.๒๔๙๗ มาตรา ๑๒ วรรคสอง และไม่มีเจตนาหลีกเลี่ยงการเข้ารับราชการทหารแต่อย่างใด รายละเอียดตามสิ่งที่ส่งมาด้วย\n              "+Common.f_AmphorKat(l.regist.CENSUSDISTRICT) +"ได้ตรวจสอบหลักฐานแล้วถูกต้องตรงกัน จึงได้หักโอน"+Common.GETSALUTE(l.regist.SALUTATION) + l.regist.FIRSTNAME + "  " + l.regist.LASTNAME + " ไปเป็นคนมีภูมิลำเนาทหารอยู่ในท้องที่"+entity.SUBDISTRICT+" "+entity.CITY+ "   ตั้งแต่วันที่  " + entity.nDate+" พร้อมกับได้จำหน่ายบัญชีทหารกองเกิน(แบบ สด.๑),บัญชีเรียกฯ(แบบ สด.๑๖) และหลักฐานที่เกี่ยวข้องเรียบร้อยแล้ว ";
                

                i_entity.Add(entity);
            }

            // tellMoveOut2 is a different report from ButtonSD12's tellMoveOut and binds to
            // tellMoveOut2Entity rows.
            Registration.Report.tellMoveOut2 rs = new Registration.Report.tellMoveOut2();
            rs.SetDataSource(i_entity);

            frmReportViewer build = new frmReportViewer();
            build.cryReportViewer.ReportSource = rs;

            build.Show();
        }

        private void FormMovementApprovePrint_Load(object sender, EventArgs e)
        {
            // cboTemp is already set invisible in InitializeComponent. Hiding it again at load
            // keeps it out of view.
            cboTemp.Hide();
        }
    }
}
