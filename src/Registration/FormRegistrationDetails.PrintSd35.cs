/*
 * Builds and shows the SD35 summons report for the person whose identification number is in
 * id_CardNumber. It loads that person's REGISTRATION rows and computes the selection year from the
 * birth and registration date pickers. It stops with an error dialog unless a SELECTION_TEAM
 * exists for that year and the registration's census subdistrict. Each registration row then
 * becomes one rptSD35Entity, filled from lookups in Common, MARKs and the selection schedule.
 * Matching MARK rows are flagged as printed along the way, and the finished list is bound to
 * rptSD35 and shown in a new viewer window.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Linq;

namespace Sysaza.Client.WinApp.Registration {
    
    
    /// <summary>
    /// FormRegistrationDetails
    /// </summary>
    public partial class FormRegistrationDetails : Telerik.WinControls.UI.RadForm {
        private void btnPrintSd35_Click(object sender, System.EventArgs e)
        {
            // Every registration row with this identification number becomes its own entry in the
            // report data, so duplicate rows print more than once.
            var rpt = connection.REGISTRATIONs
                .Where(r => r.IDENTIFICATIONNUMBER == id_CardNumber)
                .ToList();

            // With no registration there is nothing to print, so the handler returns without a
            // dialog.
            if (rpt.Count == 0) return;

            // getSelection is a field, and it stays set after this handler. The same string is
            // compared to MARK.SELECTIONYEAR near the end of the loop, so it must be assigned
            // before the loop runs.
            getSelection = Sysaza.Client.WinApp.General.Common.getSelectionYear(dtBirthSD1.Value, dtRegisterSD1.Value).ToString();
            int getSelectionYear = int.Parse(getSelection);
            // Only the first matching row's subdistrict is used for the team check. long.Parse
            // throws if that code is null or not numeric.
            var censusSubdistrictCode = connection.REGISTRATIONs.Where(dis => dis.IDENTIFICATIONNUMBER == id_CardNumber).Select(ca => ca.CENSUSSUBDISTRICT).FirstOrDefault();
            long subdistrictId = long.Parse(censusSubdistrictCode);
            // SELECTIONYEAR is a date column, and only its calendar year is compared with the
            // computed selection year.
            var chkyear = connection.SELECTION_TEAMs.Where(x => x.SELECTIONYEAR.Value.Year == getSelectionYear && x.SUBDISTRICT_ID == subdistrictId).FirstOrDefault();
            if (chkyear == null)
            {
                Sysaza.Client.WinApp.General.Dialogs.Error("ไม่มีข้อมูลวันตรวจเลือกของปี" + getSelection, "แจ้งเตือน");
                return;
            }
            List<ReportEntity.rptSD35Entity> lstSD35 = new List<ReportEntity.rptSD35Entity>();
            foreach (var item in rpt)
            {
                ReportEntity.rptSD35Entity SD35Entity = new ReportEntity.rptSD35Entity();

                var district = Sysaza.Client.WinApp.General.Common.GetDistrict(item.CENSUSDISTRICT);
                // When the district name does not start with the three-character prefix "เขต", it
                // is treated as an amphoe office; otherwise it is treated as a khet office. Both
                // placeAdd and people are set in each branch. A district name shorter than three
                // characters makes Substring throw.
                if (district.Substring(0, 3) != "เขต") { SD35Entity.placeAdd = "ที่ว่าการอำเภอ" + district; SD35Entity.people = "นายอำเภอ"; }
                else { SD35Entity.placeAdd = "สำนักงาน" + district; SD35Entity.people = "ผู้อำนวยการเขต"; }

                // BIRTHDATE.Value throws if the birth date is null.
                var birthYear = item.BIRTHDATE.Value.Year;
                // Takes the first MARK row for this person. A person with no MARK row yet gets the
                // summons with its number left blank.
                var sd35 = connection.MARKs.Join(connection.REGISTRATIONs, sd35_ => sd35_.IDENTIFICATION, regis => regis.IDENTIFICATIONNUMBER, (sd35_, regis) => new { sd35_, regis }).Where(x => x.sd35_.IDENTIFICATION == item.IDENTIFICATIONNUMBER).Select(x => x.sd35_).FirstOrDefault();

                // A missing MARK row gives an empty sd35no instead of a number.
                SD35Entity.sd35no = sd35 != null ? Sysaza.Client.WinApp.General.Common.ArabicToThai(sd35.NOSD35.ToString()) : "";
                // The age is a plain year difference and ignores the birthday. For example,
                // registering in 2023 with a 2003 birth year gives 20.
                SD35Entity.Age = Sysaza.Client.WinApp.General.Common.ArabicToThai((dtRegisterSD1.Value.Year - birthYear).ToString());
                SD35Entity.Year2 = Sysaza.Client.WinApp.General.Common.ArabicToThai(DateTime.Now.ToString("yy"));
                SD35Entity.Day = Sysaza.Client.WinApp.General.Common.ArabicToThai(Sysaza.Client.WinApp.General.Common.checkDateday(dtRegisterSD1.Value.Day.ToString()));
                SD35Entity.Month = dtRegisterSD1.Value.ToString("MMMM");
                // Adding 543 years turns the Gregorian year into the Buddhist Era year, so 2023
                // becomes 2566.
                SD35Entity.Year = Sysaza.Client.WinApp.General.Common.ArabicToThai(dtRegisterSD1.Value.AddYears(543).Year.ToString());
                SD35Entity.District = Sysaza.Client.WinApp.General.Common.GetDistrict(item.CENSUSDISTRICT);
                SD35Entity.FatherMotherName = Sysaza.Client.WinApp.General.Common.GETSALUTE(item.FATHERSALUTE) + item.FATHERFIRSTNAME + "-" + Sysaza.Client.WinApp.General.Common.GETSALUTE(item.MOTHERSALUTE) + item.MOTHERFIRSTNAME;
                SD35Entity.Home = item.CENSUSTROK;
                SD35Entity.HomeNo = Sysaza.Client.WinApp.General.Common.ArabicToThai(item.CENSUSHOMENO);
                SD35Entity.IssueAt = Sysaza.Client.WinApp.General.Common.Profiles.DistrictName;
                SD35Entity.IssueDate = Sysaza.Client.WinApp.General.Common.ArabicToThai(DateTime.Now.ToString("dd"));
                SD35Entity.IssueDistrict = Sysaza.Client.WinApp.General.Common.Profiles.DistrictName;
                SD35Entity.IssueMonth = Sysaza.Client.WinApp.General.Common.ArabicToThai(DateTime.Now.ToString("MMMM"));
                SD35Entity.IssueTime = Sysaza.Client.WinApp.General.Common.ArabicToThai(DateTime.Now.ToString("hh:mm:ss"));
                SD35Entity.IssueYear = Sysaza.Client.WinApp.General.Common.ArabicToThai(DateTime.Now.ToString("yy"));
                SD35Entity.LastName = item.LASTNAME;
                SD35Entity.Moo = Sysaza.Client.WinApp.General.Common.ArabicToThai(item.MOO);
                // The running number is always Thai digit one.
                SD35Entity.No = Sysaza.Client.WinApp.General.Common.ArabicToThai("1");
                SD35Entity.Province = Sysaza.Client.WinApp.General.Common.GetProvince(item.CENSUSCITY);
                SD35Entity.SalutationFirstName = Sysaza.Client.WinApp.General.Common.GETRANK(item.SALUTATION) + " " + item.FIRSTNAME;
                SD35Entity.SubDistrict = Sysaza.Client.WinApp.General.Common.GetSubDistrict(item.CENSUSSUBDISTRICT);
                SD35Entity.yearOfbirth = Sysaza.Client.WinApp.General.Common.ArabicToThai(item.BIRTHDATE.Value.ToString("yyyy"));
                // A registration dated April or later looks up the selection schedule of the
                // following year. For example, a registration in May 2023 uses teams whose
                // SELECTIONYEAR falls in 2024.
                if (dtRegisterSD1.Value.Month >= 4)
                {
                    long subdis_ = long.Parse(item.CENSUSSUBDISTRICT);
                    // Place, day, month and year each come from a separate query with the same
                    // join and filter. Each takes its own FirstOrDefault, so all four match only
                    // if the queries see the rows in the same order.
                    SD35Entity.Place = (from bd in connection.SELECTIONDATa
                                        join xx in connection.SELECTION_TEAMs on bd.TEAM_ID equals xx.IDTEAMSELECTION
                                        where xx.SUBDISTRICT_ID == subdis_ 
                                              && xx.SELECTIONYEAR.Value.Year == dtRegisterSD1.Value.Year +1
                                        select bd.PLACE).FirstOrDefault();

                    SD35Entity.shortYearMark = Sysaza.Client.WinApp.General.Common.ArabicToThai(dtRegisterSD1.Value.ToString("yy")); //Last 2 Digit
                    SD35Entity.YearMark = Sysaza.Client.WinApp.General.Common.ArabicToThai(dtRegisterSD1.Value.ToString("yyyy"));

                    // When no schedule row matches, FirstOrDefault on an int gives 0, and
                    // selectionDay becomes Thai zero.
                    var selecttime = (from bd in connection.SELECTIONDATa
                                    join xx in connection.SELECTION_TEAMs on bd.TEAM_ID equals xx.IDTEAMSELECTION
                                    where xx.SUBDISTRICT_ID == subdis_ && xx.SELECTIONYEAR.Value.Year == dtRegisterSD1.Value.Year + 1
                                       select bd.DATETIME.Value.Day).FirstOrDefault();


                    SD35Entity.selectionDay = Sysaza.Client.WinApp.General.Common.ArabicToThai(selecttime.ToString());

                    SD35Entity.selectionMonth = Sysaza.Client.WinApp.General.Common.GetMonthName((from bd in connection.SELECTIONDATa
                                                                                                            join xx in connection.SELECTION_TEAMs on bd.TEAM_ID equals xx.IDTEAMSELECTION
                                                                                                            where xx.SUBDISTRICT_ID == subdis_ && xx.SELECTIONYEAR.Value.Year == dtRegisterSD1.Value.Year + 1
                                                                                                            select bd.DATETIME.Value.Month).FirstOrDefault());

                    // As with the day, an empty result gives year 0, and adding 543 then yields
                    // 543.
                    var dd = (from bd in connection.SELECTIONDATa
                                                                      join xx in connection.SELECTION_TEAMs on bd.TEAM_ID equals xx.IDTEAMSELECTION
                                                                      where xx.SUBDISTRICT_ID == subdis_ && xx.SELECTIONYEAR.Value.Year == dtRegisterSD1.Value.Year + 1
                                                                      select bd.DATETIME.Value.Year).FirstOrDefault();
                    // The schedule year is converted to the Buddhist Era, so 2024 becomes 2567.
                    dd = int.Parse(dd.ToString()) + 543;

                    SD35Entity.selectionYear =Sysaza.Client.WinApp.General.Common.ArabicToThai(dd.ToString());
                }
                else
                {
                    // Registrations from January to March use the subdistrict's first team row
                    // directly. Its SELECTIONYEAR supplies the selection day, month and year.
                    if (dtRegisterSD1.Value.Month < 4)
                    {
                        var subdis = long.Parse(item.CENSUSSUBDISTRICT);
                        SD35Entity.shortYearMark = Sysaza.Client.WinApp.General.Common.ArabicToThai(dtRegisterSD1.Value.ToString("yy")); //Last 2 Digit
                        SD35Entity.YearMark = Sysaza.Client.WinApp.General.Common.ArabicToThai(dtRegisterSD1.Value.ToString("yyyy"));
                        // The subdistrict is matched by comparing the team's numeric
                        // SUBDISTRICT_ID as text with the raw census code. A code with leading
                        // zeros or spaces therefore finds no team.
                        var chk = connection.SELECTION_TEAMs.Where(
                            bd =>
                            bd.SUBDISTRICT_ID.ToString() == item.CENSUSSUBDISTRICT)
                                .FirstOrDefault();
                        // Unlike the April branch, day and year here are not passed through
                        // ArabicToThai. The month name follows the current culture.
                        SD35Entity.selectionDay = Sysaza.Client.WinApp.General.Common.checkDateday(chk.SELECTIONYEAR.Value.ToString("dd"));
                        SD35Entity.selectionMonth = chk.SELECTIONYEAR.Value.ToString("MMMM");
                        SD35Entity.selectionYear = chk.SELECTIONYEAR.Value.ToString("yyyy");
                        // The place is taken from the schedule row whose timestamp equals the
                        // team's SELECTIONYEAR exactly and whose team is that same team.
                        SD35Entity.Place = (from bd in connection.SELECTIONDATa
                                            join xx in connection.SELECTION_TEAMs on bd.TEAM_ID equals xx.IDTEAMSELECTION
                                            where bd.DATETIME.Value == chk.SELECTIONYEAR.Value && bd.TEAM_ID == chk.IDTEAMSELECTION
                                            select bd.PLACE).FirstOrDefault();
                    }

                }

                // censusRode starts out unset and each present address part is appended with a
                // leading space. Concatenating onto a null string in C# treats it as empty, so the
                // first part still comes through.
                if (!string.IsNullOrEmpty(item.CENSUSROAD))
                {
                    SD35Entity.censusRode += " ถนน" + Sysaza.Client.WinApp.General.Common.ArabicToThai(Sysaza.Client.WinApp.General.Common.GetRoad(item.CENSUSROAD));
                }

                if (!string.IsNullOrEmpty(item.CENSUSTROK))
                {
                    SD35Entity.censusRode += " ตรอก" + Sysaza.Client.WinApp.General.Common.ArabicToThai(item.CENSUSTROK);
                }

                if (!string.IsNullOrEmpty(item.CENSUSSOI))
                {
                    SD35Entity.censusRode += " ซอย" + Sysaza.Client.WinApp.General.Common.ArabicToThai(item.CENSUSSOI);
                }

                if (!string.IsNullOrEmpty(item.CENSUSMOO))
                {
                    SD35Entity.censusRode += " หมู่ที่" + Sysaza.Client.WinApp.General.Common.ArabicToThai(item.CENSUSMOO);
                }
                SD35Entity.censusSubdistrict = Sysaza.Client.WinApp.General.Common.GetSubDistrict(item.CENSUSSUBDISTRICT);
                
                
                // The identification number is converted to Thai digits before format_id receives
                // it.
                SD35Entity.IdentificationNumber = Sysaza.Client.WinApp.General.Common.format_id(Sysaza.Client.WinApp.General.Common.ArabicToThai(item.IDENTIFICATIONNUMBER));
                SD35Entity.censusHomeno = Sysaza.Client.WinApp.General.Common.ArabicToThai(item.CENSUSHOMENO);
                // The n-prefixed fields carry the print date from the machine clock, not the
                // registration date.
                SD35Entity.nDate = Sysaza.Client.WinApp.General.Common.ArabicToThai(Sysaza.Client.WinApp.General.Common.checkDateday(System.DateTime.Now.ToString("dd")));
                SD35Entity.nMonth = Sysaza.Client.WinApp.General.Common.ArabicToThai(System.DateTime.Now.ToString("MMMM"));
                SD35Entity.nYear = Sysaza.Client.WinApp.General.Common.ArabicToThai(System.DateTime.Now.ToString("yyyy"));
                // The MARK row is matched on identification, on DISTRICT against the census
                // subdistrict code, and on the selection year string computed above.
                var s = connection.MARKs.Where(ss => ss.IDENTIFICATION == item.IDENTIFICATIONNUMBER && ss.DISTRICT == item.CENSUSSUBDISTRICT && ss.SELECTIONYEAR == getSelection).FirstOrDefault();
                if (s != null)
                {
                    // The row is flagged as printed and saved inside the loop, so each matched
                    // registration row commits separately. This happens before the report is
                    // shown.
                    s.STATUSPRINT = "Print";
                    connection.Add(s);
                    connection.SaveChanges();
                }

                lstSD35.Add(SD35Entity);
            }

            // The report is bound to the in-memory list, so it shows exactly the entities built
            // above, one per registration row.
            Report.rptSD35 sd35Report = new Report.rptSD35();
            sd35Report.SetDataSource(lstSD35);
            var viewer = new frmReportViewer();
            viewer.cryReportViewer.ReportSource = sd35Report;
            viewer.Show();
        }

    }
}
