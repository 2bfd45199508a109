using System;
using System.Linq;
using Telerik.WinControls.UI;

namespace Sysaza.Client.WinApp.Selection.Selection1
{
    public partial class FormSelection1Details : RadForm
    {
        /// <summary>
        /// Raises the call count (SELECTION.CALLNAME, set to 1 when the person enters SD16) of the
        /// person on screen to the round chosen in cboRound ("1", "2"), so that a person called
        /// again in round 2 is listed in that round. "ทุกครั้ง" (every round) changes nothing.
        /// </summary>
        private void addCallNum()
        {
            long round;
            DateTime day;
            if (!long.TryParse(call, out round) || string.IsNullOrEmpty(selectedIdCardNo) || !DateTime.TryParse(dateP2, out day))
                return;
            SELECTION s = clientApp.SELECTIONs.Where(ss => ss.IDENTIFICATIONNUMBER == selectedIdCardNo && ss.PERSONTYPE == typeAcc && ss.SELECTIONDATE.Value == day).FirstOrDefault();
            if (s == null || (s.CALLNAME != null && s.CALLNAME >= round))
                return;
            s.CALLNAME = round;
            clientApp.SaveChanges();
        }
    }
}
