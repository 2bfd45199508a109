/*
 * Builds the rows of the SD16 report for one census subdistrict, person type and selection year,
 * then shows them in a report viewer. The method reads from the shared `connection` and uses the
 * `datee` field, which must hold a parseable date. It joins registration and selection records,
 * turns each pair into one `rptSD16Entity`, and runs several per-person lookups (SD1 running
 * number, mark date, disease name, qualification, exception) along the way. Later steps can
 * overwrite columns set by earlier ones, so the order of the blocks decides what is printed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Themes;
using Sysaza;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using Sysaza.Client.WinApp.Registration.Report;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.Selection
{
    public partial class FrmMenuPrintSD16 : RadForm
    {
       
        /// <summary>
        /// Takes its filters from the form: `cboAcc` gives the person type and the label text,
        /// `cboTambon2` gives the subdistrict, and the year comes from `datee`. It returns without
        /// a message when nothing matches.
        /// </summary>
        private void prindSD16Have21()  
        {
           string typeACC = cboAcc.SelectedValue.ToString();
           // Each row pairs a registration with its selection record by identification number.
           // Only selections whose year equals the year of `datee` are kept, and rows are sorted
           // by SD16 number, which sets the printed order.
           var selects= (from rg in connection.REGISTRATIONs
                               join ss in connection.SELECTIONs on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                               where (rg.CENSUSSUBDISTRICT == cboTambon2.SelectedValue.ToString()) 
                               && ss.PERSONTYPE == typeACC 
                               && ss.SELECTIONDATE.Value.Year == DateTime.Parse(datee).Year 
                               
                               orderby ss.SD16NO
                               select new { ss, rg }).ToList();

           // With no matching people, no report object or viewer is created.
           if (selects.Count == 0)
            {
                return;
            }
          
               List<rptSD16Entity> rptsd16 = new List<rptSD16Entity>();
            
                foreach (var getSd2 in selects)
                {
                    rptSD16Entity sd16New = new rptSD16Entity();

                    // The report has two type columns. Person types 1, 2 and 5 print the combo
                    // text in `TypeName125`, and any other type prints it in `TypeName34`; the
                    // unused column is set to empty.
                    if (typeACC == "1" || typeACC == "2" || typeACC == "5")
                    {
                        sd16New.TypeName125 = cboAcc.Text;
                        sd16New.TypeName34 = "";
                    }
                    else
                    {
                        sd16New.TypeName125 = "";
                        sd16New.TypeName34 = cboAcc.Text;
                    }
                    // The ID is formatted first and its digits are then converted to Thai
                    // numerals.
                    sd16New.IDENTIFICATIONNUMBER = Common.ArabicToThai(Common.format_id(getSd2.rg.IDENTIFICATIONNUMBER));
                    sd16New.SelectYear = getSd2.ss.SELECTIONDATE.Value.ToString("yyyy");
                    sd16New.SelectAmphor = Common.GetDistrict(Common.Profiles.DistrictId.ToString());
                    sd16New.SelectProvince = Common.GetProvince(Common.Profiles.ProvinceId.ToString());
                    sd16New.Firstname = getSd2.rg.FIRSTNAME;
                    sd16New.Lastname = getSd2.rg.LASTNAME;
                    // The mother and father names are split so the first and last names print on
                    // separate lines.
                    sd16New.MotherName = getSd2.rg.MOTHERFIRSTNAME + "\n" + getSd2.rg.MOTHERLASTNAME;
                    sd16New.FatherName = getSd2.rg.FATHERFIRSTNAME + " \n" + getSd2.rg.FATHERLASTNAME;
                    // Age counts whole calendar years only and ignores month and day. For example,
                    // born in 2003 and selected in 2024 gives 21, even if the birthday is later in
                    // the year.
                    sd16New.Age = (getSd2.ss.SELECTIONDATE.Value.Year - getSd2.rg.BIRTHDATE.Value.Year).ToString();
                    sd16New.BirthYear = getSd2.rg.BIRTHDATE.Value.ToString("yyyy");
                    // A null SD43 number prints as blank and does not throw.
                    if (getSd2.ss.SD43NO==null)
                    {
                        sd16New.SD43NO ="";
                    }
                    else
                    {
                        sd16New.SD43NO = getSd2.ss.SD43NO.ToString();
                    }
                    
                    
                    // The representative note is filled only when a representative first name is
                    // stored; the last name is added without a null check.
                    if (getSd2.ss.REPFIRSTNAME == null)
                    {
                        sd16New.Noted = "";
                    }
                    else
                    {
                        sd16New.Noted = "แจ้งแทน" + "\n" + getSd2.ss.REPFIRSTNAME + "  " + getSd2.ss.REPLASTNAME;

                    }
                       
                    // Subdistrict, district and province codes are turned into names through
                    // `Common` lookups. The district name also passes through `f_noKat`.
                    sd16New.CENSUSSUBDISTRICT = Common.GetSubDistrict(getSd2.rg.CENSUSSUBDISTRICT);
                    sd16New.CENSUSHOMENO = Common.ArabicToThai(getSd2.rg.CENSUSHOMENO);
                    sd16New.CENSUSCITY = Common.GetProvince(getSd2.rg.CENSUSCITY);
                    sd16New.CENSUSDISTRICT = Common.f_noKat(Common.GetDistrict(getSd2.rg.CENSUSDISTRICT));
                    sd16New.CENSUSPOSTALCODE = Common.ArabicToThai(getSd2.rg.CENSUSPOSTALCODE);
                    // `Address` is built by appending road, trok and soi in that order, each with
                    // a leading space and its Thai label, and only when the part is non-empty.
                    if (!string.IsNullOrEmpty( getSd2.rg.CENSUSROAD))
                    {
                        sd16New.Address = sd16New.Address+ " ถนน" + Common.ArabicToThai(Common.GetRoad(getSd2.rg.CENSUSROAD));
                    }
                     if (!string.IsNullOrEmpty(getSd2.rg.CENSUSTROK))
                    {
                        sd16New.Address = sd16New.Address + " ตรอก"+ Common.ArabicToThai(getSd2.rg.CENSUSTROK);
                    }
                     if (!string.IsNullOrEmpty(getSd2.rg.CENSUSSOI))
                    {
                        sd16New.Address = sd16New.Address + " ซอย"+ Common.ArabicToThai(getSd2.rg.CENSUSSOI);
                    }
                    // Both branches assign `CENSUSHOMENO`, so the Thai-numeral value set above is
                    // replaced. The printed value is the raw home number, with the moo on a second
                    // line when present.
                    if (getSd2.rg.CENSUSMOO == null)
                    {
                        sd16New.CENSUSHOMENO = getSd2.rg.CENSUSHOMENO;
                    }
                    else if (getSd2.rg.CENSUSMOO != null)
                    {
                        sd16New.CENSUSHOMENO = getSd2.rg.CENSUSHOMENO + "\n ม." + getSd2.rg.CENSUSMOO;
                    } 
                    sd16New.No = getSd2.ss.SD16NO.ToString();
                    // Takes the running number of the first SD1 record whose registration ID
                    // equals this person's identification number.
                    sd16New.NoSD1 = (from sd1 in connection.SD1 where sd1.REGISTRATIONID == getSd2.ss.IDENTIFICATIONNUMBER select sd1.RUNNINGNO).FirstOrDefault().ToString();
                    // The year the person turns 18, from the birth year. For example, born 2003
                    // gives 2021.
                    sd16New.yYear = (int.Parse(getSd2.rg.BIRTHDATE.Value.ToString("yyyy")) + 18).ToString();

                   // When the selection remark is exactly this text, every result column prints
                   // "-" and the whole `else` block is skipped. That includes the exception lookup
                   // further down, so no exception remark can replace these values.
                   if (getSd2.ss.SELECTIONREMARK == "ไม่มารับหมายตามม.25")
                   {
                       sd16New.Mark = "ไม่มารับหมายตามม.25";
                       sd16New.ResultCome = "-";
                       sd16New.ResultSick = "-";
                       sd16New.Type = "-";
                       sd16New.Height = "-";
                       sd16New.Weight = "-";
                       sd16New.Rebel = "-";
                       sd16New.ResultLast = "-";
                   }else
                   {
                       // Takes the first stored mark date for this person as text. An empty string
                       // leaves the Mark column blank.
                       string mark = (from m in (connection.MARKs.Where(m => m.IDENTIFICATION == getSd2.ss.IDENTIFICATIONNUMBER))
                           select m.DATEMARK).FirstOrDefault().ToString();

                        if (mark == null || mark == "")
                        {
                            sd16New.Mark = "";
                        }
                        else
                        {
                            // The stored text is parsed back to a date and printed as day,
                            // abbreviated month and two-digit year. The month text depends on the
                            // current culture.
                            DateTime dateMark = DateTime.Parse(mark);
                            sd16New.Mark = "รับหมาย" + "\n" + dateMark.ToString("d MMMyy");
                            
                        }

                        if (getSd2.ss.CLASSIFY == null)
                        {
                            sd16New.Type = "";
                        }
                        else
                        {
                            sd16New.Type = getSd2.ss.CLASSIFY.ToString();
                        }

                        // A free-text illness in `ORTHER_SICK` takes priority. Without it,
                        // classification "1" prints a fixed word, a null `CLASSIFYOPINION` prints
                        // blank, and otherwise the disease name is looked up by ID.
                        if (getSd2.ss.ORTHER_SICK == null || getSd2.ss.ORTHER_SICK =="")
                        {
                            if (getSd2.ss.CLASSIFY == "1")
                            {
                                sd16New.ResultSick = "ดี";
                            }
                            else if(getSd2.ss.CLASSIFYOPINION==null)
                            {
                                sd16New.ResultSick = "";
                            }
                            else
                            {
                                string sickNameF = (from sickk in connection.SELECTION_SICKs where sickk.ID.ToString() == getSd2.ss.CLASSIFYOPINION.ToString() select sickk.NAMEDISEASE).FirstOrDefault() ?? "";
                                // When the disease name contains a hyphen, only the text after the
                                // first hyphen is printed. For example, "A-B" prints as "B", while
                                // a name without a hyphen prints unchanged.
                                if (sickNameF.IndexOf("-") == -1)
                                {
                                    sd16New.ResultSick = sickNameF;
                                }
                                else
                                {
                                    string sickName = sickNameF.Substring(sickNameF.IndexOf("-") + 1);
                                    sd16New.ResultSick = sickName;
                                }
                            }
                        }
                        else if(getSd2.ss.ORTHER_SICK  != null || getSd2.ss.ORTHER_SICK !="")
                        {
                            sd16New.ResultSick = getSd2.ss.ORTHER_SICK.ToString();
                        }


                        if (getSd2.ss.CHESTBREATHOUT == null)
                        {
                            sd16New.Weight = "";
                        }
                        else
                        {
                            // The Weight column shows the two chest measurements as out/in, for
                            // example 80/85.
                            sd16New.Weight = getSd2.ss.CHESTBREATHOUT + "/" + getSd2.ss.CHESTBREATHIN;
                        }



                        if (getSd2.ss.HEIGHT == null)
                        {
                            sd16New.Height = "";
                        }
                        else
                        {
                            sd16New.Height = getSd2.ss.HEIGHT.ToString();
                        }


                        //เข้าร่วมการตรวจเลือก

                        if (getSd2.ss.COMEFLAG == null)
                        {
                            // Attendance depends on two things. No `COMEFLAG` gives a blank, and
                            // otherwise the presence of a representative name decides between the
                            // attended/absent branch and the representative sentence.
                            sd16New.ResultCome = "";
                          
                        }
                        else if (getSd2.ss.REPFIRSTNAME == null)
                        {
                            if (getSd2.ss.COMEFLAG.ToString()=="Y")
                            {
                                sd16New.ResultCome = "มา";
                            }
                            else if (getSd2.ss.COMEFLAG.ToString() == "N")
                            {
                                // An absent person gets "-" in the result columns. The
                                // `PERSONTYPE` block below always assigns `ResultLast` again, so
                                // only the other dashes are certain to print.
                                sd16New.ResultCome = "ขาด";
                                sd16New.ResultSick = "-";
                                sd16New.Type = "-";
                                sd16New.Height = "-";
                                sd16New.Weight = "-";
                                sd16New.Rebel = "-";
                                sd16New.ResultLast = "-";
                            }
                            else 
                            {
                                sd16New.ResultCome = "";
                            }
                        }
                        else 
                        {                   
                            // When a representative came in the person's place, the sentence
                            // includes the representative's rank from `GETRANK_2` followed by the
                            // name. The measurement columns are dashed.
                            sd16New.ResultCome = "ป่วย โดยให้ " + Common.GETRANK_2(getSd2.ss.REPSALUTE) + getSd2.ss.REPFIRSTNAME + "  " + getSd2.ss.REPLASTNAME + " มาชี้แจงแทน";
                            sd16New.ResultSick = "-";
                            sd16New.Type = "-";
                            sd16New.Weight = "-";
                            sd16New.Height = "-";
                            sd16New.Rebel = "-";
                            sd16New.ResultLast = "-";
                           
                        }


                        // Person type 1 always prints a send-to section and unit in `ResultLast`.
                        // It also prints a remark with the qualification recorded in
                        // `SELECTION_RESULTs` for the `datee` date.
                        if (getSd2.ss.PERSONTYPE == "1")
                        {
                            sd16New.ResultLast = "ส่ง" + mCommon.GetNameSection(getSd2.ss.SECTION_ID.ToString()) + mCommon.GetNameDuty(getSd2.ss.UNIT_ID.ToString());
                            var idKn = (from rs in connection.SELECTION_RESULTs where rs.IDENTIFICATION == getSd2.ss.IDENTIFICATIONNUMBER && rs.SELECTIONDATE == Convert.ToDateTime(datee) select rs.QUALIFICATION).FirstOrDefault();
                            // The qualification value is matched, as a string, against the
                            // modulate ID, and the knowledge description joined to that modulate
                            // is printed. If nothing matches, only the prefix and suffix text are
                            // printed.
                            sd16New.reMark = "วุฒิ" + (from md in connection.SELECTION_MODULATEs 
                                                      join kn in connection.SELECTION_KNOWLEDGEs on (Nullable<long>)md.ID equals kn.MODULATE_ID 
                                                      where md.ID.ToString() == idKn select kn.DESCRIPTION).FirstOrDefault() + "\nขอลดหย่อน";
                           

                        }
                        else
                        {
                            // Other person types get the same send-to text only when `AGREEIN` is
                            // 'Y' and a unit is set. In that case `Rebel` is cleared and the
                            // remark ends with a different suffix.
                            if (getSd2.ss.AGREEIN == 'Y' && getSd2.ss.UNIT_ID != null)
                            {
                                sd16New.ResultLast = "ส่ง" + mCommon.GetNameSection(getSd2.ss.SECTION_ID.ToString()) + mCommon.GetNameDuty(getSd2.ss.UNIT_ID.ToString());
                                var idKn = (from rs in connection.SELECTION_RESULTs where rs.IDENTIFICATION == getSd2.ss.IDENTIFICATIONNUMBER && rs.SELECTIONDATE == Convert.ToDateTime(datee) select rs.QUALIFICATION).FirstOrDefault();
                                sd16New.reMark = "วุฒิ" + (from md in connection.SELECTION_MODULATEs
                                                          join kn in connection.SELECTION_KNOWLEDGEs on (Nullable<long>)md.ID equals kn.MODULATE_ID
                                                          where md.ID.ToString() == idKn
                                                          select kn.DESCRIPTION).FirstOrDefault()+"\n"+"ร้องขอ\nขอสิทธิลด";
                                sd16New.Rebel  = "";
                            }
                            else
                            {
                                // Otherwise the section and unit names go into `Rebel` instead of
                                // `ResultLast`.
                                sd16New.Rebel = mCommon.GetNameSection(getSd2.ss.SECTION_ID.ToString()) + mCommon.GetNameDuty(getSd2.ss.UNIT_ID.ToString());
                                // Result flag '3' blanks the measurement columns.
                                if (getSd2.ss.MEASURERESULTFLAG == '3' && getSd2.ss.MEASURERESULTFLAG != null)
                                {
                                    sd16New.ResultLast = "คนไม่ได้ขนาด";
                                    sd16New.ResultSick = "-";
                                    sd16New.Type = "-";
                                    sd16New.Height = "-";
                                    sd16New.Rebel = "-";
                                    sd16New.Weight = "-";
                                }
                                else
                                {
                                    sd16New.ResultLast = "";
                                }
                            }

                        }



                        // Only the first two characters of the first exception type for this
                        // person are kept. They choose the override below, and no exception means
                        // no override.
                        var ex = (from ee in connection.EXCEPTIONALs where ee.IDENTIFICATIONNUMBER == getSd2.ss.IDENTIFICATIONNUMBER select ee.TYPE.Substring(0,2)).FirstOrDefault();

                        if (ex != null)
                        {
                            // "DE" replaces the remark and dashes every result column, overriding
                            // anything set above.
                            if (ex == "DE")
                            {
                                sd16New.reMark = "ตาย";
                                sd16New.ResultCome = "-";
                                sd16New.ResultSick = "-";
                                sd16New.Type = "-";
                                sd16New.Height = "-";
                                sd16New.Rebel = "-";
                                sd16New.Weight = "-";
                                sd16New.ResultLast = "-";
                            }
                            else if (ex == "ST")
                            {
                           // "ST" looks up the person's first record in `BEFORE_REGISTGONGs`.
                           // Without one, the remark still prints its heading with blank section
                           // and name lines.
                           var ST= (from ee in connection.BEFORE_REGISTGONGs where ee.IDENTIFICATIONNUMBER == getSd2.ss.IDENTIFICATIONNUMBER select ee).FirstOrDefault();
                            
                               string section,Name;
                            if(ST==null)
                            {
                                section = "";
                                Name = "";
                            }
                            else
                            {
                                // The section name is followed by the year of the registration
                                // date; this requires `DATETIMEREGIST` to have a value.
                                section = mCommon.GetNameSection(ST.SECTION_ID.ToString()) + " " + ST.DATETIMEREGIST.Value.ToString("yyyy");
                               // The province short name is found by matching `PROVINCE_MID` to
                               // the record's province ID.
                               string pp = (from pOVINCE in connection.PROVINCEs where pOVINCE.PROVINCE_MID == ST.PROVINCE_ID select pOVINCE.PROVINCE_SHORTNAME).FirstOrDefault();
                                // NO_REGIST is padded with leading zeros to ten characters;
                                // characters 5 to 9 are the running number, and int.Parse drops
                                // its leading zeros, e.g. "0000500042" prints as 42.
                                string no = ((long)ST.NO_REGIST).ToString("D10").Substring(5, 5);
                                 Name = pp + " " + int.Parse(no);
                            }
                             sd16New.reMark = "เข้ากองประจำการ " + "\n" + section + "\n" + Name;

                               sd16New.ResultCome = "-";
                                sd16New.ResultSick = "-";
                                sd16New.Type = "-";
                                sd16New.Height = "-";
                                sd16New.Rebel = "-";
                                sd16New.Weight = "-";
                                sd16New.ResultLast = "-";

                               
                            }
                            else
                            {
                                // Any other exception type reads the full TYPE text, which must be
                                // at least seven characters long. The characters at index 3–4 give
                                // the section number and the character at index 6 gives the
                                // option.
                                string mmm = (from ee in connection.EXCEPTIONALs where ee.IDENTIFICATIONNUMBER==getSd2.ss.IDENTIFICATIONNUMBER select ee.TYPE).FirstOrDefault().ToString();
                                string mNo=mmm.Substring(3,2);
                                string option=mmm.Substring(6,1);
                                // Section 29 with option 3 prints a remark built from two values.
                                // One is the exception's book number; the other is the SD16 number
                                // of this person's type-5 selection on the `datee` date.
                                if(mNo=="29"&&option=="3" )
                                {
                                       var showDate=(from ee in connection.EXCEPTIONALs where ee.IDENTIFICATIONNUMBER==getSd2.ss.IDENTIFICATIONNUMBER select ee.BOOKNUMBER).FirstOrDefault().ToString();
                                       var sd1612 = (from ss in connection.SELECTIONs where ss.SELECTIONDATE ==Convert.ToDateTime(datee)&&ss.IDENTIFICATIONNUMBER==getSd2.ss.IDENTIFICATIONNUMBER && ss.PERSONTYPE== "5" select ss.SD16NO).FirstOrDefault();
                                       string appoveWith=sd1612.ToString();
                                       sd16New.reMark = "ยกรายชื่อไปเพิ่มในบัญชีคนผ่อนผัน"+"\n"+ "ลำดับที่ "+ appoveWith+"\n"+"ตามฉบับที่ "+showDate;
                                       sd16New.ResultCome = "-";
                                         sd16New.ResultSick = "-";
                                          sd16New.Weight = "-";
                                         sd16New.Type = "-";
                                         sd16New.Height = "-";
                                         sd16New.Rebel = "-";
                                         sd16New.ResultLast = "-";
                                }
                                else
                                {
                                   // Other exceptions print the description whose
                                   // `EXCEPTIONTYPEID` equals the two-character prefix. It is
                                   // followed by the section number and the option in parentheses.
                                   sd16New.reMark = connection.MS_EXCEPTIONTYPEs.Where(ee => ee.EXCEPTIONTYPEID == ex ).Select(ee => ee.EXCEPTIONDESCRIPTION).FirstOrDefault() 
                                       + " ตามม. "
                                       + mNo 
                                       + "(" + option + ")\n";
                                }
                            }
                        }

                    }
                    // One row is added for every matched person, including rows that the remark or
                    // exception branches have filled with dashes.
                    rptsd16.Add(sd16New);

                }
                   

                if (rptsd16.Count != 0)
                {
                    // The entity list is set as the report's data source before the report is
                    // given to the viewer. The viewer opens without blocking, so the method
                    // returns while it stays open.
                    rptSD16 rptsd16New = new rptSD16();
                    rptsd16New.SetDataSource(rptsd16);
                    frmReportViewer fr = new frmReportViewer();
                    fr.cryReportViewer.ReportSource = rptsd16New;
                    fr.Show();
                } 
         
        }
    }
}
