/*
 * Builds and shows a Crystal report of selection rows for one district and year. It joins
 * registration and selection rows for the person category chosen in cboAcc, turns each pair into
 * an rptSD16Entity row, and binds the sorted rows to rptSD16_type125 in a new frmReportViewer.
 * Each row is filled in stages, and later stages overwrite earlier ones: personal and address data
 * first, then attendance, then the outcome for the person category, and last any EXCEPTIONALs
 * record. The method reads form state (cboAcc, datee, Amphor) and the shared connection, and it
 * runs several further queries for each row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using CrystalDecisions.CrystalReports.Engine;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using Sysaza.Client.WinApp.Registration.Report;
using Telerik.OpenAccess;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.Selection
{
    public partial class FrmMenuPrintSD16 : RadForm
    {
        /// <summary>
        /// Does nothing when no rows match; otherwise it opens one viewer with one report row per
        /// matched selection.
        /// </summary>
        private void prindSD16NoHaveAmphor2()
        {
            // cboAcc must have a selected value, or ToString on a null SelectedValue throws. The
            // value is the PERSONTYPE code compared below with strings such as "1" and "5".
            string typeACC = cboAcc.SelectedValue.ToString();
            // Rows are matched to registrations by identification number, limited to this district
            // and the chosen person category, and kept only when the selection year equals the
            // year of datee; the year comes from datee, not from the date picker.
            var selections = (from rg in connection.REGISTRATIONs
                     join ss in connection.SELECTIONs
                     on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                     where rg.CENSUSDISTRICT == Amphor
                     && ss.PERSONTYPE == typeACC
                     && ss.SELECTIONDATE.Value.Year == DateTime.Parse(datee).Year
                     orderby ss.SD16NO
                     select new
                     {
                         ss,
                         rg
                     }).ToList();
            // When nothing matches, no report opens and the user sees no message.
            if (selections.Count == 0)
            {
                return;
            }
            var particularTerm = new List<rptSD16Entity>();
            foreach (var getSd2 in selections)
            {
                var objInfo = new rptSD16Entity();
                // Categories 1, 2 and 5 put the combo text in TypeName125, and every other
                // category puts it in TypeName34; the column not used is set to empty text.
                if (typeACC == "1" || typeACC == "2" || typeACC == "5")
                {
                    objInfo.TypeName125 = cboAcc.Text;
                    objInfo.TypeName34 = "";
                }
                else
                {
                    objInfo.TypeName125 = "";
                    objInfo.TypeName34 = cboAcc.Text;
                }
                objInfo.IDENTIFICATIONNUMBER = Common.ArabicToThai(Common.format_id(getSd2.rg.IDENTIFICATIONNUMBER));
                objInfo.SelectYear = getSd2.ss.SELECTIONDATE.Value.ToString("yyyy");
                // The header year comes from the selection date, but the district and province
                // come from Common.Profiles, not from the person's registration.
                objInfo.SelectAmphor = Common.GetDistrict(Common.Profiles.DistrictId.ToString());
                objInfo.SelectProvince = Common.GetProvince(Common.Profiles.ProvinceId.ToString());
                objInfo.Firstname = getSd2.rg.FIRSTNAME;
                objInfo.Lastname = getSd2.rg.LASTNAME;
                // The newline makes each parent's first and last name print on two lines in the
                // report cell.
                objInfo.MotherName = getSd2.rg.MOTHERFIRSTNAME + "\n" + getSd2.rg.MOTHERLASTNAME;
                objInfo.FatherName = getSd2.rg.FATHERFIRSTNAME + " \n" + getSd2.rg.FATHERLASTNAME;
                // Age subtracts calendar years only and ignores month and day: born 2004-12-31 and
                // selected 2025-01-02 gives 21. BIRTHDATE and SELECTIONDATE must have values, or
                // .Value throws.
                objInfo.Age = (getSd2.ss.SELECTIONDATE.Value.Year - getSd2.rg.BIRTHDATE.Value.Year).ToString();
                objInfo.BirthYear = getSd2.rg.BIRTHDATE.Value.ToString("yyyy");
                if (getSd2.ss.SD43NO == null)
                {
                    objInfo.SD43NO = "";
                }
                else
                {
                    objInfo.SD43NO = getSd2.ss.SD43NO.ToString();
                }
                if (getSd2.ss.REPFIRSTNAME == null)
                {
                    objInfo.Noted = "";
                }
                else
                {
                    objInfo.Noted = "แจ้งแทน\n" + getSd2.ss.REPFIRSTNAME + "  " + getSd2.ss.REPLASTNAME;
                }
                objInfo.CENSUSSUBDISTRICT = Common.GetSubDistrict(getSd2.rg.CENSUSSUBDISTRICT);
                objInfo.CENSUSHOMENO = Common.ArabicToThai(getSd2.rg.CENSUSHOMENO);
                objInfo.CENSUSCITY = Common.GetProvince(getSd2.rg.CENSUSCITY);

                objInfo.CENSUSDISTRICT = Common.f_noKat(Common.GetDistrict(getSd2.rg.CENSUSDISTRICT));
                objInfo.CENSUSPOSTALCODE = Common.ArabicToThai(getSd2.rg.CENSUSPOSTALCODE);
                // Address gains road, lane and alley parts only for non-empty fields, always in
                // this order and each with its own prefix.
                if (!string.IsNullOrEmpty(getSd2.rg.CENSUSROAD))
                {
                    objInfo.Address += " ถนน" + Common.ArabicToThai(Common.GetRoad(getSd2.rg.CENSUSROAD));
                }
                if (!string.IsNullOrEmpty(getSd2.rg.CENSUSTROK))
                {
                    objInfo.Address += " ตรอก" + Common.ArabicToThai(getSd2.rg.CENSUSTROK);
                }
                if (!string.IsNullOrEmpty(getSd2.rg.CENSUSSOI))
                {
                    objInfo.Address += " ซอย" + Common.ArabicToThai(getSd2.rg.CENSUSSOI);
                }
                // This replaces the converted CENSUSHOMENO set above with the stored value. A
                // non-null CENSUSMOO is appended on a second line after a prefix.
                if (getSd2.rg.CENSUSMOO == null)
                {
                    objInfo.CENSUSHOMENO = getSd2.rg.CENSUSHOMENO;
                }
                else if (getSd2.rg.CENSUSMOO != null)
                {
                    objInfo.CENSUSHOMENO = getSd2.rg.CENSUSHOMENO + "\n ม." + getSd2.rg.CENSUSMOO;
                }
                objInfo.No = getSd2.ss.SD16NO.ToString();
                // One extra query per row reads the SD1 running number matched on the
                // identification number.
                objInfo.NoSD1 = connection.SD1.Where(sd1 => sd1.REGISTRATIONID == getSd2.ss.IDENTIFICATIONNUMBER).Select(sd1 => sd1.RUNNINGNO).FirstOrDefault().ToString();
                // yYear is the birth year plus 18; for example, born 2006 gives 2024.
                objInfo.yYear = (int.Parse(getSd2.rg.BIRTHDATE.Value.ToString("yyyy")) + 18).ToString();
                objInfo.Mark = "";
                if (getSd2.ss.CLASSIFY == null)
                {
                    objInfo.Type = "";
                }
                else
                {
                    objInfo.Type = getSd2.ss.CLASSIFY.ToString();
                }
                // Text in ORTHER_SICK is printed as it is. Otherwise class "1" prints a fixed
                // result, and other classes look up CLASSIFYOPINION in SELECTION_SICKs.
                if (getSd2.ss.ORTHER_SICK == null || getSd2.ss.ORTHER_SICK == "")
                {
                    if (getSd2.ss.CLASSIFY == "1")
                    {
                        objInfo.ResultSick = "ดี";
                    }
                    else
                    {
                        if (getSd2.ss.CLASSIFYOPINION == null)
                        {
                            objInfo.ResultSick = "";
                        }
                        else
                        {
                            // IDs are compared as strings. A missing disease becomes empty text
                            // through ??.
                            string idsick = connection.SELECTION_SICKs.Where(sickk => sickk.ID.ToString() == getSd2.ss.CLASSIFYOPINION.ToString()).Select(sickk => sickk.NAMEDISEASE).FirstOrDefault() ?? "";
                            // Only the text after the first hyphen is kept, so "A12-Asthma" prints
                            // "Asthma".
                            if (idsick.IndexOf("-") == -1)
                            {
                                objInfo.ResultSick = idsick;
                            }
                            else
                            {
                                string sickName = idsick.Substring(idsick.IndexOf("-") + 1);
                                objInfo.ResultSick = sickName;
                            }
                        }

                    }

                }
                else if (getSd2.ss.ORTHER_SICK != null || getSd2.ss.ORTHER_SICK != "") //  สำหรับ ไว้ เพิ่ม เป้น (เหตุผลอื่นๆ ) 
                {
                    objInfo.ResultSick = getSd2.ss.ORTHER_SICK.ToString();
                }

                if (getSd2.ss.CHESTBREATHOUT == null)
                {
                    objInfo.Weight = "";
                }
                else
                {
                    objInfo.Weight = getSd2.ss.CHESTBREATHOUT.ToString() + "/" + getSd2.ss.CHESTBREATHIN.ToString();
                }
                objInfo.Height = getSd2.ss.HEIGHT == null ? "" : getSd2.ss.HEIGHT.ToString();

                // A null COMEFLAG leaves ResultCome empty. Otherwise a representative (non-null
                // REPFIRSTNAME) takes precedence over the flag. Flag 'N' or a representative
                // dashes the body and result columns, but the outcome stage below may still
                // overwrite ResultLast, reMark and Rebel.
                char? ComeFlag = getSd2.ss.COMEFLAG;
                int? Comes = (int?)ComeFlag;
                if (Comes == null)
                {
                    objInfo.ResultCome = "";
                }
                else if (getSd2.ss.REPFIRSTNAME == null)
                {
                    if (getSd2.ss.COMEFLAG.ToString() == "Y")
                    {
                        objInfo.ResultCome = "มา";
                    }
                    else if (getSd2.ss.COMEFLAG.ToString() == "N")
                    {
                        objInfo.ResultCome = "ขาด";
                        objInfo.ResultSick = "-";
                        objInfo.Type = "-";
                        objInfo.Height = "-";
                        objInfo.Weight = "-";
                        objInfo.Rebel = "-";
                        objInfo.ResultLast = "-";
                    }
                    else
                    {
                        objInfo.ResultCome = "";
                    }
                }
                else
                {
                    objInfo.ResultCome = "ป่วย โดยให้ " + Common.GETRANK_2(getSd2.ss.REPSALUTE) + getSd2.ss.REPFIRSTNAME + "  " + getSd2.ss.REPLASTNAME + " มาชี้แจงแทน";
                    objInfo.ResultSick = "-";
                    objInfo.Type = "-";
                    objInfo.Weight = "-";
                    objInfo.Height = "-";
                    objInfo.Rebel = "-";
                    objInfo.ResultLast = "-";
                }

                // Category 1 always gets the destination built from SECTION_ID and UNIT_ID, plus a
                // qualification remark. The qualification ID comes from SELECTION_RESULTs and is
                // matched through SELECTION_MODULATEs to a SELECTION_KNOWLEDGEs description.
                if (getSd2.ss.PERSONTYPE == "1")
                {
                    string idKn = null;
                    // SELECTIONDATE must equal DateTime.Parse(datee) exactly, including the time,
                    // unlike the year-only match of the main query. With no result, idKn is null,
                    // no join row matches, and the remark keeps only its fixed text around an
                    // empty middle.
                    idKn = connection.SELECTION_RESULTs.Where(rs => rs.IDENTIFICATION == getSd2.ss.IDENTIFICATIONNUMBER && rs.SELECTIONDATE.Value == DateTime.Parse(datee)).Select(rs => rs.QUALIFICATION).FirstOrDefault();
                    objInfo.ResultLast = "ส่ง" + mCommon.GetNameSection(getSd2.ss.SECTION_ID.ToString()) + mCommon.GetNameDuty(getSd2.ss.UNIT_ID.ToString());
                    objInfo.reMark =
                        "วุฒิ" +
                    connection.SELECTION_MODULATEs.Join(
                    connection.SELECTION_KNOWLEDGEs, md => (long?)md.ID, kn => kn.MODULATE_ID, (md, kn) => new { md, kn }).Where(x => x.md.ID.ToString() == idKn).Select(x => x.kn.DESCRIPTION).FirstOrDefault()
                    + "\nขอลดหย่อน";
                }
                else
                {
                    // Other categories take the same destination-and-remark path only when AGREEIN
                    // is 'Y' and a unit is set; Rebel is then cleared.
                    if (getSd2.ss.AGREEIN == 'Y' && getSd2.ss.UNIT_ID != null)
                    {

                        string idKn = null;
                        idKn = connection.SELECTION_RESULTs.Where(rs => rs.IDENTIFICATION == getSd2.ss.IDENTIFICATIONNUMBER && rs.SELECTIONDATE.Value == DateTime.Parse(datee)).Select(rs => rs.QUALIFICATION).FirstOrDefault();
                        objInfo.ResultLast = "ส่ง" + mCommon.GetNameSection(getSd2.ss.SECTION_ID.ToString()) + mCommon.GetNameDuty(getSd2.ss.UNIT_ID.ToString());
                        objInfo.reMark =
                        "วุฒิ" +
                        connection.SELECTION_MODULATEs.Join(
                        connection.SELECTION_KNOWLEDGEs, md => (long?)md.ID, kn => kn.MODULATE_ID, (md, kn) => new { md, kn }).Where(x => x.md.ID.ToString() == idKn).Select(x => x.kn.DESCRIPTION).FirstOrDefault()
                        + "\nร้องขอ\nขอสิทธิลด";
                        objInfo.Rebel = "";
                    }
                    else
                    {
                        // Otherwise Rebel gets the section and duty names. MEASURERESULTFLAG '3'
                        // dashes the body columns and prints a fixed ResultLast; any other flag
                        // leaves ResultLast empty.
                        objInfo.Rebel = mCommon.GetNameSection(getSd2.ss.SECTION_ID.ToString()) + mCommon.GetNameDuty(getSd2.ss.UNIT_ID.ToString());
                        if (getSd2.ss.MEASURERESULTFLAG == '3' && getSd2.ss.MEASURERESULTFLAG != null)
                        {
                            objInfo.ResultLast = "คนไม่ได้ขนาด";
                            objInfo.ResultSick = "-";
                            objInfo.Type = "-";
                            objInfo.Height = "-";
                            objInfo.Rebel = "-";
                            objInfo.Weight = "-";
                            objInfo.ResultLast = "คนไม่ได้ขนาด";
                        }
                        else
                        {
                            objInfo.ResultLast = "";
                        }
                    }
                }
                var Qsel = connection.EXCEPTIONALs.Where(ee => ee.IDENTIFICATIONNUMBER == getSd2.ss.IDENTIFICATIONNUMBER).FirstOrDefault();
                // Only the first two characters of the first EXCEPTIONAL TYPE choose the branch.
                // "DE" and "ST" have their own text, and any other code reads the section and
                // clause from the full TYPE.
                string ex = connection.EXCEPTIONALs.Where(ee => ee.IDENTIFICATIONNUMBER == getSd2.ss.IDENTIFICATIONNUMBER).Select(ee => ee.TYPE.Substring(0, 2)).FirstOrDefault();
                var ee1 = connection.EXCEPTIONALs.Where(ee => ee.IDENTIFICATIONNUMBER == getSd2.ss.IDENTIFICATIONNUMBER).FirstOrDefault();
                // An exception record replaces the reMark set above. The DE, ST and clause 29(3)
                // branches also dash every other result column.
                if (ex != null)
                {
                    if (ex == "DE")
                    {
                        objInfo.reMark = "ตาย";
                        objInfo.ResultCome = "-";
                        objInfo.ResultSick = "-";
                        objInfo.Type = "-";
                        objInfo.Height = "-";
                        objInfo.Rebel = "-";
                        objInfo.Weight = "-";
                        objInfo.ResultLast = "-";
                    }
                    else if (ex == "ST")
                    {
                        // ST takes the section and registration year from the first
                        // BEFORE_REGISTGONGs row. When there is none, both lines are empty but the
                        // fixed heading still prints.
                        var ST = connection.BEFORE_REGISTGONGs.Where(ee => ee.IDENTIFICATIONNUMBER == getSd2.ss.IDENTIFICATIONNUMBER).FirstOrDefault();
                        string nayk2;
                        string report;
                        if (ST == null)
                        {
                            nayk2 = "";
                            report = "";
                        }
                        else
                        {
                            // DATETIMEREGIST must have a value here, or .Value throws.
                            nayk2 = mCommon.GetNameSection(ST.SECTION_ID.ToString()) + " " + ST.DATETIMEREGIST.Value.ToString("yyyy");
                            string sss = connection.PROVINCEs.Where(pp => pp.PROVINCE_MID == ST.PROVINCE_ID).Select(pp => pp.PROVINCE_SHORTNAME).FirstOrDefault();
                            // Characters 5 to 9 of NO_REGIST are parsed as a number, so any
                            // leading zeros drop out of the printed registration number; a value
                            // shorter than ten characters is padded with leading zeros.
                            string registNo = ((long)ST.NO_REGIST).ToString("D10").Substring(5, 5);
                            // report is the province short name, a space and the parsed number.
                            // For example, NO_REGIST 12300045 becomes "0012300045", characters 5
                            // to 9 are "00045", and the number printed is 45.
                            report = sss + " " + int.Parse(registNo);
                            connection.SD1.Where(sd => sd.REGISTRATIONID == getSd2.ss.IDENTIFICATIONNUMBER).FirstOrDefault();
                        }
                        objInfo.reMark =
                        "เข้ากองประจำการ "
                        + "\n" + nayk2 + "\n" + report;
                        objInfo.ResultCome = "-";
                        objInfo.ResultSick = "-";
                        objInfo.Type = "-";
                        objInfo.Height = "-";
                        objInfo.Rebel = "-";
                        objInfo.Weight = "-";
                        objInfo.ResultLast = "-";
                    }
                    else if (ex != null)
                    {
                        // TYPE must be at least seven characters long, or Substring throws. For
                        // example, "XX-29-3" gives a2 "29" and b2 "3".
                        string Chk = connection.EXCEPTIONALs.Where(ee => ee.IDENTIFICATIONNUMBER == getSd2.ss.IDENTIFICATIONNUMBER).Select(ee => ee.TYPE).FirstOrDefault().ToString();
                        string a2 = Chk.Substring(3, 2);
                        string b2 = Chk.Substring(6, 1);
                        if (a2 == "29" && b2 == "3")
                        {
                            string BOOKNUMBER = connection.EXCEPTIONALs.Where(ee => ee.IDENTIFICATIONNUMBER == getSd2.ss.IDENTIFICATIONNUMBER).Select(ee => ee.BOOKNUMBER).FirstOrDefault().ToString();
                            // Reads the same person's SD16 number in category 5 for the exact
                            // datee date, so the remark can cite it together with the book number.
                            string NoSD16 = connection.SELECTIONs.Where(ss => ss.SELECTIONDATE.Value == DateTime.Parse(datee)
                                && ss.IDENTIFICATIONNUMBER == getSd2.rg.IDENTIFICATIONNUMBER
                                && ss.PERSONTYPE == "5").Select(ss => ss.SD16NO).FirstOrDefault().ToString();
                            objInfo.reMark =
                            "ยกรายชื่อไปเพิ่มในบัญชีคนผ่อนผัน"
                            + "\n" + "ลำดับที่ " + NoSD16
                            + "\n" + "ตามฉบับที่ " + BOOKNUMBER;
                            objInfo.ResultCome = "-";
                            objInfo.ResultSick = "-";
                            objInfo.Weight = "-";
                            objInfo.Type = "-";
                            objInfo.Height = "-";
                            objInfo.Rebel = "-";
                            objInfo.ResultLast = "-";
                        }
                        else
                        {
                            // Other codes print the MS_EXCEPTIONTYPEs description for the
                            // two-character code, followed by the clause as a2(b2), for example
                            // 29(3). The columns set by earlier stages are kept.
                            objInfo.reMark =
                            connection.MS_EXCEPTIONTYPEs.Where(ee => ee.EXCEPTIONTYPEID == ex).Select(ee => ee.EXCEPTIONDESCRIPTION).FirstOrDefault()
                             + " ตามม. " + a2 + "(" + b2 + ")" + "\n";
                        }

                    }

                }
                particularTerm.Add(objInfo);
            }

            // Age and CENSUSDISTRICT are strings, so the sort compares text: an age of "9" sorts
            // after "10".
            var particularTerm2 = particularTerm.OrderBy(f => f.Age).ThenBy(f => f.CENSUSDISTRICT).ToList();

            // One row is added per selection, so after the early return this count is never zero.
            // The report is bound to the sorted copy.
            if (particularTerm.Count != 0)
            {
                rptSD16_type125 cry1 = new rptSD16_type125();
                cry1.SetDataSource(particularTerm2);

                // Show opens the viewer without blocking, so the method returns while the report
                // stays open.
                frmReportViewer fz2 = new frmReportViewer();
                fz2.cryReportViewer.ReportSource = cry1;
                fz2.Show();
            }
        }
    }
}
