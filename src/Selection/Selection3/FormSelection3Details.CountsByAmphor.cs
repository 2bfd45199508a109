/*
 * Counts selection records joined to registrations for one census district, selection date and
 * person type, and shows each count as text in the form's labels. Every query filters on
 * dDistrict, the parsed date string and type, then narrows further by classification or by
 * measurement result flag. The classification-2 count and panel5 are shown only when accType is
 * "1". The final total label is the sum of the three per-flag counts.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using System.Management;
using System.ServiceModel;
namespace Sysaza.Client.WinApp.Selection.Selection3
{
    public partial class FormSelection3Details : Telerik.WinControls.UI.RadForm
    {
        private void countByAmphor()
        {
            // These fields must be set before the queries are built, because every filter below
            // reads type and date rather than accType and dateP2.
            tambon = cboTamBom;
            type = accType;
            date = dateP2;

            MyConnection db = new MyConnection();
            // DateTime.Parse uses the current culture and throws FormatException if date cannot be
            // parsed; the first Count call fails before any label is updated.
            var query = from r in db.REGISTRATIONs
                        join ss in db.SELECTIONs on r.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                        where
                        r.CENSUSDISTRICT == dDistrict &&
                        ss.SELECTIONDATE.Value == DateTime.Parse(date) &&
                        ss.CLASSIFY == "1" &&
                        ss.PERSONTYPE == type
                        select ss;

            int slect1 = query.Count();
            classify1All.Text = slect1.ToString();


            // For any other person type, panel5 is hidden and classify2All keeps whatever text it
            // had before.
            if (accType == "1")
            {
                panel5.Show();
                var query2 = from r in db.REGISTRATIONs
                             join ss in db.SELECTIONs on r.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                             where
                                    r.CENSUSDISTRICT == dDistrict &&
                                    ss.SELECTIONDATE.Value == DateTime.Parse(date) &&
                                    ss.CLASSIFY == "2" &&
                                    ss.PERSONTYPE == "1"
                                    &&
                                    ss.PERSONTYPE == type
                             select ss;

                int slect2 = query2.Count();
                classify2All.Text = slect2.ToString();

            }


            else
            {
                panel5.Hide();
            }


            // Counts records with any non-null measurement result flag, but this value is
            // overwritten by the per-flag sum at the end of the method.
            var queryx = from r in db.REGISTRATIONs
                         join ss in db.SELECTIONs on r.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                         where r.CENSUSDISTRICT == dDistrict && ss.SELECTIONDATE.Value == DateTime.Parse(date) && ss.MEASURERESULTFLAG != null && ss.PERSONTYPE == type
                         select ss;
            int result = queryx.Count();
            ResultAll.Text = result.ToString();


            // This query and the next two each count one flag value: 49, 50 and 51.
            var query4 = from r in db.REGISTRATIONs
                         join ss in db.SELECTIONs on r.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                         where r.CENSUSDISTRICT == dDistrict && ss.SELECTIONDATE.Value == DateTime.Parse(date) && ss.MEASURERESULTFLAG == 49 && ss.PERSONTYPE == type
                         select ss;
            int result1 = query4.Count();
            countMeaSult1.Text = result1.ToString();

            var query5 = from r in db.REGISTRATIONs
                         join ss in db.SELECTIONs on r.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                         where r.CENSUSDISTRICT == dDistrict && ss.SELECTIONDATE.Value == DateTime.Parse(date) && ss.MEASURERESULTFLAG == 50 && ss.PERSONTYPE == type
                         select ss;
            int result2 = query5.Count();
            countMeaSult2.Text = result2.ToString();

            var query6 = from r in db.REGISTRATIONs
                         join ss in db.SELECTIONs on r.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                         where r.CENSUSDISTRICT == dDistrict && ss.SELECTIONDATE.Value == DateTime.Parse(date) && ss.MEASURERESULTFLAG == 51 && ss.PERSONTYPE == type
                         select ss;
            int result3 = query6.Count();
            countMeaSult3.Text = result3.ToString();

            // Re-parses the three label texts just written. For example, counts 4, 2 and 1 give 7,
            // so records with any other non-null flag are left out of the total.
            ResultAll.Text = (int.Parse(countMeaSult1.Text) + int.Parse(countMeaSult2.Text) + int.Parse(countMeaSult3.Text)).ToString();
        }
    }
}
