using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Sysaza.Client.WinApp.Selection.Selection2
{
    public partial class FormSelection2Details : RadForm
    {
        /// <summary>
        /// Totals for person types 3 and 4, counted by subdistrict (cboTamBom); count2 counts the
        /// same totals by district for the other types.
        /// </summary>
        private void count()
        {
            tambon = cboTamBom;
            type = typeAcc;
            date = dateP2;
            MyConnection cb = new MyConnection();
            var came = (from rg in cb.REGISTRATIONs
                        join ss in cb.SELECTIONs on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                        where rg.CENSUSSUBDISTRICT == tambon && ss.SELECTIONDATE.Value == DateTime.Parse(date) && ss.COMEFLAG == 89 && ss.PERSONTYPE == type
                        select ss).ToList();
            comeAll.Text = came.Count(ss => ss.MARKCHANGTYPEACC == null && ss.MARKEXCEPTION == null && ss.NOTED != "ยกเว้นตามมาตรา 14(1)").ToString();
            countClassify1.Text = came.Count(ss => ss.CLASSIFY == "1").ToString();
            countClassify2.Text = came.Count(ss => ss.CLASSIFY == "2").ToString();
            countClassify3.Text = came.Count(ss => ss.CLASSIFY == "3").ToString();
            countClassify4.Text = came.Count(ss => ss.CLASSIFY == "4").ToString();
        }

        /// <summary>
        /// As FrmApprove.countChk: the volunteer request is saved only while the day's red-label
        /// quota of the chosen section, duty and send-help unit is not yet booked.
        /// </summary>
        private void countChk()
        {
            MyConnection db = new MyConnection();
            var useNum = db.SELECTION_REDLABELs.Where(ss => ss.DATETIME.Value == DateSelec && ss.SECTION_ID.ToString() == sectionID.ToString() && ss.DUTY_ID.ToString() == valueBt.ToString()
                && (sendId == 0 ? (ss.SEND_ID == 0 || ss.SEND_ID == null) : ss.SEND_ID.ToString() == sendId.ToString())).Sum(ss => ss.AMOUNT);
            var bookingNum = db.SELECTIONs.Count(ss => ss.SELECTIONDATE.Value == DateSelec && ss.SECTION_ID.ToString() == sectionID.ToString() && ss.UNIT_ID.ToString() == valueBt.ToString()
                && (sendId == 0 ? ss.SEND_ID == null : ss.SEND_ID.ToString() == sendId.ToString()));
            if (bookingNum < int.Parse(useNum.ToString()))
                saveSelectRabel();
            else
                MessageBox.Show("จำนวนมีเพียงพอแล้ว");
        }
    }
}
