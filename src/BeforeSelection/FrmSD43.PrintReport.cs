/*
 * Builds and shows a report of the SD43 books used on one selection date in one census district.
 * Selections are joined to registrations by identification number and filtered on amphor and
 * dateeF, then reduced to distinct book numbers. For each book, further queries find the lowest
 * and highest SD43NO, plus the person type, account type name and subdistrict of the
 * highest-numbered record. The form fields connection, amphor, aAmphor and dateeF must be set
 * before the call, and dateeF must parse as a date.
 */
namespace Sysaza.Client.WinApp.BeforeSelection
{
    #region using directives

    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using Sysaza.Client.WinApp.General;

    using Telerik.WinControls.UI;
    using Sysaza.Client.WinApp.Registration;

    #endregion

    public partial class FrmSD43 : RadForm
    {
        #region Find PanuangN
        private void printReport()
        {
            List<Sysaza.Client.WinApp.Registration.ReportEntity.rptPanuangNEntity> RptPaPanuangNList = new List<Sysaza.Client.WinApp.Registration.ReportEntity.rptPanuangNEntity>();
            // The district filter is applied only in this query, so it decides which books appear
            // in the report.
            var mc = (from ss in connection.SELECTIONs
                      join rg in connection.REGISTRATIONs on ss.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                      where rg.CENSUSDISTRICT == amphor &&  ss.SELECTIONDATE.Value == DateTime.Parse(dateeF)
                      select new { ss, rg }).ToList();

            // Each matched record becomes a placeholder entity that carries only its book number
            // as text, which is the grouping key below.
            foreach (var rs in mc)
            {
                 Sysaza.Client.WinApp.Registration.ReportEntity.rptPanuangNEntity RptPaPanuangNEntity = 
                     new Sysaza.Client.WinApp.Registration.ReportEntity.rptPanuangNEntity();
                 RptPaPanuangNEntity.TangPenlemtee = rs.ss.SD43BOOKNO.ToString();
                 RptPaPanuangNList.Add(RptPaPanuangNEntity);
            }
            // Grouping by book number leaves one group per distinct book; for example, records in
            // books 5, 5 and 7 give two report rows, for 5 and 7.
            var f3g = RptPaPanuangNList.GroupBy(f => new { f.TangPenlemtee }).ToList();
            List<Sysaza.Client.WinApp.Registration.ReportEntity.rptPanuangNEntity> RptPaPanuangNList2= 
                new List<Sysaza.Client.WinApp.Registration.ReportEntity.rptPanuangNEntity>();
            foreach (var f4j in f3g)
            {
                Sysaza.Client.WinApp.Registration.ReportEntity.rptPanuangNEntity RptPaPanuangNEntity = new Sysaza.Client.WinApp.Registration.ReportEntity.rptPanuangNEntity();
                RptPaPanuangNEntity.District = General.Common.f_Kat(General.Common.GetDistrict(amphor));
                RptPaPanuangNEntity.Province = General.Common.GetProvince(aAmphor);
                RptPaPanuangNEntity.SelectionDate = DateTime.Parse(dateeF).ToString("d MMM yy");
                RptPaPanuangNEntity.TangPenlemtee = f4j.Key.TangPenlemtee;
                // Min and max search every selection of this book on that date, without the
                // registration join, so records from other districts count toward the range.
                RptPaPanuangNEntity.TangPenChabubTee = connection.SELECTIONs.Where(ss => ss.SD43BOOKNO.ToString() == f4j.Key.TangPenlemtee
                    && ss.SELECTIONDATE.Value == DateTime.Parse(dateeF)).Select(ss => ss.SD43NO).Min().ToString();
                RptPaPanuangNEntity.ToChabubTee = connection.SELECTIONs.Where(ss => ss.SD43BOOKNO.ToString() == f4j.Key.TangPenlemtee
                    && ss.SELECTIONDATE.Value == DateTime.Parse(dateeF)).Select(ss => ss.SD43NO).Max().ToString();
                // The record is matched to the highest number by comparing the numbers as strings.
                var typeAc = connection.SELECTIONs.Where(ss => ss.SD43BOOKNO.ToString() == f4j.Key.TangPenlemtee
                    && ss.SELECTIONDATE.Value == DateTime.Parse(dateeF)
                    && ss.SD43NO.ToString() == RptPaPanuangNEntity.ToChabubTee).Select(ss => ss.PERSONTYPE).FirstOrDefault();
                // TypeAcc stays null when no account type id matches typeAc.
                RptPaPanuangNEntity.TypeAcc = connection.SELECTION_ACCTYPEs.Where(typ => typ.ACCTYPE_ID.ToString() == typeAc).Select(typ => typ.ACCTYPE_NAME).FirstOrDefault();
                // The subdistrict comes from the registration joined to the book's
                // highest-numbered record.
                RptPaPanuangNEntity.Subdistrict = General.Common.GetSubDistrict((from ss in connection.SELECTIONs
                                                                                 join rg in connection.REGISTRATIONs on ss.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                                                                                 where ss.SD43BOOKNO.ToString() == f4j.Key.TangPenlemtee
                                                                                     && ss.SELECTIONDATE.Value == DateTime.Parse(dateeF)
                                                                                     && ss.SD43NO.ToString() == RptPaPanuangNEntity.ToChabubTee
                                                                                 select rg.CENSUSSUBDISTRICT).FirstOrDefault().ToString());

                RptPaPanuangNList2.Add(RptPaPanuangNEntity);
            }

            // The report is bound to the per-book rows, and the viewer is opened modelessly, so
            // the method returns right after Show.
            Registration.Report.rptPanuangN rpta = new Registration.Report.rptPanuangN();
            rpta.SetDataSource(RptPaPanuangNList2);


            frmReportViewer Frm = new frmReportViewer();
            Frm.cryReportViewer.ReportSource = rpta;
            Frm.Show();
        }

        #endregion
    }
}
