/*
 * Builds and opens a report for selection records of one person type in one census district,
 * limited to the selection year of the given date. Registration and selection rows are joined on
 * identification number, ordered by SD16NO, and each pair becomes one rptSD16Entity whose columns
 * are filled through Common and mCommon lookups and extra per-row queries. The branches run in a
 * fixed order, and later ones overwrite earlier columns: the special remarks, attendance, person
 * type, and then exceptional records. The finished list is bound to rptSD16_type125 and shown in a
 * frmReportViewer.
 */
using System;
using System.Collections.Generic;
using Sysaza.Client.WinApp.General;
using Telerik.OpenAccess;
using Sysaza.Client.WinApp.Registration.Report;
using AmiAgent;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using System.Linq;
using System.Linq.Expressions;
namespace Sysaza.Client.WinApp.Selection
{
    public partial class reportSD16
    {
       
        public static void NoMarkprindSD16ByAmphor(string type, string Amphor, string dateP2)
        {
            // One connection serves the main join and every lookup inside the loop, so each row
            // can issue several extra queries against the same context.
            var Conntect = new MyConnection();
            var typeACC = type;
            var datee = dateP2;
            // Matches district and person type exactly, but matches the date only by year, so any
            // selection date in the same year as dateP2 qualifies. DateTime.Parse throws if dateP2
            // cannot be parsed.
            var RegistrationSelectiondate = Conntect.REGISTRATIONs.Join(Conntect.SELECTIONs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss })
               .Where(React => React.rg.CENSUSDISTRICT == Amphor && React.ss.PERSONTYPE == typeACC && React.ss.SELECTIONDATE.Value.Year == DateTime.Parse(datee).Year)
               .OrderBy(React => React.ss.SD16NO)
               .Select(React => new {ss = React.ss, rg = React.rg}).ToList();

            // With no matching rows the method returns before anything is built, so no viewer
            // window opens.
            if (RegistrationSelectiondate.Count == 0){
                return;
            }

            // Holds one report row per joined pair, in the SD16NO order of the query.
            List<rptSD16Entity> li1 = new List<rptSD16Entity>();
            foreach (var getSd2 in RegistrationSelectiondate)
            {
                rptSD16Entity rpt = new rptSD16Entity();
                //ประเภท
                if (typeACC == "1" || typeACC == "2" || typeACC == "5")
                {
                    // Types "1", "2" and "5" fill TypeName125 and leave TypeName34 empty, and
                    // every other type does the reverse, so exactly one of the two columns carries
                    // the type name.
                    rpt.TypeName125 = mCommon.GetNameTypeAcc(typeACC);
                    rpt.TypeName34 = ""; 
                }
                else
                {
                    rpt.TypeName125 = "";
                    rpt.TypeName34 = mCommon.GetNameTypeAcc(typeACC); 
                }
                // The identification number is formatted first and its digits converted
                // afterwards, so the conversion works on the formatted string.
                rpt.IDENTIFICATIONNUMBER = Common.ArabicToThai(Common.format_id(getSd2.rg.IDENTIFICATIONNUMBER));
                rpt.SelectYear = getSd2.ss.SELECTIONDATE.Value.ToString("yyyy");
                // Amphor is the district code used in the query filter, resolved here to its name
                // for the header.
                rpt.SelectAmphor = Common.GetDistrict(Amphor);
                // The province header comes from the current profile, not from the registration
                // row.
                rpt.SelectProvince = Common.GetProvince(Common.Profiles.ProvinceId.ToString());
                rpt.Firstname = getSd2.rg.FIRSTNAME;
                rpt.Lastname = getSd2.rg.LASTNAME;
                // Adding a char to a string yields a string, so mother first and last names print
                // on separate lines; the father's name does the same with a trailing space before
                // the break.
                rpt.MotherName =
                    getSd2.rg.MOTHERFIRSTNAME + '\n' +
                    getSd2.rg.MOTHERLASTNAME;

                rpt.FatherName =
                    getSd2.rg.FATHERFIRSTNAME+" " + '\n' +
                    getSd2.rg.FATHERLASTNAME;

                // Age is the plain difference of years, ignoring month and day: selected in 2023
                // and born in 2002 gives "21" even if the birthday is later that year.
                rpt.Age = (getSd2.ss.SELECTIONDATE.Value.Year - getSd2.rg.BIRTHDATE.Value.Year).ToString();
                rpt.BirthYear = getSd2.rg.BIRTHDATE.Value.ToString("yyyy");


                //ลำดับที่ ปี Classซ้ำ
                if (getSd2.ss.SD43NO == null) { rpt.SD43NO = ""; } else { rpt.SD43NO = getSd2.ss.SD43NO.ToString(); }
                //แจ้งแทน
                if (getSd2.ss.REPFIRSTNAME == null) { rpt.Noted = ""; } else { rpt.Noted = "แจ้งแทน" + '\n' + getSd2.ss.REPFIRSTNAME + "  " + getSd2.ss.REPLASTNAME; }

                // Each census field is resolved from its code or converted to Thai digits before
                // printing.
                rpt.CENSUSSUBDISTRICT = Common.GetSubDistrict(getSd2.rg.CENSUSSUBDISTRICT);

                rpt.CENSUSHOMENO = Common.ArabicToThai(getSd2.rg.CENSUSHOMENO);
                rpt.CENSUSCITY = Common.GetProvince(getSd2.rg.CENSUSCITY);
                rpt.CENSUSDISTRICT = Common.f_noKat(Common.GetDistrict(getSd2.rg.CENSUSDISTRICT));
                rpt.CENSUSPOSTALCODE = Common.ArabicToThai(getSd2.rg.CENSUSPOSTALCODE);
                // Address is built by appending road, alley and soi in that order, each only when
                // present and each with its own prefix; the road value is resolved through GetRoad
                // before digit conversion.
                if (!string.IsNullOrEmpty(getSd2.rg.CENSUSROAD)) { rpt.Address = rpt.Address + " ถนน" + Common.ArabicToThai(Common.GetRoad(getSd2.rg.CENSUSROAD)); }
                if (!string.IsNullOrEmpty(getSd2.rg.CENSUSTROK)) { rpt.Address = rpt.Address + " ตรอก" + Common.ArabicToThai(getSd2.rg.CENSUSTROK); }
                if (!string.IsNullOrEmpty(getSd2.rg.CENSUSSOI)) { rpt.Address = rpt.Address + " ซอย" + Common.ArabicToThai(getSd2.rg.CENSUSSOI); }

                // This replaces the value set from CENSUSHOMENO above, so the printed house number
                // keeps its stored digits, with the moo number on a second line when it exists.
                if (getSd2.rg.CENSUSMOO == null) { rpt.CENSUSHOMENO = getSd2.rg.CENSUSHOMENO; }//บ้านเลขที่
                else if (getSd2.rg.CENSUSMOO != null) { rpt.CENSUSHOMENO = getSd2.rg.CENSUSHOMENO + "\n ม." + getSd2.rg.CENSUSMOO; }

                // The running number printed for the row is the SD16NO used for ordering.
                rpt.No = getSd2.ss.SD16NO.ToString();
                // Takes the RUNNINGNO of the first SD1 record whose REGISTRATIONID equals this
                // identification number.
                rpt.NoSD1 = Conntect.SD1.Where(sd1 => sd1.REGISTRATIONID == getSd2.ss.IDENTIFICATIONNUMBER).Select(sd1=>sd1.RUNNINGNO).FirstOrDefault().ToString();
                // The year the person turns 18: born in 2003 gives "2024" wait
                rpt.yYear = (int.Parse(getSd2.rg.BIRTHDATE.Value.ToString("yyyy")) + 18).ToString();

               // For this remark and the next one, the remark is copied into Mark and every result
               // column gets "-"; all later logic, including the exceptional-record checks, sits
               // in the final else and is skipped for these rows.
               if (getSd2.ss.SELECTIONREMARK == "ไม่มารับหมายตามม.25"){//เป็นกรรณีพิเศษ
                   rpt.Mark = getSd2.ss.SELECTIONREMARK;
                   rpt.ResultCome = "-";
                   rpt.ResultSick = "-";
                   rpt.Type = "-";
                   rpt.Height = "-";
                   rpt.Weight = "-";
                   rpt.Rebel = "-";
                   rpt.ResultLast = "-";
               }else if (getSd2.ss.SELECTIONREMARK == "ไปจากท้องที่ไม่ทราบที่อยู่"){//เป็นกรรณีพิเศษ
                   rpt.Mark = getSd2.ss.SELECTIONREMARK;
                   rpt.ResultCome = "-";
                   rpt.ResultSick = "-";
                   rpt.Type = "-";
                   rpt.Height = "-";
                   rpt.Weight = "-";
                   rpt.Rebel = "-";
                   rpt.ResultLast = "-";
                }else{
                    //เหตุผล
                    rpt.Mark = "";

                    //เป็น
                    if (getSd2.ss.CLASSIFY == null) { rpt.Type = ""; }
                    else if (getSd2.ss.PERSONTYPE == "1") { rpt.Type = ""; } else { rpt.Type = getSd2.ss.CLASSIFY.ToString(); }

                    //สาเหตุการขอสิทธิลด
                    if (getSd2.ss.ORTHER_SICK == null || getSd2.ss.ORTHER_SICK == "")
                    {
                        // Sickness text is chosen only when ORTHER_SICK is empty: CLASSIFY "1"
                        // gives a fixed text, a missing CLASSIFYOPINION gives empty, and otherwise
                        // the disease name is looked up.
                        if (getSd2.ss.CLASSIFY == "1")
                        {
                            rpt.ResultSick = "ดี";
                        }
                        else if (getSd2.ss.CLASSIFYOPINION == null)
                        {
                            rpt.ResultSick = "";
                        }
                        else
                        {
                            // The disease row is matched by comparing both IDs as strings; when no
                            // row matches, the result falls back to an empty string.
                            var ansA = Conntect.SELECTION_SICKs.Where(sickk => sickk.ID.ToString() == getSd2.ss.CLASSIFYOPINION.ToString()).Select(sickk => sickk.NAMEDISEASE).FirstOrDefault() ?? "";
                            if (ansA.IndexOf("-") == -1) { rpt.ResultSick = ansA; }
                            else
                            {
                                // Only the text after the first hyphen is kept: "A-B-C" becomes
                                // "B-C".
                                string sub = ansA.Substring(ansA.IndexOf("-") + 1);
                                rpt.ResultSick = sub;
                            }
                        }
                    }
                    else if (getSd2.ss.ORTHER_SICK != null || getSd2.ss.ORTHER_SICK != "") { rpt.ResultSick = getSd2.ss.ORTHER_SICK.ToString(); }

                    //น้ำหนัก ส่วนสูง
                    if (getSd2.ss.CHESTBREATHOUT == null) { rpt.Weight = ""; } else { rpt.Weight = getSd2.ss.CHESTBREATHOUT.ToString() + "/" + getSd2.ss.CHESTBREATHIN.ToString(); }
                    // Weight holds the two chest measurements joined by a slash, and Height is the
                    // stored value as text.
                    if (getSd2.ss.HEIGHT == null) { rpt.Height = ""; } else { rpt.Height = getSd2.ss.HEIGHT.ToString(); }
                    //มาหรือไม่

                    if (getSd2.ss.COMEFLAG == null) { rpt.ResultCome = ""; }

                    else if (getSd2.ss.REPFIRSTNAME == null)
                    {
                        // For type "2", only a come flag of "Y" changes anything: attendance is
                        // set, the measurement columns become "-", and ResultLast takes NOTED; any
                        // other flag leaves ResultCome unset.
                        if (type == "2")
                        {
                            if (getSd2.ss.COMEFLAG.ToString() == "Y")
                            {
                                rpt.ResultCome = "มา";
                                rpt.ResultSick = "-";
                                rpt.Type = "-";
                                rpt.Height = "-";
                                rpt.Weight = "-";
                                rpt.Rebel = "-";
                                rpt.ResultLast = getSd2.ss.NOTED;
                            }
                        }
                        else
                        {
                            // For other types, "Y" and "N" give the two attendance texts, and "N"
                            // also blanks every result column with "-"; any other flag value gives
                            // empty.
                            if (getSd2.ss.COMEFLAG.ToString() == "Y") { rpt.ResultCome = "มา"; }
                            else if (getSd2.ss.COMEFLAG.ToString() == "N") { rpt.ResultCome = "ขาด"; rpt.ResultSick = "-"; rpt.Type = "-"; rpt.Height = "-"; rpt.Weight = "-"; rpt.Rebel = "-"; rpt.ResultLast = "-"; }
                            else { rpt.ResultCome = ""; }
                        }
                    }
                    else
                    {
                        // When a representative name exists, attendance becomes a sentence naming
                        // the representative with the rank text from GETRANK_2, and every result
                        // column becomes "-".
                        rpt.ResultCome = "ป่วย โดยให้ " + Common.GETRANK_2(getSd2.ss.REPSALUTE) + "" + getSd2.ss.REPFIRSTNAME + "  " + getSd2.ss.REPLASTNAME + " มาชี้แจงแทน";
                        {
                            rpt.ResultSick = "-";
                            rpt.Type = "-";
                            rpt.Weight = "-";
                            rpt.Height = "-";
                            rpt.Rebel = "-";
                            rpt.ResultLast = "-";
                        }
                    }
                    // Type "1" rows with a section get ResultLast built from section and unit
                    // names, replacing any "-" set by the attendance branch.
                    if (getSd2.ss.PERSONTYPE == "1")
                    {
                        if (getSd2.ss.SECTION_ID != null)
                        {
                        rpt.ResultLast = "ส่ง" + mCommon.GetNameSection(getSd2.ss.SECTION_ID.ToString()) + mCommon.GetNameDuty(getSd2.ss.UNIT_ID.ToString());
                        // Unlike the main query, which matches by year, this result lookup needs
                        // SELECTIONDATE to equal the parsed dateP2 exactly.
                        var idKn = Conntect.SELECTION_RESULTs.Where(rs => rs.IDENTIFICATION == getSd2.ss.IDENTIFICATIONNUMBER && rs.SELECTIONDATE.Value == DateTime.Parse(dateP2)).FirstOrDefault();

                        if (idKn != null)
                        {
                        string logicA;
                        // MARK_LODYON 'Y' selects one phrase, and any other value, including
                        // unset, selects the other.
                        if (idKn.MARK_LODYON == 'Y') { logicA = "ขอสิทธิลด"; } else { logicA = "ไม่ขอสิทธิลด"; }
                        // reMark holds the qualification description, looked up by comparing IDs
                        // as strings, then the phrase on a new line; a missing description
                        // concatenates as empty.
                        rpt.reMark = "วุฒิ" + (Conntect.SELECTION_KNOWLEDGEs.Where(kn => kn.ID.ToString() == idKn.QUALIFICATION).Select(kn => kn.DESCRIPTION).FirstOrDefault()) + '\n' + logicA;
                        }
                        }
                    }
                    else
                    {
                        // Other types get the section and unit text only when AGREEIN is 'Y', a
                        // unit is set and a section is set; then Rebel is cleared and reMark
                        // carries an extra first line.
                        if (getSd2.ss.AGREEIN == 'Y' && getSd2.ss.UNIT_ID != null)
                        {
                                if (getSd2.ss.SECTION_ID != null)
                                {
                                    rpt.ResultLast = "ส่ง" + mCommon.GetNameSection(getSd2.ss.SECTION_ID.ToString()) + mCommon.GetNameDuty(getSd2.ss.UNIT_ID.ToString());

                                    var idKn = Conntect.SELECTION_RESULTs.Where(rs => rs.IDENTIFICATION == getSd2.ss.IDENTIFICATIONNUMBER && rs.SELECTIONDATE.Value == DateTime.Parse(dateP2)).FirstOrDefault();
                                    if (idKn != null)
                                    {
                                    string logicA;
                                    if (idKn.MARK_LODYON == 'Y') { logicA = "ขอสิทธิลด"; } else { logicA = "ไม่ขอสิทธิลด"; }
                                    rpt.reMark = "ร้องขอฯ\n" + "วุฒิ" + (Conntect.SELECTION_KNOWLEDGEs.Where(kn => kn.ID.ToString() == idKn.QUALIFICATION).Select(kn => kn.DESCRIPTION).FirstOrDefault()) + '\n' + logicA;
                                    }
                                    rpt.Rebel = "";
                                }

                        }
                        else{
                            // Otherwise Rebel names the section and unit, and MEASURERESULTFLAG
                            // '3' or '2' selects a fixed ResultLast text.
                            rpt.Rebel = mCommon.GetNameSection(getSd2.ss.SECTION_ID.ToString()) + mCommon.GetNameDuty(getSd2.ss.UNIT_ID.ToString());
                            if (getSd2.ss.MEASURERESULTFLAG == '3') { rpt.ResultLast = "คนไม่ได้ขนาด"; }
                            else if (getSd2.ss.MEASURERESULTFLAG == '2') { 
                                
                                    // The count covers all selections on that exact date with
                                    // WORKLABEL 89, not just this person, so any such record on
                                    // the date sets the text for every row with flag '2'.
                                    var cou = Conntect.SELECTIONs.Where(ss => ss.SELECTIONDATE.Value == DateTime.Parse(dateP2) && ss.WORKLABEL == 89).Count().ToString();
                                    if (cou != "0" && cou != null){
                                    rpt.ResultLast = "ปล่อยเพราะส่งคนขนาดสูงกว่าพอ";   
                                }
                            }

                        }
                    }

                    //ยกเว้น
                    var getExceptinea = Conntect.EXCEPTIONALs.Where(exx => exx.IDENTIFICATIONNUMBER == getSd2.ss.IDENTIFICATIONNUMBER).FirstOrDefault();
                    // The first two characters of the first exceptional record's TYPE act as the
                    // exception code; with no exceptional record it is null and this whole block
                    // is skipped.
                    var ex = Conntect.EXCEPTIONALs.Where(ee => ee.IDENTIFICATIONNUMBER == getSd2.ss.IDENTIFICATIONNUMBER).Select(ee => ee.TYPE.Substring(0, 2)).FirstOrDefault();
                    var exEmpty = Conntect.EXCEPTIONALs.FirstOrDefault(ee => ee.IDENTIFICATIONNUMBER == getSd2.ss.IDENTIFICATIONNUMBER);
                    if (ex != null)
                    {
                        // These checks run last, so a matching exception overwrites attendance and
                        // result columns set earlier in the row.
                        if (ex == "DE")//ถ้าเป็น ตาย
                        {

                            // Code "DE" writes a fixed reMark and sets every result column to "-".
                            rpt.reMark = "ตาย";
                            rpt.ResultCome = "-";
                            rpt.ResultSick = "-";
                            rpt.Type = "-";
                            rpt.Height = "-";
                            rpt.Rebel = "-";
                            rpt.Weight = "-";
                            rpt.ResultLast = "-";

                        }
                        else if (ex == "ST")//ถ้าเป็น เข้ากอง
                        {
                            // Code "ST" reads the first registration record for this person;
                            // without one, both detail lines print empty.
                            var ST = Conntect.BEFORE_REGISTGONGs.Where(ee => ee.IDENTIFICATIONNUMBER == getSd2.ss.IDENTIFICATIONNUMBER).FirstOrDefault();
                            string Ssst, Sprovince;
                            if (ST == null)
                            { Ssst = ""; Sprovince = ""; }
                            else
                            {
                                // The first detail line is the section name followed by the
                                // registration year.
                                var byST = mCommon.GetNameSection(ST.SECTION_ID.ToString()) + " " + (ST.DATETIMEREGIST.Value.ToString("yyyy"));
                                // The province short name is matched by PROVINCE_MID against the
                                // record's PROVINCE_ID.
                                var xst = Conntect.PROVINCEs.Where(pp => pp.PROVINCE_MID == ST.PROVINCE_ID).Select(pp => pp.PROVINCE_SHORTNAME).FirstOrDefault();
                                // Pads NO_REGIST with leading zeros to ten characters. It takes the
                                // characters at positions 5 to 9, and int.Parse drops their
                                // leading zeros. For example, "1234500045" gives "00045", which
                                // prints as 45.
                                var Snumber = ((long)ST.NO_REGIST).ToString("D10").Substring(5, 5);
                                Ssst = byST;
                                // The second line is the province short name and the number from
                                // the last five digits, e.g. "Name 45".
                                Sprovince = xst + " " + int.Parse(Snumber).ToString();
                                //เหล่าที่ หมายเลขตรวจเลือก/สด1

                                Conntect.SD1.Where(sd => sd.REGISTRATIONID == getSd2.ss.IDENTIFICATIONNUMBER).FirstOrDefault();


                            }
                            // reMark is a fixed heading followed by the section line and the
                            // province line, each on its own line.
                            rpt.reMark = "เข้ากองประจำการ \n" + Ssst + "\n" + Sprovince;
                            rpt.ResultCome = "-";
                            rpt.ResultSick = "-";
                            rpt.Type = "-";
                            rpt.Height = "-";
                            rpt.Rebel = "-";
                            rpt.Weight = "-";
                            rpt.ResultLast = "-";
                        }
                        else
                        {
                            //ถ้ายัง
                            //ถ้าเป็น รด.
                            var ExceptA = Conntect.EXCEPTIONALs.Where(ee => ee.IDENTIFICATIONNUMBER == getSd2.ss.IDENTIFICATIONNUMBER).Select(ee => ee.TYPE).FirstOrDefault().ToString();
                            // Any other code reads characters 3 to 4 and character 6 of TYPE, so
                            // TYPE must be at least seven characters: "AB.29.3" gives "29" and
                            // "3".
                            var substrMonth = ExceptA.Substring(3, 2);
                            var substrState = ExceptA.Substring(6, 1);
                            if (substrMonth == "29" && substrState == "3") //ถ้าเป็น รด.
                            {
                                var BOOK = Conntect.EXCEPTIONALs.Where(ee => ee.IDENTIFICATIONNUMBER == getSd2.ss.IDENTIFICATIONNUMBER).Select(ee => ee.BOOKNUMBER).FirstOrDefault().ToString();
                                // Collects the SD16NO of every type "5" selection for this person
                                // on the exact date.
                                var Raydaipam = Conntect.SELECTIONs.Where(ss => ss.SELECTIONDATE.Value == DateTime.Parse(datee) && ss.IDENTIFICATIONNUMBER == getSd2.rg.IDENTIFICATIONNUMBER && ss.PERSONTYPE == "5").Select(ss => ss.SD16NO).ToList();
                                // With more than one such selection, the largest SD16NO is
                                // printed, but only when NOTED is set; when NOTED is null the row
                                // keeps its earlier values.
                                if (Raydaipam.Count() > 1)
                                {
                                    if (getSd2.ss.NOTED != null)
                                    {
                                        var getMax = Conntect.SELECTIONs.Where(ss => ss.SELECTIONDATE.Value == DateTime.Parse(datee) && ss.IDENTIFICATIONNUMBER == getSd2.rg.IDENTIFICATIONNUMBER && ss.PERSONTYPE == "5").Select(ss => ss.SD16NO).Max();
                                        var ansD = getMax.ToString();
                                        rpt.reMark = "ยกรายชื่อไปเพิ่มในบัญชีคนผ่อนผัน" + '\n' + "ลำดับที่ " + ansD + '\n' + "ตามฉบับที่ " + BOOK;
                                        rpt.ResultCome = "-";
                                        rpt.ResultSick = "-";
                                        rpt.Weight = "-";
                                        rpt.Type = "-";
                                        rpt.Height = "-";
                                        rpt.Rebel = "-";
                                        rpt.ResultLast = "-";
                                    }
                                }
                                else
                                {
                                    // With one selection its SD16NO is printed, along with the
                                    // book number, and every result column becomes "-".
                                    rpt.reMark = "ยกรายชื่อไปเพิ่มในบัญชีคนผ่อนผัน" + '\n' + "ลำดับที่ " + Raydaipam.FirstOrDefault().ToString() + '\n' + "ตามฉบับที่ " + BOOK;
                                    rpt.ResultCome = "-";
                                    rpt.ResultSick = "-";
                                    rpt.Weight = "-";
                                    rpt.Type = "-";
                                    rpt.Height = "-";
                                    rpt.Rebel = "-";
                                    rpt.ResultLast = "-";
                                }
                            }
                            else if (getSd2.ss.NOTED == "ยกเว้นตามมาตรา 14(1)")//ถ้าเป็น ยกเว้นตามม.14
                            {
                                // Only ResultLast changes here; reMark and the other columns keep
                                // what earlier branches set.
                                rpt.ResultLast = "ยกเว้นตามมาตรา 14(1)";
                            }
                            else
                            {//ส่วนที่เหลือ

                                // Any other code gets its description from MS_EXCEPTIONTYPEs
                                // followed by the extracted numbers, e.g. "10" and "2" give
                                // "description ตามม. 10(2)" and a newline.
                                rpt.reMark = string.Concat(new string[] { (Conntect.MS_EXCEPTIONTYPEs.Where(ee => ee.EXCEPTIONTYPEID == ex).Select(ee => ee.EXCEPTIONDESCRIPTION).FirstOrDefault()), " ตามม. ", substrMonth, "(", substrState, ")\n" });
                            }

                        }
                    }




                  }

                // Every joined pair yields exactly one row, whichever branches ran.
                li1.Add(rpt);

            }

            // Enumerable.OrderBy is a stable sort, so rows with equal CENSUSDISTRICT keep the
            // SD16NO order from the query.
            var li2 = li1.OrderBy(f => f.CENSUSDISTRICT).ToList();
            if (li1.Count != 0)
            {
                // The sorted list, not li1, is bound as the data source of the report.
                Sysaza.Client.WinApp.Registration.Report.rptSD16_type125 rpt1 = new Sysaza.Client.WinApp.Registration.Report.rptSD16_type125();
                rpt1.SetDataSource(li2);
                frmReportViewer f = new frmReportViewer();
                f.cryReportViewer.ReportSource = rpt1;
                // Show opens the viewer without blocking, so this method returns while the report
                // is still open.
                f.Show();
            }
        }
    }
}
