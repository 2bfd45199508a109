/*
 * Fills the district summary labels on the desk 2 form: how many people came, and how many fall in
 * each classification 1 to 4. Every query runs in a fresh MyConnection and joins REGISTRATIONs to
 * SELECTIONs on the ID card number. Each is restricted to dDistrict, the selected date, COMEFLAG
 * 89 and the selected person type.
 */
using System;
using System.Linq;

namespace Sysaza.Client.WinApp.Selection.Selection2
{
    partial class FormSelection2Details
    {
        private void count2()
        {
            // Copies the current filter values into the form's tambon, type and date fields, which
            // the queries below read. Because date is parsed inside each query, it must hold a
            // parseable date string.
            tambon = cboTamBom;
            type = typeAcc;
            date = dateP2;
            MyConnection cb = new MyConnection();
            var acc = cb.REGISTRATIONs;
            var add = cb.SELECTIONs;
            // The two OR branches share the same base filter, and both require MARKCHANGTYPEACC
            // and MARKEXCEPTION to be null. Together they admit rows whose NOTED is null or
            // differs from the exempted text.
            var cbo = from rg in acc
                      join ss in add
                      on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                      where ((rg.CENSUSDISTRICT == dDistrict &&
                      ss.SELECTIONDATE.Value == DateTime.Parse(date) && ss.COMEFLAG == 89 && ss.PERSONTYPE == type) &&
                       (((ss.MARKCHANGTYPEACC == null && ss.MARKEXCEPTION == null) &&
                       ss.NOTED != "ยกเว้นตามมาตรา 14(1)")) ||
                       (rg.CENSUSDISTRICT == dDistrict &&
                      ss.SELECTIONDATE.Value == DateTime.Parse(date) && ss.COMEFLAG == 89 && ss.PERSONTYPE == type) &&
                      (ss.MARKCHANGTYPEACC == null && ss.MARKEXCEPTION == null && ss.NOTED == null))
                      select ss;


            comeAll.Text = cbo.Count().ToString();
            // The classification counts apply only the base filter, not the MARK and NOTED
            // conditions of the total, so the four counts need not add up to comeAll.
            var cbo1 = from rg in acc
                       join ss in add
                       on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                       where ((rg.CENSUSDISTRICT == dDistrict &&
                       ss.SELECTIONDATE.Value == DateTime.Parse(date) && ss.COMEFLAG == 89 && ss.PERSONTYPE == type))
                       && (ss.CLASSIFY == "1")
                       select ss;
            countClassify1.Text = cbo1.Count().ToString();
            var cbo2 = from rg in acc
                       join ss in add
                       on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                       where ((rg.CENSUSDISTRICT == dDistrict &&
                       ss.SELECTIONDATE.Value == DateTime.Parse(date) && ss.COMEFLAG == 89 && ss.PERSONTYPE == type))
                       && (ss.CLASSIFY == "2")
                       select ss;
            countClassify2.Text = cbo2.Count().ToString();
            var cbo3 = from rg in acc
                       join ss in add
                       on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                       where ((rg.CENSUSDISTRICT == dDistrict &&
                       ss.SELECTIONDATE.Value == DateTime.Parse(date) && ss.COMEFLAG == 89 && ss.PERSONTYPE == type))
                       && (ss.CLASSIFY == "3")
                       select ss;
            countClassify3.Text = cbo3.Count().ToString();
            var cbo4 = from rg in acc
                       join ss in add
                       on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                       where ((rg.CENSUSDISTRICT == dDistrict &&
                       ss.SELECTIONDATE.Value == DateTime.Parse(date) && ss.COMEFLAG == 89 && ss.PERSONTYPE == type))
                       && (ss.CLASSIFY == "4")
                       select ss;
            countClassify4.Text = cbo4.Count().ToString();

        }

    }
}
