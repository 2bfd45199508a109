/*
 * Builds and shows a yearly Crystal report with one row per selection day and census district, for
 * the year of the form's dateP2 date. Each distinct day/district pair from SELECTIONDATa becomes a
 * row. Each row holds per-person-type counts from REGISTRATIONs joined to SELECTIONs, attendance
 * counts, running totals and the call-name start and end times. The per-row counts, running totals
 * and the c1 repeat counter are kept in form fields that this method adds to, so they also depend
 * on the values they held before the call. The finished list is bound to rptPanuang10 and shown in
 * a report viewer.
 */
using Sysaza.Client.WinApp.General;
using Sysaza.Client.WinApp.Registration.Report;
using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.WinControls.UI;
using CrystalDecisions.Shared;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using System.ServiceModel;


namespace Sysaza.Client.WinApp.Selection.Selection1
{
    public partial class FormSelection1Details
    {
        private void printPanuang10()
        {
            MyConnection model = new MyConnection();
            // Takes every selection-day record whose DATETIME falls in the same calendar year as
            // dateP2, sorted by date so that the rows and the district repeat numbering below come
            // out in date order.
            var panuang10_ = model.SELECTIONDATa.Where(rg => rg.DATETIME.Value.Year == DateTime.Parse(dateP2).Year).OrderBy(rg=>rg.DATETIME.Value);
            var repreport = panuang10_.Select(rg => new { rg }).ToList();
            // With no selection days in that year the method returns without building or showing
            // any report.
            if (repreport.Count == 0)
            {
                return;
            }
            List<rptPanuang10Entity> reportList = new List<rptPanuang10Entity>();

            foreach (var item in repreport)
            {
                rptPanuang10Entity rptEntity = new rptPanuang10Entity();
                // Remark holds the day as text in the "d MMMyy" format, for example "5 Mar24".
                // Each query below turns it back into a date with DateTime.Parse, so both steps
                // must use a culture that reads the same text.
                rptEntity.Remark = item.rg.DATETIME.Value.ToString("d MMMyy");
                rptEntity.District = item.rg.AMPHUR;
                reportList.Add(rptEntity);
            }
            int i=1;
            string sOldDistrict = "";

            // Grouping on day plus district merges duplicate records, so each distinct pair gives
            // one report row. Groups keep the order in which they first appear, which is date
            // order.
            var xx = reportList.GroupBy(f => new { f.Remark, f.District }).ToList();

                List<rptPanuang10Entity> datasource = new List<rptPanuang10Entity>();

                foreach (var item in xx)
                {
                    rptPanuang10Entity objRpt = new rptPanuang10Entity();
                    string sDistrict = item.Key.District;

                    // c1 counts how many times in a row the same district has come up. For
                    // districts A, A, A, B the suffixes become "", "(1)", "(2)", "".
                    if (sDistrict == sOldDistrict)
                    {
                        c1++;
                        sOldDistrict = sDistrict;
                    }
                    else
                    {
                        c1 = 0;
                        sOldDistrict = sDistrict;
                    }

                    objRpt.No = i.ToString();
                    string strSt = "";
                    if (c1 == 0)
                    {
                        strSt = "";
                    }
                    else
                    {
                        strSt = "(" + c1.ToString() + ")";
                    }
                    objRpt.No = i.ToString();
                    // The district code is replaced by its display name and the repeat suffix is
                    // appended to it.
                    objRpt.District = General.Common.GetDistrict(item.Key.District) + strSt;

                    // The year printed on each row comes from dateTimePicker1, not from dateP2.
                    objRpt.yYear = dateTimePicker1.Value.ToString("yyyy");
                    objRpt.HeadProvince = General.Common.GetProvince((Common.Profiles.ProvinceId).ToString());
                    // Type 3 count: people of type 3 selected in this district on this day who
                    // have an SD43NO, no MARKCHANGTYPEACC and no NOTED.
                    var ot3re = from ss in model.REGISTRATIONs
                                join rg in model.SELECTIONs
                                on ss.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                                where ss.CENSUSDISTRICT == item.Key.District && rg.SELECTIONDATE.Value == DateTime.Parse(item.Key.Remark) && rg.PERSONTYPE == "3" && rg.MARKCHANGTYPEACC == null && rg.SD43NO != null 
                                && rg.NOTED == null
                            select rg;
                        var fffs3 = ot3re.ToList();
                        int xx1 = 0;
                        // Each candidate costs one more query, and a person is counted only when
                        // no EXCEPTIONALs record has the same identification number.
                        foreach (var item111 in fffs3)
                        {
                            var powhere111 = model.EXCEPTIONALs.Where(se => se.IDENTIFICATIONNUMBER == item111.IDENTIFICATIONNUMBER).FirstOrDefault();
                            if (powhere111 == null)
                            {
                                xx1++;
                            }
                        }
                        objRpt.Type3 = xx1.ToString();

                        // The type 4 count uses the same filters and the same EXCEPTIONALs check
                        // as type 3.
                        var ot4re = from ss in model.REGISTRATIONs
                                    join rg in model.SELECTIONs
                                    on ss.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                                    where ss.CENSUSDISTRICT == item.Key.District && rg.SELECTIONDATE.Value == DateTime.Parse(item.Key.Remark) && rg.PERSONTYPE == "4" && rg.MARKCHANGTYPEACC == null
                                    && rg.SD43NO != null && rg.NOTED == null
                                    select rg;
                        var fffs4 = ot4re.ToList();
                        int xx2 = 0;
                        foreach (var item222 in fffs4)
                        {
                            var powhere222 = model.EXCEPTIONALs.Where(se => se.IDENTIFICATIONNUMBER == item222.IDENTIFICATIONNUMBER).FirstOrDefault();
                            if (powhere222 == null)
                            {
                                xx2++;
                            }
                        }
                        objRpt.Type4 = xx2.ToString();

                        // Type 1 leaves out people through the MARKEXCEPTION field of the
                        // selection row instead of through EXCEPTIONALs. Type 5 has no exception
                        // filter at all.
                        objRpt.Type1 = (from ss in model.REGISTRATIONs
                                        join rg in model.SELECTIONs
                                        on ss.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                                        where ss.CENSUSDISTRICT == item.Key.District && rg.SELECTIONDATE.Value == DateTime.Parse(item.Key.Remark) && rg.PERSONTYPE == "1" && rg.MARKCHANGTYPEACC == null && rg.MARKEXCEPTION == null
                                        && rg.SD43NO != null
                                        select rg).Count().ToString();
                        objRpt.Type5 = (from ss in model.REGISTRATIONs
                                        join rg in model.SELECTIONs
                                        on ss.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                                        where ss.CENSUSDISTRICT == item.Key.District && rg.SELECTIONDATE.Value == DateTime.Parse(item.Key.Remark) && rg.SD43NO != null && rg.PERSONTYPE == "5"
                                        && rg.MARKCHANGTYPEACC == null
                                        select rg).Count().ToString();
                        // AllType is the sum of the four type counts. It parses back the strings
                        // just stored, so those fields must hold plain integers.
                        objRpt.AllType = (int.Parse(objRpt.Type1) + int.Parse(objRpt.Type3) + int.Parse(objRpt.Type4) + int.Parse(objRpt.Type5)).ToString();

                        // pNoCome counts type 1, 3 and 4 people in this district on this day whose
                        // SELECTIONREMARK equals the fixed remark text and who have an SD43NO.
                        var ot = from ss in model.REGISTRATIONs
                                 join rg in model.SELECTIONs
                                 on ss.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                                 where (ss.CENSUSDISTRICT == item.Key.District && rg.SELECTIONDATE.Value == DateTime.Parse(item.Key.Remark) && rg.SELECTIONREMARK == "ไม่มารับหมายตามม.25" && rg.PERSONTYPE == "3"
                                 && rg.SD43NO != null)
                                 || (ss.CENSUSDISTRICT == item.Key.District && rg.SELECTIONDATE.Value == DateTime.Parse(item.Key.Remark) && rg.SELECTIONREMARK == "ไม่มารับหมายตามม.25" && rg.PERSONTYPE == "4"
                                 && rg.SD43NO != null)
                                 || (ss.CENSUSDISTRICT == item.Key.District && rg.SELECTIONDATE.Value == DateTime.Parse(item.Key.Remark) && rg.SELECTIONREMARK == "ไม่มารับหมายตามม.25" && rg.PERSONTYPE == "1"
                                 && rg.SD43NO != null)
                                 select rg;
                        var fpNoCom = ot.ToList();
                        objRpt.pNoCome = (fpNoCom.Count).ToString();

                        // pCome counts people with COMEFLAG 89 and an SD43NO, whatever their
                        // person type.
                        var oe = from ss in model.REGISTRATIONs
                                 join rg in model.SELECTIONs
                                 on ss.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                                 where ss.CENSUSDISTRICT == item.Key.District && rg.SELECTIONDATE.Value == DateTime.Parse(item.Key.Remark) && rg.COMEFLAG == 89
                                  && rg.SD43NO != null
                                 select rg;
                        var fpCom = oe.ToList();
                        objRpt.pCome = (fpCom.Count).ToString();
                        objRpt.Remark = item.Key.Remark;
                        // The totals build up row by row, so each row's Total fields hold the
                        // running sum up to that row. If type 3 counts are 2 then 5, TotalType3
                        // reads "2" then "7", and the last row carries the year's totals.
                        tNocome = tNocome + int.Parse(objRpt.pNoCome);
                        tCome = tCome + int.Parse(objRpt.pCome);
                        ty3 = ty3 + int.Parse(objRpt.Type3);
                        ty4 = ty4 + int.Parse(objRpt.Type4);
                        ty5 = ty5 + int.Parse(objRpt.Type5);
                        ty1 = ty1 + int.Parse(objRpt.Type1);
                        objRpt.TotalType3 = ty3.ToString();
                        objRpt.TotalType1 = ty1.ToString();
                        objRpt.TotalType4 = ty4.ToString();
                        objRpt.TotalType5 = ty5.ToString();
                        objRpt.TotalpCome = tCome.ToString();
                        objRpt.TotalpNoCome = tNocome.ToString();
                        objRpt.TotalAllType = (int.Parse(objRpt.TotalType1) + int.Parse(objRpt.TotalType3) + int.Parse(objRpt.TotalType4) + int.Parse(objRpt.TotalType5)).ToString();
                        
                    // The time record is found through dateP2, not through the row's own day, so
                    // every row gets the same start and end times.
                    var datetimestartend = model.SELECTION_TIMEs.Where(tt => tt.SELECTIONDATE.Value == DateTime.Parse(dateP2)).FirstOrDefault();


                   

                    // Without a time record for that date, both time fields are blank.
                    if (datetimestartend == null)
                    {

                        objRpt.CallNameTimeStart = "";
                        objRpt.CallNameTimeEnd = "";
                    }
                    else
                    {
                        if (datetimestartend.TIMESTART_T1 != null)
                        {
                            // A five-character time such as "08:30" loses its separator and
                            // becomes "0830". A four-character value is used as it is. Any other
                            // length leaves the field unset.
                            if (datetimestartend.TIMESTART_T1.Length == 5)
                            {
                                objRpt.CallNameTimeStart = datetimestartend.TIMESTART_T1.Substring(0, 2) + datetimestartend.TIMESTART_T1.Substring(3, 2);
                            }
                            else if (datetimestartend.TIMESTART_T1.Length == 4)
                            {
                                objRpt.CallNameTimeStart = datetimestartend.TIMESTART_T1;
                            }
                        }

                        // The end time uses the same length rules as the start time.
                        if (datetimestartend.TIMEEND_T1 != null)
                        {
                            if (datetimestartend.TIMEEND_T1.Length == 5)
                            {
                                objRpt.CallNameTimeEnd = datetimestartend.TIMEEND_T1.Substring(0, 2) + datetimestartend.TIMEEND_T1.Substring(3, 2);
                            }
                            else if (datetimestartend.TIMEEND_T1.Length == 4)
                            {
                                objRpt.CallNameTimeEnd = datetimestartend.TIMEEND_T1;
                            }
                        }
                    }
                    datasource.Add(objRpt);
                        // i numbers the rows from 1 in the order they were added.
                        i++;
                }

                // The collected rows become the report's data source, and the viewer form is
                // opened without blocking the caller.
                rptPanuang10 myReport = new rptPanuang10();
                myReport.SetDataSource(datasource);

                frmReportViewer rpt = new frmReportViewer();
                rpt.cryReportViewer.ReportSource = myReport;
                rpt.Show();
        }



        }
}
