/*
 * Prints the SD35 report for the rows ticked in radGridView3, against the selection day picked in
 * dateTimePicker4. PrintSd35TypeAll stops if nothing is ticked or if no SELECTIONDATa record falls
 * on that day. Otherwise it marks each ticked person's MARKs record as printed and collects their
 * identification numbers in dtTable2. For each number it reads the REGISTRATIONs record, the MARKs
 * number and the selection place, and fills one rptSD35Entity, converting most numbers with
 * Common.ArabicToThai. The entity list feeds the rptSD35 report shown in frmReportViewer, and
 * ReloadSd16List then refreshes the list for the type chosen in cboTypeAcc.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Sysaza.Client.WinApp.General;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using Sysaza.Client.WinApp.Registration.Report;

namespace Sysaza.Client.WinApp.Registration
{
    public partial class FormSD35 : Telerik.WinControls.UI.RadForm
    {
        #region Event
     

        /// <summary>
        /// Works on form state: dtTable2 is replaced on every call, and connection, Amphor, the
        /// grid, the date picker and the combo boxes are read from the form.
        /// </summary>
        private void PrintSd35TypeAll()
        {
            dtTable2 = new DataTable();
            dtTable2.Columns.Add("IDEN", typeof(string));

            DataRow row;
            string check = "false";
            // The scan does not stop at the first ticked row, and check becomes "true" only when
            // at least one cell 0 value converts to true.
            for (int j = 0; j <= radGridView3.Rows.Count - 1; j++)
            {
                if (Convert.ToBoolean(radGridView3.Rows[j].Cells[0].Value) == true)
                {
                    check = "true";
                }
            }
            if (check != "true")
            {
                Dialogs.Error("กรุณาเลือกรายการ", "ผิดพลาด");
                return;
            }
            // Only the date part is compared, so a SELECTIONDATa record at any time on that day
            // passes. The year in the message comes from the picker.
            if (connection.SELECTIONDATa.Where(yy => yy.DATETIME.Value.Date == dateTimePicker4.Value.Date).FirstOrDefault() == null)
            {
                Dialogs.Error("ไม่มีข้อมูลวันตรวจเลือกของปี " + dateTimePicker4.Value.ToString("yyyy"), "แจ้งเตือน");
                return;
            }
           
            // Each ticked row is saved as printed here, before any report data is built. The
            // selection day is checked above, so a missing one leaves no row saved as printed.
            for (int i = 0; i <= radGridView3.Rows.Count - 1; i++)
            {
                if (Convert.ToBoolean(radGridView3.Rows[i].Cells[0].Value) == true)
                {
                    // Cell 2 holds the identification number that keys MARKs, REGISTRATIONs and
                    // the report rows.
                    var regDataSD35 = new { idno = radGridView3.Rows[i].Cells[2].Value.ToString() };
                   
                    var query = connection.MARKs.Where(
                        basicData => basicData.IDENTIFICATION == regDataSD35.idno).FirstOrDefault();
                    if (query != null)
                    {
                        query.STATUSPRINT = "print";
                        // Each match is saved with its own SaveChanges, so if a later row fails,
                        // the rows before it stay marked as printed.
                        connection.Add(query);
                        connection.SaveChanges();
                    }
                    // The id goes into dtTable2 whether or not a MARKs record was found for it.
                    row = dtTable2.NewRow();

                    row[0] = regDataSD35.idno;
                  
                    dtTable2.Rows.Add(row);

                }
            }
            if (dtTable2.Rows.Count == 0) { return; }

            List<rptSD35Entity> RCD35rptEntity = new List<rptSD35Entity>();

            foreach (DataRow dkr in dtTable2.Rows)
            {
                // dtTable2 has only the IDEN column, so this inner loop runs once per row and
                // builds one entity per ticked person.
                foreach (DataColumn col in dtTable2.Columns)
                {
                    string idcard_ = dkr[0].ToString();

                    var rptSD = new
                    {


                        rptsd = (from rpt in connection.REGISTRATIONs where rpt.IDENTIFICATIONNUMBER == idcard_ select rpt).Select(rpt => new { rpt }).FirstOrDefault()

                    };
                    // Fetches the same record as the check above, this time to read its date for
                    // the selection fields. If it is missing here, the method returns before any
                    // report is shown.
                    var chkDate = connection.SELECTIONDATa.Where(yy => yy.DATETIME.Value.Date == dateTimePicker4.Value.Date).FirstOrDefault();
                    if (chkDate==null)
                    {
                        Dialogs.Error("ไม่มีข้อมูลวันตรวจเลือกของปี "+dateTimePicker4.Value.ToString("yyyy"),"แจ้งเตือน");
                        return;
                    }
                    rptSD35Entity rptSD35 = new rptSD35Entity();
                    // amp is the district name for the form's Amphor. It decides the place and
                    // official-title wording below, and Substring(0, 3) needs it to have at least
                    // three characters.
                    string amp = Common.GetDistrict(Amphor);


                    //BIRTHDATE

                    int bhDate = rptSD.rptsd.rpt.BIRTHDATE.Value.Year;
                    // Age is a plain difference of years that ignores month and day: a person born
                    // on any day in 2000 and printed in 2024 gets 24.
                    int GetYear = DateTime.Now.Year;

                    // A district name without the three-character prefix gets the first
                    // place/title pair, and a name with it gets the second pair.
                    if (amp.Substring(0, 3) != "เขต")
                    {
                        rptSD35.placeAdd = "ที่ว่าการอำเภอ" + amp;
                        rptSD35.people = "นายอำเภอ";
                    }
                    else
                    {
                        rptSD35.placeAdd = "สำนักงาน" + amp;
                        rptSD35.people = "ผู้อำนวยการเขต";
                    }
                    // Joins MARKs to REGISTRATIONs on the identification number and keeps the
                    // MARKs side, which supplies NOSD35 for sd35no.
                    var query = connection.MARKs
                            .Join(connection.REGISTRATIONs,
                                sd35_ => sd35_.IDENTIFICATION,
                                regis => regis.IDENTIFICATIONNUMBER,
                                (sd35_, regis) => new { sd35_, regis }
                            )
                            .Where(joined => joined.sd35_.IDENTIFICATION == rptSD.rptsd.rpt.IDENTIFICATIONNUMBER).Select(joined => joined.sd35_).FirstOrDefault();

                    rptSD35.sd35no = Common.ArabicToThai(query.NOSD35.ToString());
                    rptSD35.Age = Common.ArabicToThai((GetYear - bhDate).ToString());
                    // Year2 and IssueYear take the two-digit year ("yy"), while Year, nYear and
                    // YearMark take four digits. All of these come from the clock at print time,
                    // not from the picker.
                    rptSD35.Year2 = Common.ArabicToThai(DateTime.Now.ToString("yy"));
                    rptSD35.Day = Common.ArabicToThai(Common.checkDateday(DateTime.Now.ToString("dd")));
                    rptSD35.Month = Common.ArabicToThai(DateTime.Now.ToString("MMMM"));
                    rptSD35.Year = Common.ArabicToThai(DateTime.Now.ToString("yyyy"));
                    rptSD35.District = Common.GetDistrict(rptSD.rptsd.rpt.CENSUSDISTRICT);
                    rptSD35.FatherMotherName = Common.GETSALUTE(rptSD.rptsd.rpt.FATHERSALUTE) + rptSD.rptsd.rpt.FATHERFIRSTNAME + "-" + Common.GETSALUTE(rptSD.rptsd.rpt.MOTHERSALUTE) + rptSD.rptsd.rpt.MOTHERFIRSTNAME;
                    rptSD35.Home = rptSD.rptsd.rpt.CENSUSTROK;
                    rptSD35.HomeNo = Common.ArabicToThai(rptSD.rptsd.rpt.CENSUSHOMENO);
                    rptSD35.IssueAt = Common.Profiles.DistrictName;
                    rptSD35.IssueDate = Common.ArabicToThai(DateTime.Now.ToString("dd"));
                    rptSD35.IssueDistrict = Common.Profiles.DistrictName;
                    rptSD35.IssueMonth = Common.ArabicToThai(DateTime.Now.ToString("MMMM"));
                    // "hh" is the 12-hour clock and the format has no AM/PM marker, so 14:05:09
                    // becomes 02:05:09 before the digit conversion.
                    rptSD35.IssueTime = Common.ArabicToThai(DateTime.Now.ToString("hh:mm:ss"));
                    rptSD35.IssueYear = Common.ArabicToThai(DateTime.Now.ToString("yy"));
                    rptSD35.LastName = rptSD.rptsd.rpt.LASTNAME;
                    rptSD35.Moo = Common.ArabicToThai(rptSD.rptsd.rpt.MOO);
                    // No is the same fixed value for every entity in the list.
                    rptSD35.No = Common.ArabicToThai("1");
                    rptSD35.Province = Common.GetProvince(rptSD.rptsd.rpt.CENSUSCITY);
                    rptSD35.SalutationFirstName = Common.GETRANK(rptSD.rptsd.rpt.SALUTATION) + " " + rptSD.rptsd.rpt.FIRSTNAME;

                    rptSD35.SubDistrict = Common.GetSubDistrict(rptSD.rptsd.rpt.CENSUSSUBDISTRICT);
                    rptSD35.yearOfbirth = Common.ArabicToThai(rptSD.rptsd.rpt.BIRTHDATE.Value.ToString("yyyy"));
                    // Finds the place through the team covering the person's census subdistrict in
                    // the picker's year, comparing the subdistrict id as a string. If several rows
                    // match, the first returned wins; if none match, Place is null.
                    rptSD35.Place = (from bd in connection.SELECTION_TEAMs
                                     join ee in connection.SELECTIONDATa
                                     on bd.IDTEAMSELECTION equals ee.TEAM_ID
                                     where bd.SUBDISTRICT_ID.ToString() == rptSD.rptsd.rpt.CENSUSSUBDISTRICT
                                     && bd.SELECTIONYEAR
                                     .Value.Year
                                     == dateTimePicker4.Value.Year
                                     select ee.PLACE).FirstOrDefault();
                    var GetthisYear = DateTime.Now.ToString("yyyy");
                    rptSD35.shortYearMark = Common.ArabicToThai(GetthisYear.ToString());
                    rptSD35.YearMark = Common.ArabicToThai(GetthisYear.ToString());
                    // These three selection fields come from the chosen selection day and, unlike
                    // most fields, are not passed through ArabicToThai.
                    rptSD35.selectionDay = Common.checkDateday(chkDate.DATETIME.Value.ToString("dd"));
                    rptSD35.selectionMonth = chkDate.DATETIME.Value.ToString("MMMM");
                    rptSD35.selectionYear = chkDate.DATETIME.Value.ToString("yyyy");

                    // censusRode starts null, which concatenates as empty, and each non-empty part
                    // adds a space-led segment in the order road, trok, soi, moo. For example, a
                    // record with only soi and moo set gets the soi segment and then the moo
                    // segment, with a leading space.
                    if (!string.IsNullOrEmpty(rptSD.rptsd.rpt.CENSUSROAD))
                    {
                        rptSD35.censusRode = rptSD35.censusRode + " ถนน" + Common.ArabicToThai(Common.GetRoad(rptSD.rptsd.rpt.CENSUSROAD));
                    }
                    if (!string.IsNullOrEmpty(rptSD.rptsd.rpt.CENSUSTROK))
                    {
                        rptSD35.censusRode = rptSD35.censusRode + " ตรอก" + Common.ArabicToThai(rptSD.rptsd.rpt.CENSUSTROK);
                    }
                    if (!string.IsNullOrEmpty(rptSD.rptsd.rpt.CENSUSSOI))
                    {
                        rptSD35.censusRode = rptSD35.censusRode + " ซอย" + Common.ArabicToThai(rptSD.rptsd.rpt.CENSUSSOI);
                    }
                    if (!string.IsNullOrEmpty(rptSD.rptsd.rpt.CENSUSMOO))
                    {
                        rptSD35.censusRode = rptSD35.censusRode + " หมู่ที่" + Common.ArabicToThai(rptSD.rptsd.rpt.CENSUSMOO);
                    }
                    rptSD35.censusSubdistrict = Common.GetSubDistrict(rptSD.rptsd.rpt.CENSUSSUBDISTRICT);
                    rptSD35.IdentificationNumber = Common.format_id(Common.ArabicToThai(rptSD.rptsd.rpt.IDENTIFICATIONNUMBER));
                    rptSD35.censusHomeno = Common.ArabicToThai(rptSD.rptsd.rpt.CENSUSHOMENO);
                    rptSD35.nDate = Common.ArabicToThai(Common.checkDateday(DateTime.Now.ToString("dd")));
                    rptSD35.nMonth = Common.ArabicToThai(DateTime.Now.ToString("MMMM"));
                    rptSD35.nYear = Common.ArabicToThai(DateTime.Now.ToString("yyyy"));


                    RCD35rptEntity.Add(rptSD35);
                }
               

            }
            {
                // This block runs once, after all entities are built. The report takes the whole
                // list as its data source, and because Show opens the viewer without blocking, the
                // reload below runs straight away.
                rptSD35 oRpt = new rptSD35();
                oRpt.SetDataSource(RCD35rptEntity);

                frmReportViewer frmviewer = new frmReportViewer();
                frmviewer.cryReportViewer.ReportSource = oRpt;
                frmviewer.Show();
                ReloadSd16List();
            }
        }
        /// <summary>
        /// Refreshes the SD16 list. Account types "3" and "4" are listed by subdistrict and need a
        /// cboTamboon choice; any other type is listed by district.
        /// </summary>
        private void ReloadSd16List()
        {
            if (cboTypeAcc.SelectedValue.ToString() == "3" || cboTypeAcc.SelectedValue.ToString() == "4")
            {
                // With no subdistrict chosen, the method shows an error and leaves the current
                // list as it is.
                if (cboTamboon.SelectedValue == null)
                {
                    Dialogs.Error("กรุณาเลือกตำบล", "แจ้งเตือน");
                    return;
                }
                ListSd16BySubdistrict();
            }
            else
            {
                ListSd16ByDistrict();
            }
        }

        #endregion
    }
}
