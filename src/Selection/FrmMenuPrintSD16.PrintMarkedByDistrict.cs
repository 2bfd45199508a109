/*
 * Builds and shows a Crystal Reports list of the people selected in one census district for the
 * chosen person type and selection year. It joins registration and selection rows, then turns each
 * pair into one report row: identity and address text passed through the Common helpers, the mark
 * receipt date, classification, illness reason, attendance, final result and a remark taken from
 * qualification or exception records. Each person triggers several more queries on the shared
 * `connection` context. Later blocks overwrite fields set by earlier ones, so the exception checks
 * near the end of the loop decide the final remark and dash-filled columns. The finished rows are
 * sorted and bound to the report, which opens in a viewer window.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using System.Linq.Expressions;
using Telerik.WinControls.UI;

using Sysaza.Client.WinApp.General;
using Sysaza.Client.WinApp.Registration.ReportEntity;

using Sysaza.Client.WinApp.Selection;

using System;
using System.Drawing.Imaging;
using System.Collections.Generic;
using System.Linq;
using Sysaza.Client.WinApp.Registration.Report;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using Telerik.WinControls;
using Telerik.WinControls.UI;

 namespace Sysaza.Client.WinApp.Selection
 {
     public partial class FrmMenuPrintSD16 : RadForm
     {
         /// <summary>
         /// Reads the person type from cboAcc and the district and date from the form's Amphor and
         /// datee fields, then prints one row per matching person. It returns without opening
         /// anything when the query finds nobody.
         /// </summary>
         private void prindSD16HaveAmphor2()
         {
             // cboAcc must have a selected value here, since SelectedValue is dereferenced
             // directly; this code is reused below as the PERSONTYPE filter and to pick the
             // type-name column.
             string typeACC = cboAcc.SelectedValue.ToString();

             // Only the year of datee is compared with the selection date, so every selection in
             // that calendar year is included; ordering by SD16NO gives the loop its input order,
             // which the final sort then replaces.
             var listMark = (from rg in connection.REGISTRATIONs
                             join ss in connection.SELECTIONs
                             on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                             where rg.CENSUSDISTRICT == Amphor && ss.PERSONTYPE == typeACC && ss.SELECTIONDATE.Value.Year == DateTime.Parse(datee).Year
                             orderby ss.SD16NO
                             select new { ss, rg }).ToList();
             List<Sysaza.Client.WinApp.Registration.ReportEntity.rptSD16Entity> list = new List<Sysaza.Client.WinApp.Registration.ReportEntity.rptSD16Entity>();
             // No report is shown when the join returns no rows.
             if (listMark.Count == 0)
                 return;
             foreach (var getSd2 in listMark)
             {
                 var sd = new rptSD16Entity();
                 // Types 1, 2 and 5 print the combo text in the TypeName125 column and types 3 and
                 // 4 in TypeName34, with the unused column blanked.
                 if (typeACC == "1" || typeACC == "2" || typeACC == "5")
                 {
                     sd.TypeName125 = cboAcc.Text;
                     sd.TypeName34 = "";
                 }
                 else
                 {
                     sd.TypeName125 = "";
                     sd.TypeName34 = cboAcc.Text;
                 }
                 //เลขบัตร //
                 sd.IDENTIFICATIONNUMBER = Sysaza.Client.WinApp.General.Common.ArabicToThai(Sysaza.Client.WinApp.General.Common.format_id(getSd2.rg.IDENTIFICATIONNUMBER));
                 // ปีที่เลือก //
                 sd.SelectYear = getSd2.ss.SELECTIONDATE.Value.ToString("yyyy");
                 // อำเภอ //
                 sd.SelectAmphor = Sysaza.Client.WinApp.General.Common.GetDistrict(Sysaza.Client.WinApp.General.Common.Profiles.DistrictId.ToString());
                 //  จังหวัด  //
                 sd.SelectProvince = Sysaza.Client.WinApp.General.Common.GetProvince(Sysaza.Client.WinApp.General.Common.Profiles.ProvinceId.ToString());
                 // คำนำหน้า + ชื่อ //                       
                 sd.Firstname = getSd2.rg.FIRSTNAME;
                 // คำนำหน้า + นามสกุล //                      
                 sd.Lastname = getSd2.rg.LASTNAME;
                 //  มารดา //
                 sd.MotherName = getSd2.rg.MOTHERFIRSTNAME + "\n" + getSd2.rg.MOTHERLASTNAME;
                 // บิดา //
                 sd.FatherName = getSd2.rg.FATHERFIRSTNAME + " \n" + getSd2.rg.FATHERLASTNAME;
                 //อายุ //
                 sd.Age = (getSd2.ss.SELECTIONDATE.Value.Year - getSd2.rg.BIRTHDATE.Value.Year).ToString();
                 //ปีเกิด //
                 sd.BirthYear = getSd2.rg.BIRTHDATE.Value.ToString("yyyy");
                 //เลข43 //
                 if (getSd2.ss.SD43NO == null) { sd.SD43NO = ""; } else { sd.SD43NO = getSd2.ss.SD43NO.ToString(); }
                 // แสดง ถ้าเป็นด้วยแทน //
                 if (getSd2.ss.REPFIRSTNAME == null)
                 {
                     sd.Noted = "";
                 }
                 else
                 {
                     sd.Noted = "แจ้งแทน\n" + getSd2.ss.REPFIRSTNAME + "  " + getSd2.ss.REPLASTNAME;
                 }
                 // ที่อยู่กรณีที่พิมพ์  //
                 sd.CENSUSSUBDISTRICT = Sysaza.Client.WinApp.General.Common.GetSubDistrict(getSd2.rg.CENSUSSUBDISTRICT);
                 // This converted house number is replaced further down by the raw value, with or
                 // without the moo line.
                 sd.CENSUSHOMENO = Sysaza.Client.WinApp.General.Common.ArabicToThai(getSd2.rg.CENSUSHOMENO);
                 sd.CENSUSCITY = Sysaza.Client.WinApp.General.Common.GetProvince(getSd2.rg.CENSUSCITY);

                 // The district name from GetDistrict is passed through f_noKat before it is
                 // stored.
                 sd.CENSUSDISTRICT = Sysaza.Client.WinApp.General.Common.f_noKat(Sysaza.Client.WinApp.General.Common.GetDistrict(getSd2.rg.CENSUSDISTRICT));

                 sd.CENSUSPOSTALCODE = Sysaza.Client.WinApp.General.Common.ArabicToThai(getSd2.rg.CENSUSPOSTALCODE);
                 // Road, trok and soi parts are appended to Address only when present, each with
                 // its own prefix, in that fixed order.
                 if (!string.IsNullOrEmpty(getSd2.rg.CENSUSROAD))
                 {
                     sd.Address += " ถนน" + Sysaza.Client.WinApp.General.Common.ArabicToThai(Sysaza.Client.WinApp.General.Common.GetRoad(getSd2.rg.CENSUSROAD));
                 }

                  if (!string.IsNullOrEmpty(getSd2.rg.CENSUSTROK))
                 {
                     sd.Address += " ตรอก" + Sysaza.Client.WinApp.General.Common.ArabicToThai(getSd2.rg.CENSUSTROK);
                 }

                  if (!string.IsNullOrEmpty(getSd2.rg.CENSUSSOI))
                 {
                     sd.Address += " ซอย" + Sysaza.Client.WinApp.General.Common.ArabicToThai(getSd2.rg.CENSUSSOI);
                 }

                 // When CENSUSMOO is set, the house number gets a second line with the moo, e.g.
                 // house "12" and moo "3" print as "12\n ม.3".
                 if (getSd2.rg.CENSUSMOO == null)
                     sd.CENSUSHOMENO = getSd2.rg.CENSUSHOMENO;
                 else if (getSd2.rg.CENSUSMOO != null)
                     sd.CENSUSHOMENO = getSd2.rg.CENSUSHOMENO + "\n ม." + getSd2.rg.CENSUSMOO;
                 sd.No = getSd2.ss.SD16NO.ToString();
                 // The SD1 running number is found by matching REGISTRATIONID to the
                 // identification number; only the first match is used.
                 sd.NoSD1 = (from sd1 in connection.SD1
                             where sd1.REGISTRATIONID == getSd2.ss.IDENTIFICATIONNUMBER
                             select sd1.RUNNINGNO).FirstOrDefault().ToString();

                 // yYear is the birth year plus 18, e.g. a birth year of 2003 gives "2021"; the
                 // year text comes from ToString("yyyy") under the current culture.
                 sd.yYear = (int.Parse(getSd2.rg.BIRTHDATE.Value.ToString("yyyy")) + 18).ToString();

                 // A person whose selection remark matches this exact text skips all the
                 // examination steps: the remark is copied to Mark and every result column shows
                 // "-".
                 if (getSd2.ss.SELECTIONREMARK == "ไม่มารับหมายตามม.25")
                 {
                     sd.Mark = "ไม่มารับหมายตามม.25";

                     sd.ResultCome = "-";
                     sd.ResultSick = "-";
                     sd.Type = "-";
                     sd.Height = "-";
                     sd.Weight = "-";
                     sd.Rebel = "-";
                     sd.ResultLast = "-";

                 }
                 else
                 {

                     // Only the first DATEMARK for the identification number is read.
                     var HAVEMARK = (from m in connection.MARKs
                                     where m.IDENTIFICATION == getSd2.ss.IDENTIFICATIONNUMBER
                                     select m.DATEMARK).FirstOrDefault();


                     string date1 = HAVEMARK.ToString();
                     // An empty string from ToString leaves Mark blank; otherwise the text is
                     // parsed back to a date and printed under the mark heading as "d MMMyy", e.g.
                     // 5 March 2024 gives "5 Mar24" with English month names.
                     if (date1 == null || date1 == "")
                     {
                         sd.Mark = "";
                     }
                     else
                     {
                         DateTime daterr = DateTime.Parse(date1);
                         sd.Mark = "รับหมาย\n" + daterr.ToString("d MMMyy");
                     }


                     // การรับราชการทหาร
                     if (getSd2.ss.CLASSIFY == null)
                     {
                         sd.Type = "";
                     }
                     else
                     {
                         sd.Type = getSd2.ss.CLASSIFY.ToString();
                     }


                     // ORTHER_SICK, when filled, is printed as the illness text; otherwise
                     // classification 1 prints a fixed text and any other classification looks up
                     // its opinion in SELECTION_SICKs.
                     if (getSd2.ss.ORTHER_SICK == null || getSd2.ss.ORTHER_SICK == "")
                     {
                         if (getSd2.ss.CLASSIFY == "1") { sd.ResultSick = "ดี"; }
                         else if (getSd2.ss.CLASSIFYOPINION == null)
                         {
                             sd.ResultSick = "";
                         }
                         else
                         {
                             // สาเหตุ //
                             var p = (from sickk in connection.SELECTION_SICKs
                                      where sickk.ID.ToString() == getSd2.ss.CLASSIFYOPINION.ToString()
                                      select sickk.NAMEDISEASE).FirstOrDefault();

                             string str = p ?? "";
                             // A disease name without "-" is printed whole; with one, only the
                             // part after the first "-" is kept, e.g. "A-B" prints "B".
                             if (str.IndexOf("-") == -1)
                             {
                                 sd.ResultSick = p;
                             }
                             else
                             {
                                 // เปลี่ยน ภาษาไทย : อังกฤษ ให้ไปเอาแต่ภาษาไทยอย่างเดียว

                                 string s = str.Substring(str.IndexOf("-") + 1);

                                 sd.ResultSick = s;
                             }
                         }

                     }
                     else if (getSd2.ss.ORTHER_SICK != null || getSd2.ss.ORTHER_SICK != "")
                     {
                         sd.ResultSick = getSd2.ss.ORTHER_SICK.ToString();
                     }

                     //ความสูง น้ำหนัก //
                     // เพิ่ม ตรวจน้ำหนัก / ความสูง //
                     if (getSd2.ss.CHESTBREATHOUT == null)
                         sd.Weight = "";
                     else
                         sd.Weight = getSd2.ss.CHESTBREATHOUT + "/" + getSd2.ss.CHESTBREATHIN;

                     // Height is printed as stored; the Weight column above holds the two chest
                     // values joined by "/", e.g. 80 and 85 give "80/85".
                     if (getSd2.ss.HEIGHT == null)
                         sd.Height = "";
                     else
                         sd.Height = getSd2.ss.HEIGHT.ToString();

                     //ผลการเข้าตรวจ // // ผลการตัดสิน  //
                     int? COMEFLAG = (int?)getSd2.ss.COMEFLAG;
                     // Attendance has three outcomes: no flag leaves it blank; with no
                     // representative, "Y" and "N" map to present and absent, and absent also
                     // dashes the other columns; with a representative, the text names that person
                     // (rank from GETRANK_2 plus name) and the other columns are dashed.
                     if (COMEFLAG == null)
                     {
                         sd.ResultCome = "";
                     }
                     else if (getSd2.ss.REPFIRSTNAME == null)
                     {
                         if (getSd2.ss.COMEFLAG.ToString() == "Y")
                         {
                             sd.ResultCome = "มา";
                         }
                         else if (getSd2.ss.COMEFLAG.ToString() == "N")
                         {
                             sd.ResultCome = "ขาด";
                             sd.ResultSick = "-";
                             sd.Type = "-";
                             sd.Height = "-";
                             sd.Weight = "-";
                             sd.Rebel = "-";
                             sd.ResultLast = "-"; ;

                         }
                         else { sd.ResultCome = ""; }

                     }
                     else
                     {
                         sd.ResultCome = "ป่วย โดยให้ " + Common.GETRANK_2(getSd2.ss.REPSALUTE) + getSd2.ss.REPFIRSTNAME + "  " + getSd2.ss.REPLASTNAME + " มาชี้แจงแทน";
                         sd.ResultSick = "-";
                         sd.Type = "-";
                         sd.Weight = "-";
                         sd.Height = "-";
                         sd.Rebel = "-";
                         sd.ResultLast = "-";
                     }

                     // These result blocks run after the attendance block, so any value they set
                     // replaces a dash set there.
                     if (getSd2.ss.PERSONTYPE == "1")
                     {
                         // ขอลดหย่อน //
                         sd.ResultLast = "ส่ง" + Sysaza.Client.WinApp.General.mCommon.GetNameSection(getSd2.ss.SECTION_ID.ToString()) + Sysaza.Client.WinApp.General.mCommon.GetNameDuty(getSd2.ss.UNIT_ID.ToString());

                         // The qualification code is read from SELECTION_RESULTs for the same
                         // person on the exact datee date, then matched as text against
                         // SELECTION_MODULATEs.ID to fetch the knowledge description.
                         var idKn = (from rs in connection.SELECTION_RESULTs
                                     where rs.IDENTIFICATION == getSd2.ss.IDENTIFICATIONNUMBER && rs.SELECTIONDATE == DateTime.Parse(datee)
                                     select rs.QUALIFICATION).FirstOrDefault();
                         // The remark is the qualification prefix, the description and a fixed
                         // trailing line; a missing description leaves just the prefix and the
                         // trailing line.
                         sd.reMark = "วุฒิ" + (from md in connection.SELECTION_MODULATEs
                                               join kn in connection.SELECTION_KNOWLEDGEs on (Int64?)md.ID equals kn.MODULATE_ID
                                               where md.ID.ToString() == idKn
                                               select kn.DESCRIPTION).FirstOrDefault()
                                               + "\nขอลดหย่อน";
                     }
                     else
                     {
                         // Other types with AGREEIN 'Y' and a unit get the same section and duty
                         // result and qualification remark as type 1, but with a different
                         // trailing text and an empty Rebel.
                         if (getSd2.ss.AGREEIN == 'Y' && getSd2.ss.UNIT_ID != null)
                         {
                             // ขอบรรจุ //
                             sd.ResultLast = "ส่ง" + Sysaza.Client.WinApp.General.mCommon.GetNameSection(getSd2.ss.SECTION_ID.ToString()) + Sysaza.Client.WinApp.General.mCommon.GetNameDuty(getSd2.ss.UNIT_ID.ToString());

                             var idKn = (from rs in connection.SELECTION_RESULTs
                                         where rs.IDENTIFICATION == getSd2.ss.IDENTIFICATIONNUMBER && rs.SELECTIONDATE == DateTime.Parse(datee)
                                         select rs.QUALIFICATION).FirstOrDefault();
                             sd.reMark = "วุฒิ" + (from md in connection.SELECTION_MODULATEs
                                                   join kn in connection.SELECTION_KNOWLEDGEs on (Int64?)md.ID equals kn.MODULATE_ID
                                                   where md.ID.ToString() == idKn
                                                   select kn.DESCRIPTION).FirstOrDefault()
                                                   + "\nร้องขอ\nขอสิทธิลด";

                             sd.Rebel = "";

                         }
                         else
                         {
                             //ร้องขอ
                             sd.Rebel = Sysaza.Client.WinApp.General.mCommon.GetNameSection(getSd2.ss.SECTION_ID.ToString()) + Sysaza.Client.WinApp.General.mCommon.GetNameDuty(getSd2.ss.UNIT_ID.ToString());

                             // A measurement flag of '3' marks the person as under size, sets the
                             // result to that text and dashes the measurement and classification
                             // columns.
                             if (getSd2.ss.MEASURERESULTFLAG == '3' && getSd2.ss.MEASURERESULTFLAG != null)
                             {
                                 sd.ResultLast = "คนไม่ได้ขนาด";
                                 sd.ResultSick = "-";
                                 sd.Type = "-";
                                 sd.Height = "-";
                                 sd.Rebel = "-";
                                 sd.Weight = "-";

                             }
                             else
                             {
                                 sd.ResultLast = "";
                             }
                         }
                     }


                     // หมายเหตุ (ยกเว้น/ตาย) //

                     var ex = (from ee in connection.EXCEPTIONALs
                               where ee.IDENTIFICATIONNUMBER == getSd2.ss.IDENTIFICATIONNUMBER
                               select ee.TYPE.Substring(0, 2)).FirstOrDefault();

                     // Exception records are checked last, so a match replaces any remark built
                     // above; ex holds the first two characters of the first matching TYPE.
                     if (ex != null)
                     {
                         // "DE" prints a fixed remark and a dash in every result column,
                         // attendance included.
                         if (ex == "DE")
                         {
                             sd.reMark = "ตาย";
                             sd.ResultCome = "-";
                             sd.ResultSick = "-";
                             sd.Type = "-";
                             sd.Height = "-";
                             sd.Rebel = "-";
                             sd.Weight = "-";
                             sd.ResultLast = "-";

                         }
                         else if (ex == "ST")
                         {
                             // For "ST", the first BEFORE_REGISTGONGs row supplies the section
                             // name, registration year, province short name and registration
                             // number printed in the remark.
                             var ST = (from ee in connection.BEFORE_REGISTGONGs
                                       where ee.IDENTIFICATIONNUMBER == getSd2.ss.IDENTIFICATIONNUMBER
                                       select ee).FirstOrDefault();
                             string years;
                             string Province;
                             string num2;
                             // Without a registration row, the remark keeps its heading but has
                             // empty year and province lines.
                             if (ST == null)
                             {
                                 years = "";
                                 Province = "";
                             }
                             else
                             {
                                 // DATETIMEREGIST must hold a value here; the year uses the
                                 // current culture's four-digit format.
                                 years = Sysaza.Client.WinApp.General.mCommon.GetNameSection(ST.SECTION_ID.ToString()) + " " + ST.DATETIMEREGIST.Value.ToString("yyyy");
                                 Province = (from pp in connection.PROVINCEs
                                             where pp.PROVINCE_MID == ST.PROVINCE_ID
                                             select pp.PROVINCE_SHORTNAME).FirstOrDefault();
                                 // Characters 5 to 9 of the registration number, padded with
                                 // leading zeros to 10 characters, are taken. int.Parse drops the
                                 // leading zeros, e.g. "00042" prints as 42.
                                 num2 = ((long)ST.NO_REGIST).ToString("D10").Substring(5, 5);

                                 // The province line becomes the short name, a space and the
                                 // number, e.g. short name "X" and digits "00042" give "X 42".
                                 Province = Province + " " + int.Parse(num2);

                             }
                             sd.reMark = "เข้ากองประจำการ \n" + years + "\n" + Province;
                             sd.ResultCome = "-";
                             sd.ResultSick = "-";
                             sd.Type = "-";
                             sd.Height = "-";
                             sd.Rebel = "-";
                             sd.Weight = "-";
                             sd.ResultLast = "-";
                         }
                         else
                         {
                             // TYPE is read again in full; any other code must be at least 7
                             // characters long, or the Substring calls below throw.
                             var exType = (from ee in connection.EXCEPTIONALs
                                           where ee.IDENTIFICATIONNUMBER == getSd2.ss.IDENTIFICATIONNUMBER
                                           select ee.TYPE).FirstOrDefault().ToString();

                             // Characters at positions 3–4 and 6 are taken as the section number
                             // and subsection, e.g. "AB-29-3" gives "29" and "3".
                             var exType2 = exType.Substring(3, 2);
                             var typeSub2 = exType.Substring(6, 1);
                             // Section 29(3) takes the book number from the exception row and the
                             // SD16NO of the same person's type 5 selection on datee, then prints
                             // both in the remark.
                             if (exType2 == "29" && typeSub2 == "3")
                             {
                                 var bookNum = (from ee in connection.EXCEPTIONALs
                                                where ee.IDENTIFICATIONNUMBER == getSd2.ss.IDENTIFICATIONNUMBER
                                                select ee.BOOKNUMBER).FirstOrDefault().ToString();

                                 var rangNum = (from ss in connection.SELECTIONs
                                                where ss.SELECTIONDATE == DateTime.Parse(datee)
                                                && ss.IDENTIFICATIONNUMBER == getSd2.rg.IDENTIFICATIONNUMBER
                                                && ss.PERSONTYPE == "5"
                                                select ss.SD16NO).FirstOrDefault();
                                 var riangNum2 = rangNum.ToString();
                                 sd.reMark = "ยกรายชื่อไปเพิ่มในบัญชีคนผ่อนผัน\nลำดับที่ " + riangNum2 +
                                              "\nตามฉบับที่ " + bookNum;
                                 sd.ResultCome = "-";
                                 sd.ResultSick = "-";
                                 sd.Weight = "-";
                                 sd.Type = "-";
                                 sd.Height = "-";
                                 sd.Rebel = "-";
                                 sd.ResultLast = "-";
                             }
                             else
                             {
                                 // Any other code prints the description found for the two-letter
                                 // code in MS_EXCEPTIONTYPEs, followed by the section and
                                 // subsection, e.g. " ตามม. 29(3)"; the other columns keep their
                                 // values.
                                 sd.reMark = (from ee in connection.MS_EXCEPTIONTYPEs
                                              where ee.EXCEPTIONTYPEID == ex
                                              select ee.EXCEPTIONDESCRIPTION).FirstOrDefault()
                                              + " ตามม. " + exType2 + "(" + typeSub2 + ")" + "\n";
                             }
                         }
                     }
                 }
                 // Each person adds exactly one row, whatever branch was taken.
                 list.Add(sd);
             }


             // Rows are sorted by Age, which is the selection year minus the birth year (e.g. 2024
             // − 2003 = "21"), and then by the converted district name.
             var dataSD16 = list.OrderBy(f => f.Age).ThenBy(f => f.CENSUSDISTRICT).ToList();              
             if (list.Count() != 0)
             {
                 // The rptSD16_type125 layout is used for every person type; SetDataSource must
                 // come before the viewer gets the report.
                 var printTestTransPort = new rptSD16_type125();
                 printTestTransPort.SetDataSource(dataSD16);
                 frmReportViewer report = new frmReportViewer();
                 report.cryReportViewer.ReportSource = printTestTransPort;
                 // The viewer opens as a modeless window, so this method returns while the report
                 // is still open.
                 report.Show();

             }
        }
         
        
    }
 }
