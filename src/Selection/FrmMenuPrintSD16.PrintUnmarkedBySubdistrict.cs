/*
 * Builds and shows an SD16 report for the people selected in one census subdistrict, for one
 * person type and one selection year. A single query joins REGISTRATIONs with SELECTIONs using the
 * cboTambon2 value, the cboAcc value and the year of `datee`, sorted by SD16NO. Each pair becomes
 * an rptSD16Entity: identity, address and measurement columns are filled first, then outcome
 * columns are chosen by come flag, person type, agreement, measurement flag and EXCEPTIONALs
 * record. Later steps overwrite earlier ones, so the exceptional-record step has the last word.
 * The list is bound to the rptSD16 report and shown in a new frmReportViewer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using Sysaza.Client.WinApp.Registration.Report;
using Telerik.WinControls.Data;

namespace Sysaza.Client.WinApp.Selection
{
    public partial class FrmMenuPrintSD16 : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Reads the combo boxes and `datee` when called; `datee` must be parseable by
        /// DateTime.Parse. Returns without opening a viewer when the query matches no rows.
        /// </summary>
        private void prindSD16NoHave2()
        {

            // The same string filters the query and decides which type-name column receives the
            // combo text.
            string typeACC = cboAcc.SelectedValue.ToString();
            // A person with several selection rows in the year yields one pair per row. ToList
            // runs the query once; the per-row lookups below each issue their own queries.
            var sd2 = (from rg in connection.REGISTRATIONs
                       join ss in connection.SELECTIONs on rg.IDENTIFICATIONNUMBER
                         equals ss.IDENTIFICATIONNUMBER
                       where rg.CENSUSSUBDISTRICT == cboTambon2.SelectedValue.ToString() &&
                        ss.PERSONTYPE == typeACC && ss.SELECTIONDATE.Value.Year
                           == DateTime.Parse(datee).Year
                       orderby ss.SD16NO
                       select new
                       {
                           ss,
                           rg
                       }).ToList();



            if (sd2.Count == 0) { return; }
            List<rptSD16Entity> rpt = new List<rptSD16Entity>();

            foreach (var getSd2 in sd2)
            {
                rptSD16Entity getSd16 = new rptSD16Entity();
                // Types 1, 2 and 5 put the combo text in TypeName125 and types 3 and 4 in
                // TypeName34. The other column gets an empty string so the report shows only one.
                if (typeACC == "1" || typeACC == "2" || typeACC == "5")
                {
                    getSd16.TypeName125 = cboAcc.Text;
                    getSd16.TypeName34 = "";
                }
                else
                {
                    getSd16.TypeName125 = "";
                    getSd16.TypeName34 = cboAcc.Text;
                }

                // The identification number is formatted by Common.format_id, then its digits are
                // converted by Common.ArabicToThai.
                getSd16.IDENTIFICATIONNUMBER = Common.ArabicToThai(Common.format_id(getSd2.rg.IDENTIFICATIONNUMBER));
                getSd16.SelectYear = ((DateTime)getSd2.ss.SELECTIONDATE).ToString("yyyy");
                // District and province come from Common.Profiles rather than from the row, so
                // they are the same on every entity.
                getSd16.SelectAmphor = Common.GetDistrict(Common.Profiles.DistrictId.ToString());
                getSd16.SelectProvince = Common.GetProvince(Common.Profiles.ProvinceId.ToString());
                getSd16.Firstname = getSd2.rg.FIRSTNAME;
                getSd16.Lastname = getSd2.rg.LASTNAME;
                // First and last names are joined with a newline so they print on two lines inside
                // one cell.
                getSd16.MotherName = getSd2.rg.MOTHERFIRSTNAME + "\n" + getSd2.rg.MOTHERLASTNAME;
                getSd16.FatherName = getSd2.rg.FATHERFIRSTNAME + " \n" + getSd2.rg.FATHERLASTNAME;
                // Age is the difference of calendar years only. A selection in 2023 and a birth in
                // 2002 give 21, whatever the months. The casts require SELECTIONDATE and BIRTHDATE
                // to have values.
                getSd16.Age = (((DateTime)getSd2.ss.SELECTIONDATE).Year - ((DateTime)getSd2.rg.BIRTHDATE).Year).ToString();
                getSd16.BirthYear = ((DateTime)getSd2.rg.BIRTHDATE).ToString("yyyy");
                if (getSd2.ss.SD43NO == null) { getSd16.SD43NO = ""; }
                else { getSd16.SD43NO = getSd2.ss.SD43NO.ToString(); }
                if (getSd2.ss.REPFIRSTNAME == null) { getSd16.Noted = ""; }
                else { getSd16.Noted = "แจ้งแทน\n" + getSd2.ss.REPFIRSTNAME + "  " + getSd2.ss.REPLASTNAME; }
                getSd16.CENSUSSUBDISTRICT = Common.GetSubDistrict(getSd2.rg.CENSUSSUBDISTRICT);
                getSd16.CENSUSHOMENO = Common.ArabicToThai(getSd2.rg.CENSUSHOMENO);
                getSd16.CENSUSCITY = Common.GetProvince(getSd2.rg.CENSUSCITY);
                getSd16.CENSUSDISTRICT = Common.f_noKat(Common.GetDistrict(getSd2.rg.CENSUSDISTRICT));
                getSd16.CENSUSPOSTALCODE = Common.ArabicToThai(getSd2.rg.CENSUSPOSTALCODE);
                // Each road, trok and soi value that is present is appended in that order, with a
                // leading space and a Thai prefix. Only the road goes through Common.GetRoad
                // first.
                if (!string.IsNullOrEmpty(getSd2.rg.CENSUSROAD))
                {
                    getSd16.Address = getSd16.Address + " ถนน" + Common.ArabicToThai(Common.GetRoad(getSd2.rg.CENSUSROAD));
                }
                if (!string.IsNullOrEmpty(getSd2.rg.CENSUSTROK))
                {
                    getSd16.Address = getSd16.Address + " ตรอก" + Common.ArabicToThai(getSd2.rg.CENSUSTROK);
                }
                if (!string.IsNullOrEmpty(getSd2.rg.CENSUSSOI))
                {
                    getSd16.Address = getSd16.Address + " ซอย" + Common.ArabicToThai(getSd2.rg.CENSUSSOI);
                }
                // Both branches replace the house number assigned above with the raw CENSUSHOMENO.
                // When CENSUSMOO has a value, it is added on a new line after a short prefix.
                if(getSd2.rg.CENSUSMOO == null)
                {
                    getSd16.CENSUSHOMENO = getSd2.rg.CENSUSHOMENO;
                }else if (getSd2.rg.CENSUSMOO != null)
                {
                    getSd16.CENSUSHOMENO = getSd2.rg.CENSUSHOMENO + "\n ม." + getSd2.rg.CENSUSMOO;
                }
                getSd16.No = getSd2.ss.SD16NO.ToString();
                // NoSD1 is the RUNNINGNO of the first SD1 row whose REGISTRATIONID equals this
                // person's identification number.
                getSd16.NoSD1 = connection.SD1.Where(sd1 => sd1.REGISTRATIONID == (getSd2.ss.IDENTIFICATIONNUMBER)).Select(sd1 => sd1.RUNNINGNO).FirstOrDefault().ToString();
                // yYear is the birth year plus 18; a birth in 2002 gives 2020.
                getSd16.yYear = (int.Parse(((DateTime)getSd2.rg.BIRTHDATE).ToString("yyyy")) + 18).ToString();

                getSd16.Mark = "";

                if (getSd2.ss.CLASSIFY == null)
                {
                    getSd16.Type = "";
                }
                else
                {
                    getSd16.Type = getSd2.ss.CLASSIFY.ToString();
                }

                // With no ORTHER_SICK text, CLASSIFY "1" gets a fixed label. Otherwise the text
                // comes from SELECTION_SICKs matched on CLASSIFYOPINION, compared as strings. When
                // ORTHER_SICK has text, that text is used directly.
                if (getSd2.ss.ORTHER_SICK == null || getSd2.ss.ORTHER_SICK == "")
                {
                    if (getSd2.ss.CLASSIFY == "1")
                    {
                        getSd16.ResultSick = "ดี";
                    }
                    else if (getSd2.ss.CLASSIFYOPINION == null)
                    {
                        getSd16.ResultSick = "";
                    }
                    else
                    {
                        string name = connection.SELECTION_SICKs.Where(sickk => sickk.ID.ToString() == getSd2.ss.CLASSIFYOPINION.ToString()).Select(sickk => sickk.NAMEDISEASE).FirstOrDefault();
                        // Only the part after the first hyphen is kept, so "12-ABC" gives "ABC". A
                        // name without a hyphen is used whole.
                        if (name == null) { getSd16.ResultSick = ""; }
                        else if (name.IndexOf("-") == -1) { getSd16.ResultSick = name; }
                        else { String ss = name.Substring(name.IndexOf("-") + 1); getSd16.ResultSick = ss; }
                    }
                }
                else if (getSd2.ss.ORTHER_SICK != null || getSd2.ss.ORTHER_SICK != "")
                {
                    getSd16.ResultSick = getSd2.ss.ORTHER_SICK.ToString();
                }

                if (getSd2.ss.CHESTBREATHOUT == null)
                {
                    getSd16.Weight = "";
                }
                else
                {
                    // Weight holds both chest values separated by a slash, for example 80 and 85
                    // give "80/85".
                    getSd16.Weight = getSd2.ss.CHESTBREATHOUT + "/"
                                     + getSd2.ss.CHESTBREATHIN;
                }
                if (getSd2.ss.HEIGHT == null)
                {
                    getSd16.Height = "";
                }
                else
                {
                    getSd16.Height = getSd2.ss.HEIGHT.ToString();
                }

                // A null come flag leaves ResultCome blank. Without a representative, "Y" and "N"
                // pick a label, and "N" also dashes the other outcome columns. With a
                // representative name, the cell names the rank and representative, and the columns
                // are dashed.
                if (getSd2.ss.COMEFLAG == null)
                {
                    getSd16.ResultCome = "";
                }
                else if (getSd2.ss.REPFIRSTNAME == null)
                {
                    if (getSd2.ss.COMEFLAG.ToString() == "Y")
                    {
                        getSd16.ResultCome = "มา";
                    }
                    else
                        if (getSd2.ss.COMEFLAG.ToString() == "N")
                        {
                            getSd16.ResultCome = "ขาด";
                            getSd16.ResultSick = "-";
                            getSd16.Type = "-";
                            getSd16.Height = "-";
                            getSd16.Weight = "-";
                            getSd16.Rebel = "-";
                            getSd16.ResultLast = "-";
                        }
                        else
                        {
                            getSd16.ResultCome = "";
                        }
                }
                else
                {
                    getSd16.ResultCome = "ป่วย โดยให้ " + Common.
                        GETRANK_2(getSd2.ss.REPSALUTE) + getSd2.ss.
                        REPFIRSTNAME + "  " + getSd2.ss.REPLASTNAME + " มาชี้แจงแทน";
                    getSd16.ResultSick = "-";
                    getSd16.Type = "-";
                    getSd16.Weight = "-";
                    getSd16.Height = "-";
                    getSd16.Rebel = "-";
                    getSd16.ResultLast = "-";
                }
                // Person type 1 takes this branch whatever AGREEIN holds. The QUALIFICATION is
                // read from the SELECTION_RESULTs row dated exactly `datee`, then matched against
                // the MODULATE id as a string to fetch the knowledge description.
                if (getSd2.ss.PERSONTYPE == "1")
                {
                    var idKn = connection.SELECTION_RESULTs.Where(rs => rs.IDENTIFICATION == getSd2.ss.
                        IDENTIFICATIONNUMBER && rs.SELECTIONDATE.Value == DateTime.Parse(datee))
                        .Select(rs => rs.QUALIFICATION).FirstOrDefault();
                    // ResultLast is the section name followed by the duty name; Rebel is not set
                    // in this branch.
                    getSd16.ResultLast = "ส่ง" + mCommon.GetNameSection((getSd2.ss.SECTION_ID).ToString()) + mCommon.GetNameDuty(getSd2.ss.UNIT_ID.ToString());
                    // A missing description concatenates as empty text, leaving only the fixed
                    // prefix and suffix lines.
                    getSd16.reMark = "วุฒิ" + connection.SELECTION_MODULATEs.Join(connection.SELECTION_KNOWLEDGEs, md => md.ID, kn => kn.
                        MODULATE_ID, (md, kn) => new { md, kn }).Where(_ => _.md.ID.ToString() == idKn).
                        Select(_ => _.kn.DESCRIPTION).FirstOrDefault() +
                                                        "\nขอลดหย่อน";
                }
                else if (getSd2.ss.AGREEIN == 'Y' && getSd2.ss.UNIT_ID != null)
                {
                    // Other person types reach this branch only when AGREEIN is 'Y' and UNIT_ID
                    // has a value. It builds the same section and qualification text with a
                    // different suffix, and clears Rebel.
                    var idKn = connection.SELECTION_RESULTs.Where(rs => rs.IDENTIFICATION == getSd2.ss.
                        IDENTIFICATIONNUMBER && rs.SELECTIONDATE.Value == DateTime.Parse(datee)).Select(rs => rs
                            .QUALIFICATION).FirstOrDefault();
                    getSd16.ResultLast = "ส่ง" + mCommon.GetNameSection((getSd2.ss.SECTION_ID).ToString()) + mCommon.GetNameDuty(getSd2.ss.UNIT_ID.ToString());
                    getSd16.reMark = "วุฒิ" + connection.SELECTION_MODULATEs.Join(connection.SELECTION_KNOWLEDGEs, md => md.ID, kn => kn.
                        MODULATE_ID, (md, kn) => new { md, kn }).Where(_ => _.md.ID.ToString() == idKn).
                        Select(_ => _.kn.DESCRIPTION).FirstOrDefault() +
                                                        "\nร้องขอ\nขอสิทธิลด";
                    getSd16.Rebel = "";
                }
                else
                {
                    // Remaining rows place section and duty in Rebel rather than ResultLast.
                    getSd16.Rebel = mCommon.GetNameSection((getSd2.ss.SECTION_ID).ToString()) + mCommon.GetNameDuty(getSd2.ss.UNIT_ID.ToString());

                    // Flag '3' marks the person as not meeting size and blanks the other columns.
                    if (getSd2.ss.MEASURERESULTFLAG == '3' && getSd2.ss.MEASURERESULTFLAG != null)
                    {
                        getSd16.ResultLast = "คนไม่ได้ขนาด";
                        getSd16.ResultSick = "-";
                        getSd16.Type = "-";
                        getSd16.Height = "-";
                        getSd16.Rebel = "-";
                        getSd16.Weight = "-";
                    }
                    else
                    {
                        // Any other measurement flag leaves ResultLast empty, keeping the columns
                        // filled above.
                        getSd16.ResultLast = "";
                    }
                }
                var idExcep = connection.EXCEPTIONALs.Where(exx => exx.IDENTIFICATIONNUMBER == getSd2.ss.
                    IDENTIFICATIONNUMBER).FirstOrDefault();
                // Only the first two characters of TYPE in the first matching EXCEPTIONALs row
                // drive the branches below.
                var ex = connection.EXCEPTIONALs.Where(ee => ee.IDENTIFICATIONNUMBER ==
                    getSd2.ss.IDENTIFICATIONNUMBER).Select(ee => ee.TYPE.Substring(0, 2))
                    .FirstOrDefault();
                var exceptional = connection.EXCEPTIONALs.Where(ee => ee.IDENTIFICATIONNUMBER ==
                    getSd2.ss.IDENTIFICATIONNUMBER).FirstOrDefault();

                // Without an exceptional record, the columns keep the values set above. With one,
                // the branches below run last and override them.
                if (ex != null)
                {
                    // Code "DE" replaces the remark and dashes every outcome column.
                    if (ex == "DE")
                    {
                        getSd16.reMark = "ตาย";
                        getSd16.ResultCome = "-";
                        getSd16.ResultSick = "-";
                        getSd16.Type = "-";
                        getSd16.Height = "-";
                        getSd16.Rebel = "-";
                        getSd16.Weight = "-";
                        getSd16.ResultLast = "-";
                    }
                    else if (ex == "ST")
                    {
                        // Code "ST" looks up the person's BEFORE_REGISTGONGs row. If there is
                        // none, the remark holds only its fixed heading followed by two empty
                        // lines.
                        var ST = connection.BEFORE_REGISTGONGs.Where(ee => ee.
                                    IDENTIFICATIONNUMBER ==
                                    getSd2.ss.IDENTIFICATIONNUMBER).
                                    FirstOrDefault();
                        var newData = "";
                        var ST_DATE = ""; if (ST == null)
                        {
                            ST_DATE = ""; newData = "";
                        }
                        else
                        {
                            // ST_DATE combines the section name with the year of DATETIMEREGIST.
                            ST_DATE = mCommon.GetNameSection(
                                        (ST.SECTION_ID).ToString()) + " " +
                                        ((DateTime)ST.DATETIMEREGIST).ToString("yyyy");

                            // The province short name is found by matching PROVINCE_MID to the
                            // row's PROVINCE_ID.
                            var NAMEPROVINCE = connection.PROVINCEs.Where(pp => pp.PROVINCE_MID
                            == ST.PROVINCE_ID).
                                            Select(pp => pp.PROVINCE_SHORTNAME).FirstOrDefault();

                            // Takes five digits starting at index 5 of NO_REGIST, padded with
                            // leading zeros to ten digits. int.Parse then drops leading zeros:
                            // "0001200345" gives "00345" and prints as 345.
                            string m = ((long)ST.NO_REGIST).ToString("D10").Substring(5, 5);

                            // The province name and the number with its zeros dropped are joined
                            // by a space, for example "<short name> 345".
                            newData = NAMEPROVINCE + " " + int.Parse(m).ToString();

                            var SD32 = connection.SD1.Where(sd =>
                            sd.REGISTRATIONID == getSd2.ss.IDENTIFICATIONNUMBER).FirstOrDefault();
                        }
                        // The heading and the two derived lines are separated by newlines so each
                        // prints on its own line.
                        getSd16.reMark = "เข้ากองประจำการ " + "\n" + ST_DATE + "\n" + newData;
                        getSd16.ResultCome = "-";
                        getSd16.ResultSick = "-";
                        getSd16.Type = "-";
                        getSd16.Height = "-";
                        getSd16.Rebel = "-";
                        getSd16.Weight = "-";
                        getSd16.ResultLast = "-";
                    }
                    else
                    {
                        // Any other code re-reads the full TYPE and takes fixed positions:
                        // characters 3 and 4 give the section number and character 6 the sub-item.
                        // "AB_29_3" gives "29" and "3". A TYPE shorter than seven characters makes
                        // Substring throw.
                        var exception = connection.EXCEPTIONALs.Where(ee => ee.
                                IDENTIFICATIONNUMBER == getSd2.ss.
                                IDENTIFICATIONNUMBER).
                                Select(ee => ee.TYPE).FirstOrDefault().ToString();
                        var type = exception.Substring(3, 2);
                        var typechar = exception.Substring(6, 1);

                        // Section 29 item 3 names the book number and the SD16NO of the same
                        // person's type 5 selection row dated `datee`, and dashes the outcome
                        // columns.
                        if (type == "29" && typechar == "3")
                        {
                            var book = connection.EXCEPTIONALs.Where(ee => ee.
                                IDENTIFICATIONNUMBER == getSd2.ss.
                                IDENTIFICATIONNUMBER).
                                Select(ee => ee.BOOKNUMBER).FirstOrDefault().ToString();
                            var idSd16 = connection.SELECTIONs.Where(ss => ss.SELECTIONDATE.Value
                                ==
                                DateTime.Parse(
                                datee) && ss.IDENTIFICATIONNUMBER ==
                                       getSd2.rg.
                                       IDENTIFICATIONNUMBER && ss.
                                       PERSONTYPE == "5").Select(
                                           ss => ss.SD16NO).FirstOrDefault().ToString();


                            getSd16.reMark = "ยกรายชื่อไปเพิ่มในบัญชีคนผ่อนผัน" + "\nลำดับที่ " + idSd16 +
                                                      "\nตามฉบับที่ " + book;
                            getSd16.ResultCome = "-";
                            getSd16.ResultSick = "-";
                            getSd16.Weight = "-";
                            getSd16.Type = "-";
                            getSd16.Height = "-";
                            getSd16.Rebel = "-";
                            getSd16.ResultLast = "-";
                        }
                        else
                        {
                            // Other codes take the description from MS_EXCEPTIONTYPEs keyed by the
                            // two-character code, followed by the section and item, such as
                            // "29(3)". The outcome columns are not dashed here, so their earlier
                            // values stay.
                            getSd16.reMark = connection.MS_EXCEPTIONTYPEs.Where(ee =>
                            ee.EXCEPTIONTYPEID == ex).
                            Select(ee => ee.EXCEPTIONDESCRIPTION).FirstOrDefault() +
                                        " ตามม. " + type + "(" + typechar + ")" +
                                        "\n";
                        }
                    }
                }

                // Every queried pair adds exactly one entity, so the list matches the query rows
                // in SD16NO order.
                rpt.Add(getSd16);
            }

            // The list is bound to a new rptSD16 through SetDataSource, and the viewer is shown
            // without blocking the form.
            if (rpt.Count != 0)
            {
                frmReportViewer view = new frmReportViewer();
                Sysaza.Client.WinApp.Registration.Report.rptSD16 rpt1 = new Sysaza.Client.WinApp.Registration.Report.rptSD16();
                rpt1.SetDataSource(rpt);
                view.cryReportViewer.ReportSource = rpt1;
                view.Show();
            }
        }
    }
}
