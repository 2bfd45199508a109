using System;
using System.Linq;

namespace Sysaza.Client.WinApp.Selection.Selection2
{
    partial class FormSelection2Details
    {
        private void count2()
        {
            tambon = cboTamBom;
            type = typeAcc;
            date = dateP2;
            MyConnection cb = new MyConnection();
            var acc = cb.REGISTRATIONs;
            var add = cb.SELECTIONs;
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

            var count = cbo.Count();
            var scbo = count.ToString();

            comeAll.Text = scbo.ToString();
            var cbo1 = from rg in acc
                       join ss in add
                       on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                       where ((rg.CENSUSDISTRICT == dDistrict &&
                       ss.SELECTIONDATE.Value == DateTime.Parse(date) && ss.COMEFLAG == 89 && ss.PERSONTYPE == type))
                       && (ss.CLASSIFY == "1")
                       select ss;
            var count1 = cbo1.Count();
            var scbo1 = count1.ToString();
            countClassify1.Text = scbo1.ToString();
            var cbo2 = from rg in acc
                       join ss in add
                       on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                       where ((rg.CENSUSDISTRICT == dDistrict &&
                       ss.SELECTIONDATE.Value == DateTime.Parse(date) && ss.COMEFLAG == 89 && ss.PERSONTYPE == type))
                       && (ss.CLASSIFY == "2")
                       select ss;
            var count2 = cbo2.Count();
            var scbo2 = count2.ToString();
            countClassify2.Text = scbo2.ToString();
            var cbo3 = from rg in acc
                       join ss in add
                       on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                       where ((rg.CENSUSDISTRICT == dDistrict &&
                       ss.SELECTIONDATE.Value == DateTime.Parse(date) && ss.COMEFLAG == 89 && ss.PERSONTYPE == type))
                       && (ss.CLASSIFY == "3")
                       select ss;
            var count3 = cbo3.Count();
            var scbo3 = count3.ToString();
            countClassify3.Text = scbo3.ToString();
            var cbo4 = from rg in acc
                       join ss in add
                       on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                       where ((rg.CENSUSDISTRICT == dDistrict &&
                       ss.SELECTIONDATE.Value == DateTime.Parse(date) && ss.COMEFLAG == 89 && ss.PERSONTYPE == type))
                       && (ss.CLASSIFY == "4")
                       select ss;
            var count4 = cbo4.Count();
            var scbo4 = count4.ToString();
            countClassify4.Text = scbo4.ToString();

        }

    }
}
