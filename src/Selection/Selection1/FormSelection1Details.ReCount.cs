/*
 * Counts the selection records for one census district, selection date and person type, and shows
 * each count in a label on the form. count2 first copies the current control values into the
 * tambon, type and date fields, then runs six queries over a single MyConnection. Every query
 * joins REGISTRATIONs to SELECTIONs on IDENTIFICATIONNUMBER and keeps only rows with no
 * MARKCHANGTYPEACC and a set SD43NO. The final total is read back from four of the labels, so
 * those labels must be filled first.
 */
using System;
using System.Linq;
using Telerik.WinControls.UI;
using System.Windows.Forms;
using Sysaza;
using Telerik.WinControls.Data;

namespace Sysaza.Client.WinApp.Selection.Selection1
{
    public partial class FormSelection1Details : Telerik.WinControls.UI.RadForm
    {
        private void count2()
        {
            tambon = cboTamBom;
            type = typeAcc;
            date = dateP2;
            // The join matches on IDENTIFICATIONNUMBER alone, so one selection row is counted once
            // for each registration row that shares its number.
            MyConnection conn2 = new MyConnection();
            // The date field must be text that DateTime.Parse accepts. Each query is deferred and
            // only reaches the data when Count() runs.
            var acc = conn2.REGISTRATIONs.Join(conn2.SELECTIONs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss }).Where(h => h.rg.CENSUSDISTRICT == dDistrict &&
                  h.ss.SELECTIONDATE.Value == DateTime.Parse(date) &&
                  h.ss.PERSONTYPE == type &&
                  h.ss.MARKCHANGTYPEACC == null && h.ss.SD43NO != null).Select(h => h.ss);

            countAll.Text = acc.Count().ToString();

            var all = conn2.REGISTRATIONs.Join(conn2.SELECTIONs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss }).Where(h => h.rg.CENSUSDISTRICT == dDistrict &&
                h.ss.SELECTIONDATE.Value == DateTime.Parse(date) &&
                h.ss.COMEFLAG == 89 &&
                h.ss.PERSONTYPE == type &&
                h.ss.MARKCHANGTYPEACC == null && h.ss.SD43NO != null).Select(h => h.ss);
            countCome.Text = all.Count().ToString();

            // Only COMEFLAG 78 without the section 25 remark goes into countM27.
            var all2 = conn2.REGISTRATIONs.Join(conn2.SELECTIONs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss }).Where(h => h.rg.CENSUSDISTRICT == dDistrict &&
                h.ss.SELECTIONDATE.Value == DateTime.Parse(date) &&
                h.ss.COMEFLAG == 78 &&
                (h.ss.SELECTIONREMARK == null || h.ss.SELECTIONREMARK != "ไม่มารับหมายตามม.25") &&
                h.ss.PERSONTYPE == type &&
                h.ss.MARKCHANGTYPEACC == null && h.ss.SD43NO != null).Select(h => h.ss);
            countM27.Text = all2.Count().ToString();

            // Rows with a REPFIRSTNAME are counted whatever their COMEFLAG or remark is, so this
            // filter does not exclude the rows in the other counts.
            var all3 = conn2.REGISTRATIONs.Join(conn2.SELECTIONs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss }).Where(h => h.rg.CENSUSDISTRICT == dDistrict &&
               h.ss.SELECTIONDATE.Value == DateTime.Parse(date) &&
               h.ss.PERSONTYPE == type &&
               h.ss.REPFIRSTNAME != null &&
               h.ss.MARKCHANGTYPEACC == null && h.ss.SD43NO != null).Select(h => h.ss);
            countSick.Text = all3.Count().ToString();

            var all4 = conn2.REGISTRATIONs.Join(conn2.SELECTIONs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss }).Where(h => h.rg.CENSUSDISTRICT == dDistrict &&
               h.ss.SELECTIONDATE.Value == DateTime.Parse(date) &&
               h.ss.PERSONTYPE == type &&
               h.ss.SELECTIONREMARK == "ไม่มารับหมายตามม.25" &&
               h.ss.MARKCHANGTYPEACC == null && h.ss.SD43NO != null).Select(h => h.ss);
            countM25.Text = all4.Count().ToString();

            var all5 = conn2.REGISTRATIONs.Join(conn2.SELECTIONs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER, (rg, ss) => new { rg, ss }).Where(h => h.rg.CENSUSDISTRICT == dDistrict &&
              h.ss.SELECTIONDATE.Value == DateTime.Parse(date) &&
              h.ss.PERSONTYPE == type &&
              h.ss.NOTED == "ขอผ่อนผันตาม ม.29(3)" &&
              h.ss.MARKCHANGTYPEACC == null && h.ss.SD43NO != null).Select(h => h.ss);
            countPonpan.Text = all5.Count().ToString();

            // The sum parses the label texts back into numbers, so each label must still hold a
            // plain integer. For example, 3 + 1 + 2 + 0 gives 6. A row that matches several of the
            // four filters adds to the sum once for each filter it matches.
            int sumNoCome = int.Parse(countM27.Text) + int.Parse(countPonpan.Text) + int.Parse(countSick.Text) + int.Parse(countM25.Text);
            countNoCome.Text = sumNoCome.ToString();
        }

    }
}
