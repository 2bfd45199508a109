/*
 * Builds and shows a printed notice for every row ticked in radGridView3. The method first rejects
 * the call if no row is ticked or if no selection record exists for the year after the one in
 * dateTimePicker4. It then marks each ticked person's MARKs row as printed and collects the ID
 * numbers into dtTable2. For each collected ID, it fills one rptSD35Entity from REGISTRATIONs,
 * MARKs, SELECTION_TEAMs and the next-year SELECTIONDATa record. It binds the list to the rptSD35
 * report in a viewer window and refreshes the SD16 list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;
using Telerik.WinControls.Data;
using Sysaza.Client.WinApp.Registration.Report;
using Sysaza.Client.WinApp.Registration.ReportEntity;

namespace Sysaza.Client.WinApp.Registration
{
    public partial class FormSD35 : RadForm
    {
        private void PrintSd35Type5()
        {
            // dtTable2 is a form field that is recreated on every call, so IDs from an earlier
            // print never carry over.
            dtTable2 = new DataTable();
            dtTable2.Columns.Add("IDEN", typeof(string));

            DataRow dr;
            string boolper = "false";

            // Only detects whether any row in column 0 is ticked; the string flag becomes "true"
            // on the first ticked row and stays that way.
            for (int i = 0; i <= radGridView3.Rows.Count - 1; i++)
            {
                if (Convert.ToBoolean(radGridView3.Rows[i].Cells[0].Value) == true)
                {
                    boolper = "true";
                }
            }

            if (boolper != "true")
            {
                Dialogs.Error("กรุณาเลือกรายการ", "ผิดพลาด"); boolper = "false"; return;
            }
            // The year is one more than the picker's year, so a picker set to year Y needs a
            // SELECTIONDATa row dated in year Y+1.
            if (connection.SELECTIONDATa.Where(yy => yy.DATETIME.Value.Date.Year == dateTimePicker4.Value.Date.Year + 1).FirstOrDefault() == null)
            {
                Dialogs.Error("ไม่มีข้อมูลวันตรวจเลือกของปี " + (int.Parse(dateTimePicker4.Value.ToString("yyyy")) + 1), "แจ้งเตือน");
                return;
            }
            for (int i = 0; i <= radGridView3.Rows.Count - 1; i++)
            {
                if (Convert.ToBoolean(radGridView3.Rows[i].Cells[0].Value) == true)
                {
                    // Column 2 of the grid holds the identification number that links MARKs and
                    // REGISTRATIONs.
                    var idno = radGridView3.Rows[i].Cells[2].Value.ToString();

                    var basicData = (from data in connection.MARKs
                                     where data.IDENTIFICATION == idno
                                     select data).FirstOrDefault();

                    // The print status is saved one row at a time, before any notice is built. The
                    // selection date for the following year is checked before this loop, so a
                    // missing date leaves no row marked as printed.
                    if (basicData != null)
                    {
                        // Changes are saved inside the loop, so rows already saved stay marked as
                        // printed if a later row throws.
                        basicData.STATUSPRINT = "print"; connection.Add(basicData);
                        connection.SaveChanges();
                    }

                    // The ID is queued even when no MARKs row exists for it.
                    dr = dtTable2.NewRow();
                    dr[0] = idno;
                    dtTable2.Rows.Add(dr);
                }
            }
            // Without this return, an empty list would still open the viewer and reload the SD16
            // list.
            if (dtTable2.Rows.Count == 0) return;
            List<rptSD35Entity> list = new List<rptSD35Entity>();
            foreach (DataRow dataRow in dtTable2.Rows)
            {
                // dtTable2 has only the IDEN column, so this inner loop runs exactly once per
                // queued ID.
                foreach (DataColumn name in dtTable2.Columns)
                {
                    var idcard_ = dataRow[0].ToString();
                    var rptsd = (from rpt in connection.REGISTRATIONs
                                 where rpt.IDENTIFICATIONNUMBER == idcard_
                                 select new { rpt }).FirstOrDefault();

                    // Repeats the query from the check before the loop, so every notice uses the
                    // same next-year selection record.
                    var selection = connection.SELECTIONDATa.Where(yy => yy.DATETIME.Value.Date.Year == dateTimePicker4.Value.Date.Year + 1).FirstOrDefault();
                    if (selection == null)
                    {
                        Dialogs.Error("ไม่มีข้อมูลวันตรวจเลือกของปี " + (int.Parse(dateTimePicker4.Value.ToString("yyyy")) + 1), "แจ้งเตือน");
                        return;
                    }

                    rptSD35Entity result = new rptSD35Entity();

                    var dis = Common.GetDistrict(Amphor);
                    // The first three characters of the district name choose between two
                    // place-prefix and signer-title pairs for the notice.
                    if (dis.Substring(0, 3) != "เขต")
                    {
                        result.placeAdd = "ที่ว่าการอำเภอ" + dis;
                        result.people = "นายอำเภอ";
                    }
                    else
                    {
                        result.placeAdd = "สำนักงาน" + dis;
                        result.people = "ผู้อำนวยการเขต";
                    }

                    // Age is the current year minus the birth year, so it does not depend on
                    // whether the birthday has already passed this year.
                    int birthYear = rptsd.rpt.BIRTHDATE.Value.Year;
                    int thisYear = DateTime.Now.Year;
                    // Takes the first MARKs row for this ID that also has a REGISTRATIONs row; its
                    // NOSD35 becomes the notice number.
                    var datesd35 = (from sd35_ in connection.MARKs
                                    join regis in connection.REGISTRATIONs on sd35_.IDENTIFICATION equals regis.IDENTIFICATIONNUMBER
                                    where sd35_.IDENTIFICATION == rptsd.rpt.IDENTIFICATIONNUMBER
                                    select sd35_).FirstOrDefault();
                    result.sd35no = Common.ArabicToThai(datesd35.NOSD35.ToString());
                    result.Age = Common.ArabicToThai((thisYear - birthYear).ToString());
                    // Each date field is formatted from DateTime.Now at the moment it is read, and
                    // month names from "MMMM" follow the current culture.
                    result.Year2 = Common.ArabicToThai(DateTime.Now.ToString("yy"));
                    result.Day = Common.ArabicToThai(Common.checkDateday(DateTime.Now.ToString("dd")));
                    result.Month = Common.ArabicToThai(DateTime.Now.ToString("MMMM"));
                    result.Year = Common.ArabicToThai(DateTime.Now.ToString("yyyy"));

                    result.District = Common.GetDistrict(rptsd.rpt.CENSUSDISTRICT);
                    result.FatherMotherName = Common.GETSALUTE(rptsd.rpt.FATHERSALUTE) + rptsd.rpt.FATHERFIRSTNAME + "-" + Common.GETSALUTE(rptsd.rpt.MOTHERSALUTE) + rptsd.rpt.MOTHERFIRSTNAME;
                    result.Home = rptsd.rpt.CENSUSTROK;
                    result.HomeNo = Common.ArabicToThai(rptsd.rpt.CENSUSHOMENO);
                    result.IssueAt = Common.Profiles.DistrictName;
                    result.IssueDate = Common.ArabicToThai(DateTime.Now.ToString("dd"));
                    result.IssueDistrict = Common.Profiles.DistrictName;
                    result.IssueMonth = Common.ArabicToThai(DateTime.Now.ToString("MMMM"));
                    // "hh" is the 12-hour clock, and the format has no AM/PM marker.
                    result.IssueTime = Common.ArabicToThai(DateTime.Now.ToString("hh:mm:ss"));
                    result.IssueYear = Common.ArabicToThai(DateTime.Now.ToString("yy")); ;
                    result.LastName = rptsd.rpt.LASTNAME;
                    result.Moo = Common.ArabicToThai(rptsd.rpt.MOO);
                    // The sequence number is always the literal "1" for every notice.
                    result.No = Common.ArabicToThai("1");
                    result.Province = Common.GetProvince(rptsd.rpt.CENSUSCITY);
                    result.SalutationFirstName = Common.GETRANK(rptsd.rpt.SALUTATION) + " " + rptsd.rpt.FIRSTNAME;
                    result.SubDistrict = Common.GetSubDistrict(rptsd.rpt.CENSUSSUBDISTRICT);
                    result.yearOfbirth = Common.ArabicToThai(rptsd.rpt.BIRTHDATE.Value.ToString("yyyy"));
                    // Place comes from the selection team for the person's census subdistrict in
                    // the picker's own year, not the following year, and is null when no team
                    // matches.
                    result.Place = (from bd in connection.SELECTION_TEAMs
                                    join ee in connection.SELECTIONDATa on bd.IDTEAMSELECTION equals ee.TEAM_ID
                                    where bd.SUBDISTRICT_ID.ToString() == rptsd.rpt.CENSUSSUBDISTRICT && bd.SELECTIONYEAR.Value.Year == dateTimePicker4.Value.Year
                                    select ee.PLACE).FirstOrDefault();

                    var now = DateTime.Now;
                    result.shortYearMark = Common.ArabicToThai(now.ToString("yyyy"));
                    result.YearMark = Common.ArabicToThai(now.ToString("yyyy"));
                    // The selection date fields are not passed through ArabicToThai, unlike the
                    // issue-date fields above.
                    result.selectionDay =Common.checkDateday( selection.DATETIME.Value.ToString("dd"));
                    result.selectionMonth = selection.DATETIME.Value.ToString("MMMM");
                    result.selectionYear = selection.DATETIME.Value.ToString("yyyy");

                    // censusRode starts null and each non-empty address part is appended with a
                    // leading space and its label; a road and a soi give " <road label><road> <soi
                    // label><soi>".
                    if (!string.IsNullOrEmpty(rptsd.rpt.CENSUSROAD))
                    {
                        result.censusRode = result.censusRode + " ถนน" + Common.ArabicToThai(Common.GetRoad(rptsd.rpt.CENSUSROAD));
                    }
                    if (!string.IsNullOrEmpty(rptsd.rpt.CENSUSTROK))
                    {
                        result.censusRode = result.censusRode + " ตรอก" + Common.ArabicToThai(rptsd.rpt.CENSUSTROK);
                    }
                    if (!string.IsNullOrEmpty(rptsd.rpt.CENSUSSOI))
                    {
                        result.censusRode = result.censusRode + " ซอย" + Common.ArabicToThai(rptsd.rpt.CENSUSSOI);
                    }
                    if (!string.IsNullOrEmpty(rptsd.rpt.CENSUSMOO))
                    {
                        result.censusRode = result.censusRode + " หมู่ที่" + Common.ArabicToThai(rptsd.rpt.CENSUSMOO);
                    }
                    result.censusSubdistrict = Common.GetSubDistrict(rptsd.rpt.CENSUSSUBDISTRICT);
                    // The ID digits are converted first, and format_id then works on the converted
                    // string.
                    result.IdentificationNumber = Common.format_id(Common.ArabicToThai(rptsd.rpt.IDENTIFICATIONNUMBER));
                    result.censusHomeno = Common.ArabicToThai(rptsd.rpt.CENSUSHOMENO);
                    result.nDate = Common.ArabicToThai(Common.checkDateday(DateTime.Now.ToString("dd")));
                    result.nMonth = Common.ArabicToThai(DateTime.Now.ToString("MMMM"));
                    result.nYear = Common.ArabicToThai(DateTime.Now.ToString("yyyy"));

                    list.Add(result);

                }
            }
            {
                // The report is bound to the entity list, one page source per ticked person.
                rptSD35 cryDoc = new rptSD35();
                cryDoc.SetDataSource(list);
                frmReportViewer view = new frmReportViewer();
                view.cryReportViewer.ReportSource = cryDoc;
                // Show is non-modal, so ReloadSd16List runs right after the viewer opens rather
                // than after it closes.
                view.Show();
                ReloadSd16List();
            }
        }
    }
}
