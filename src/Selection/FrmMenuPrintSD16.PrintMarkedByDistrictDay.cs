/*
 * Builds and shows a printable list for one census district, one person type chosen in the combo
 * box, and one selection date. A single query joins registration and selection rows. Each row is
 * turned into a report entity whose columns come from extra lookups for marks, diseases, selection
 * results, exceptions and earlier registrations. Later steps in the loop can overwrite columns
 * filled by earlier ones, so the order of the blocks decides what prints. The entities are then
 * regrouped and sorted by subdistrict and handed to a report shown in a new, non-modal viewer
 * form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Sysaza.Client.WinApp.General;
using Sysaza.Client.WinApp.Registration.ReportEntity;

namespace Sysaza.Client.WinApp.Selection
{
    public partial class FrmMenuPrintSD16 : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Reads the district from this.Amphor, the date text from datee and the person type from
        /// cboAcc, so all three must be set before it runs. It returns silently when nothing
        /// matches.
        /// </summary>
        private void testPrintMark()
        {
            // SelectedValue is the stored code, such as "1" or "5", and it is compared as text in
            // the query and the branch below. cboAcc.Text supplies the printed label.
            string typeACC = cboAcc.SelectedValue.ToString();
            // Rows are matched by identification number and filtered on district, person type and
            // an exact selection date, which datee must parse to. They are ordered by SD16NO,
            // which sets the order within each subdistrict later on.
            var rows = (from   rg in connection.REGISTRATIONs
                      join   ss in connection.SELECTIONs on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                      where  rg.CENSUSDISTRICT == this.Amphor
                      && ss.PERSONTYPE == typeACC
                      && ss.SELECTIONDATE.Value == DateTime.Parse(datee)
                      orderby ss.SD16NO
                      select new {
                          // Both source rows are kept whole, so the loop can read registration and
                          // selection columns side by side.
                          ss = ss,
                          rg = rg
                      }).ToList();

            // With no matching rows, no report or viewer is created.
            if (rows.Count() == 0)
            {
                return;
            }
            List<rptSD16Entity> entries = new List<rptSD16Entity>();
            // Builds exactly one entity per joined row. A person with two selection rows on that
            // date therefore appears twice.
            foreach (var row in rows)
            {
                rptSD16Entity entry = new rptSD16Entity();

                // Types "1", "2" and "5" put the combo label into TypeName125, and every other
                // type puts it into TypeName34. The unused one is cleared so the report shows only
                // one heading.
                if (typeACC == "1" || typeACC == "2" || typeACC == "5")
                {
                    entry.TypeName125 = cboAcc.Text;
                    entry.TypeName34 = "";
                }
                else
                {
                    entry.TypeName125 = "";
                    entry.TypeName34 = cboAcc.Text;
                }
                entry.IDENTIFICATIONNUMBER = Common.ArabicToThai(Common.format_id(row.rg.IDENTIFICATIONNUMBER));
                entry.SelectYear = row.ss.SELECTIONDATE.Value.ToString("yyyy");
                // District and province come from the current user profile, not from the row, so
                // they are the same for every entry.
                entry.SelectAmphor = Common.GetDistrict(Common.Profiles.DistrictId.ToString());
                entry.SelectProvince = Common.GetProvince(Common.Profiles.ProvinceId.ToString());
                entry.Firstname = row.rg.FIRSTNAME;
                entry.Lastname = row.rg.LASTNAME;
                // The newline splits first and last name onto two lines in the report cell.
                entry.MotherName = row.rg.MOTHERFIRSTNAME+"\n" +row.rg.MOTHERLASTNAME;
                entry.FatherName = row.rg.FATHERFIRSTNAME +" \n"+ row.rg.FATHERLASTNAME;
                // Only calendar years are subtracted, so the month is ignored. Born December 2003
                // and selected April 2024 gives "21".
                entry.Age = (row.ss.SELECTIONDATE.Value.Year - row.rg.BIRTHDATE.Value.Year).ToString();
                entry.BirthYear = row.rg.BIRTHDATE.Value.ToString("yyyy");

                if (row.ss.SD43NO == null)
                {
                    entry.SD43NO = "";
                }
                else
                {
                   entry.SD43NO = row.ss.SD43NO.ToString();
                }
                // A representative's first name marks the row as reported by someone else. The
                // same test decides the attendance text further down.
                if (row.ss.REPFIRSTNAME == null)
                {
                    entry.Noted = "";
                }
                else
                {
                    entry.Noted = "แจ้งแทน\n" + row.ss.REPFIRSTNAME + "  " + row.ss.REPLASTNAME;
                }
             
                entry.CENSUSSUBDISTRICT = Common.GetSubDistrict(row.rg.CENSUSSUBDISTRICT);
                entry.CENSUSHOMENO = Common.ArabicToThai(row.rg.CENSUSHOMENO);
                entry.CENSUSCITY = Common.GetProvince(row.rg.CENSUSCITY);
                entry.CENSUSDISTRICT = Common.f_noKat(Common.GetDistrict(row.rg.CENSUSDISTRICT));
                entry.CENSUSPOSTALCODE = Common.ArabicToThai(row.rg.CENSUSPOSTALCODE);
                // Road, lane and soi are appended in that order, each with a leading space and
                // label, and only when present. An address with only a soi gets just that part.
                if (!string.IsNullOrEmpty(row.rg.CENSUSROAD))
                {
                    entry.Address = entry.Address + " ถนน" + Common.ArabicToThai(Common.GetRoad(row.rg.CENSUSROAD));
                }
                if (!string.IsNullOrEmpty(row.rg.CENSUSTROK))
                {
                    entry.Address = entry.Address + " ตรอก" + Common.ArabicToThai(row.rg.CENSUSTROK);
                }
                if (!string.IsNullOrEmpty(row.rg.CENSUSSOI))
                {
                    entry.Address = entry.Address + " ซอย" + Common.ArabicToThai(row.rg.CENSUSSOI);
                }
                // This replaces the house number set above with the raw value, with a newline and
                // the moo number added when moo is present.
                if (row.rg.CENSUSMOO == null)
                {
                    entry.CENSUSHOMENO = row.rg.CENSUSHOMENO;
                }
                else if (row.rg.CENSUSMOO != null)
                {
                    entry.CENSUSHOMENO = row.rg.CENSUSHOMENO + "\n ม." + row.rg.CENSUSMOO;
                    
                }

                entry.No = row.ss.SD16NO.ToString();
               
                // Takes the first SD1 running number registered under the same identification
                // number.
                entry.NoSD1 = connection.SD1.Where(sd1 => sd1.REGISTRATIONID == row.ss.IDENTIFICATIONNUMBER).Select(sd1 => sd1.RUNNINGNO).FirstOrDefault().ToString();

                // The year of turning 18, for example birth year 2005 gives "2023".
                entry.yYear =(int.Parse(row.rg.BIRTHDATE.Value.ToString("yyyy"))+18).ToString();
              
                // Rows with this remark get a dash in every health and result column. All later
                // lookups are skipped, including the exception check, because they sit in the else
                // branch.
                if (row.ss.SELECTIONREMARK == "ไม่มารับหมายตามม.25")
                {
                    entry.Mark = "ไม่มารับหมายตามม.25";
                    entry.ResultCome = "-";
                    entry.ResultSick = "-";
                    entry.Type = "-";
                    entry.Height = "-";
                    entry.Weight = "-";
                    entry.Rebel = "-";
                    entry.ResultLast = "-";
                    
                }
              else
                {
                    // Takes the first mark date for the person as text. A non-empty value is
                    // parsed back and printed as day, short month and two-digit year in the
                    // current culture.
                    string dateTimeMark = connection.MARKs.Where(m => m.IDENTIFICATION == row.ss.IDENTIFICATIONNUMBER).Select(m => m.DATEMARK).FirstOrDefault().ToString();
                    if (dateTimeMark == null || dateTimeMark == "")
                    {
                        entry.Mark = "";
                    }
                    else
                    {
                        DateTime dateTimeMark2 = DateTime.Parse(dateTimeMark);
                        entry.Mark = "รับหมาย\n" + dateTimeMark2.ToString("d MMMyy");
                    }
                    if (row.ss.CLASSIFY == null)
                    {
                        entry.Type = "";
                    }else{
                    entry.Type = row.ss.CLASSIFY.ToString();
                   }

                    // A free-text disease entered in ORTHER_SICK wins. Without it, classification
                    // "1" prints a fixed text, no opinion prints blank, and otherwise the disease
                    // name is looked up by the opinion id.
                    if (row.ss.ORTHER_SICK == null || row.ss.ORTHER_SICK == "")
                    {
                        
                        if (row.ss.CLASSIFY == "1")
                        {
                            entry.ResultSick = "ดี";
                        }
                        else if (row.ss.CLASSIFYOPINION == null)
                        {
                            entry.ResultSick = "";
                        }

                        else
                        {
                            // A disease name that is not found prints as an empty string.
                            // Text after the first "-" is kept, so "A-B" shows "B".
                            string sick = connection.SELECTION_SICKs.Where(sickk => sickk.ID.ToString() == row.ss.CLASSIFYOPINION.ToString()).Select(sickk => sickk.NAMEDISEASE).FirstOrDefault() ?? "";

                            if (sick.IndexOf("-") == -1)
                            {
                                entry.ResultSick = sick;
                                
                            }
                            else
                            {

                                string tt = sick.Substring(sick.IndexOf("-") + 1);
                                entry.ResultSick = tt;
                            }
                        }

                    }
                    else if (row.ss.ORTHER_SICK != null || row.ss.ORTHER_SICK != "")
                    {
                        entry.ResultSick = row.ss.ORTHER_SICK.ToString();
                    }
                   
                    // Chest measurements are printed in the Weight column as out/in, for example
                    // "85/90".
                    if (row.ss.CHESTBREATHOUT == null)
                    {
                        entry.Weight = "";
                    }
                    else
                    {
                        entry.Weight = row.ss.CHESTBREATHOUT.ToString()+ "/" + row.ss.CHESTBREATHIN.ToString();
                    }
                    if (row.ss.HEIGHT == null)
                    {
                        entry.Height = "";
                    }
                    else
                    {
                        entry.Height = row.ss.HEIGHT.ToString();
                    }

                    // With no representative, "Y" and "N" pick the printed attendance text. "N"
                    // also dashes the other columns. Any other flag value prints blank.
                    char? aaa = row.ss.COMEFLAG;

                    if (aaa == null)
                    {
                        entry.ResultCome = "";
                    }
                    else if (row.ss.REPFIRSTNAME == null)
                    {
                        
                        if (aaa.ToString() == "Y")
                        {
                            entry.ResultCome = "มา";
                        }
                        else if (aaa.ToString() == "N")
                        {
                            entry.ResultCome = "ขาด";
                            entry.ResultSick = "-";
                            entry.Type = "-";
                            entry.Height = "-";
                            entry.Weight = "-";
                            entry.Rebel = "-";
                            entry.ResultLast = "-";
                        }
                        else
                        {
                            entry.ResultCome = "";
                        }
                    }
                    else
                    {
                        // When a representative is present, the attendance column holds the rank
                        // and name of that person, and the result columns are dashed regardless of
                        // the flag.
                        entry.ResultCome = "ป่วย โดยให้ " + Common.GETRANK_2(row.ss.REPSALUTE) + row.ss.REPFIRSTNAME + "  " + row.ss.REPLASTNAME + " มาชี้แจงแทน";
                        entry.ResultSick = "-";
                        entry.Type = "-";
                        entry.Weight = "-";
                        entry.Height = "-";
                        entry.Rebel = "-";
                        entry.ResultLast = "-";
                    }

                   
                    // Person type "1" prints the section and duty only when a section is set. The
                    // remark then gets the qualification text from the selection result for the
                    // same date, plus whether the reduction right was requested.
                    if (row.ss.PERSONTYPE == "1")
                    {
                        if (row.ss.SECTION_ID != null)
                        {
                            entry.ResultLast = "ส่ง" + mCommon.GetNameSection(row.ss.SECTION_ID.ToString()) + mCommon.GetNameDuty(row.ss.UNIT_ID.ToString());

                            // Only the first result row for this person and date is used. Without
                            // one, the remark stays as set earlier.
                            SELECTION_RESULT idKn = connection.SELECTION_RESULTs.Where(rs => rs.IDENTIFICATION == row.ss.IDENTIFICATIONNUMBER && rs.SELECTIONDATE.Value == DateTime.Parse(datee)).FirstOrDefault();

                            if (idKn != null)
                            {
                                string reasonSearch;
                                // Any value other than 'Y', including null, takes the second text.
                                if (idKn.MARK_LODYON == 'Y' && idKn.MARK_LODYON != null)
                                {
                                    reasonSearch = "ขอสิทธิลด";
                                }
                                else
                                {
                                    reasonSearch = "ไม่ขอสิทธิลด";
                                }
                                // The qualification is matched by converting the modulate id to
                                // text and comparing it with QUALIFICATION. A missing match leaves
                                // only the prefix before the newline.
                                entry.reMark = "วุฒิ" + (from md in connection.SELECTION_MODULATEs
                                                     join kn in connection.SELECTION_KNOWLEDGEs on (long?)md.ID equals kn.MODULATE_ID
                                                     where md.ID.ToString() == idKn.QUALIFICATION
                                                     select kn.DESCRIPTION).FirstOrDefault() +"\n"+ reasonSearch;
                            }
                        }

                    }
                    else
                    {

                        // Other types with consent and a unit follow the same path as type "1",
                        // but add an extra request line to the remark and clear Rebel.
                        if (row.ss.AGREEIN == 'Y' && row.ss.AGREEIN != null && row.ss.UNIT_ID != null)
                        {

                            if (row.ss.SECTION_ID != null)
                            {
                                entry.ResultLast = "ส่ง" + mCommon.GetNameSection(row.ss.SECTION_ID.ToString()) + mCommon.GetNameDuty(row.ss.UNIT_ID.ToString());
                                SELECTION_RESULT idKn = connection.SELECTION_RESULTs.Where(rs => rs.IDENTIFICATION == row.ss.IDENTIFICATIONNUMBER && rs.SELECTIONDATE.Value == DateTime.Parse(datee)).FirstOrDefault();

                                if (idKn != null)
                                {
                                    string reasonSearch;
                                    if (idKn.MARK_LODYON == 'Y' && idKn.MARK_LODYON != null)
                                    {
                                        reasonSearch = "ขอสิทธิลด";
                                    }
                                    else
                                    {
                                        reasonSearch = "ไม่ขอสิทธิลด";
                                    }
                                    entry.reMark = "วุฒิ" + (from md in connection.SELECTION_MODULATEs
                                                            join kn in connection.SELECTION_KNOWLEDGEs on (long?)md.ID equals kn.MODULATE_ID
                                                            where md.ID.ToString() == idKn.QUALIFICATION
                                                            select kn.DESCRIPTION).FirstOrDefault() + "\nร้องขอ\n" + reasonSearch;
                                    entry.Rebel = "";
                                }
                            }

                        }
                        else
                        {
                            // Runs after the attendance block, so it replaces any "-" placed in
                            // Rebel there. The branch below does the same for ResultLast.
                            entry.Rebel = mCommon.GetNameSection(row.ss.SECTION_ID.ToString()) + mCommon.GetNameDuty(row.ss.UNIT_ID.ToString());
                            // A measurement flag of '3' blanks every other health and placement
                            // column with "-".
                            if (row.ss.MEASURERESULTFLAG == '3' && row.ss.MEASURERESULTFLAG != null)
                            {
                                entry.ResultLast = "คนไม่ได้ขนาด";
                                entry.ResultSick = "-";
                                entry.Type = "-";
                                entry.Height = "-";
                                entry.Rebel = "-";
                                entry.Weight = "-";
                            }
                            else
                            {
                                entry.ResultLast = "";
                            }
                        }
                    }

                    // Only the first two characters of the first exception type are kept. They
                    // choose between the death case, the enlisted case and the general case below.
                    // Each of these overwrites the remark set earlier.
                    String ex = connection.EXCEPTIONALs.Where(ee => ee.IDENTIFICATIONNUMBER == row.ss.IDENTIFICATIONNUMBER).Select(ee => ee.TYPE.Substring(0, 2)).FirstOrDefault();

                    if (ex != null)
                    {
                        if (ex == "DE")
                        {
                            // The death case dashes every column, attendance included.
                            entry.reMark = "ตาย";
                            entry.ResultCome = "-";
                            entry.ResultSick = "-";
                            entry.Type = "-";
                            entry.Height = "-";
                            entry.Rebel = "-";
                            entry.Weight = "-";
                            entry.ResultLast = "-";
                        }

                        else if (ex == "ST")
                        {
                            // For the enlisted case, the first earlier registration gives the
                            // section name with its year and the province short name with the
                            // registration number. Without one, both lines print empty.
                            BEFORE_REGISTGONG st = connection.BEFORE_REGISTGONGs.Where(ee => ee.IDENTIFICATIONNUMBER == row.ss.IDENTIFICATIONNUMBER).FirstOrDefault();
                            string STRegist;
                            string NumberST;
                            if (st == null)
                            {
                                STRegist = "";
                                NumberST = "";
                            }
                            else
                            {
                                var sectionYear = mCommon.GetNameSection(st.SECTION_ID.ToString()) + " " + st.DATETIMEREGIST.Value.ToString("yyyy");
                                var provinceShort = connection.PROVINCEs.Where(pp => pp.PROVINCE_MID == st.PROVINCE_ID).Select(pp => pp.PROVINCE_SHORTNAME).FirstOrDefault();
                                // NO_REGIST is padded with leading zeros to 10 characters;
                                // characters 5-9 are parsed as an int, so leading zeros drop, as
                                // "00123" prints as "123".
                                var registNo = ((long)st.NO_REGIST).ToString("D10").Substring(5, 5);
                                STRegist = sectionYear;
                                NumberST = provinceShort + " " + int.Parse(registNo).ToString();
                            }

                            entry.reMark = "เข้ากองประจำการ " + "\n" + STRegist + "\n" + NumberST;
                            entry.ResultCome = "-";
                            entry.ResultSick = "-";
                            entry.Type = "-";
                            entry.Height = "-";
                            entry.Rebel = "-";
                            entry.Weight = "-";
                            entry.ResultLast = "-";
                        }

                        else
                        {
                            // Reads the full exception type again. Characters at positions 3–4 and
                            // 6 are used as the section and sub-item numbers in the remark.
                            String ex3 = connection.EXCEPTIONALs.Where(ee => ee.IDENTIFICATIONNUMBER == row.ss.IDENTIFICATIONNUMBER).Select(ee => ee.TYPE).FirstOrDefault().ToString();
                            var ee3 = ex3.Substring(3, 2);
                            var eee3 = ex3.Substring(6, 1);
                            // Section "29" item "3" moves the person to another list. The remark
                            // quotes the person's SD16NO under type "5" on the same date and the
                            // exception's book number.
                            if (ee3 == "29" && eee3 == "3")
                            {
                                String ex4 = connection.EXCEPTIONALs.Where(ee => ee.IDENTIFICATIONNUMBER == row.ss.IDENTIFICATIONNUMBER).Select(ee => ee.BOOKNUMBER).FirstOrDefault().ToString();

                                String sd16 = connection.SELECTIONs.Where(ss => ss.SELECTIONDATE.Value == DateTime.Parse(datee)
                                && ss.IDENTIFICATIONNUMBER == row.rg.IDENTIFICATIONNUMBER
                                && ss.PERSONTYPE == "5").Select(ss => ss.SD16NO).FirstOrDefault().ToString();

                                entry.reMark = "ยกรายชื่อไปเพิ่มในบัญชีคนผ่อนผัน" + "\nลำดับที่ " + sd16 + "\nตามฉบับที่ " + ex4;
                                entry.ResultCome = "-";
                                entry.ResultSick = "-";
                                entry.Weight = "-";
                                entry.Type = "-";
                                entry.Height = "-";
                                entry.Rebel = "-";
                                entry.ResultLast = "-";


                            }
                            else
                            {
                                // The two-character prefix is used as the exception type id. For
                                // example, positions 3–4 "12" and position 6 "4" end the remark
                                // with "12(4)" after the description.
                                entry.reMark = connection.MS_EXCEPTIONTYPEs.Where(ee => ee.EXCEPTIONTYPEID == ex).Select(ee => ee.EXCEPTIONDESCRIPTION).FirstOrDefault() + " ตามม. " + ee3 + "(" + eee3 + ")" + "\n";
                            }

                        }
                    }

                }
                entries.Add(entry);
            }
            // Copies each entity field by field into a new list, walking the groups in order of
            // first appearance.
            List<rptSD16Entity> dd = new List<rptSD16Entity>();
            var ddd = from f in entries
                      group f by f.CENSUSSUBDISTRICT;
            foreach (var ff in ddd)
            {
                foreach (var f in ff)
                {
                    rptSD16Entity ss = new rptSD16Entity();
                    ss.TypeName125 = f.TypeName125;
                    ss.TypeName34 = f.TypeName34;
                    ss.SD43NO = f.SD43NO;
                    ss.No = f.No;
                    ss.NoSD1 = f.NoSD1;
                    ss.yYear = f.yYear;
                    ss.Mark = f.Mark;
                    ss.reMark = f.reMark;
                    ss.IDENTIFICATIONNUMBER = f.IDENTIFICATIONNUMBER;

                    ss.SelectAmphor = f.SelectAmphor;
                    ss.SelectProvince = f.SelectProvince;
                    ss.SelectYear = f.SelectYear;

                    ss.Firstname = f.Firstname;
                    ss.Lastname = f.Lastname;
                    ss.MotherName = f.MotherName;
                    ss.FatherName = f.FatherName;
                    ss.Age = f.Age;
                    ss.BirthYear = f.BirthYear;
                    ss.ResultCome = f.ResultCome;
                    ss.ResultSick = f.ResultSick;
                    ss.ResultLast = f.ResultLast;
                    ss.Weight = f.Weight;
                    ss.Height = f.Height;
                    ss.Rebel = f.Rebel;
                    ss.Type = f.Type;
                    ss.CENSUSCITY = f.CENSUSCITY;
                    ss.CENSUSDISTRICT = f.CENSUSDISTRICT;
                    ss.CENSUSSUBDISTRICT = f.CENSUSSUBDISTRICT;
                    ss.CENSUSHOMENO = f.CENSUSHOMENO;
                    ss.CENSUSMOO = f.CENSUSMOO;
                    ss.CENSUSPOSTALCODE = f.CENSUSPOSTALCODE;
                    ss.Address = f.Address;
                    dd.Add(ss);
                }
            }

            // OrderBy is stable, so rows within one subdistrict keep the SD16NO order from the
            // query while subdistricts are sorted by name.
            List<rptSD16Entity> aaa2 = dd.OrderBy(f => f.CENSUSSUBDISTRICT).ToList();

            frmReportViewer di = new frmReportViewer();

            Sysaza.Client.WinApp.Registration.Report.rptSD16 rptSD16 = new Sysaza.Client.WinApp.Registration.Report.rptSD16();

            // The sorted list becomes the report's data source before the report is attached to
            // the viewer.
            rptSD16.SetDataSource(aaa2);

            di.cryReportViewer.ReportSource = rptSD16;

            // Show returns at once, so each call opens another viewer window.
            di.Show();
        }
    }
}
