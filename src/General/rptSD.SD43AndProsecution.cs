/*
 * Builds report rows and shows them in a report viewer that does not block the caller. SD43 reads
 * selection and registration rows from the database and returns without opening anything when none
 * match. dumNenKade takes every value from its parameters and binds a single row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sysaza.Client.WinApp.Registration;
using Sysaza.Client.WinApp.Registration.Report;
using CrystalDecisions.CrystalReports.Engine;
using SD2 = Sysaza.Client.WinApp.Registration.ReportEntity.rptSD2Entity;
using SD43Row = Sysaza.Client.WinApp.Registration.ReportEntity.rptSD43Entity;

namespace Sysaza.Client.WinApp.General
{
    public partial class rptSD
    {
        /// <summary>
        /// Prints the SD.43 of the person selected on the given day under the given account type:
        /// one row per matching SELECTION, nothing when there is none.
        /// </summary>
        public static void SD43(string date, string idCardNo, string typeAcc)
        {
            var db = new MyConnection();
            // The date string is parsed inside the query and must equal SELECTIONDATE exactly.
            // Each registration that shares the id adds another row.
            var data = (from ss in db.SELECTIONs
                        join rg in db.REGISTRATIONs on ss.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                        where ss.IDENTIFICATIONNUMBER == idCardNo && ss.PERSONTYPE == typeAcc && ss.SELECTIONDATE.Value == DateTime.Parse(date)
                        select new { ss, rg }).ToList();
            if (data.Count == 0) return;

            List<SD43Row> rows = new List<SD43Row>();
            foreach (var item in data)
            {
                SD43Row row = new SD43Row();
                // Appending "" turns a null book number into empty text before its digits are
                // converted.
                row.BookNo = Common.ArabicToThai(item.ss.SD43BOOKNO + "");
                // This is looked up by the id card number alone, so every row gets the same SD.35
                // number.
                row.noSD35 = Common.ArabicToThai(db.MARKs.Where(m => m.IDENTIFICATION == idCardNo).Select(m => m.NOSD35).FirstOrDefault().ToString());
                row.FirstName = item.rg.FIRSTNAME;
                row.LastName = item.rg.LASTNAME;
                // The moo part, with its label, is added only when CENSUSMOO is set. The house
                // number comes first and the sub-district name last.
                row.CensusAddress = Common.ArabicToThai(item.rg.CENSUSHOMENO + (item.rg.CENSUSMOO == null ? "" : " หมู่ " + item.rg.CENSUSMOO) + " " + Common.GetSubDistrict(item.rg.CENSUSSUBDISTRICT));
                row.CensusDistrict = Common.GetDistrict(item.rg.CENSUSDISTRICT);
                row.CensusProvince = Common.GetProvince(item.rg.CENSUSCITY);
                // The id is formatted first and then its digits are converted.
                row.IdentificationNumber = Common.ArabicToThai(Common.format_id(item.rg.IDENTIFICATIONNUMBER));
                // As the selection grid words it: class 1 is sound, else the other sickness or
                // the disease named by CLASSIFYOPINION.
                row.ResultSick = item.ss.CLASSIFY == "1" ? "สมบูรณ์ดี" : item.ss.ORTHER_SICK
                    ?? db.SELECTION_SICKs.Where(s => s.ID.ToString() == item.ss.CLASSIFYOPINION).Select(s => s.NAMEDISEASE).FirstOrDefault();
                // The type text comes from the account-type code passed in, not from the row.
                row.Type = Common.GetAccTypes(typeAcc);
                row.Height = Common.ArabicToThai(item.ss.HEIGHT + "");
                // The chest values are joined out then in; for example, 85 and 90 give "85/90"
                // before digit conversion.
                row.Cheat = Common.ArabicToThai(item.ss.CHESTBREATHOUT + "/" + item.ss.CHESTBREATHIN);
                rows.Add(row);
            }
            rptSD43 report = new rptSD43();
            // The whole list is bound at once, so the report gets one row for each matching
            // selection.
            report.SetDataSource(rows);
            frmReportViewer frm = new frmReportViewer();
            frm.cryReportViewer.ReportSource = report;
            // Show returns at once, and the viewer stays open on its own.
            frm.Show();
        }

        /// <summary>
        /// The prosecution paper for a late (section 18) registrant, from the values on the
        /// registration screen. No layout of its own is known: the row is shown as it is.
        /// </summary>
        public static void dumNenKade(string homeNo, string moo, string soi, string trok, string road, string subdistrict,
            string district, string province, string postCode, string title, string firstName, string lastName,
            string fatherFirstName, string fatherLastName, string motherFirstName, string motherLastName,
            DateTime birthDate, string fatherTitle, string motherTitle, DateTime registDate)
        {
            SD2 row = new SD2();
            // The title and the first name are joined with no space between them.
            row.FirstName = title + firstName;
            row.LastName = lastName;
            // Parent titles are codes that Common.GETSALUTE turns into salutations placed in front
            // of the names.
            row.FatherName = Common.GETSALUTE(fatherTitle) + fatherFirstName + " " + fatherLastName;
            row.MotherName = Common.GETSALUTE(motherTitle) + motherFirstName + " " + motherLastName;
            // Only the four-digit year of the birth date is printed.
            row.YearOfBirth = Common.ArabicToThai(birthDate.ToString("yyyy"));
            row.HomeNo = Common.ArabicToThai(homeNo);
            row.Moo = Common.ArabicToThai(moo);
            row.SOI = soi;
            row.TROK = trok;
            row.Road = Common.GetRoad(road);
            row.Subdistrict = Common.GetSubDistrict(subdistrict);
            row.District = Common.GetDistrict(district);
            // The post code follows the province name after one space.
            row.Province = Common.GetProvince(province) + " " + Common.ArabicToThai(postCode);
            row.RegistDate = registDate;
            ReportDocument report = new ReportDocument();
            // A one-item list is bound, so exactly one paper is produced.
            report.SetDataSource(new List<SD2> { row });
            frmReportViewer frm = new frmReportViewer();
            frm.cryReportViewer.ReportSource = report;
            frm.Show();
        }
    }
}
