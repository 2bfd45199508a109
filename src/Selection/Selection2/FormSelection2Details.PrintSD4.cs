/*
 * Numbers and prints a report for the person whose ID is in selectedIdCardNo on the selection date
 * in dateP2. It takes the next number after the SD5NO values already stored for that date and
 * saves it on the person's selection record. It then fills rptSD4Entity rows from the selection
 * joined to its registration and shows them in a Crystal Reports viewer. dateP2, selectedIdCardNo,
 * typeAcc and the clientApp context are members of the rest of this partial form class.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.Linq;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using Sysaza.Client.WinApp.General;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using Sysaza.Client.WinApp.Registration.Report;

namespace Sysaza.Client.WinApp.Selection.Selection2
{
    public partial class FormSelection2Details : Telerik.WinControls.UI.RadForm
    {
        #region report3

        private void pSD4_Click(object sender, EventArgs e)
        {
            int no = 0;

            // The number is one more than the highest SD5NO among classify "3" selections on that
            // date. With no rows, or a null or zero maximum, it starts at 1; a maximum of 7 gives
            // 8.
            var data = clientApp.SELECTIONs.Where(ss => ss.SELECTIONDATE.Value == DateTime.Parse(dateP2) && ss.CLASSIFY == "3");
            long? maxSd5No = data.Select(ss => ss.SD5NO).Max();
            if (maxSd5No == null || maxSd5No == 0)
            {
                no = 1;
            }
            else
            {
                no = int.Parse(maxSd5No.ToString()) + 1;
            }


            // Matches selections on the date for the chosen ID and person type to registrations
            // with the same ID number. A person without a registration row yields no items, so the
            // report has no rows.
            var q2 = from ss in clientApp.SELECTIONs
                     join rg in clientApp.REGISTRATIONs on ss.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                     where ss.SELECTIONDATE.Value == DateTime.Parse(dateP2) && ss.IDENTIFICATIONNUMBER == selectedIdCardNo && ss.PERSONTYPE == typeAcc
                     select new { ss, rg };

            var q3 = from ss in q2

                     select new { ss = ss.ss, rg = ss.rg };

            // ToList runs the query here, so the loop below works on loaded rows while it issues
            // its own queries and saves.
            var vv = from us in q3.ToList()
                     select new
                     {
                         us.ss,
                         us.rg

                     };

            var reportList = new List<rptSD4Entity>();
            var reportObject = new rptSD4Entity();

            foreach (var item in vv)
            {


                // Reloads the selection row and saves the new number at once, with one save per
                // matched row, before the report is shown.
                var cc = clientApp.SELECTIONs.Where(ss => ss.SELECTIONDATE.Value == DateTime.Parse(dateP2) && ss.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER && ss.PERSONTYPE == item.ss.PERSONTYPE).FirstOrDefault();
                if (cc != null)
                {
                    cc.SD5NO = no;
                    clientApp.Add(cc);
                    clientApp.SaveChanges();
                }



                // Person types "3" and "4" get a heading built from the selection year and
                // CLASSIFY3NO; every other type gets the fixed alternative heading.
                if (typeAcc == "3" || typeAcc == "4")
                {
                    reportObject.HeadText = "ปี " + item.ss.SELECTIONDATE.Value.ToString("yyyy") + " เป็นคนจำพวกที่ 3 ครั้งที่" + item.ss.CLASSIFY3NO;
                }
                else
                {
                    reportObject.HeadText = "งดเรียกชื่อ";
                }

                reportObject.Identification = Common.format_id(item.ss.IDENTIFICATIONNUMBER);
                reportObject.NO = no.ToString();
                reportObject.nDay = Common.checkDateday(item.ss.SELECTIONDATE.Value.ToString("dd"));
                reportObject.nMonth = item.ss.SELECTIONDATE.Value.ToString("MMMM");
                reportObject.nYear = item.ss.SELECTIONDATE.Value.ToString("yyyy");
                reportObject.BirthYear = item.rg.BIRTHDATE.Value.ToString("yyyy");
                reportObject.Firstname = item.rg.FIRSTNAME;
                reportObject.Lastname = item.rg.LASTNAME;
                reportObject.FatherName = item.rg.FATHERNAME;
                reportObject.MotherName = item.rg.MOTHERNAME;
                reportObject.Homeno = item.rg.HOMENO;

                //ที่อยู๋
                if (!string.IsNullOrEmpty(item.rg.ROAD))
                {
                    // Road, trok and soi are appended in that order, each only when non-empty,
                    // with their digits passed through ArabicToThai.
                    reportObject.RoadTrokSoi += Common.ArabicToThai(Common.GetRoad(item.rg.ROAD));
                }

                if (!string.IsNullOrEmpty(item.rg.TROK))
                {
                    reportObject.RoadTrokSoi += Common.ArabicToThai(item.rg.TROK);
                }
                if (!string.IsNullOrEmpty(item.rg.SOI))
                {
                    reportObject.RoadTrokSoi += Common.ArabicToThai(item.rg.SOI);
                }

                reportObject.Moo = item.rg.MOO;
                reportObject.Subdistrict = Common.GetSubDistrict(item.rg.SUBDISTRICT);
                reportObject.District = Common.GetDistrict(item.rg.DISTRICT);
                reportObject.Province = Common.GetProvince(item.rg.CITY);
                reportObject.Mark = "                      " + item.ss.ORTHER_SICK;
                // The place comes from the SELECTIONDATa row whose DATETIME equals the selection
                // date, and is null when there is no such row.
                reportObject.SelectionPlace = clientApp.SELECTIONDATa.Where(bd => bd.DATETIME.Value == item.ss.SELECTIONDATE.Value).Select(bd => bd.PLACE).FirstOrDefault();
                reportList.Add(reportObject);
            }

            rptSD4 rr = new rptSD4();
            rr.SetDataSource(reportList);

            // The viewer is modal, so the form closes only after the report window is dismissed.
            frmReportViewer frmReport = new frmReportViewer() { cryReportViewer = { ReportSource = rr } };
            frmReport.ShowDialog();
            this.Close();

            #endregion report3
        }
    }
}
