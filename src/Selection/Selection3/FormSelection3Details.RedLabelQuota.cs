using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Sysaza.Client.WinApp.Selection.Selection3
{
    public partial class FormSelection3Details : RadForm
    {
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
