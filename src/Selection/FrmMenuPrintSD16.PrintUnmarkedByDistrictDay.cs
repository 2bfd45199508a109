/*
 * Builds and shows the SD16 report for one selection day in one district, covering the people of
 * the type chosen in cboAcc. Registration and selection rows are joined by identification number,
 * and each match becomes one rptSD16Entity. Its columns are filled in a fixed order: identity and
 * address, sickness, measurements, attendance, placement, and last any EXCEPTIONAL record. Later
 * steps overwrite columns set by earlier ones, so the exceptional-record step decides the final
 * text. The entities are then copied, sorted by sub-district and bound to an rptSD16 report that
 * opens in a frmReportViewer window.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Sysaza.Client.WinApp.General;
using Telerik.WinControls.UI;
using AmiAgent;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using Sysaza.Client.WinApp.Registration.Report;
using CrystalDecisions.CrystalReports.Engine;

namespace Sysaza.Client.WinApp.Selection
{
    public partial class FrmMenuPrintSD16 : RadForm {

        /// <summary>
        /// The form fields Amphor and datee must be set before this runs, because both feed the
        /// main query and the per-person SELECTION_RESULT lookups. datee must be text that
        /// DateTime.Parse accepts, or the call throws.
        /// </summary>
        private void testPrintNoMark()
        {
            // SelectedValue must not be null, or ToString throws. The resulting code is compared
            // with PERSONTYPE in the query and with "1", "2" and "5" below.
            var typeACC = cboAcc.SelectedValue.ToString();

            // The date compared here is the field this.datee parsed with DateTime.Parse, not the
            // picker value. Rows must match the district in this.Amphor, the chosen
            // person type and that selection date, and they come back ordered by SD16NO.
            var SD2 = connection.REGISTRATIONs
                       .Join(
                           connection.SELECTIONs,
                            rg => rg.IDENTIFICATIONNUMBER,
                            ss => ss.IDENTIFICATIONNUMBER,
                            (rg, ss) => new { rg, ss }
                       )

                        .Where(
                            t => t.rg.CENSUSDISTRICT == this.Amphor &&
                                t.ss.PERSONTYPE == typeACC &&
                                t.ss.SELECTIONDATE.Value
                                == DateTime.Parse(this.datee)
                        )
                        .OrderBy(t => t.ss.SD16NO)
                        .Select(t => new
                        { t.ss, t.rg }).ToList();
            // When no people match, the method returns silently and no viewer opens.
            if (SD2.Count == 0) return;

            var list = new List<rptSD16Entity>();
            foreach (var getSd2 in SD2)
            {
                var rpt = new rptSD16Entity();
                // Types "1", "2" and "5" put the combo text in TypeName125 and blank TypeName34,
                // and any other type does the reverse, so exactly one of the two headings is
                // filled on each row.
                if (typeACC == "1" || typeACC == "2" || typeACC == "5")
                {
                    rpt.TypeName125 = cboAcc.Text;

                    rpt.TypeName34 = "";

                }
                else
                {
                    rpt.TypeName125 = "";
                    rpt.TypeName34 = cboAcc.Text;
                }
                rpt.IDENTIFICATIONNUMBER = Common.ArabicToThai(Common.format_id(getSd2.rg.IDENTIFICATIONNUMBER));
                rpt.SelectYear = getSd2.ss.SELECTIONDATE.Value.ToString("yyyy");
                // The header district and province come from the logged-in profile rather than
                // from the row, so every entity carries the same values here.
                rpt.SelectAmphor = Common.GetDistrict(Common.Profiles.DistrictId.ToString());
                rpt.SelectProvince = Common.GetProvince(Common.Profiles.ProvinceId.ToString());
                rpt.Firstname = getSd2.rg.FIRSTNAME;
                rpt.Lastname = getSd2.rg.LASTNAME;
                // The line break puts the first and last names on separate lines within one report
                // cell.
                rpt.MotherName = getSd2.rg.MOTHERFIRSTNAME + "\n" + getSd2.rg.MOTHERLASTNAME;
                rpt.FatherName = getSd2.rg.FATHERFIRSTNAME + " \n" + getSd2.rg.FATHERLASTNAME;
                // Age is a plain difference of years, so someone born in 2003 and selected in 2024
                // gets "21" whatever the month and day.
                rpt.Age = (getSd2.ss.SELECTIONDATE.Value.Year - getSd2.rg.BIRTHDATE.Value.Year).ToString();
                rpt.BirthYear = getSd2.rg.BIRTHDATE.Value.ToString("yyyy");
                if (getSd2.ss.SD43NO == null)
                { rpt.SD43NO = ""; }
                else
                {
                    rpt.SD43NO = getSd2.ss.SD43NO.ToString();
                }
                if (getSd2.ss.REPFIRSTNAME == null)
                { rpt.Noted = ""; }
                else
                {
                    // When a representative came on the person's behalf, the note shows the fixed
                    // prefix, a line break and the representative's name.
                    rpt.Noted = "แจ้งแทน" + "\n" + getSd2.ss.REPFIRSTNAME + "  " + getSd2.ss.REPLASTNAME;
                }

                rpt.CENSUSSUBDISTRICT = Common.GetSubDistrict(getSd2.rg.CENSUSSUBDISTRICT);
                rpt.CENSUSHOMENO = Common.ArabicToThai(getSd2.rg.CENSUSHOMENO);
                rpt.CENSUSCITY = Common.GetProvince(getSd2.rg.CENSUSCITY);
                rpt.CENSUSDISTRICT = Common.f_noKat(Common.GetDistrict(getSd2.rg.CENSUSDISTRICT));
                rpt.CENSUSPOSTALCODE = Common.ArabicToThai(getSd2.rg.CENSUSPOSTALCODE);
                // The road, lane and soi parts are appended to Address only when present, each
                // with a leading space and its own prefix, and always in that order.
                if (!string.IsNullOrEmpty(getSd2.rg.CENSUSROAD)) {
                    rpt.Address += " ถนน" + Common.ArabicToThai(Common.GetRoad(getSd2.rg.CENSUSROAD));
                }

                if (!string.IsNullOrEmpty(getSd2.rg.CENSUSTROK))
                {
                    rpt.Address += " ตรอก" + Common.ArabicToThai(getSd2.rg.CENSUSTROK);
                }

                if (!string.IsNullOrEmpty(getSd2.rg.CENSUSSOI))
                {
                    rpt.Address += " ซอย" + Common.ArabicToThai(getSd2.rg.CENSUSSOI);
                }

                // When CENSUSMOO is set, the moo goes on a second line of the home-number cell, so
                // home number 12 with moo 4 gives "12\n ม.4".
                if (getSd2.rg.CENSUSMOO == null)
                {
                    rpt.CENSUSHOMENO = getSd2.rg.CENSUSHOMENO;
                }
                else if (getSd2.rg.CENSUSMOO != null)
                {
                    rpt.CENSUSHOMENO = getSd2.rg.CENSUSHOMENO + "\n ม." + getSd2.rg.CENSUSMOO;
                }

                rpt.No = getSd2.ss.SD16NO.ToString();

                // This takes the RUNNINGNO of the first SD1 row for the person and runs one extra
                // query per person.
                rpt.NoSD1 = connection.SD1
                    .Where(sd1 => sd1.REGISTRATIONID == getSd2.ss.IDENTIFICATIONNUMBER)
                    .Select(sd1 => sd1.RUNNINGNO)
                    .FirstOrDefault().ToString();

                // This is the year the person turns 18, so a birth year of 2003 gives "2021".
                rpt.yYear = (int.Parse(getSd2.rg.BIRTHDATE.Value.ToString("yyyy")) + 18).ToString();

                // Mark is always blank in this report.
                rpt.Mark = "";
                if (getSd2.ss.CLASSIFY == null)
                {
                    rpt.Type = "";
                }
                else
                {
                    rpt.Type = getSd2.ss.CLASSIFY.ToString();
                }


                // A non-empty ORTHER_SICK text takes priority. Otherwise CLASSIFY "1" gives the
                // good result, a missing CLASSIFYOPINION leaves the column blank, and any other
                // opinion is looked up as a SELECTION_SICK id.
                if (getSd2.ss.ORTHER_SICK == null || getSd2.ss.ORTHER_SICK == "")
                {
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
                        var Nameiii = connection.SELECTION_SICKs
                        .Where(sickk => sickk.ID.ToString() == getSd2.ss.CLASSIFYOPINION.ToString())
                        .Select(sickk => sickk.NAMEDISEASE)
                        .FirstOrDefault() ?? "";

                        // Only the text after the first hyphen is shown, so a disease name "A-B"
                        // prints as "B". A name without a hyphen prints unchanged, including the
                        // empty string used when no row matched.
                        if (Nameiii.IndexOf("-") == -1)
                        {
                            rpt.ResultSick = Nameiii;
                        }
                        else
                        {
                            var iii = Nameiii.Substring(Nameiii.IndexOf("-") + 1);
                            rpt.ResultSick = iii;
                        }

                    }
                }
                else if (getSd2.ss.ORTHER_SICK != null || getSd2.ss.ORTHER_SICK != "")
                {
                    rpt.ResultSick = getSd2.ss.ORTHER_SICK.ToString();
                }

                // น้ำหนัก
                if (getSd2.ss.CHESTBREATHOUT == null)
                {
                    rpt.Weight = "";
                }
                else
                {
                    // The Weight column is filled from the two chest readings joined by a slash,
                    // so 85 and 80 give "85/80".
                    rpt.Weight = getSd2.ss.CHESTBREATHOUT.ToString() + "/" + getSd2.ss.CHESTBREATHIN
                        .ToString();
                }

                // ส่วนสูง
                if (getSd2.ss.HEIGHT == null)
                {
                    rpt.Height = "";
                }
                else
                {
                    rpt.Height = getSd2.ss.HEIGHT.ToString();
                }

                //สิทธิ์ลด
                if (getSd2.ss.COMEFLAG == null)
                {
                    rpt.ResultCome = "";

                }
                else if (getSd2.ss.REPFIRSTNAME == null)
                {

                    // With no representative, Y marks the person present, and N marks them absent
                    // and sets every result column to "-". Any other flag value leaves attendance
                    // blank.
                    if (getSd2.ss.COMEFLAG.ToString() == "Y")
                    { rpt.ResultCome = "มา"; }
                    else if (getSd2.ss.COMEFLAG.ToString() == "N")
                    {
                        rpt.ResultCome = "ขาด"; rpt.ResultSick = "-"; rpt.Type = "-"; rpt.Height = "-";
                        rpt.Weight = "-";
                        rpt.Rebel = "-";
                        rpt.ResultLast = "-";
                    }

                    else { rpt.ResultCome = ""; }

                }
                else
                {
                    // A representative takes precedence over COMEFLAG. The text names the
                    // representative with the rank from GETRANK_2, and all result columns become
                    // "-".
                    rpt.ResultCome = "ป่วย โดยให้ " + Common.GETRANK_2(getSd2.ss.REPSALUTE)
                    + getSd2.ss.REPFIRSTNAME + "  " + getSd2.ss.REPLASTNAME + " มาชี้แจงแทน";

                    rpt.ResultSick = "-";
                    rpt.Type = "-";
                    rpt.Weight = "-";
                    rpt.Height = "-";
                    rpt.Rebel = "-";
                    rpt.ResultLast = "-";

                }

                // The placement text depends on the branch: type "1" first, then AGREEIN 'Y' with
                // a unit, then everyone else. In the first two branches, a set SECTION_ID replaces
                // any "-" left in ResultLast above.
                if (getSd2.ss.PERSONTYPE == "1")//เคาะที่ความถนัด
                {
                    if (getSd2.ss.SECTION_ID != null)
                    {
                        rpt.ResultLast = "ส่ง" + mCommon.GetNameSection(getSd2.ss.SECTION_ID.ToString()) + mCommon.GetNameDuty(getSd2.ss.UNIT_ID.ToString());
                        // The first SELECTION_RESULT for the same person on the selection day
                        // supplies the qualification and MARK_LODYON. When there is none, the
                        // remark keeps its earlier value.
                        var idKn = connection.SELECTION_RESULTs
                            .Where(rs => rs.IDENTIFICATION == getSd2.ss.IDENTIFICATIONNUMBER && rs.SELECTIONDATE.Value == DateTime.Parse(this.datee))
                            .FirstOrDefault();

                        if (idKn != null)
                        {
                        //***เคาะไพล่ ส่งไพล่
                        String marked;
                        // Only MARK_LODYON 'Y' selects the first text; N or no value selects the
                        // second.
                        if (idKn.MARK_LODYON == 'Y' && idKn.MARK_LODYON != null)
                        {//ถ้าเป็น Y แสดงว่าถ่วง
                            marked = "ขอสิทธิลด";
                        }
                        else
                        { //ถ้า N และ NULL แสดงว่าไม่ถ่วง
                            marked = "ไม่ขอสิทธิลด";
                        }
                        // The remark joins the prefix, the first knowledge DESCRIPTION reached
                        // through MODULATE_ID whose modulate ID, as text, equals QUALIFICATION, a
                        // line break and the MARK_LODYON text. When nothing matches, the
                        // description part is empty.
                        rpt.reMark = "วุฒิ" + connection.SELECTION_MODULATEs
                                .Join(
                                    connection.SELECTION_KNOWLEDGEs,
                                    md => (long?)md.ID,
                                    kn => kn.MODULATE_ID,
                                    (md, kn) => new { md, kn })
                                    .Where(t => t.md.ID.ToString() == idKn.QUALIFICATION)
                                .Select(t => t.kn.DESCRIPTION)
                                .FirstOrDefault() + "\n" + marked;
                        }
                    }
                }
                else if (getSd2.ss.AGREEIN == 'Y' && getSd2.ss.UNIT_ID != null)// คนถ่วง
                {
                    if (getSd2.ss.SECTION_ID != null)
                    {
                        rpt.ResultLast = "ส่ง" + mCommon.GetNameSection(getSd2.ss.SECTION_ID.ToString()) + mCommon.GetNameDuty(getSd2.ss.UNIT_ID.ToString());
                        var idKn = connection.SELECTION_RESULTs
                            .Where(rs => rs.IDENTIFICATION == getSd2.ss.IDENTIFICATIONNUMBER && rs.SELECTIONDATE.Value == DateTime.Parse(this.datee))
                            .FirstOrDefault();

                        if (idKn != null)
                        {
                        //***เคาะไพล่ ส่งไพล่
                        String marked;
                        if (idKn.MARK_LODYON == 'Y' && idKn.MARK_LODYON != null)
                        {//ถ้าเป็น Y แสดงว่าถ่วง
                            marked = "ขอสิทธิลด";
                        }
                        else
                        { //ถ้า N และ NULL แสดงว่าไม่ถ่วง
                            marked = "ไม่ขอสิทธิลด";
                        }
                        // This builds the same remark as the type "1" branch, with an extra
                        // request line between the qualification and the MARK_LODYON text.
                        rpt.reMark = "วุฒิ" + connection.SELECTION_MODULATEs
                                .Join(
                                    connection.SELECTION_KNOWLEDGEs,
                                    md => (long?)md.ID,
                                    kn => kn.MODULATE_ID,
                                    (md, kn) => new { md, kn })
                                    .Where(t => t.md.ID.ToString() == idKn.QUALIFICATION)
                                .Select(t => t.kn.DESCRIPTION)
                                .FirstOrDefault() + "\nร้องขอ\n" + marked;
                        }
                        // Rebel is cleared for these people whenever a section is assigned.
                        rpt.Rebel = "";
                    }
                }
                else
                {
                    // Everyone else gets the section and duty name in Rebel instead of ResultLast.
                    rpt.Rebel = mCommon.GetNameSection(getSd2.ss.SECTION_ID.ToString()) + mCommon.GetNameDuty(getSd2.ss.UNIT_ID.ToString());


                    // Flag '3' marks an undersized person and turns the other result columns into
                    // "-".
                    if (getSd2.ss.MEASURERESULTFLAG == '3' &&
                        getSd2.ss.MEASURERESULTFLAG != null)
                    {
                        //คสช.ขอฝึกคนไม่ได้ขนาด
                        rpt.ResultLast = "คนไม่ได้ขนาด"; rpt.ResultSick = "-"; rpt.Type = "-"; rpt.Height = "-";
                        rpt.Rebel = "-";
                        rpt.Weight = "-";
                    }
                    else
                    {
                        // Any other measurement flag leaves ResultLast blank.
                        rpt.ResultLast = "";
                    }
                }
                   

                var c = connection.EXCEPTIONALs
                    .Where(exx => exx.IDENTIFICATIONNUMBER == getSd2.ss.IDENTIFICATIONNUMBER)
                    .FirstOrDefault();
                // Only the first two characters of the person's first EXCEPTIONAL TYPE pick the
                // branch below. With no record, every column keeps the value set above.
                var ex = connection.EXCEPTIONALs
                    .Where(ee => ee.IDENTIFICATIONNUMBER == getSd2.ss.IDENTIFICATIONNUMBER)
                    .Select(ee => ee.TYPE.Substring(0, 2))
                    .FirstOrDefault();

                var T = connection.EXCEPTIONALs
                    .Where(ee => ee.IDENTIFICATIONNUMBER == getSd2.ss.IDENTIFICATIONNUMBER)
                    .FirstOrDefault();

                if (ex != null)
                {
                    // DE prints the death remark and sets every result column to "-", attendance
                    // included.
                    if (ex == "DE")
                    {
                        rpt.reMark = "ตาย";
                        rpt.ResultCome = "-";
                        rpt.ResultSick = "-";
                        rpt.Type = "-";
                        rpt.Height = "-";
                        rpt.Weight = "-";
                        rpt.Rebel = "-";
                        rpt.ResultLast = "-";
                    }
                    else if (ex == "ST")
                    {

                        // ST looks up the person's prior registration. When none exists, both
                        // remark lines are empty.
                        var ST = connection.BEFORE_REGISTGONGs.Where(ee => ee.IDENTIFICATIONNUMBER == getSd2.ss.IDENTIFICATIONNUMBER)
                            .FirstOrDefault();

                        string p;
                        string r;
                        if (ST == null)
                        {
                            p = "";
                            r = "";
                        }
                        else
                        {
                            // The first line is the section name followed by the four-digit
                            // registration year.
                            var ptoc = mCommon.GetNameSection(ST.SECTION_ID.ToString()) + " " + ST.DATETIMEREGIST.Value.ToString("yyyy");

                            var PROVINCE = connection.PROVINCEs.Where(pp => pp.PROVINCE_MID == ST.PROVINCE_ID)
                               .Select(pp => pp.PROVINCE_SHORTNAME)
                               .FirstOrDefault();
                            // Characters 5 to 9 of NO_REGIST are taken, and int.Parse below drops
                            // leading zeros, so "00123" prints as 123. NO_REGIST is padded with
                            // leading zeros to 10 characters.
                            var registNo = ((long)ST.NO_REGIST).ToString("D10").Substring(5, 5);

                            var SD1F = connection.SD1
                               .Where(sd => sd.REGISTRATIONID == getSd2.ss.IDENTIFICATIONNUMBER)
                               .FirstOrDefault();

                            p = ptoc;
                            // With NO_REGIST 1234567, the padded text is "0001234567" and the
                            // slice is "34567", so r becomes the province short name, a space and
                            // 34567.
                            r = PROVINCE + " " + int.Parse(registNo);
                        }

                        // The remark has three lines: the fixed heading, the section and year,
                        // then the province and number. All result columns become "-".
                        rpt.reMark = "เข้ากองประจำการ \n" + p + "\n" + r;

                        rpt.ResultCome = "-";
                        rpt.ResultSick = "-";
                        rpt.Type = "-";
                        rpt.Height = "-";
                        rpt.Weight = "-";
                        rpt.Rebel = "-";
                        rpt.ResultLast = "-";
                    }

                    else
                    {
                        // TYPE needs at least seven characters: characters 3 and 4 become TA and
                        // character 6 becomes TB. A shorter TYPE makes Substring throw.
                        var T1 = connection.EXCEPTIONALs
                            .Where(ee => ee.IDENTIFICATIONNUMBER == getSd2.ss.IDENTIFICATIONNUMBER)
                            .Select(ee => ee.TYPE)
                            .FirstOrDefault().ToString();

                        var TA = T1.Substring(3, 2);
                        var TB = T1.Substring(6, 1);


                        // TA "29" with TB "3" cites the person's type "5" SD16NO on the same
                        // selection day and the record's BOOKNUMBER in the remark, and sets all
                        // result columns to "-".
                        if (TA == "29" && TB == "3")
                        {
                            var y = connection.EXCEPTIONALs
                            .Where(ee => ee.IDENTIFICATIONNUMBER == getSd2.ss.IDENTIFICATIONNUMBER)
                            .Select(ee => ee.BOOKNUMBER)
                            .FirstOrDefault().ToString();

                            var TestFM = connection.SELECTIONs
                                .Where(ss => ss.SELECTIONDATE.Value == DateTime.Parse(this.datee) &&
                                                        ss.IDENTIFICATIONNUMBER == getSd2.rg.IDENTIFICATIONNUMBER &&
                                                        ss.PERSONTYPE == "5")
                                .Select(ss => ss.SD16NO)
                                .FirstOrDefault();
                            var Test = TestFM.ToString();
                            rpt.reMark = "ยกรายชื่อไปเพิ่มในบัญชีคนผ่อนผัน" + "\nลำดับที่ " + Test + "\nตามฉบับที่ "
                                + y;
                            rpt.ResultCome = "-";
                            rpt.ResultSick = "-";
                            rpt.Weight = "-";
                            rpt.Type = "-";
                            rpt.Height = "-";
                            rpt.Rebel = "-";
                            rpt.ResultLast = "-";
                        }
                        else
                        {
                            // Any other exception prints the description matched by the
                            // two-character prefix in ex, followed by TA and TB, so TA "18" and TB
                            // "2" give " ตามม. 18(2)". The result columns keep their earlier
                            // values.
                            rpt.reMark = connection.MS_EXCEPTIONTYPEs.Where(ee => ee.EXCEPTIONTYPEID == ex).Select(ee => ee.EXCEPTIONDESCRIPTION)
                            .FirstOrDefault() + " ตามม. " + TA + "(" + TB + ")\n";
                        }
                    }

                }

                list.Add(rpt);
            }


            var list11 = new List<rptSD16Entity>();
            // GroupBy keeps the groups in the order each sub-district first appears, and keeps the
            // SD16NO order inside each group.
            var grouping = list.GroupBy(f => f.CENSUSSUBDISTRICT);

            foreach (var c in grouping)
            {
                foreach (var item in c)
                {
                    // Only the properties assigned here reach the report, so a new rptSD16Entity
                    // property must also be copied here or it prints at its default.
                    var rpt = new rptSD16Entity();
                    rpt.TypeName125 =item.TypeName125;
                    rpt.TypeName34 = item.TypeName34;
                    rpt.SD43NO = item.SD43NO;
                    rpt.No = item.No;
                    rpt.NoSD1 = item.NoSD1;
                    rpt.yYear = item.yYear;
                    rpt.Mark = item.Mark;
                    rpt.reMark = item.reMark;
                    rpt.IDENTIFICATIONNUMBER = item.IDENTIFICATIONNUMBER;
                    rpt.SelectAmphor = item.SelectAmphor;
                    rpt.SelectProvince = item.SelectProvince;
                    rpt.SelectYear = item.SelectYear;
                    rpt.Firstname = item.Firstname;
                    rpt.Lastname = item.Lastname;
                    rpt.MotherName = item.MotherName;
                    rpt.FatherName =item.FatherName;
                    rpt.Age = item.Age;
                    rpt.BirthYear = item.BirthYear;
                    rpt.ResultCome =item.ResultCome;
                    rpt.ResultSick = item.ResultSick;
                    rpt.ResultLast = item.ResultLast;
                    rpt.Weight =item.Weight;
                    rpt.Height = item.Height;
                    rpt.Rebel = item.Rebel;
                    rpt.Type = item.Type;
                    rpt.CENSUSCITY = item.CENSUSCITY;
                    rpt.CENSUSDISTRICT = item.CENSUSDISTRICT;
                    rpt.CENSUSSUBDISTRICT = item.CENSUSSUBDISTRICT;
                    rpt.CENSUSHOMENO = item.CENSUSHOMENO;
                    rpt.CENSUSMOO = item.CENSUSMOO;
                    rpt.CENSUSPOSTALCODE = item.CENSUSPOSTALCODE;
                    rpt.Address = item.Address;
                    list11.Add(rpt);
                }
            }
            {
                // OrderBy is stable, so rows end up sorted by sub-district text and, within one
                // sub-district, still by SD16NO.
                var list1 = list11.OrderBy(f => f.CENSUSSUBDISTRICT).ToList();
                var rpt = new rptSD16();
                rpt.SetDataSource(list1);
               
                    // The viewer opens non-modally with Show, so the method returns while the
                    // report window stays open.
                    var viewer = new frmReportViewer();
                    viewer.cryReportViewer.ReportSource = rpt;
                    viewer.Show();
 
            }

        }



    }
}
