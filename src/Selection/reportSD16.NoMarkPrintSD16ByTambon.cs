/*
 * Builds and shows an SD16 report for one sub-district, one person type and one selection year. A
 * single query joins registration rows to selection rows on the identification number and orders
 * them by SD16NO. Each joined row becomes one rptSD16Entity. Names, address and ages come from the
 * registration side. Attendance, health, classification and outcome columns come from the
 * selection row plus per-row lookups in SD1, SELECTION_SICKs, SELECTION_RESULTs,
 * SELECTION_KNOWLEDGEs, EXCEPTIONALs and related tables, all read through the same connection. The
 * finished list is bound to an rptSD16 report and opened in a new frmReportViewer; when the query
 * finds no rows, nothing is shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Sysaza.Client.WinApp.General;
using Sysaza.Client.WinApp.Registration.Report;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using Type = System.Type;

namespace Sysaza.Client.WinApp.Selection
{
    public partial class reportSD16
    {
        /// <summary>
        /// type is matched against PERSONTYPE and also picks which type-name column is filled.
        /// tambon is matched against CENSUSSUBDISTRICT. Amphor only supplies the district name
        /// printed on every row. dateP2 goes through DateTime.Parse, so it must be a parseable date
        /// string. Its year filters the main query, but the later lookups compare SELECTIONDATE
        /// with the full parsed value, so the time part matters there.
        /// </summary>
        public static void NoMarkprindSD16ByTambon(string type, string tambon, string dateP2, string Amphor)
        {
            // The main query and every per-row lookup below run through this one object.
            MyConnection dbPersonReport = new MyConnection();
            var tambon1 = tambon;
            var typeACC = type;
            // This is an inner join, so a selection row without a matching registration row is
            // left out. Only the year of dateP2 is compared: any dateP2 inside a given year
            // matches every selection date in that year. The SD16NO ordering becomes the row order
            // of the report.
            var query1 = from rg in dbPersonReport.REGISTRATIONs
                         join ss in dbPersonReport.SELECTIONs
                             on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                         where (rg.CENSUSSUBDISTRICT == tambon1 && ss.PERSONTYPE == typeACC && ss.SELECTIONDATE.Value.Year == DateTime.Parse(dateP2).Year)
                         orderby (ss.SD16NO)
                         select new { ss, rg };
            // ToList runs the join once; the loop below then works on these rows while issuing its
            // own queries per row.
            var query2 = query1.ToList();
            // Returning here means no report object or viewer window is created for an empty
            // result.
            if (query2.Count == 0)
            {
                return;
            }
            List<rptSD16Entity> listResult = new List<rptSD16Entity>();
            foreach (var getSD2 in query2)
            {
                rptSD16Entity se = new rptSD16Entity();
                // Types "1", "2" and "5" fill TypeName125 and blank TypeName34; every other type
                // does the reverse. Exactly one of the two columns carries the type name, and it
                // is the same on every row.
                if (typeACC == "1" || typeACC == "2" || typeACC == "5")
                {
                    se.TypeName125 = General.mCommon.GetNameTypeAcc(typeACC);
                    se.TypeName34 = "";
                }
                else
                {
                    se.TypeName125 = "";
                    se.TypeName34 = General.mCommon.GetNameTypeAcc(typeACC);
                }
                se.IDENTIFICATIONNUMBER =
                    General.Common.ArabicToThai(General.Common.format_id(getSD2.rg.IDENTIFICATIONNUMBER));
                // Because of the filter, this year always equals the year of dateP2.
                se.SelectYear = getSD2.ss.SELECTIONDATE.Value.ToString("yyyy");
                // The district and province are the same on every row: one comes from the Amphor
                // argument, the other from the profile's ProvinceId.
                se.SelectAmphor = General.Common.GetDistrict(Amphor);
                se.SelectProvince =
                    General.Common.GetProvince(General.Common.Profiles.ProvinceId.ToString());
                se.Firstname = getSD2.rg.FIRSTNAME;
                se.Lastname = getSD2.rg.LASTNAME;
                // The newline makes the first and last names print on two lines. The father's name
                // also has a space before the newline.
                se.MotherName = getSD2.rg.MOTHERFIRSTNAME + "\n" + getSD2.rg.MOTHERLASTNAME;
                se.FatherName = getSD2.rg.FATHERFIRSTNAME + " \n" + getSD2.rg.FATHERLASTNAME;
                // Only calendar years are subtracted; month and day are ignored, so anyone born in
                // 2000 and selected in 2021 gets "21". Both BIRTHDATE and SELECTIONDATE must hold
                // values, because .Value is read directly.
                se.Age = (getSD2.ss.SELECTIONDATE.Value.Year - getSD2.rg.BIRTHDATE.Value.Year).ToString();
                se.BirthYear = getSD2.rg.BIRTHDATE.Value.ToString("yyyy");
                if (getSD2.ss.SD43NO == null)
                {
                    se.SD43NO = "";
                }
                else
                {
                    se.SD43NO = getSD2.ss.SD43NO.ToString();
                }
                // A non-null REPFIRSTNAME also changes ResultCome further down: it switches that
                // column to the representative text.
                if (getSD2.ss.REPFIRSTNAME == null)
                {
                    se.Noted = "";
                }
                else
                {
                    se.Noted = "แจ้งแทน" + "\n" + getSD2.ss.REPFIRSTNAME + "  " + getSD2.ss.REPLASTNAME;
                }
                se.CENSUSSUBDISTRICT = Common.GetSubDistrict(getSD2.rg.CENSUSSUBDISTRICT);
                se.CENSUSHOMENO = Common.ArabicToThai(getSD2.rg.CENSUSHOMENO);
                se.CENSUSCITY = Common.GetProvince(getSD2.rg.CENSUSCITY);
                se.CENSUSDISTRICT = Common.f_noKat(Common.GetDistrict(getSD2.rg.CENSUSDISTRICT));
                se.CENSUSPOSTALCODE = Common.ArabicToThai(getSD2.rg.CENSUSPOSTALCODE);
                // Road, trok and soi are appended to Address in that order, each only when
                // non-empty and each with a leading space and its label. The road code is first
                // resolved through GetRoad.
                if (!string.IsNullOrEmpty(getSD2.rg.CENSUSROAD))
                {
                    se.Address += " ถนน" + Common.ArabicToThai(Common.GetRoad(getSD2.rg.CENSUSROAD));
                }
                if (!string.IsNullOrEmpty(getSD2.rg.CENSUSTROK))
                {
                    se.Address += " ตรอก" + Common.ArabicToThai(getSD2.rg.CENSUSTROK);
                }
                if (!string.IsNullOrEmpty(getSD2.rg.CENSUSSOI))
                {
                    se.Address += " ซอย" + Common.ArabicToThai(getSD2.rg.CENSUSSOI);
                }
                // Both branches replace the CENSUSHOMENO assigned above, so the stored house
                // number prints without the ArabicToThai step. When CENSUSMOO is present, it
                // follows on a new line after its prefix.
                if (getSD2.rg.CENSUSMOO == null)
                {
                    se.CENSUSHOMENO = getSD2.rg.CENSUSHOMENO;
                }
                else if (getSD2.rg.CENSUSMOO != null)
                {
                    se.CENSUSHOMENO = getSD2.rg.CENSUSHOMENO + "\n ม." + getSD2.rg.CENSUSMOO;
                }
                se.No = getSD2.ss.SD16NO.ToString();
                // The first SD1 RUNNINGNO whose REGISTRATIONID equals this identification number.
                // No ordering is applied, so when several rows match, whichever the source returns
                // first is used.
                se.NoSD1 = dbPersonReport.SD1.Where(sd1 => sd1.REGISTRATIONID == getSD2.ss.IDENTIFICATIONNUMBER)
                                                    .Select(sd1 => sd1.RUNNINGNO).FirstOrDefault().ToString();
                // The year the person turns 18 by birth year alone: a birth year of 2003 gives
                // "2021".
                se.yYear = (int.Parse(getSD2.rg.BIRTHDATE.Value.ToString("yyyy")) + 18).ToString();
                // A row with this remark takes the short path: Mark repeats the remark and every
                // result column becomes "-". The whole else block is skipped, including the
                // EXCEPTIONALs check, so reMark stays unset for such rows.
                if (getSD2.ss.SELECTIONREMARK == "ไม่มารับหมายตามม.25")
                {
                    se.Mark = "ไม่มารับหมายตามม.25";
                    se.ResultCome = "-";
                    se.ResultSick = "-";
                    se.Type = "-";
                    se.Height = "-";
                    se.Weight = "-";
                    se.Rebel = "-";
                    se.ResultLast = "-";
                }
                else
                {
                    // Assigned from EXCEPTIONALs near the end of this block, after all the result
                    // columns have been filled.
                    string ex;
                    se.Mark = "";
                    // Type is blank when CLASSIFY is null or the person type is "1"; otherwise it
                    // is the CLASSIFY text. Branches further down may still overwrite it with "-".
                    if (getSD2.ss.CLASSIFY == null)
                    {
                        se.Type = "";
                    }
                    else if (getSD2.ss.PERSONTYPE == "1")
                    {
                        se.Type = "";
                    }
                    else
                    {
                        se.Type = getSD2.ss.CLASSIFY.ToString();
                    }

                    // Free-text ORTHER_SICK wins when it is non-empty. Otherwise CLASSIFY "1"
                    // gives a fixed label and a null CLASSIFYOPINION gives blank. In the remaining
                    // case, the disease name is looked up by ID, with both sides compared as
                    // strings.
                    if ((getSD2.ss.ORTHER_SICK == null) || (getSD2.ss.ORTHER_SICK == ""))
                    {
                        if (getSD2.ss.CLASSIFY == "1")
                        {
                            se.ResultSick = "ดี";
                        }
                        else if (getSD2.ss.CLASSIFYOPINION == null)
                        {
                            se.ResultSick = "";
                        }
                        else
                        {
                            var result1 = dbPersonReport.SELECTION_SICKs.Where(sickk =>
                                sickk.ID.ToString() == getSD2.ss.CLASSIFYOPINION.ToString())
                                .Select(sickk => sickk.NAMEDISEASE)
                                .FirstOrDefault() ?? "";
                            // When the name has a hyphen, only the text after the first one is
                            // kept: "X-Y" becomes "Y". A missing name has already become ""
                            // through the ?? above.
                            if ((result1.IndexOf("-") == -1))
                            {
                                se.ResultSick = result1;
                            }
                            else
                            {
                                string result2 = result1.Substring(result1.IndexOf("-") + 1);
                                se.ResultSick = result2;
                            }
                        }
                    }
                    else if ((getSD2.ss.ORTHER_SICK != null) || (getSD2.ss.ORTHER_SICK != ""))
                    {
                        // Only reached when ORTHER_SICK holds text, because the null and empty
                        // cases took the first branch.
                        se.ResultSick = getSD2.ss.ORTHER_SICK.ToString();
                    }

                    // The Weight column carries the two chest measurements as out/in; for example,
                    // 80 and 85 print as "80/85". Only CHESTBREATHOUT decides whether the column
                    // is blank.
                    if (getSD2.ss.CHESTBREATHOUT == null)
                    {
                        se.Weight = "";
                    }
                    else
                    {
                        se.Weight = getSD2.ss.CHESTBREATHOUT.ToString() + "/" + getSD2.ss.CHESTBREATHIN.ToString();
                    }
                    if (getSD2.ss.HEIGHT == null)
                    {
                        se.Height = "";
                    }
                    else
                    {
                        se.Height = getSD2.ss.HEIGHT.ToString();
                    }
                    // ResultCome is blank when COMEFLAG is null. Without a representative, "Y"
                    // marks the person as present, while "N" marks them absent and dashes the
                    // other result columns. With a representative, the column names the
                    // representative (rank via GETRANK_2) and dashes the rest. The person-type
                    // block below still runs afterwards and can overwrite ResultLast, Rebel and
                    // reMark.
                    if (getSD2.ss.COMEFLAG == null)
                    {
                        se.ResultCome = "";
                    }
                    else if (getSD2.ss.REPFIRSTNAME == null)
                    {
                        if (getSD2.ss.COMEFLAG.ToString() == "Y")
                        {
                            se.ResultCome = "มา";
                        }
                        else if (getSD2.ss.COMEFLAG.ToString() == "N")
                        {
                            se.ResultCome = "ขาด";
                            se.ResultSick = "-";
                            se.Type = "-";
                            se.Height = "-";
                            se.Weight = "-";
                            se.Rebel = "-";
                            se.ResultLast = "-";
                        }
                        else
                        {
                            se.ResultCome = "";
                        }
                    }
                    else
                    {
                        se.ResultCome = "ป่วย โดยให้ " + General.Common.GETRANK_2(getSD2.ss.REPSALUTE) +
                                        getSD2.ss.REPFIRSTNAME + "  " + getSD2.ss.REPLASTNAME + " มาชี้แจงแทน";
                        se.ResultSick = "-";
                        se.Type = "-";
                        se.Weight = "-";
                        se.Height = "-";
                        se.Rebel = "-";
                        se.ResultLast = "-";
                    }

                    // Person type "1" gets an outcome only when SECTION_ID is set. ResultLast is a
                    // fixed prefix followed by the section name and the duty name.
                    if (getSD2.ss.PERSONTYPE == "1")
                    {
                        if (getSD2.ss.SECTION_ID != null)
                        {
                            // The result row must match the exact selection date in dateP2, not
                            // just its year. Without a result row (no slip) the remark stays empty.
                            var idKn = dbPersonReport.SELECTION_RESULTs
                                .Where(rs => rs.IDENTIFICATION == getSD2.ss.IDENTIFICATIONNUMBER &&
                                             rs.SELECTIONDATE.Value == DateTime.Parse(dateP2))
                                .FirstOrDefault();
                            se.ResultLast = "ส่ง" + mCommon.GetNameSection(getSD2.ss.SECTION_ID.ToString()) +
                                            mCommon.GetNameDuty(getSD2.ss.UNIT_ID.ToString());
                            // reMark is built only when a result row exists; ResultLast has
                            // already been set either way. The mark text depends only on whether
                            // MARK_LODYON is 'Y'.
                            if (idKn != null)
                            {
                            string qualification;
                            string mark;
                            if (idKn.MARK_LODYON == 'Y')
                            {
                                mark = "ขอสิทธิลด";
                            }
                            else
                            {
                                mark = "ไม่ขอสิทธิลด";
                            }
                            // The qualification is matched by ID compared as strings. When none
                            // matches, null concatenates as empty text, so only the label prints.
                            qualification = dbPersonReport.SELECTION_KNOWLEDGEs.Where(
                                kn => kn.ID.ToString() == idKn.QUALIFICATION)
                                .Select(kn => kn.DESCRIPTION)
                                .FirstOrDefault();
                            se.reMark = "วุฒิ" + qualification + "\n" + mark;
                            }
                        }
                    }
                    else
                    {
                        // For other person types, the path depends on AGREEIN being 'Y', UNIT_ID
                        // and SECTION_ID. With all three present, the type "1" outcome is repeated
                        // with an extra first line in reMark, and Rebel is cleared. With AGREEIN
                        // 'Y' but no UNIT_ID, or with AGREEIN not 'Y', Rebel gets the section and
                        // duty names and ResultLast comes from MEASURERESULTFLAG.
                        if (getSD2.ss.AGREEIN == 'Y' && getSD2.ss.AGREEIN != null)
                        {
                            if (getSD2.ss.UNIT_ID != null)
                            {
                                if (getSD2.ss.SECTION_ID != null)
                                {
                                    var idKn = dbPersonReport.SELECTION_RESULTs
                                        .Where(rs => rs.IDENTIFICATION == getSD2.ss.IDENTIFICATIONNUMBER &&
                                                     rs.SELECTIONDATE.Value == DateTime.Parse(dateP2))
                                        .FirstOrDefault();
                                    se.ResultLast = "ส่ง" + mCommon.GetNameSection(getSD2.ss.SECTION_ID.ToString()) +
                                                    mCommon.GetNameDuty(getSD2.ss.UNIT_ID.ToString());
                                    if (idKn != null)
                                    {
                                    string qualification;
                                    string mark;
                                    if (idKn.MARK_LODYON == 'Y')
                                    {
                                        mark = "ขอสิทธิลด";
                                    }
                                    else
                                    {
                                        mark = "ไม่ขอสิทธิลด";
                                    }
                                    qualification = dbPersonReport.SELECTION_KNOWLEDGEs.Where(
                                    kn => kn.ID.ToString() == idKn.QUALIFICATION)
                                    .Select(kn => kn.DESCRIPTION)
                                    .FirstOrDefault();
                                    se.reMark = "ร้องขอฯ" + "\n" + "วุฒิ" + qualification + "\n" + mark;
                                    }

                                    se.Rebel = "";
                                }
                            }
                            else
                            {
                                // Flag '3' gives a fixed "not of size" text. Flag '2' counts
                                // SELECTION rows on the exact dateP2 with the given WORKLABEL.
                                // That count covers every sub-district and type, not only this
                                // report's rows.
                                se.Rebel = mCommon.GetNameSection(getSD2.ss.SECTION_ID.ToString()) +
                                           mCommon.GetNameDuty(getSD2.ss.UNIT_ID.ToString());
                                if (getSD2.ss.MEASURERESULTFLAG == '3' && getSD2.ss.MEASURERESULTFLAG != null)
                                {
                                    se.ResultLast = "คนไม่ได้ขนาด";
                                }
                                else if (getSD2.ss.MEASURERESULTFLAG == '2' && getSD2.ss.MEASURERESULTFLAG != null)
                                {
                                    var p =
                                        dbPersonReport.SELECTIONs.Where(
                                                ss => ss.SELECTIONDATE.Value == DateTime.Parse(dateP2) && ss.WORKLABEL == 89)
                                            .Count().ToString();
                                    if ((p != "0") && (p != null))
                                    {
                                        // The release text is written only when the count is
                                        // non-zero and this row's WORKLABEL is not 'Y'. Otherwise
                                        // ResultLast keeps its earlier value.
                                        if (getSD2.ss.WORKLABEL != 'Y' || getSD2.ss.WORKLABEL == null)
                                        {
                                            se.ResultLast = "ปล่อยเพราะส่งคนขนาดสูงกว่าพอ";
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Same outcome logic as the branch for a missing UNIT_ID, used when
                            // AGREEIN is not 'Y'.
                            se.Rebel = mCommon.GetNameSection(getSD2.ss.SECTION_ID.ToString()) +
                                       mCommon.GetNameDuty(getSD2.ss.UNIT_ID.ToString());
                            if (getSD2.ss.MEASURERESULTFLAG == '3' && getSD2.ss.MEASURERESULTFLAG != null)
                            {
                                se.ResultLast = "คนไม่ได้ขนาด";
                            }
                            else if (getSD2.ss.MEASURERESULTFLAG == '2' && getSD2.ss.MEASURERESULTFLAG != null)
                            {
                                var p =
                                    dbPersonReport.SELECTIONs.Where(
                                            ss => ss.SELECTIONDATE.Value == DateTime.Parse(dateP2) && ss.WORKLABEL == 89)
                                        .Count().ToString();
                                if ((p != "0") && (p != null))
                                {
                                    if (getSD2.ss.WORKLABEL != 'Y' || getSD2.ss.WORKLABEL == null)
                                    {
                                        se.ResultLast = "ปล่อยเพราะส่งคนขนาดสูงกว่าพอ";
                                    }
                                }
                            }
                        }
                    }
                    // The first two characters of the TYPE in the first matching exception row, or
                    // null when the person has none. The code below runs last, so it can overwrite
                    // reMark and every result column set above.
                    ex = dbPersonReport.EXCEPTIONALs.Where(ee => ee.IDENTIFICATIONNUMBER == getSD2.ss.IDENTIFICATIONNUMBER).Select(ee => ee.TYPE.Substring(0, 2)).FirstOrDefault();
                    if (ex != null)
                    {

                        // "DE" sets a fixed remark and dashes every result column.
                        if (ex == "DE")
                        {

                            se.reMark = "ตาย";
                            se.ResultCome = "-";
                            se.ResultSick = "-";
                            se.Type = "-";
                            se.Height = "-";
                            se.Rebel = "-";
                            se.Weight = "-";
                            se.ResultLast = "-";
                        }
                        else if (ex == "ST")
                        {

                            // "ST" reads the person's row in BEFORE_REGISTGONGs. Without such a
                            // row, p1 and p2 stay empty and the remark is the label followed by
                            // two blank lines.
                            var st = dbPersonReport.BEFORE_REGISTGONGs.Where(bf => bf.IDENTIFICATIONNUMBER == getSD2.ss.IDENTIFICATIONNUMBER).FirstOrDefault();
                            var p1 = "";
                            var p2 = "";
                            if (st == null)
                            {
                                p1 = "";
                                p2 = "";
                            }
                            else
                            {
                                // p1 is the section name, a space, and the four-digit registration
                                // year.
                                var sname = mCommon.GetNameSection(st.SECTION_ID.ToString()) + " " + st.DATETIMEREGIST.Value.ToString("yyyy");
                                var First =
                                    dbPersonReport.PROVINCEs.Where(pp => pp.PROVINCE_MID == st.PROVINCE_ID).Select(pp => pp.PROVINCE_SHORTNAME).FirstOrDefault();
                                // Characters 5 to 9 of NO_REGIST hold the running number.
                                // int.Parse drops leading zeros, so "00042" prints as 42. The
                                // number is padded with leading zeros to 10 characters.
                                string regis = ((long)st.NO_REGIST).ToString("D10").Substring(5, 5);
                                p1 = sname;
                                // Worked example: NO_REGIST 123400042 formats as "0123400042",
                                // characters 5 to 9 give "00042", and p2 becomes the province
                                // short name, a space and "42".
                                p2 = First + " " + int.Parse(regis).ToString();
                            }
                            se.reMark = "เข้ากองประจำการ" + " \n" + p1 + "\n" + p2;
                            se.ResultCome = "-";
                            se.ResultSick = "-";
                            se.Type = "-";
                            se.Height = "-";
                            se.Rebel = "-";
                            se.Weight = "-";
                            se.ResultLast = "-";
                        }
                        else
                        {
                            // Every other exception type re-reads the full TYPE of the first
                            // matching row. mm is characters 3 and 4, and dd is character 6, so
                            // for "AB-29-3" mm is "29" and dd is "3". TYPE must therefore be at
                            // least seven characters long.
                            var exception = dbPersonReport.EXCEPTIONALs.Where(ee => ee.IDENTIFICATIONNUMBER == getSD2.ss.IDENTIFICATIONNUMBER).Select(ee => ee.TYPE).FirstOrDefault().ToString();
                            var mm = exception.Substring(3, 2);
                            var dd = exception.Substring(6, 1);
                            // mm "29" with dd "3" lists the person under the deferral text. The
                            // number shown is the highest SD16NO of this person's type "5"
                            // selections on the exact dateP2, and the book number comes from the
                            // first exception row.
                            if (mm == "29" && dd == "3")
                            {
                                var bookNo = dbPersonReport.EXCEPTIONALs.Where(ee => ee.IDENTIFICATIONNUMBER == getSD2.ss.IDENTIFICATIONNUMBER).Select(ee => ee.BOOKNUMBER).FirstOrDefault().ToString();
                                var selec = dbPersonReport.SELECTIONs
                                       .Where(ss => ss.SELECTIONDATE.Value == DateTime.Parse(dateP2) &&
                                        ss.IDENTIFICATIONNUMBER == getSD2.rg.IDENTIFICATIONNUMBER && ss.PERSONTYPE == "5")
                                        .Select(ss => ss.SD16NO).ToList();
                                // With more than one such selection, the remark is written only
                                // when NOTED is non-null. With at most one, selec.Max() supplies
                                // the number directly.
                                if (selec.Count() > 1)
                                {
                                    if (getSD2.ss.NOTED != null)
                                    {
                                        // Queries the same rows as selec again, so pms equals
                                        // selec.Max().
                                        var pms = dbPersonReport.SELECTIONs
                                   .Where(ss => ss.SELECTIONDATE.Value == DateTime.Parse(dateP2)
                                   && ss.IDENTIFICATIONNUMBER == getSD2.rg.IDENTIFICATIONNUMBER && ss.PERSONTYPE == "5"
                                    )
                                   .Select(ss => ss.SD16NO).Max();
                                        string s = pms.ToString();

                                        se.reMark = "ยกรายชื่อไปเพิ่มในบัญชีคนผ่อนผัน" + "\nลำดับที่ " + s + "\nตามฉบับที่ " + bookNo;
                                        se.ResultCome = "-";
                                        se.ResultSick = "-";
                                        se.Weight = "-";
                                        se.Type = "-";
                                        se.Height = "-";
                                        se.Rebel = "-";
                                        se.ResultLast = "-";
                                    }
                                }
                                else
                                {
                                    se.reMark = "ยกรายชื่อไปเพิ่มในบัญชีคนผ่อนผัน" + "\nลำดับที่ " + selec.Max().ToString() + "\nตามฉบับที่ " + bookNo;
                                    se.ResultCome = "-";
                                    se.ResultSick = "-";
                                    se.Weight = "-";
                                    se.Type = "-";
                                    se.Height = "-";
                                    se.Rebel = "-";
                                    se.ResultLast = "-";
                                }
                            }
                            else if (getSD2.ss.NOTED == "ยกเว้นตามมาตรา 14(1)")
                            {
                                se.ResultLast = "ยกเว้นตามมาตรา 14(1)";
                            }
                            else
                            {
                                // The remark is the description whose EXCEPTIONTYPEID equals the
                                // two-character prefix, followed by the section text, mm and dd in
                                // parentheses: mm "14" with dd "2" ends in "14(2)". A TYPE with mm
                                // "29" but another dd also arrives here, unless NOTED matched.
                                se.reMark = dbPersonReport.MS_EXCEPTIONTYPEs.Where(ee => ee.EXCEPTIONTYPEID == ex).Select(ee => ee.EXCEPTIONDESCRIPTION).FirstOrDefault() + " ตามม. " + mm +
                               "(" + dd + ")\n";
                            }
                        }
                    }
                }
                // Each query row adds exactly one entity, including rows that took the short
                // remark path.
                listResult.Add(se);
            }
            // Each row added one entity and the empty case returned earlier, so the list holds one
            // entry per joined row.
            if (listResult.Count != 0)
            {
                rptSD16 rpt = new rptSD16();
                // The entity list is the report's data source; the column values computed above
                // are what the report prints.
                rpt.SetDataSource(listResult);
                frmReportViewer frmR = new frmReportViewer();
                frmR.cryReportViewer.ReportSource = rpt;
                // Show opens the viewer non-modally, so this method returns while the window stays
                // open.
                frmR.Show();
            }
        }
    }
}
