/*
 * Builds a report for one census district, one person type and one selection year, then opens it
 * in a viewer window. A single query joins REGISTRATIONs to SELECTIONs on identification number,
 * filters by district, person type and the calendar year of dateP2, and orders by SD16NO. Each
 * match becomes one rptSD16Entity row. The row's columns are filled from the joined records and
 * from further lookups per row against SD1, MARKs, SELECTION_SICKs, SELECTION_RESULTs,
 * EXCEPTIONALs and related tables. Later blocks overwrite columns set by earlier ones, so the
 * order of the blocks decides the final text. The finished list is bound to an rptSD16_type125
 * report and shown in a frmReportViewer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data;
using Telerik.OpenAccess;
using System.Windows.Forms;

namespace Sysaza.Client.WinApp.Selection
{
    public partial class reportSD16
    {
        /// <summary>
        /// Takes the person type code, the district code and a date string that DateTime.Parse
        /// reads under the current culture. Only the year of that date filters the main query, but
        /// the lookups further down compare the full parsed date for equality, so they match only
        /// records stored with exactly that date.
        /// </summary>
        public static void MarkprindSD16ByAmphor(string type, string Amphor, String dateP2)
        {
            // Every query in this method, including the many issued inside the loop, goes through
            // this one context.
            MyConnection _context = new MyConnection();
            String typeACC = type;
            String Amphor2 = Amphor;

            String datee = dateP2;
            // The year filter ignores month and day, so any selection in the same calendar year as
            // dateP2 is included.
            var resu =
                from rg in _context.REGISTRATIONs
                join ss in _context.SELECTIONs on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                where (rg.CENSUSDISTRICT == Amphor2) && (ss.PERSONTYPE == typeACC) && (ss.SELECTIONDATE.Value.Year == DateTime.Parse( datee).Year)
                orderby ss.SD16NO
                select new
                {
                    ss = ss,
                    rg = rg
                };
            // The query is materialized here so the loop below can issue its own queries on the
            // same context while walking the rows.
            var rows = resu.ToList();
            if (rows.Count == 0)
            {
                // Returns with no window and no message when nothing matches.
                return;
            }
            List<Sysaza.Client.WinApp.Registration.ReportEntity.rptSD16Entity> rptSD16Arr = new List<Sysaza.Client.WinApp.Registration.ReportEntity.rptSD16Entity>();
            Sysaza.Client.WinApp.Registration.ReportEntity.rptSD16Entity rptSD16Row;

            foreach (var getSd2 in rows)
            {

                rptSD16Row = new Sysaza.Client.WinApp.Registration.ReportEntity.rptSD16Entity();
                // Codes "1", "2" and "5" fill TypeName125 and every other code fills TypeName34,
                // leaving the other column empty. The same rptSD16_type125 report is used in both
                // cases.
                if (typeACC == "1" || typeACC == "2" || typeACC == "5")
                {
                    rptSD16Row.TypeName125 = General.mCommon.GetNameTypeAcc(typeACC);
                    rptSD16Row.TypeName34 = "";
                }
                else
                {
                    rptSD16Row.TypeName125 = "";
                    rptSD16Row.TypeName34 = General.mCommon.GetNameTypeAcc(typeACC);
                }
                // The number is passed through format_id first, then through ArabicToThai.
                rptSD16Row.IDENTIFICATIONNUMBER = General.Common.ArabicToThai(General.Common.format_id(getSd2.rg.IDENTIFICATIONNUMBER));
                rptSD16Row.SelectYear = getSd2.ss.SELECTIONDATE.Value.ToString("yyyy");
                // District and province headings come from the method's Amphor argument and the
                // current profile's ProvinceId, not from the row's own address.
                rptSD16Row.SelectAmphor = General.Common.GetDistrict(Amphor);
                rptSD16Row.SelectProvince = General.Common.GetProvince(General.Common.Profiles.ProvinceId.ToString());
                rptSD16Row.Firstname = getSd2.rg.FIRSTNAME;
                rptSD16Row.Lastname = getSd2.rg.LASTNAME;
                // The first and last names are stacked on two lines in one cell. The father's name
                // is joined the same way but with a space before the line break.
                rptSD16Row.MotherName = getSd2.rg.MOTHERFIRSTNAME + "\n" + getSd2.rg.MOTHERLASTNAME;
                rptSD16Row.FatherName = getSd2.rg.FATHERFIRSTNAME + " \n" + getSd2.rg.FATHERLASTNAME;
                // Uses calendar years only, so month and day are ignored: anyone selected in the
                // year after the year they turn 20 shows 21, whatever their birthday.
                rptSD16Row.Age = (getSd2.ss.SELECTIONDATE.Value.Year - getSd2.rg.BIRTHDATE.Value.Year).ToString();
                rptSD16Row.BirthYear = getSd2.rg.BIRTHDATE.Value.ToString("yyyy");
                if (getSd2.ss.SD43NO == null)
                {
                    rptSD16Row.SD43NO = "";
                }
                else
                {
                    rptSD16Row.SD43NO = getSd2.ss.SD43NO.ToString();
                }

                // When a representative first name is recorded, Noted holds a fixed Thai label, a
                // line break, and the representative's first and last names separated by two
                // spaces.
                if (getSd2.ss.REPFIRSTNAME == null)
                {
                    rptSD16Row.Noted = "";
                }
                else
                {
                    rptSD16Row.Noted = "แจ้งแทน\n"+ getSd2.ss.REPFIRSTNAME + "  " + getSd2.ss.REPLASTNAME;
                }

                rptSD16Row.CENSUSSUBDISTRICT = General.Common.GetSubDistrict(getSd2.rg.CENSUSSUBDISTRICT);
                rptSD16Row.CENSUSHOMENO = General.Common.ArabicToThai(getSd2.rg.CENSUSHOMENO);
                rptSD16Row.CENSUSCITY = General.Common.GetProvince(getSd2.rg.CENSUSCITY);
                rptSD16Row.CENSUSDISTRICT = General.Common.f_noKat(General.Common.GetDistrict(getSd2.rg.CENSUSDISTRICT));
                rptSD16Row.CENSUSPOSTALCODE = General.Common.ArabicToThai(getSd2.rg.CENSUSPOSTALCODE);
                // Address starts as null, and concatenating null in C# yields an empty string.
                // With road and soi present but no trok, the result is " ถนน<road> ซอย<soi>" with
                // a leading space.
                if (!String.IsNullOrEmpty(getSd2.rg.CENSUSROAD))
                {
                    rptSD16Row.Address = rptSD16Row.Address + " ถนน" + General.Common.ArabicToThai(General.Common.GetRoad(getSd2.rg.CENSUSROAD));
                }
                if (!String.IsNullOrEmpty(getSd2.rg.CENSUSTROK))
                {
                    rptSD16Row.Address = rptSD16Row.Address + " ตรอก" + General.Common.ArabicToThai(getSd2.rg.CENSUSTROK);
                }
                if (!String.IsNullOrEmpty(getSd2.rg.CENSUSSOI))
                {
                    rptSD16Row.Address = rptSD16Row.Address + " ซอย" + General.Common.ArabicToThai(getSd2.rg.CENSUSSOI);
                }
                // This replaces the home number set above with the raw, unconverted text. When
                // CENSUSMOO is present it is appended on a new line after "ม.".
                if (getSd2.rg.CENSUSMOO == null)
                {
                    rptSD16Row.CENSUSHOMENO = getSd2.rg.CENSUSHOMENO;
                }
                else if (getSd2.rg.CENSUSMOO != null)
                {
                    rptSD16Row.CENSUSHOMENO = getSd2.rg.CENSUSHOMENO + "\n ม." + getSd2.rg.CENSUSMOO;
                }
                rptSD16Row.No = getSd2.ss.SD16NO.ToString();
                // Takes the RUNNINGNO of the first SD1 record whose REGISTRATIONID matches the
                // identification number.
                rptSD16Row.NoSD1 =_context.SD1.Where(sd1 => sd1.REGISTRATIONID == getSd2.ss.IDENTIFICATIONNUMBER).Select(sd1 => sd1.RUNNINGNO).FirstOrDefault().ToString();
                // Birth year plus 18: a birth year of Y gives Y+18 as text.
                rptSD16Row.yYear = (int.Parse(getSd2.rg.BIRTHDATE.Value.ToString("yyyy")) + 18).ToString();
                // These two remark values fill every result column with "-" and skip everything in
                // the final else. That skipped part includes the mark date, the measurements, the
                // outcome text and the EXCEPTIONALs check.
                if (getSd2.ss.SELECTIONREMARK == "ไม่มารับหมายตามม.25")
                {
                    rptSD16Row.Mark = "ไม่มารับหมายตาม ม.25";
                    rptSD16Row.ResultCome = "-";
                    rptSD16Row.ResultSick = "-";
                    rptSD16Row.Type = "-";
                    rptSD16Row.Height = "-";
                    rptSD16Row.Weight = "-";
                    rptSD16Row.Rebel = "-";
                    rptSD16Row.ResultLast = "-";
                }
                else if (getSd2.ss.SELECTIONREMARK == "ไปจากท้องที่ไม่ทราบที่อยู่")
                {
                    rptSD16Row.Mark = "ไปจากท้องที่ไม่ทราบที่อยู่";
                    rptSD16Row.ResultCome = "-";
                    rptSD16Row.ResultSick = "-";
                    rptSD16Row.Type = "-";
                    rptSD16Row.Height = "-";
                    rptSD16Row.Weight = "-";
                    rptSD16Row.Rebel = "-";
                    rptSD16Row.ResultLast = "-";
                }
                else
                {
                    // Reads the first DATEMARK for this person as text. An empty result leaves
                    // Mark blank. Otherwise the text is parsed back and reformatted as "d MMMyy",
                    // so both the conversion to text and the parse depend on the current culture.
                    var Mark = _context.MARKs.Where(m => m.IDENTIFICATION == getSd2.ss.IDENTIFICATIONNUMBER).Select(m => m.DATEMARK).FirstOrDefault().ToString();
                    if (Mark == null || Mark == "")
                    {
                        rptSD16Row.Mark = "";
                    }
                    else
                    {
                        DateTime date = DateTime.Parse(Mark);

                        rptSD16Row.Mark = "รับหมาย\n"+date.ToString("d MMMyy");
                    }

                    // The classification is shown only when it exists and the person type is not
                    // "1".
                    if(getSd2.ss.CLASSIFY== null)
                    {
                        rptSD16Row.Type = "";
                    }else if(getSd2.ss.PERSONTYPE=="1")
                    {
                        rptSD16Row.Type = "";
                    }
                    else
                    {
                        rptSD16Row.Type = getSd2.ss.CLASSIFY.ToString();
                    }
                  
                    // The free-text ORTHER_SICK wins when non-empty. Without it, classification
                    // "1" gives a fixed word, a missing CLASSIFYOPINION gives blank, and otherwise
                    // the disease name is looked up by that opinion id.
                    if (getSd2.ss.ORTHER_SICK == null || getSd2.ss.ORTHER_SICK == "")
                    {
                        if(getSd2.ss.CLASSIFY=="1")
                        {
                            rptSD16Row.ResultSick = "ดี";
                        }
                       else if (getSd2.ss.CLASSIFYOPINION == null)
                       {
                            rptSD16Row.ResultSick = "";
                       }
                        else
                        {
                            var namedis = _context.SELECTION_SICKs.Where(sickk => sickk.ID.ToString() == getSd2.ss.CLASSIFYOPINION.ToString()).Select(sickk => sickk.NAMEDISEASE).FirstOrDefault() ?? "";
                            // Keeps everything after the first hyphen, so a stored name "12-abc"
                            // shows "abc". A name without a hyphen is shown whole, and a missing
                            // record shows empty through the ?? fallback.
                            if (namedis.IndexOf("-") == -1)
                            {
                                rptSD16Row.ResultSick = namedis;
                            }
                            else
                            {
                                String strs = namedis.Substring(namedis.IndexOf("-") + 1);
                                rptSD16Row.ResultSick = strs;
                            }
                        }
                       
                    }
                    else if (getSd2.ss.ORTHER_SICK != null || getSd2.ss.ORTHER_SICK != "")
                    {
                        rptSD16Row.ResultSick = getSd2.ss.ORTHER_SICK.ToString();
                        
                    }
                    //weight

                    if (getSd2.ss.CHESTBREATHOUT == null)
                    {
                        rptSD16Row.Weight = "";
                    }
                    else
                    {
                        // The column named Weight receives the two chest values as out/in, for
                        // example 80 and 85 give "80/85". If CHESTBREATHIN is null, nothing
                        // follows the slash.
                        rptSD16Row.Weight = getSd2.ss.CHESTBREATHOUT.ToString() + "/" + getSd2.ss.CHESTBREATHIN.ToString();

                    }
                    //height

                    if (getSd2.ss.HEIGHT == null)
                    {
                        rptSD16Row.Height = "";
                    }
                    else
                    {
                        rptSD16Row.Height = getSd2.ss.HEIGHT.ToString();
                    }

                    // resultCome
                    
                    if (getSd2.ss.COMEFLAG ==null)
                    {
                        rptSD16Row.ResultCome = "";
                    }
                    else if (getSd2.ss.REPFIRSTNAME == null) 
                    {
                        // For type "2", only flag "Y" is handled. It marks attendance, dashes the
                        // measurement columns and copies NOTED into ResultLast. Any other flag
                        // leaves ResultCome unassigned.
                        if (type == "2")
                        {
                            if (getSd2.ss.COMEFLAG.ToString() == "Y")
                            {
                                rptSD16Row.ResultCome = "มา";
                                rptSD16Row.ResultSick = "-";
                                rptSD16Row.Type = "-";
                                rptSD16Row.Height = "-";
                                rptSD16Row.Weight = "-";
                                rptSD16Row.Rebel = "-";
                                rptSD16Row.ResultLast =getSd2.ss.NOTED;
                            }
                        }
                        else
                        {
                            // For other types, "Y" marks attendance, "N" marks absence and dashes
                            // the other columns, and any other value leaves the outcome blank.
                            if (getSd2.ss.COMEFLAG.ToString() == "Y")
                            {
                                rptSD16Row.ResultCome = "มา";
                            }
                           else if(getSd2.ss.COMEFLAG.ToString() == "N")
                            {
                                rptSD16Row.ResultCome = "ขาด";
                                rptSD16Row.ResultSick = "-";
                                rptSD16Row.Type = "-";
                                rptSD16Row.Height = "-";
                                rptSD16Row.Weight = "-";
                                rptSD16Row.Rebel = "-";
                                rptSD16Row.ResultLast = "-";
                            }
                            else
                            {
                                rptSD16Row.ResultCome = "";
                            }

                        }
                    }
                    else
                    {
                        // GETRANK_2 turns REPSALUTE into the prefix written before the
                        // representative's names.
                        rptSD16Row.ResultCome = "ป่วย โดยให้ " + General.Common.GETRANK_2(getSd2.ss.REPSALUTE) + getSd2.ss.REPFIRSTNAME + "  " + getSd2.ss.REPLASTNAME + " มาชี้แจงแทน";
                        rptSD16Row.ResultSick = "-";
                        rptSD16Row.Type = "-";
                        rptSD16Row.Weight = "-";
                        rptSD16Row.Height = "-";
                        rptSD16Row.Rebel = "-";
                        rptSD16Row.ResultLast = "-";
                    }

                    // resultLast
                    
                    if (getSd2.ss.PERSONTYPE == "1")
                    {
                        if (getSd2.ss.SECTION_ID != null)
                        {


                            // The text is "ส่ง", then the section name, then the duty name, taken
                            // from SECTION_ID and UNIT_ID.
                            rptSD16Row.ResultLast = "ส่ง" + General.mCommon.GetNameSection(getSd2.ss.SECTION_ID.ToString()) + General.mCommon.GetNameDuty(getSd2.ss.UNIT_ID.ToString());

                            // The SELECTION_RESULT must match both the person and the exact parsed
                            // dateP2. Without one, reMark stays unset.
                            var idKn = _context.SELECTION_RESULTs.Where(rs => rs.IDENTIFICATION == getSd2.ss.IDENTIFICATIONNUMBER && rs.SELECTIONDATE.Value == DateTime.Parse(dateP2)).FirstOrDefault();
                            if (idKn != null)
                            {
                                String lodYon;
                                // Only 'Y' selects the first wording. Any other value, including
                                // none, gives the second.
                                if (idKn.MARK_LODYON == 'Y')
                                {
                                    lodYon = "ขอสิทธิลด";
                                }
                                else
                                {
                                    lodYon = "ไม่ขอสิทธิลด";
                                }
                                // Looks up the qualification description by comparing the
                                // knowledge table's ID, as text, with the result's QUALIFICATION.
                                rptSD16Row.reMark = "วุฒิ" + _context.SELECTION_KNOWLEDGEs.Where(att => att.ID.ToString() == idKn.QUALIFICATION).Select(att => att.DESCRIPTION).FirstOrDefault() + "\n" + lodYon;
                            }
                        }
                    }
                    else
                    {
                        // Other types get the sent-to text only when AGREEIN is 'Y' and both
                        // UNIT_ID and SECTION_ID are present. Rebel is cleared only when a
                        // matching SELECTION_RESULT is also found.
                        if (getSd2.ss.AGREEIN == 'Y' && getSd2.ss.UNIT_ID != null)
                        {
                            if (getSd2.ss.SECTION_ID != null)
                            {
                                rptSD16Row.ResultLast = "ส่ง" + General.mCommon.GetNameSection(getSd2.ss.SECTION_ID.ToString()) + General.mCommon.GetNameDuty(getSd2.ss.UNIT_ID.ToString());

                                var idKn = _context.SELECTION_RESULTs.Where(rs => rs.IDENTIFICATION == getSd2.ss.IDENTIFICATIONNUMBER && rs.SELECTIONDATE.Value == DateTime.Parse(dateP2)).FirstOrDefault();

                                if (idKn != null)
                                {
                                    String lodYon;
                                    if (idKn.MARK_LODYON == 'Y')
                                    {
                                        lodYon = "ขอสิทธิลด";
                                    }
                                    else
                                    {
                                        lodYon = "ไม่ขอสิทธิลด";
                                    }
                                    rptSD16Row.reMark = "ร้องขอฯ\nวุฒิ" + _context.SELECTION_KNOWLEDGEs.Where(att => att.ID.ToString() == idKn.QUALIFICATION).Select(att => att.DESCRIPTION).FirstOrDefault() + "\n" + lodYon;
                                    rptSD16Row.Rebel = "";
                                }
                            }
                        }
                        else
                        {
                            // Otherwise Rebel is built from the section and duty names, and
                            // MEASURERESULTFLAG may add a ResultLast text.
                            rptSD16Row.Rebel =General.mCommon.GetNameSection(getSd2.ss.SECTION_ID.ToString()) + General.mCommon.GetNameDuty(getSd2.ss.UNIT_ID.ToString());
                            if (getSd2.ss.MEASURERESULTFLAG == '3')
                            {
                                rptSD16Row.ResultLast = "คนไม่ได้ขนาด";
                            }
                            else if (getSd2.ss.MEASURERESULTFLAG == '2')
                            {
                                // This count covers every SELECTION on the exact date with
                                // WORKLABEL 89, not just this person or district. Any non-zero
                                // count sets the text for each row reaching this branch.
                                var cnt =
                                    _context.SELECTIONs.Where(ss => ss.SELECTIONDATE.Value == DateTime.Parse(dateP2)
                                    && ss.WORKLABEL == 89
                                    ).Count().ToString();

                                if ((cnt != "0" && cnt != null))
                                {
                                    rptSD16Row.ResultLast = "ปล่อยเพราะส่งคนขนาดสูงกว่าพอ";
                                }

                            }
                        }
                    }

                    // Only the first two characters of the first matching TYPE are kept as the
                    // category code. No EXCEPTIONALs record means null, which leaves everything
                    // set so far untouched.
                    String ex = _context.EXCEPTIONALs.Where(ee=> ee.IDENTIFICATIONNUMBER == getSd2.ss.IDENTIFICATIONNUMBER).Select(ee=>ee.TYPE.Substring(0,2)).FirstOrDefault();
                    
                    if (ex != null)
                    {
                        // These category branches run last, so the columns they write override
                        // every earlier block for this row.
                        if (ex == "DE")
                        {
                            rptSD16Row.reMark = "ตาย";
                            rptSD16Row.ResultCome = "-";
                            rptSD16Row.ResultSick = "-";
                            rptSD16Row.Type = "-";
                            rptSD16Row.Height = "-";
                            rptSD16Row.Rebel = "-";
                            rptSD16Row.Weight = "-";
                            rptSD16Row.ResultLast = "-";
                        }
                        else if (ex == "ST")
                        {
                            // Without a BEFORE_REGISTGONG record, both text parts are empty and
                            // only the fixed heading remains in reMark.
                            var ST = _context.BEFORE_REGISTGONGs.Where(ee => ee.IDENTIFICATIONNUMBER == getSd2.ss.IDENTIFICATIONNUMBER).FirstOrDefault();
                            string provinceName, provinceNoName, noRegistrationNo ,newNoRegistrationNo;
                            if (ST == null)
                            {
                                provinceName = "";
                                provinceNoName = "";
                            }
                            else
                            {
                              // The section name followed by the registration year.
                              provinceName = General.mCommon.GetNameSection(ST.SECTION_ID.ToString())+" "+ST.DATETIMEREGIST.Value.ToString("yyyy");
                                provinceNoName = _context.PROVINCEs.Where(pp => pp.PROVINCE_MID == ST.PROVINCE_ID).Select(pp => pp.PROVINCE_SHORTNAME).FirstOrDefault();

                                // The cast to long and the "D10" format left-pad the number, so
                                // 123 becomes "0000000123".
                                noRegistrationNo = ((long)ST.NO_REGIST).ToString("D10");
                                // Characters 6 to 10 of the registration number, padded with
                                // leading zeros to 10 characters, are read as the running number,
                                // and the leading zeros are dropped by int.Parse, for example
                                // "xxxxx00123" gives 123.
                                newNoRegistrationNo = noRegistrationNo.ToString().Substring(5,5);
                                provinceNoName = provinceNoName + " " + int.Parse(newNoRegistrationNo ).ToString();
                            }

                            rptSD16Row.reMark = "เข้ากองประจำการ \n" + provinceName+"\n"+provinceNoName;
                            rptSD16Row.ResultCome = "-";
                            rptSD16Row.ResultSick = "-";
                            rptSD16Row.Type = "-";
                            rptSD16Row.Height = "-";
                            rptSD16Row.Rebel = "-";
                            rptSD16Row.Weight = "-";
                            rptSD16Row.ResultLast = "-";
                        }
                        else
                        {
                            // Re-reads the full TYPE string. The pattern is taken from characters
                            // 3 and 4 and the category from character 6, so "ABC29D3" gives "29"
                            // and "3".
                            String exceptionType = _context.EXCEPTIONALs.Where(exx => exx.IDENTIFICATIONNUMBER == getSd2.ss.IDENTIFICATIONNUMBER).Select(exx => exx.TYPE).FirstOrDefault().ToString();
                            String t5g_pattern, t5g_cat;
                            t5g_pattern = exceptionType.Substring(3, 2);
                            t5g_cat = exceptionType.Substring(6, 1);
                            if (t5g_pattern == "29" && t5g_cat == "3")
                            {
                                String bookNumber = _context.EXCEPTIONALs.Where(ee => ee.IDENTIFICATIONNUMBER == getSd2.ss.IDENTIFICATIONNUMBER).Select(ee => ee.BOOKNUMBER).FirstOrDefault().ToString();

                                // Collects the SD16NO values of type "5" selections for this
                                // person on the exact parsed date.
                                List<long?> iid = (from ss in _context.SELECTIONs
                                             where (ss.SELECTIONDATE.Value == DateTime.Parse(dateP2) && ss.IDENTIFICATIONNUMBER == getSd2.rg.IDENTIFICATIONNUMBER && (ss.PERSONTYPE == "5"))
                                             select ss.SD16NO).ToList();


                                // With more than one such selection, the largest SD16NO is used,
                                // and only when NOTED is set. With NOTED null, reMark stays as set
                                // earlier.
                                if (iid.Count() > 1)
                                {
                                    if (getSd2.ss.NOTED != null)
                                    {
                                        String cntd = _context.SELECTIONs.Where(ss => ss.SELECTIONDATE.Value == DateTime.Parse(dateP2)
                                        && ss.IDENTIFICATIONNUMBER == getSd2.rg.IDENTIFICATIONNUMBER
                                        && ss.PERSONTYPE == "5").Select(ss => ss.SD16NO).Max().ToString();
                                        rptSD16Row.reMark = "ยกรายชื่อไปเพิ่มในบัญชีคนผ่อนผัน\nลำดับที่ " + cntd + "\nตามฉบับที่ " + bookNumber;
                                        rptSD16Row.ResultCome = "-";
                                        rptSD16Row.ResultSick = "-";
                                        rptSD16Row.Weight = "-";
                                        rptSD16Row.Type = "-";
                                        rptSD16Row.Height = "-";
                                        rptSD16Row.Rebel = "-";
                                        rptSD16Row.ResultLast = "-";
                                    }
                                }
                                else
                                {
                                    // With one selection, that SD16NO is used. With none,
                                    // FirstOrDefault yields a null long?, whose ToString gives an
                                    // empty string, so the order number is blank.
                                    rptSD16Row.reMark = "ยกรายชื่อไปเพิ่มในบัญชีคนผ่อนผัน\nลำดับที่ " + iid.FirstOrDefault().ToString() + "\nตามฉบับที่ " + bookNumber;
                                    rptSD16Row.ResultCome = "-";
                                    rptSD16Row.ResultSick = "-";
                                    rptSD16Row.Weight = "-";
                                    rptSD16Row.Type = "-";
                                    rptSD16Row.Height = "-";
                                    rptSD16Row.Rebel = "-";
                                    rptSD16Row.ResultLast = "-";
                                }
                            }
                            else if (getSd2.ss.NOTED == "ยกเว้นตามมาตรา 14(1)")
                            {
                                rptSD16Row.ResultLast = "ยกเว้นตามมาตรา 14(1)";
                            }
                            else
                            {
                                // Looks up the exception description by the two-character code,
                                // then appends " ตามม. " with the pattern and the category in
                                // parentheses. For example, pattern "29" and category "1" add
                                // "29(1)".
                                rptSD16Row.reMark = ""+ _context.MS_EXCEPTIONTYPEs.Where(ee => ee.EXCEPTIONTYPEID == ex).Select(ee => ee.EXCEPTIONDESCRIPTION).FirstOrDefault() + " ตามม. " + t5g_pattern + "(" + t5g_cat + ")" + "\n";
                            }

                        }
                    }
                }
                rptSD16Arr.Add(rptSD16Row);
            }

            // Every row comes from the same district filter, so the sort key is built from the
            // same code for each row. Because OrderBy is stable, rows keep the SD16NO order of the
            // query.
            var rptRow = rptSD16Arr.OrderBy(f => f.CENSUSDISTRICT).ToList();

            if (rptSD16Arr.Count != 0)
            {
                // The sorted copy, not the unsorted list, is bound to the report.
                Sysaza.Client.WinApp.Registration.Report.rptSD16_type125 rpt = new Registration.Report.rptSD16_type125();
                rpt.SetDataSource(rptRow);

                frmReportViewer frm = new frmReportViewer();
                frm.cryReportViewer.ReportSource = rpt;
                // Show opens the viewer without blocking, so this method returns while the window
                // stays open.
                frm.Show();
            }
         
        }
    }
}
