/*
 * Counts selection records for one census district, selection date and person type, and shows each
 * count in a form text field. Every query joins REGISTRATIONs to SELECTIONs on identification
 * number and shares the base filters: district dDistrict, the parsed date, the person type,
 * MARKCHANGTYPEACC null and SD43NO present. Each later query narrows that base set by COMEFLAG,
 * MARKEXCEPTION, NOTED or SELECTIONREMARK. The final total reads back two fields set earlier in
 * the method, so those assignments must come first.
 */
namespace Sysaza.Client.WinApp.Selection.Selection1
{
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using System.Data.Linq;

    using Telerik.WinControls.UI;


    public partial class FormSelection1Details : RadForm
    {

        private void count2Ponpan()
        {
            // These class fields are refreshed before the queries run, but the queries filter on
            // dDistrict, not tambon.
            tambon = cboTamBom;
            type = typeAcc;
            // Each query calls DateTime.Parse(date), so a date string that cannot be parsed throws
            // and no count is written.
            date = dateP2;

            // Each Count() below runs its own query through this db when it is called.
            MyConnection db = new MyConnection();


            var s = from rg in db.REGISTRATIONs
                    join ss in db.SELECTIONs
                    on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                    where (rg.CENSUSDISTRICT == dDistrict && ss.SELECTIONDATE.Value == DateTime.Parse(date)
                    && ss.PERSONTYPE == type && ss.MARKCHANGTYPEACC == null && ss.SD43NO != null)
                    select ss;
            // All rows passing the base filters.
            countALl2.Text = s.Count().ToString();


            var c = from rg in db.REGISTRATIONs
                    join ss in db.SELECTIONs
                    on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                    where (rg.CENSUSDISTRICT == dDistrict && ss.SELECTIONDATE.Value == DateTime.Parse(date)
                    && ss.COMEFLAG == 89 && ss.PERSONTYPE == type && ss.MARKCHANGTYPEACC == null && ss.SD43NO != null)
                    select ss;
            // The base set narrowed to COMEFLAG 89.
            countCome2.Text = c.Count().ToString();


            var a = from rg in db.REGISTRATIONs
                    join ss in db.SELECTIONs
                    on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                    where (rg.CENSUSDISTRICT == dDistrict && ss.SELECTIONDATE.Value == DateTime.Parse(date)
                    && ss.COMEFLAG == 89 && ss.PERSONTYPE == type && ss.MARKCHANGTYPEACC == null && ss.SD43NO != null
                    && ss.MARKEXCEPTION == "3")
                    select ss;
            // The COMEFLAG 89 rows that also have MARKEXCEPTION "3".
            countCome29.Text = a.Count().ToString();


            var k = from rg in db.REGISTRATIONs
                    join ss in db.SELECTIONs
                    on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                    where (rg.CENSUSDISTRICT == dDistrict && ss.SELECTIONDATE.Value == DateTime.Parse(date)
                    && ss.COMEFLAG == 89 && ss.NOTED == "สละสิทธิผ่อนผัน" && ss.PERSONTYPE == type && ss.MARKCHANGTYPEACC == null && ss.SD43NO != null)

                    select ss;
            // The COMEFLAG 89 rows whose NOTED equals the given text.
            countComePonpan.Text = k.Count().ToString();


            // In SQL a NULL remark fails the != test, so the explicit null check keeps rows that
            // have no remark.
            var j = from rg in db.REGISTRATIONs
                    join ss in db.SELECTIONs
                    on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                    where (rg.CENSUSDISTRICT == dDistrict && ss.SELECTIONDATE.Value == DateTime.Parse(date)
                    && ss.COMEFLAG == 78 && ss.PERSONTYPE == type && ss.MARKCHANGTYPEACC == null && ss.SD43NO != null
                    && (ss.SELECTIONREMARK == null || ss.SELECTIONREMARK != "ไม่มารับหมายตามม.25"))
                    select ss;
            countNocomeM27.Text = j.Count().ToString();



            // Together with j, this splits every COMEFLAG 78 row by whether its remark equals the
            // given text.
            var m = from rg in db.REGISTRATIONs
                    join ss in db.SELECTIONs
                    on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                    where (rg.CENSUSDISTRICT == dDistrict && ss.SELECTIONDATE.Value == DateTime.Parse(date)
                    && ss.COMEFLAG == 78 && ss.PERSONTYPE == type && ss.MARKCHANGTYPEACC == null && ss.SD43NO != null
                    && ss.SELECTIONREMARK == "ไม่มารับหมายตามม.25")
                    select ss;
            countNocomeM25.Text = m.Count().ToString();



            // Both fields hold integer text written above, so for example "3" and "5" give "8".
            countNocome2.Text = (int.Parse(countNocomeM25.Text) + int.Parse(countNocomeM27.Text)).ToString();
        }

    }
}
