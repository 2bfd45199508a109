/*
 * Builds and shows a printable report for the people ticked in a grid. The click handler checks
 * that a selection team exists for the chosen year and sub-district, then copies each ticked row's
 * identification number into a one-column DataTable. For each number it loads the registration
 * record and looks up a mark record, the selection place and the selection date for the same year.
 * It fills a report entity with names, address parts and dates, mostly passed through
 * Common.ArabicToThai. The entity list feeds an rptSD35 report shown in a viewer window, and the
 * grid is reloaded afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Sysaza.Client.WinApp.General;
using Sysaza.Client.WinApp.Registration.ReportEntity;

namespace Sysaza.Client.WinApp.Registration
{
    public partial class FormSD35 : Telerik.WinControls.UI.RadForm     
    {
        private void button3_Click(object sender, EventArgs e)
        {
            // cboTambon must have a selected value that parses as a long, otherwise Parse throws
            // before any other check runs.
            long tambonId = long.Parse(cboTambon.SelectedValue.ToString());
            // The year part of SELECTIONYEAR is compared with year_selection, so a team counts for
            // any date within that year.
            SELECTION_TEAM selectionList = connection.SELECTION_TEAMs.FirstOrDefault(yy => yy.SELECTIONYEAR.Value.Year==year_selection && yy.SUBDISTRICT_ID==tambonId);

            if (selectionList == null)
            {
                // The message shows the year from dtCreateSd35, while the lookup above used
                // year_selection.
                Dialogs.Error("ไม่มีข้อมูลวันตรวจเลือกของปี " + dtCreateSd35.Value.ToString("yyyy"), "แจ้งเตือน");
                return;
            }

            DataRow dr;
            // dtTable is a field and is recreated on every click, so it holds only this click's
            // ticked rows.
            dtTable = new DataTable();
            dtTable.Columns.Add("IDEN", typeof(string));

            string temp = "false";

            // This first pass only finds out whether any row has its checkbox in cell 0 ticked;
            // Convert.ToBoolean turns a null cell into false.
            for (int i = 0; i <= radGridView1.Rows.Count - 1; i++)
            {
                if (Convert.ToBoolean(radGridView1.Rows[i].Cells[0].Value))
                {
                    temp = "true";
                }
            }

            if (temp != "true")
            {
                Dialogs.Error("กรุณาเลือกรายการ", "ผิดพลาด");
                temp = "false";
                return;
            }

            int selectMonth = int.Parse(cboYear.SelectedValue.ToString());
            for (int i = 0; i <= radGridView1.Rows.Count - 1; i++)
            {
                if (Convert.ToBoolean(radGridView1.Rows[i].Cells[0].Value))
                {
                    // Cell 2 holds the identification number, which is copied as text into the
                    // single IDEN column.
                    string iden_ = radGridView1.Rows[i].Cells[2].Value.ToString();
   
                    dr = dtTable.NewRow();
                    dr[0] = iden_;
                    dtTable.Rows.Add(dr);
                }
            }

            // If no rows were collected, the method returns without building or showing a report.
            if (dtTable.Rows.Count == 0)
            {
                return;
            }

            List<rptSD35Entity> _rptSd35Entities = new List<rptSD35Entity>();

            foreach (DataRow row in dtTable.Rows)
            {
                // dtTable has only the IDEN column, so this inner loop runs once per row and adds
                // exactly one entity per ticked person.
                foreach (DataColumn col in dtTable.Columns)
                {
                    string idcard_ = row[0].ToString();
                    // Takes the first REGISTRATION whose IDENTIFICATIONNUMBER equals the row's
                    // number; every later field read goes through res.rptsd.rpt.
                    var res = new 
                    {
                        rptsd = connection.REGISTRATIONs
                        .Where(rpt => rpt.IDENTIFICATIONNUMBER == idcard_)
                        .Select(rpt => new
                        {
                            rpt
                        }).FirstOrDefault()

                    };

                    rptSD35Entity rptsd35entity = new rptSD35Entity();

                    // A profile district name starting with the three characters "เขต" gets the
                    // office prefix and district-director title; any other name gets the
                    // district-hall prefix and district-chief title. Substring(0, 3) needs a name
                    // at least three characters long.
                    string districtName = Common.GetDistrict(Common.Profiles.DistrictId.ToString());
                    if (districtName.Substring(0, 3) == "เขต")
                    {
                        rptsd35entity.placeAdd = "สำนักงาน" + districtName;
                        rptsd35entity.people = "ผู้อำนวยการเขต";
                    }
                    else 
                    {
                        rptsd35entity.placeAdd = "ที่ว่าการอำเภอ" + districtName;
                        rptsd35entity.people = "นายอำเภอ";
                    }

                    // Age is the dtCreateSd35 year minus the birth year, with no month or day
                    // adjustment: born in 2000 with a 2021 document gives 21.
                    int birthYear = res.rptsd.rpt.BIRTHDATE.Value.Year;

                    // Joins MARKs to REGISTRATIONs on the identification number and filters by
                    // this person and year_selection, compared as a string. The first match's
                    // NOSD35 becomes sd35no, or empty text if there is no match.
                    var _sd35 = connection.MARKs.Join(connection.REGISTRATIONs, sd35_ => sd35_.IDENTIFICATION, regis => regis.IDENTIFICATIONNUMBER
                        , (sd35_, regis) => new { sd35_, regis }).Where(z => z.sd35_.IDENTIFICATION == res.rptsd.rpt.IDENTIFICATIONNUMBER && 
                        z.sd35_.SELECTIONYEAR == year_selection.ToString()).Select(s => s.sd35_).FirstOrDefault();

                    rptsd35entity.sd35no = _sd35 != null ? Common.ArabicToThai(_sd35.NOSD35.ToString()) : "";
                    rptsd35entity.Age = Common.ArabicToThai((dtCreateSd35.Value.Year - birthYear).ToString());
                    // Year2 and the Issue* fields use the current clock, while Day, Month and Year
                    // come from dtCreateSd35.
                    rptsd35entity.Year2 = Common.ArabicToThai(DateTime.Now.ToString("yy"));
                    rptsd35entity.Day = Common.ArabicToThai(Common.checkDateday(dtCreateSd35.Value.Day.ToString()));
                    rptsd35entity.Month = dtCreateSd35.Value.ToString("MMMM");
                    rptsd35entity.Year = Common.ArabicToThai(dtCreateSd35.Value.ToString("yyyy"));
                    rptsd35entity.District = Common.GetDistrict(res.rptsd.rpt.CENSUSDISTRICT);
                    rptsd35entity.FatherMotherName = Common.GETSALUTE(res.rptsd.rpt.FATHERSALUTE) + res.rptsd.rpt.FATHERFIRSTNAME + "-" +
                                                     Common.GETSALUTE(res.rptsd.rpt.MOTHERSALUTE) + res.rptsd.rpt.MOTHERFIRSTNAME;
                    rptsd35entity.Home = res.rptsd.rpt.CENSUSTROK;
                    rptsd35entity.HomeNo = Common.ArabicToThai(res.rptsd.rpt.CENSUSHOMENO);
                    rptsd35entity.IssueAt = Common.Profiles.DistrictName ;
                    rptsd35entity.IssueDate = Common.ArabicToThai(DateTime.Now.ToString("dd"));
                    rptsd35entity.IssueDistrict = Common.Profiles.DistrictName;
                    rptsd35entity.IssueMonth = Common.ArabicToThai(DateTime.Now.ToString("MMMM"));
                    // The "hh" format gives a 12-hour clock hour with no AM/PM marker.
                    rptsd35entity.IssueTime = Common.ArabicToThai(DateTime.Now.ToString("hh:mm:ss"));
                    rptsd35entity.IssueYear = Common.ArabicToThai(DateTime.Now.ToString("yy"));
                    rptsd35entity.LastName = res.rptsd.rpt.LASTNAME;
                    rptsd35entity.Moo = Common.ArabicToThai(res.rptsd.rpt.MOO);
                    // No is always "1" converted to Thai digits.
                    rptsd35entity.No = Common.ArabicToThai("1");
                    rptsd35entity.Province = Common.GetProvince(res.rptsd.rpt.CENSUSCITY);
                    rptsd35entity.SalutationFirstName = Common.GETRANK(res.rptsd.rpt.SALUTATION) + " " + res.rptsd.rpt.FIRSTNAME;
                    rptsd35entity.SubDistrict = Common.GetSubDistrict(res.rptsd.rpt.CENSUSSUBDISTRICT);
                    rptsd35entity.yearOfbirth = Common.ArabicToThai(res.rptsd.rpt.BIRTHDATE.Value.ToString("yyyy"));

                    // CENSUSSUBDISTRICT must parse as a long; this number keys both the place
                    // lookup and the selection-date lookup below.
                    long subdis = Int64.Parse(res.rptsd.rpt.CENSUSSUBDISTRICT);

                    // The place comes from the team whose selection year is the chosen year,
                    // the same year used for the selection date.
                    rptsd35entity.Place = connection.SELECTIONDATa.Join(connection.SELECTION_TEAMs, bd => bd.TEAM_ID, xx => xx.IDTEAMSELECTION, (bd, xx) => new { bd, xx })
                        .Where(z=>z.xx.SUBDISTRICT_ID==subdis && z.xx.SELECTIONYEAR.Value.Year==year_selection).Select(s => s.bd.PLACE).FirstOrDefault();
                    // shortYearMark and YearMark are both the two-digit year of dtCreateSd35.
                    rptsd35entity.shortYearMark = Common.ArabicToThai(dtCreateSd35.Value.ToString("yy"));
                    rptsd35entity.YearMark = Common.ArabicToThai(dtCreateSd35.Value.ToString("yy"));


                    // The selection date uses the chosen year and matches the sub-district by
                    // comparing it as a number against the registration's parsed code.
                    SELECTION_TEAM DateCheckList = connection.SELECTION_TEAMs.Where(bd => bd.SUBDISTRICT_ID == subdis && bd.SELECTIONYEAR.Value.Year == year_selection).FirstOrDefault();
                    // When no team matches, selectionDay, selectionMonth and selectionYear stay
                    // unset on the entity.
                    if (DateCheckList != null)
                    {
                        rptsd35entity.selectionDay = Common.ArabicToThai( DateCheckList.SELECTIONYEAR.Value.Day.ToString());
                        rptsd35entity.selectionMonth = DateCheckList.SELECTIONYEAR.Value.ToString("MMMM");
                        rptsd35entity.selectionYear = Common.ArabicToThai(DateCheckList.SELECTIONYEAR.Value.ToString("yyyy"));
                    }


                    // censusRode starts unset, and each non-empty part is appended with a leading
                    // space in the fixed order road, lane, soi, moo. For example, a record with
                    // only a road and a moo gives " ถนน<road> หมู่ที่<moo>". Only the road code
                    // goes through Common.GetRoad first.
                    if (!string.IsNullOrEmpty(res.rptsd.rpt.CENSUSROAD))
                    {
                        rptsd35entity.censusRode = rptsd35entity.censusRode + " ถนน" + Common.ArabicToThai(Common.GetRoad(res.rptsd.rpt.CENSUSROAD));
                    }
                    if (!string.IsNullOrEmpty(res.rptsd.rpt.CENSUSTROK))
                    {
                        rptsd35entity.censusRode = rptsd35entity.censusRode + " ตรอก" + Common.ArabicToThai(res.rptsd.rpt.CENSUSTROK);
                    }
                    if (!string.IsNullOrEmpty(res.rptsd.rpt.CENSUSSOI))
                    {
                        rptsd35entity.censusRode = rptsd35entity.censusRode + " ซอย" + Common.ArabicToThai(res.rptsd.rpt.CENSUSSOI);
                    }
                    if (!string.IsNullOrEmpty(res.rptsd.rpt.CENSUSMOO))
                    {
                        rptsd35entity.censusRode = rptsd35entity.censusRode + " หมู่ที่" + Common.ArabicToThai(res.rptsd.rpt.CENSUSMOO);
                    }

                    rptsd35entity.censusSubdistrict = Common.GetSubDistrict(res.rptsd.rpt.CENSUSSUBDISTRICT);
                    // The number is converted to Thai digits before Common.format_id formats it.
                    rptsd35entity.IdentificationNumber = Common.format_id(Common.ArabicToThai(res.rptsd.rpt.IDENTIFICATIONNUMBER));
                    rptsd35entity.censusHomeno = Common.ArabicToThai(res.rptsd.rpt.CENSUSHOMENO);
                    // nDate, nMonth and nYear use today's date, not dtCreateSd35.
                    rptsd35entity.nDate = Common.ArabicToThai(Common.checkDateday(DateTime.Now.ToString("dd")));
                    rptsd35entity.nMonth = Common.ArabicToThai(DateTime.Now.ToString("MMMM"));
                    rptsd35entity.nYear = Common.ArabicToThai(DateTime.Now.ToString("yyyy"));
                    _rptSd35Entities.Add(rptsd35entity);
                }
            }

            Registration.Report.rptSD35 rpt = new Registration.Report.rptSD35();
            // The report is bound to the entity list, one report entry per ticked person.
            rpt.SetDataSource(_rptSd35Entities);
            frmReportViewer frm = new frmReportViewer();
            frm.cryReportViewer.ReportSource = rpt;
            frm.Show();

            // frm.Show does not block, so the grid reloads immediately while the viewer stays
            // open.
            loadGrid();
        }
    }
}
