/*
 * Builds a printable SD16 list for one sub-district, person type and selection date, then opens it
 * in a report viewer. The method joins registration rows with selection rows for the chosen
 * filters and walks them in SD16 number order. For each person it fills one rptSD16Entity row from
 * the joined data and from further lookups: SD1 running number, mark date, disease name, selection
 * result, qualification, exceptional status and pre-registration record. The exceptional status is
 * applied last, so when present it overwrites remark and result columns set earlier for the same
 * row. Nothing is shown when the query finds no matching person.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using Sysaza.Client.WinApp.Registration.Report;
using Telerik.WinControls.UI;

namespace Sysaza.Client.WinApp.Selection
{
    public partial class reportSD16
    {
        public static void MarkprindSD16ByTambon(string type, string tambon, string dateP2, string amphor)
        {
            MyConnection context = new MyConnection();
            var typeACC = type;
            var tambon3 = tambon;
            var provinceID = Sysaza.Client.WinApp.General.Common.Profiles.ProvinceId.ToString();
            var dateP22 = dateP2;
            // Joins REGISTRATIONs to SELECTIONs on identification number and keeps rows whose
            // census sub-district equals tambon, whose person type equals type and whose selection
            // day equals the day parsed from dateP2; DateTime.Parse throws if dateP2 is not a
            // parseable date, so callers must pass one. Results are ordered by SD16NO and wrapped
            // as akv pairs holding the selection first and the registration second.
            var sr = context.REGISTRATIONs
                                           .Join(context.SELECTIONs,
                                           rg => rg.IDENTIFICATIONNUMBER,
                                           ss => ss.IDENTIFICATIONNUMBER,
                                           (rg, ss) => new { rg, ss })
                                           .Where(x => x.rg.CENSUSSUBDISTRICT == tambon3
                                            && x.ss.PERSONTYPE == typeACC
                                            && x.ss.SELECTIONDATE.Value.Date == DateTime.Parse(dateP22).Date)
                                           .OrderBy(x => x.ss.SD16NO)
                                           .Select(x => new Sysaza.Client.WinApp.Registration.ReportEntity.akv<SELECTION, REGISTRATION>(x.ss, x.rg))
                                           .ToList();
            // With no matching rows the method ends here, so no report window opens and the caller
            // gets no signal.
            if (sr.Count == 0)
            {
                return;
            }
            List<rptSD16Entity> elist = new List<rptSD16Entity>();
            foreach (var getSd2 in sr)
            {
                rptSD16Entity e = new rptSD16Entity();
                // Person types 1, 2 and 5 put the type name in TypeName125 and leave TypeName34
                // blank; every other type does the reverse, so exactly one of the two columns
                // carries text.
                if (typeACC == "1" || typeACC == "2" || typeACC == "5")
                {
                    e.TypeName125 = Sysaza.Client.WinApp.General.mCommon.GetNameTypeAcc(typeACC);
                    e.TypeName34 = ("");
                }
                else
                {
                    e.TypeName125 = ("");
                    e.TypeName34 = Sysaza.Client.WinApp.General.mCommon.GetNameTypeAcc(typeACC);
                }
                // The identification number is formatted first and then turned into Thai digits
                // for printing.
                e.IDENTIFICATIONNUMBER = Sysaza.Client.WinApp.General.Common.ArabicToThai(Sysaza.Client.WinApp.General.Common.format_id(getSd2.rg.IDENTIFICATIONNUMBER));
                e.SelectYear = getSd2.ss.SELECTIONDATE.Value.ToString("yyyy");

                // The district comes from the amphor argument and the province from the user's
                // profile, so every row shows the same values whatever the person's own address
                // is.
                e.SelectAmphor = Sysaza.Client.WinApp.General.Common.GetDistrict(amphor);
                e.SelectProvince = Sysaza.Client.WinApp.General.Common.GetProvince(Sysaza.Client.WinApp.General.Common.Profiles.ProvinceId.ToString());

                e.Firstname = (getSd2.rg.FIRSTNAME);
                e.Lastname = (getSd2.rg.LASTNAME);
                // A newline between first and last names lets the report cell show each parent's
                // name on two lines.
                e.MotherName = getSd2.rg.MOTHERFIRSTNAME + "\n" + getSd2.rg.MOTHERLASTNAME;
                e.FatherName = getSd2.rg.FATHERFIRSTNAME + " \n" + getSd2.rg.FATHERLASTNAME;
                // Age is the difference of calendar years only, ignoring month and day: a person
                // born in 2003 and selected in 2024 gets "21" even if the birthday has not yet
                // passed.
                e.Age = (getSd2.ss.SELECTIONDATE.Value.Year - getSd2.rg.BIRTHDATE.Value.Year).ToString();
                e.BirthYear = getSd2.rg.BIRTHDATE.Value.ToString("yyyy");
                // A missing SD43NO prints as an empty cell, not as an empty-looking value from
                // ToString on null.
                if (getSd2.ss.SD43NO == null)
                {
                    e.SD43NO = "";
                }
                else
                {
                    e.SD43NO = getSd2.ss.SD43NO.ToString();
                }

                // When a representative first name is present, Noted holds a fixed prefix, a line
                // break and the representative's names.
                if (getSd2.ss.REPFIRSTNAME == null)
                {
                    e.Noted = "";
                }
                else
                {
                    e.Noted = "แจ้งแทน\n" + getSd2.ss.REPFIRSTNAME + "  " + getSd2.ss.REPLASTNAME;
                }

                // -------------------------เพิ่มคอลัมน์--------------------------------

                e.CENSUSSUBDISTRICT = Sysaza.Client.WinApp.General.Common.GetSubDistrict(getSd2.rg.CENSUSSUBDISTRICT);
                // This Thai-digit home number is replaced below at the CENSUSMOO check, which
                // writes the raw home number with or without the Moo suffix.
                e.CENSUSHOMENO = Sysaza.Client.WinApp.General.Common.ArabicToThai(getSd2.rg.CENSUSHOMENO);
                e.CENSUSCITY = Sysaza.Client.WinApp.General.Common.GetProvince(getSd2.rg.CENSUSCITY);
                // The district name is looked up by code and then passed through f_noKat before it
                // is stored.
                e.CENSUSDISTRICT = Sysaza.Client.WinApp.General.Common.f_noKat(Sysaza.Client.WinApp.General.Common.GetDistrict(getSd2.rg.CENSUSDISTRICT));
                e.CENSUSPOSTALCODE = Sysaza.Client.WinApp.General.Common.ArabicToThai(getSd2.rg.CENSUSPOSTALCODE);
                // Address starts null; concatenating with null yields an empty string, so the
                // first road, lane or soi segment always begins with a space, e.g. " ถนน" followed
                // by the road name.
                if (!string.IsNullOrEmpty(getSd2.rg.CENSUSROAD))
                {
                    e.Address = e.Address + " ถนน" + Sysaza.Client.WinApp.General.Common.ArabicToThai(Sysaza.Client.WinApp.General.Common.GetRoad(getSd2.rg.CENSUSROAD));
                }
                if (!string.IsNullOrEmpty(getSd2.rg.CENSUSTROK))
                {
                    e.Address = e.Address + " ตรอก" + Sysaza.Client.WinApp.General.Common.ArabicToThai(getSd2.rg.CENSUSTROK);
                }
                if (!string.IsNullOrEmpty(getSd2.rg.CENSUSSOI))
                {
                    e.Address = e.Address + " ซอย" + Sysaza.Client.WinApp.General.Common.ArabicToThai(getSd2.rg.CENSUSSOI);
                }
                // With a Moo value the home number gets a line break and the Moo number, e.g. home
                // "12/3" and Moo "4" give "12/3\n ม.4"; without one the raw home number is kept.
                if (getSd2.rg.CENSUSMOO == null)
                {
                    e.CENSUSHOMENO = getSd2.rg.CENSUSHOMENO;
                }
                else if (getSd2.rg.CENSUSMOO != null) { e.CENSUSHOMENO = getSd2.rg.CENSUSHOMENO + "\n ม." + getSd2.rg.CENSUSMOO; }
                //------------------------------------------------------------------------------

                e.No = getSd2.ss.SD16NO.ToString();
                // Takes the RUNNINGNO of the first SD1 row whose REGISTRATIONID equals the
                // person's identification number and stores it as text.
                e.NoSD1 = context.SD1.Where(sd1 => sd1.REGISTRATIONID == getSd2.ss.IDENTIFICATIONNUMBER)
                    .Select(sd1 => sd1.RUNNINGNO)
                    .FirstOrDefault().ToString();
                // The expected call-up year is birth year plus 18, e.g. born 2003 gives "2021".
                e.yYear = (int.Parse(getSd2.rg.BIRTHDATE.Value.ToString("yyyy")) + 18).ToString();
                //-------------------------------------------------------------------------------
                if (getSd2.ss.SELECTIONREMARK == "ไม่มารับหมายตามม.25")
                {
                    // For this selection remark every result column is set to "-" and the rest of
                    // the result logic, including the exceptional lookup below, is skipped for the
                    // person.
                    e.Mark = "ไม่มารับหมายตามม.25";
                    e.ResultCome = "-";
                    e.ResultSick = "-";
                    e.Type = "-";
                    e.Height = "-";
                    e.Weight = "-";
                    e.Rebel = "-";
                    e.ResultLast = "-";
                }
                else
                {
                    // Reads the DATEMARK of the first MARKs row for the person and turns it into
                    // text so it can be tested for emptiness and parsed back.
                    var getmarkdate = context.MARKs
                                        .Where(m => m.IDENTIFICATION == getSd2.ss.IDENTIFICATIONNUMBER)
                                        .Select(m => m.DATEMARK)
                                        .FirstOrDefault().ToString();

                    // An empty date text leaves Mark blank; otherwise the date is parsed back and
                    // printed after a fixed prefix and a line break in "d MMMyy" form, i.e. day,
                    // abbreviated month and two-digit year with no space between the last two.
                    if ((getmarkdate == null || getmarkdate == ""))
                    {
                        e.Mark = ("");
                    }
                    else
                    {
                        var datemark = DateTime.Parse(getmarkdate);
                        e.Mark = ("รับหมาย\n" + datemark.ToString("d MMMyy"));
                    }

                    // The classification column is blank when CLASSIFY is null or when the person
                    // type is "1"; only other types print the classification value.
                    if (getSd2.ss.CLASSIFY == null)
                    {
                        e.Type = "";
                    }
                    else if (getSd2.ss.PERSONTYPE == "1")
                    {
                        e.Type = "";
                    }
                    else
                    {
                        e.Type = getSd2.ss.CLASSIFY.ToString();
                    }

                    // With no free-text illness, classification "1" prints a fixed text, a missing
                    // CLASSIFYOPINION prints nothing, and otherwise the disease name is looked up
                    // by the opinion ID.
                    if (getSd2.ss.ORTHER_SICK == null || getSd2.ss.ORTHER_SICK == "")
                    {
                        if (getSd2.ss.CLASSIFY == "1")
                        {
                            e.ResultSick = "ดี";
                        }
                        else if (getSd2.ss.CLASSIFYOPINION == null)
                        {
                            e.ResultSick = "";
                        }
                        else
                        {
                            // If no disease row matches, sick is empty and the column stays blank.
                            var sick = context.SELECTION_SICKs
                                .Where(sickk => sickk.ID.ToString() == getSd2.ss.CLASSIFYOPINION.ToString())
                                .Select(sickk => sickk.NAMEDISEASE)
                                .FirstOrDefault() ?? "";
                            // Only the text after the first hyphen is printed, so a disease name
                            // "12-Flu" shows as "Flu"; a name with no hyphen is printed whole.
                            if (sick.IndexOf("-") == -1)
                            {
                                e.ResultSick = sick;
                            }
                            else
                            {
                                e.ResultSick = sick.Substring(sick.IndexOf("-") + 1);
                            }
                        }
                    }
                    else if (getSd2.ss.ORTHER_SICK != null || getSd2.ss.ORTHER_SICK != "")
                    {
                        // A free-text illness, when present, is printed as is and takes the place
                        // of the looked-up disease name.
                        e.ResultSick = getSd2.ss.ORTHER_SICK.ToString();
                    }

                    // The Weight column holds the two chest measurements as "breath out/breath
                    // in", e.g. 80 and 85 give "80/85"; it is blank when the breath-out value is
                    // missing.
                    if (getSd2.ss.CHESTBREATHOUT == null)
                    {
                        e.Weight = "";
                    }
                    else
                    {
                        e.Weight = getSd2.ss.CHESTBREATHOUT + "/" + getSd2.ss.CHESTBREATHIN;
                    }

                    if (getSd2.ss.HEIGHT == null)
                    {
                        e.Height = "";
                    }
                    else
                    {
                        e.Height = getSd2.ss.HEIGHT.ToString();
                    }

                    // Without a representative the attendance column comes from COMEFLAG; the "N"
                    // branch also sets every result column to "-" because the person was absent.
                    if (getSd2.ss.REPFIRSTNAME == null)
                    {
                        int? comeResultID = getSd2.ss.COMEFLAG;
                        if (comeResultID == null)
                        {
                            e.ResultCome = "";
                        }
                        else
                        {
                            if (getSd2.ss.COMEFLAG.ToString() == "Y")
                            {
                                e.ResultCome = ("มา");
                            }
                            else if (getSd2.ss.COMEFLAG.ToString() == "N")
                            {
                                e.ResultCome = ("ขาด");
                                e.ResultSick = "-";
                                e.Type = "-";
                                e.Height = "-";
                                e.Weight = "-";
                                e.Rebel = "-";
                                e.ResultLast = "-";
                            }
                            else
                            {
                                e.ResultCome = ("");
                            }
                        }
                    }
                    else
                    {
                        // With a representative the attendance column names the representative's
                        // rank from GETRANK_2 and full name, and all measured result columns
                        // become "-".
                        e.ResultCome = ("ป่วย โดยให้ " +
                        Sysaza.Client.WinApp.General.Common.GETRANK_2(getSd2.ss.REPSALUTE) + getSd2.ss.REPFIRSTNAME
                        + "  " + getSd2.ss.REPLASTNAME + " มาชี้แจงแทน");

                        e.ResultSick = "-";
                        e.Type = "-";
                        e.Height = "-";
                        e.Weight = "-";
                        e.Rebel = "-";
                        e.ResultLast = "-";
                    }

                    // For person type "1" the final result is filled only when a section is set:
                    // it reads as a fixed prefix followed by the section name and the duty name of
                    // UNIT_ID.
                    if (getSd2.ss.PERSONTYPE == "1")
                    {
                        var section = getSd2.ss.SECTION_ID;
                        if (section != null)
                        {
                            e.ResultLast = "ส่ง" + Sysaza.Client.WinApp.General.mCommon.GetNameSection(section.ToString()) +
                            Sysaza.Client.WinApp.General.mCommon.GetNameDuty(getSd2.ss.UNIT_ID.ToString());

                            // The matching selection result must share identification number,
                            // selection date and SD43NO; without one, reMark stays unset.
                            var idKn = context.SELECTION_RESULTs
                                .Where(rs => rs.IDENTIFICATION == getSd2.ss.IDENTIFICATIONNUMBER
                                    && rs.SELECTIONDATE.Value == DateTime.Parse(dateP22)
                                    && rs.SD43NO == getSd2.ss.SD43NO)
                                .FirstOrDefault();
                            if (idKn != null)
                            {
                                string mark;
                                // MARK_LODYON 'Y' chooses the first of two fixed remark texts; any
                                // other value, including none, chooses the second.
                                if (idKn.MARK_LODYON == 'Y')
                                {
                                    mark = ("ขอสิทธิลด");
                                }
                                else
                                {
                                    mark = ("ไม่ขอสิทธิลด");
                                }
                                // The remark is the qualification description found by matching
                                // the SELECTION_KNOWLEDGEs ID, as text, to QUALIFICATION, followed
                                // by a line break and the chosen mark text.
                                e.reMark = "วุฒิ" + context.SELECTION_KNOWLEDGEs
                                        .Where(kn => kn.ID.ToString() == idKn.QUALIFICATION)
                                        .Select(kn => kn.DESCRIPTION)
                                        .FirstOrDefault() + "\n" + mark;
                            }
                        }
                    }
                    else
                    {
                        // For other person types, agreeing to enlist (AGREEIN 'Y') with a unit set
                        // follows the same section, duty and qualification path as type "1".
                        if (getSd2.ss.AGREEIN == 'Y' && getSd2.ss.UNIT_ID != null)
                        {
                            var section2 = getSd2.ss.SECTION_ID;
                            if (section2 != null)
                            {
                                e.ResultLast = "ส่ง" + Sysaza.Client.WinApp.General.mCommon.GetNameSection(section2.ToString()) +
                                Sysaza.Client.WinApp.General.mCommon.GetNameDuty(getSd2.ss.UNIT_ID.ToString());
                                // Same lookup as the person type "1" path: the result row is
                                // matched on identification number, selection date and SD43NO.
                                var idKn = context.SELECTION_RESULTs
                                    .Where(rs => rs.IDENTIFICATION == getSd2.ss.IDENTIFICATIONNUMBER
                                        && rs.SELECTIONDATE.Value == DateTime.Parse(dateP22) && rs.SD43NO == getSd2.ss.SD43NO)
                                    .FirstOrDefault();
                                if (idKn != null)
                                {
                                    string mark;
                                    if (idKn.MARK_LODYON == 'Y')
                                    {
                                        mark = ("ขอสิทธิลด");
                                    }
                                    else
                                    {
                                        mark = ("ไม่ขอสิทธิลด");
                                    }
                                    // This remark differs from the type "1" path by a fixed
                                    // leading line, and Rebel is cleared only when the selection
                                    // result row exists.
                                    e.reMark = "ร้องขอฯ\nวุฒิ" + context.SELECTION_KNOWLEDGEs
                                            .Where(kn => kn.ID.ToString() == idKn.QUALIFICATION)
                                            .Select(kn => kn.DESCRIPTION)
                                            .FirstOrDefault() + "\n" + mark;
                                    e.Rebel = "";
                                }
                            }
                        }
                        else
                        {
                            // Everyone else gets the section and duty names in the Rebel column,
                            // and the final result depends on MEASURERESULTFLAG.
                            e.Rebel = Sysaza.Client.WinApp.General.mCommon.GetNameSection(getSd2.ss.SECTION_ID.ToString()) +
                            Sysaza.Client.WinApp.General.mCommon.GetNameDuty(getSd2.ss.UNIT_ID.ToString());

                            // Flag '3' prints a fixed text; flag '2' prints a different one only
                            // when some selection on that date carries WORKLABEL 89.
                            if (getSd2.ss.MEASURERESULTFLAG == '3')
                            {
                                e.ResultLast = ("คนไม่ได้ขนาด");
                            }
                            else if (getSd2.ss.MEASURERESULTFLAG == '2')
                            {
                                // The count covers every SELECTIONs row for the date, not only
                                // this person or sub-district, so one such row affects all flag
                                // '2' people that day.
                                var count = context.SELECTIONs
                                    .Where(ss => ss.SELECTIONDATE.Value == DateTime.Parse(dateP22)
                                       && ss.WORKLABEL == 89)
                                    .Count().ToString();

                                if (count != "0" && count != null)
                                {
                                    e.ResultLast = ("ปล่อยเพราะส่งคนขนาดสูงกว่าพอ");
                                }
                            }
                        }
                    }

                    // Exceptional ----------------------------------------------------------
                    var idSM = context.EXCEPTIONALs
                                               .Where(exx => exx.IDENTIFICATIONNUMBER == getSd2.ss.IDENTIFICATIONNUMBER)
                                               .FirstOrDefault();

                    // The first two characters of the person's first EXCEPTIONALs TYPE choose the
                    // branch below: "DE", "ST" or any other code.
                    var ex = context.EXCEPTIONALs
                                            .Where(er => er.IDENTIFICATIONNUMBER == getSd2.ss.IDENTIFICATIONNUMBER)
                                            .Select(er => er.TYPE.Substring(0, 2))
                                            .FirstOrDefault();

                    var ex1 = context.EXCEPTIONALs
                                            .Where(er => er.IDENTIFICATIONNUMBER == getSd2.ss.IDENTIFICATIONNUMBER)
                                            .FirstOrDefault();

                    // Because this block runs after all the result logic, a matching exceptional
                    // record overwrites reMark and the result columns already set for the person.
                    if (ex != null)
                    {
                        // Code "DE" prints a fixed remark and sets every result column to "-".
                        if (ex == "DE")
                        {
                            e.reMark = "ตาย";
                            e.ResultCome = "-";
                            e.ResultSick = "-";
                            e.Type = "-";
                            e.Height = "-";
                            e.Rebel = "-";
                            e.Weight = "-";
                            e.ResultLast = "-";
                        }
                        else if (ex == "ST")
                        {
                            // Code "ST" reads the person's first pre-registration record; when
                            // none exists the two remark lines stay empty.
                            var ST1 = context.BEFORE_REGISTGONGs
                                                    .Where(er => er.IDENTIFICATIONNUMBER == getSd2.ss.IDENTIFICATIONNUMBER)
                                                    .FirstOrDefault();

                            string resultDate;
                            string resultDate2;
                            if (ST1 == null)
                            {
                                resultDate = "";
                                resultDate2 = "";
                            }
                            else
                            {
                                // The first remark line is the section name and the registration
                                // year, separated by a space.
                                var group = Sysaza.Client.WinApp.General.mCommon.GetNameSection(ST1.SECTION_ID.ToString()) + " " + ST1.DATETIMEREGIST.Value.ToString("yyyy");

                                // The province short name is found by matching PROVINCE_MID to the
                                // record's PROVINCE_ID.
                                var prArea = context.PROVINCEs
                                                    .Where(pp => pp.PROVINCE_MID == ST1.PROVINCE_ID)
                                                    .Select(pp => pp.PROVINCE_SHORTNAME)
                                                    .FirstOrDefault();
                                // Takes characters 6 to 10 of NO_REGIST, padded with leading zeros
                                // to ten, and drops leading zeros through Int32.Parse.
                                var No = ((long)ST1.NO_REGIST).ToString("D10").Substring(5, 5);
                                resultDate = group;
                                // Int32.Parse drops the leading zeros of the five-digit slice:
                                // NO_REGIST 1200042 becomes "0001200042", the slice is "00042" and
                                // the line ends in "42".
                                resultDate2 = prArea + " " + Int32.Parse(No).ToString();

                                context.SD1
                                    .Where(sd => sd.REGISTRATIONID == getSd2.ss.IDENTIFICATIONNUMBER)
                                    .FirstOrDefault();
                            }

                            // The remark is a fixed first line followed by the section-and-year
                            // line and the province-and-number line, and all result columns become
                            // "-".
                            e.reMark = "เข้ากองประจำการ \n" + resultDate
                                + "\n" + resultDate2;

                            e.ResultCome = "-";
                            e.ResultSick = "-";
                            e.Type = "-";
                            e.Height = "-";
                            e.Rebel = "-";
                            e.Weight = "-";
                            e.ResultLast = "-";
                        }
                        else
                        {
                            // The full TYPE text must be at least seven characters long, because
                            // two characters are taken from index 3 and one from index 6.
                            var EXSECTIONTYPE = context.EXCEPTIONALs
                                                    .Where(id => id.IDENTIFICATIONNUMBER == getSd2.ss.IDENTIFICATIONNUMBER)
                                                    .Select(id => id.TYPE)
                                                    .FirstOrDefault().ToString();
                            string EXSECTIONTYPE2 = EXSECTIONTYPE.Substring(3, 2);
                            string EXSECTIONTYPE3 = EXSECTIONTYPE.Substring(6, 1);

                            // Section "29" with clause "3" moves the person to another list; the
                            // printed number comes from this person's type "5" selection rows on
                            // the same date.
                            if (EXSECTIONTYPE2 == "29" && EXSECTIONTYPE3 == "3")
                            {
                                var exceSubMarkN = context.EXCEPTIONALs
                                                        .Where(id => id.IDENTIFICATIONNUMBER == getSd2.ss.IDENTIFICATIONNUMBER)
                                                        .Select(id => id.BOOKNUMBER)
                                                        .FirstOrDefault().ToString();

                                // Collects every SD16NO of the person's type "5" selection rows
                                // for the selection date.
                                var findCapID = context.SELECTIONs
                               .Where(id => id.SELECTIONDATE.Value == DateTime.Parse(dateP22)
                                            && id.IDENTIFICATIONNUMBER == getSd2.rg.IDENTIFICATIONNUMBER
                                            && id.PERSONTYPE == "5")
                               .Select(id => id.SD16NO)
                               .ToList();

                                // With more than one such row the highest SD16NO is printed, and
                                // only when NOTED is set; with one row its number is used
                                // directly.
                                if (findCapID.Count() > 1)
                                {
                                    if (getSd2.ss.NOTED != null)
                                    {
                                        var findCapID2 = context.SELECTIONs
                                       .Where(id => id.SELECTIONDATE.Value == DateTime.Parse(dateP22)
                                                    && id.IDENTIFICATIONNUMBER == getSd2.rg.IDENTIFICATIONNUMBER
                                                    && id.PERSONTYPE == "5")
                                       .Select(id => id.SD16NO)
                                       .Max();

                                        string end = findCapID2.ToString();
                                        e.reMark = "ยกรายชื่อไปเพิ่มในบัญชีคนผ่อนผัน\nลำดับที่ "
                                        + end + "\nตามฉบับที่ " + exceSubMarkN;
                                        e.ResultCome = "-";
                                        e.ResultSick = "-";
                                        e.Weight = "-";
                                        e.Type = "-";
                                        e.Height = "-";
                                        e.Rebel = "-";
                                        e.ResultLast = "-";
                                    }
                                }
                                else
                                {
                                    e.reMark = "ยกรายชื่อไปเพิ่มในบัญชีคนผ่อนผัน\nลำดับที่ "
                                        + findCapID.FirstOrDefault().ToString() + "\nตามฉบับที่ " + exceSubMarkN;
                                    e.ResultCome = "-";
                                    e.ResultSick = "-";
                                    e.Weight = "-";
                                    e.Type = "-";
                                    e.Height = "-";
                                    e.Rebel = "-";
                                    e.ResultLast = "-";
                                }
                            }
                            else if (getSd2.ss.NOTED == "ยกเว้นตามมาตรา 14(1)")
                            {
                                e.ResultLast = "ยกเว้นตามมาตรา 14(1)";
                            }
                            else
                            {
                                // Any other exception prints the description found under the
                                // two-character code, then the section and clause, e.g. section
                                // "10" and clause "2" end the remark with " ตามม. 10(2)" and a
                                // line break.
                                e.reMark = context.MS_EXCEPTIONTYPEs
                                            .Where(ee => ee.EXCEPTIONTYPEID == ex)
                                            .Select(ee => ee.EXCEPTIONDESCRIPTION)
                                            .FirstOrDefault() + " ตามม. " + EXSECTIONTYPE2 + "(" + EXSECTIONTYPE3 + ")\n";
                            }
                        }
                    }
                }

                //---------------------

                elist.Add(e);
            }
            // The list is bound to the rptSD16 report, which is shown in a new non-modal viewer
            // window, so the call returns while the window stays open.
            if (elist.Count != 0)
            {
                rptSD16 report = new rptSD16();
                report.SetDataSource(elist);

                frmReportViewer frmp = new frmReportViewer();
                frmp.cryReportViewer.ReportSource = report;
                frmp.Show();
            }
        }
    }
}
