/*
 * Builds and shows a Crystal report of selection results for people born in one year and living in
 * the chosen sub-district. One query picks the registered people, and a loop then looks up each
 * person's selection record for the chosen person type and year, skipping anyone without one. Each
 * found person becomes one rptSD16Entity row, filled from registration, selection, mark, sickness
 * and exception tables through the shared connection context and the Common helpers. The report
 * opens in a viewer only when at least one row was built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using Sysaza.Client.WinApp.Registration.Report;
using Sysaza.Client.WinApp.Properties;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.Selection
{
    public partial class FrmMenuPrintSD16 : RadForm
    {
        /// <summary>
        /// Reads the form's combo boxes, dateTimePicker6 and the datee and Amphor members, and
        /// makes several database round trips per person. It opens a report window and returns
        /// nothing.
        /// </summary>
        private void prindSD16Have2()
        {
            int year;
            string FatherName, MotherName;
            List<rptSD16Entity> items = new List<rptSD16Entity>();

            string typeACC = this.cboAcc.SelectedValue.ToString();
            // Target birth year is 21 years before the picked date's year, e.g. a picked year of
            // 2024 selects people born in 2003.
            year = dateTimePicker6.Value.Year - 21;
                        
            // Runs once and is materialised with ToList, so the per-person queries below run while
            // iterating a list rather than an open reader. The join keeps only registrations that
            // have an SD1 row with the same ID, and the ordering by RUNNINGNO sets the row order
            // of the report.
            var statetxts =
                (from sd44 in connection.REGISTRATIONs
                 join sd1 in connection.SD1 on sd44.ID equals sd1.ID
                 where sd44.BIRTHDATE.Value.Year == year && sd44.CENSUSSUBDISTRICT == cboTambon2.SelectedValue.ToString()
                 orderby sd1.RUNNINGNO
                 select new { sd44, sd1 }).ToList();


            foreach (var item1 in statetxts)
            {

                // Matches the selection by identification number, the chosen person type and the
                // calendar year of datee. datee goes through DateTime.Parse, so it must be text
                // the current culture can parse.
                var sd2 = from rg in connection.REGISTRATIONs
                          join ss in connection.SELECTIONs on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                          where
                          ss.IDENTIFICATIONNUMBER == item1.sd44.IDENTIFICATIONNUMBER
                              && ss.PERSONTYPE == typeACC
                              && ss.SELECTIONDATE.Value.Year == DateTime.Parse(datee).Year
                          select new { ss, rg };
                var getSd2 = sd2.FirstOrDefault();

                // People with no matching selection record get no report row.
                if (getSd2 == null)
                {
                    continue;
                }

                rptSD16Entity models = new rptSD16Entity();

                // Person types "1", "2" and "5" put the combo text into the TypeName125 column.
                // Every other type puts it into TypeName34, and the unused column is set to empty.
                if (typeACC == "1" || typeACC == "2" || typeACC == "5")
                {
                    models.TypeName125 = cboAcc.Text;
                    models.TypeName34 = "";
                }
                else
                {
                    models.TypeName125 = "";
                    models.TypeName34 = cboAcc.Text;
                }

                models.IDENTIFICATIONNUMBER = Common.ArabicToThai(Common.format_id(getSd2.rg.IDENTIFICATIONNUMBER));

                models.SelectYear = getSd2.ss.SELECTIONDATE.Value.ToString("yyyy");

                models.SelectAmphor = Common.GetDistrict(Amphor);

                models.SelectProvince = Common.GetProvince(cboProvince2.SelectedValue.ToString());

                models.Firstname = getSd2.rg.FIRSTNAME;
                models.Lastname = getSd2.rg.LASTNAME;
                MotherName = getSd2.rg.MOTHERFIRSTNAME + "\n" + getSd2.rg.MOTHERLASTNAME;
                FatherName = getSd2.rg.FATHERFIRSTNAME + " " + "\n" + getSd2.rg.FATHERLASTNAME;


                models.MotherName = MotherName;
                models.FatherName = FatherName;


                // Age is the difference of calendar years only, so a person born in 2003 and
                // selected in 2024 is shown as 21 whatever the months.
                models.Age = (getSd2.ss.SELECTIONDATE.Value.Year - getSd2.rg.BIRTHDATE.Value.Year).ToString();

                models.BirthYear = getSd2.rg.BIRTHDATE.Value.ToString("yyyy");



                models.CENSUSSUBDISTRICT = Common.GetSubDistrict(getSd2.rg.CENSUSSUBDISTRICT);
                models.CENSUSHOMENO = Common.ArabicToThai(getSd2.rg.CENSUSHOMENO);
                models.CENSUSCITY = Common.GetProvince(getSd2.rg.CENSUSCITY);
                models.CENSUSDISTRICT = Common.f_noKat(Common.GetDistrict(getSd2.rg.CENSUSDISTRICT));
                models.CENSUSPOSTALCODE = Common.ArabicToThai(getSd2.rg.CENSUSPOSTALCODE);

                // Address is built by appending, and in C# appending to a null string yields just
                // the appended text. Road, trok and soi parts are added only when their field is
                // non-empty, each with its Thai prefix literal.
                if (!string.IsNullOrEmpty(getSd2.rg.CENSUSROAD))
                {
                    models.Address += " ถนน" + Common.ArabicToThai(Common.GetRoad(getSd2.rg.CENSUSROAD));
                }
                if (!string.IsNullOrEmpty(getSd2.rg.CENSUSTROK))
                {
                    models.Address += " ตรอก" + Common.ArabicToThai(getSd2.rg.CENSUSTROK);
                }
                if (!string.IsNullOrEmpty(getSd2.rg.CENSUSSOI))
                {
                    models.Address += " ซอย" + Common.ArabicToThai(getSd2.rg.CENSUSSOI);
                }
                // Replaces the house number set above with the raw CENSUSHOMENO. When CENSUSMOO
                // has a value, a new line with the moo prefix and that value is appended.
                if (getSd2.rg.CENSUSMOO == null)
                    models.CENSUSHOMENO = getSd2.rg.CENSUSHOMENO;
                else if (getSd2.rg.CENSUSMOO != null)
                    models.CENSUSHOMENO = getSd2.rg.CENSUSHOMENO + "\n ม." + getSd2.rg.CENSUSMOO;

                models.No = getSd2.ss.SD16NO.ToString();
                // Takes the RUNNINGNO of the first SD1 row whose REGISTRATIONID equals the
                // identification number.
                models.NoSD1 =
                    (from sd1 in connection.SD1
                     where sd1.REGISTRATIONID == getSd2.ss.IDENTIFICATIONNUMBER
                     select sd1.RUNNINGNO).FirstOrDefault().ToString();
                // year is reused here and now holds birth year plus 18, e.g. 2003 gives 2021 in
                // yYear.
                year = int.Parse(getSd2.rg.BIRTHDATE.Value.ToString("yyyy")) + 18;
                models.yYear = year.ToString();

                // A selection with this exact remark text gets the remark as its mark and dashes
                // in the result columns. The mark, sickness and attendance lookups below are
                // skipped for it.
                if (getSd2.ss.SELECTIONREMARK == "ไม่มารับหมายตามม.25")
                {
                    
                    models.Mark = ("ไม่มารับหมายตามม.25");
                    
                    models.ResultCome = ("-");

                    models.ResultSick = ("-");
                    models.Type = ("-");
                    models.Height = ("-");
                    models.Rebel = ("-");
                    models.ResultLast = ("-");
                }
                else
                {
                    #region DATETIMEMark


                    var mark =
                    from m in connection.MARKs
                    where m.IDENTIFICATION == getSd2.ss.IDENTIFICATIONNUMBER
                    select m.DATEMARK;

                    var date_m = mark.FirstOrDefault();

                    // An empty string form of the first mark date leaves Mark blank. Otherwise the
                    // text is parsed back into a date and shown under a fixed prefix in "d MMMyy"
                    // form, whose month name follows the current culture.
                    string datem = date_m.ToString();

                    if (datem == null || datem == "") { models.Mark = ""; }
                    else
                    {
                        DateTime sdd_m = DateTime.Parse(datem);



                        models.Mark = ("รับหมาย" + "\n" + sdd_m.ToString("d MMMyy"));
                    }
                    #endregion
                    if (getSd2.ss.CLASSIFY == null) { models.Type = ""; }
                    else
                    {
                        models.Type = (getSd2.ss.CLASSIFY.ToString());
                    }





                    // When no free-text sickness is recorded, the result comes from the
                    // classification. CLASSIFY "1" gives a fixed literal, no CLASSIFYOPINION gives
                    // an empty result, and any other value looks up the disease name.
                    if (getSd2.ss.ORTHER_SICK == null || getSd2.ss.ORTHER_SICK == "")
                    {
                        if (getSd2.ss.CLASSIFY == "1")
                        {
                            models.ResultSick = ("ดี");

                        }


                        else if (getSd2.ss.CLASSIFYOPINION == null) { models.ResultSick = (""); }
                        else
                        {
                            // IDs are compared as strings, so the opinion value must match the
                            // text form of a SELECTION_SICKs ID.
                            var sick =
                            from sickk in connection.SELECTION_SICKs
                            where sickk.ID.ToString() == getSd2.ss.CLASSIFYOPINION.ToString()
                            select sickk.NAMEDISEASE;

                            string str1 = sick.FirstOrDefault() ?? "";
                            // Only the part of the disease name before its first "-" is shown,
                            // e.g. "A-B" becomes "A". A name without "-" or a missing row (read as
                            // "") is used whole.
                            if (str1.IndexOf("-") == -1)
                            {
                                models.ResultSick = (
                                 str1);
                            }

                            else
                            {
                                string str2 = str1.Substring(0, str1.IndexOf("-"));

                                models.ResultSick = (str2);
                            }


                        }
                    }
                    else if (getSd2.ss.ORTHER_SICK != null || getSd2.ss.ORTHER_SICK != "")
                    {
                        models.ResultSick = (getSd2.ss.ORTHER_SICK.ToString());
                    }


                    // Weight shows chest out and chest in joined by "/", e.g. 80 and 85 give
                    // "80/85". It is empty when CHESTBREATHOUT is null.
                    if (getSd2.ss.CHESTBREATHOUT == null)
                    { models.Weight = ""; }
                    else
                        models.Weight = (getSd2.ss.CHESTBREATHOUT.ToString() + "/" + getSd2.ss.CHESTBREATHIN.ToString());

                    if (getSd2.ss.HEIGHT == null) { models.Height = ""; }
                    else
                    {
                        models.Height = (getSd2.ss.HEIGHT.ToString());
                    }

                    // A recorded representative first name overrides COMEFLAG. The row then shows
                    // an explanation built from GETRANK_2 of REPSALUTE and the representative's
                    // names, with dashes in the result columns.
                    if (getSd2.ss.REPFIRSTNAME == null)
                    {
                        // COMEFLAG "Y" and "N" each give their literal. "N" also puts dashes in
                        // the result columns, and any other value leaves ResultCome empty.
                        if (getSd2.ss.COMEFLAG.ToString() == "Y")
                        {
                            models.ResultCome = ("มา");
                        }
                        else if (getSd2.ss.COMEFLAG.ToString() == "N")
                        {
                            models.ResultCome = ("ขาด");
                            models.ResultSick = ("-");
                            models.Type = ("-");
                            models.Height = ("-");
                            models.Rebel = ("-");
                            models.ResultLast = ("-");
                        }
                        else
                            models.ResultCome = ("");
                    }
                    else { models.ResultCome = ("ป่วย โดยให้ " + Common.GETRANK_2(getSd2.ss.REPSALUTE) + getSd2.ss.REPFIRSTNAME + "  " + getSd2.ss.REPLASTNAME + " มาชี้แจงแทน"); 
                        models.ResultSick = ("-");
                        models.Type = ("-");
                        models.Height = ("-");
                        models.Rebel = ("-");
                        models.ResultLast = ("-");
                    }
                }

                EXCEPTIONAL ex1 =


              (from exx in connection.EXCEPTIONALs
               where exx.IDENTIFICATIONNUMBER == getSd2.ss.IDENTIFICATIONNUMBER
               select exx).FirstOrDefault();

                // ex holds the first two characters of the person's first EXCEPTIONAL TYPE, or
                // null when there is no exception. Null leaves the row as built above.
                string ex =
                     (from ee in connection.EXCEPTIONALs
                      where ee.IDENTIFICATIONNUMBER == getSd2.ss.IDENTIFICATIONNUMBER
                      select ee.TYPE.Substring(0, 2)).FirstOrDefault();

               EXCEPTIONAL amm = (from ee in connection.EXCEPTIONALs
                              where ee.IDENTIFICATIONNUMBER == getSd2.ss.IDENTIFICATIONNUMBER
                              select ee).FirstOrDefault();

                if (ex != null)
                {
                    // Codes "DE" and "ST" set their own remark and put dashes in the result
                    // columns, overwriting whatever the selection branch wrote.
                    if (ex == "DE")
                    {
                        models.reMark = ("ตาย");
                        models.ResultCome = ("-");
                        models.ResultSick = ("-");
                        models.Type = ("-");
                        models.Height = ("-");
                        models.Rebel = ("-");
                        models.ResultLast = ("-");
                    }
                    else if (ex == "ST")
                    {
                        BEFORE_REGISTGONG ST =
                            (from ee in connection.BEFORE_REGISTGONGs
                             where ee.IDENTIFICATIONNUMBER == getSd2.ss.IDENTIFICATIONNUMBER
                             select ee).FirstOrDefault();

                        string strSectionName, strNoReg;
                        // Without a BEFORE_REGISTGONG row the remark gets empty section and number
                        // lines.
                        if (ST == null)
                        {
                            strSectionName = "";
                            strNoReg = "";
                        }
                        else
                        {
                            // Section text is the section name from GetNameSection followed by the
                            // registration year.
                            string Sec = mCommon.GetNameSection(ST.SECTION_ID.ToString())+" "+ST.DATETIMEREGIST.Value.ToString("yyyy");
                            
                            var pro =
                            from pp in connection.PROVINCEs
                            where pp.PROVINCE_MID == ST.PROVINCE_ID
                            select pp.PROVINCE_SHORTNAME;
                            string strProvinceName = pro.FirstOrDefault();
                            
                            // NO_REGIST is padded to ten digits and its last five are kept, then
                            // int.Parse drops leading zeros. For example 1234567 becomes
                            // "0001234567", then "34567", then 34567, and 120 becomes 120.
                            string fnNoReg = ((long)ST.NO_REGIST).ToString("D10").Substring(5, 5);

                            strSectionName = Sec;
                            // Registration text is the province short name, a space and that
                            // trimmed number.
                            strNoReg = strProvinceName + " " + int.Parse(fnNoReg);

                            var sd1 =
                            from sd in connection.SD1
                            where sd.REGISTRATIONID == getSd2.ss.IDENTIFICATIONNUMBER
                            select sd;
                            var sd1s = sd1.FirstOrDefault();

                        }
                        models.reMark = "เข้ากองประจำการ \n" + strSectionName + "\n" + strNoReg;

                        models.ResultCome = "-";
                        models.ResultSick = "-";
                        models.Type = "-";
                        models.Height = "-";
                        models.Rebel = "-";
                        models.ResultLast = "-";
                    }
                    else
                    {
                        // Other exception types read the full TYPE text again. It needs at least
                        // seven characters, because the two characters at positions 3–4 and the
                        // one at position 6 are cut out next.
                        var _exceptionCode =
                            (from ee in connection.EXCEPTIONALs
                             where ee.IDENTIFICATIONNUMBER == getSd2.ss.IDENTIFICATIONNUMBER
                             select ee.TYPE).FirstOrDefault().ToString();

                        var str1 = _exceptionCode.Substring(3, 2);
                        var str2 = _exceptionCode.Substring(6, 1);
                        // Parts "29" and "3" mark a person moved to the deferment list. The remark
                        // then gives the SD16NO of that person's type "5" selection on exactly the
                        // datee date and the exception's BOOKNUMBER.
                        if (str1 == "29" && str2 == "3")
                        {
                            var nbook1 =
                                (from ee in connection.EXCEPTIONALs
                                 where ee.IDENTIFICATIONNUMBER == getSd2.ss.IDENTIFICATIONNUMBER
                                 select ee.BOOKNUMBER).FirstOrDefault().ToString();


                            var exceptionalReturn1 =
                                (from ss in connection.SELECTIONs
                                 where (ss.SELECTIONDATE.Value == DateTime.Parse(datee)
                                   && ss.IDENTIFICATIONNUMBER == getSd2.rg.IDENTIFICATIONNUMBER &&
                                   ss.PERSONTYPE == "5")
                                 select ss.SD16NO).FirstOrDefault();

                            string ar = exceptionalReturn1.ToString();
                            models.reMark = ("ยกรายชื่อไปเพิ่มในบัญชีคนผ่อนผัน" + "\n" +
                                                  "ลำดับที่ " + ar +
                                                  "\n" + "ตามฉบับที่ " + nbook1);

                            models.ResultCome = ("-");
                            models.ResultSick = ("-");
                            models.Type = ("-");
                            models.Height = ("-");
                            models.Rebel = ("-");
                            models.ResultLast = ("-");
                        }
                        else
                        {
                            // All other codes look up a description by the two-character ex code.
                            // They append the two extracted parts in "str1(str2)" form, and the
                            // result columns keep the values set earlier.
                            string exDescription =
                                (from ee in connection.MS_EXCEPTIONTYPEs
                                 where ee.EXCEPTIONTYPEID == ex
                                 select ee.EXCEPTIONDESCRIPTION).FirstOrDefault();

                            models.reMark = exDescription + " ตามม. " + str1 + "(" + str2 + ")\n";
                        }
                    }
                }
                // Every person who passed the selection check adds exactly one row, whatever
                // branch filled it.
                items.Add(models);

            }

            // With no rows the method ends silently and no viewer opens.
            if (items.Count != 0)
            {
                rptSD16 rpt = new rptSD16();
                // The list itself is the report's data source, so the rptSD16Entity property names
                // must match the report's fields.
                rpt.SetDataSource(items);

                frmReportViewer rm = new frmReportViewer();
                rm.cryReportViewer.ReportSource = rpt;
                rm.Show();
            }
        }
    }
}
