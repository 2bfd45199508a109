/*
 * Loads the matching SELECTION rows once and counts them in memory by COMEFLAG: 'Y' as present,
 * 'N' as absent and null as not yet called.
 */
using System;
using System.Linq;
using Telerik.WinControls.UI;

namespace Sysaza.Client.WinApp.Selection.Selection1
{
    /// <summary>
    /// Balance (ยอด) of desk 1 for one date and account type, and for types 3 and 4 one
    /// subdistrict: people on the SD16 list, recorded present, recorded absent, not yet called.
    /// </summary>
    public class FrmBalanceT1 : DeskDialog
    {
        public FrmBalanceT1(string dateSelection, string typeAcc, string tambon)
            : base("ยอดโต๊ะที่ 1", 360)
        {
            DateTime day = DateTime.Parse(dateSelection).Date;
            var list = (from ss in clientApp.SELECTIONs
                        join rg in clientApp.REGISTRATIONs on ss.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                        where ss.SELECTIONDATE.Value == day && ss.PERSONTYPE == typeAcc && ss.MARKCHANGTYPEACC == null
                        && (typeAcc != "3" && typeAcc != "4" || rg.CENSUSSUBDISTRICT == tambon)
                        select ss).ToList();
            AddRow("วันที่ตรวจเลือก", new RadLabel(), day.ToString("d MMM yyyy"));
            AddRow("ประเภทบัญชี", new RadLabel(), typeAcc);
            AddRow("ยอดตาม สด.16", new RadLabel(), list.Count.ToString());
            AddRow("มา", new RadLabel(), list.Count(ss => ss.COMEFLAG == 'Y').ToString());
            AddRow("ขาด", new RadLabel(), list.Count(ss => ss.COMEFLAG == 'N').ToString());
            // Any other flag value is in the total only. For example, 10 rows with 6 'Y', 2 'N', 1
            // null and 1 'T' show 10, 6, 2 and 1.
            AddRow("ยังไม่ขานชื่อ", new RadLabel(), list.Count(ss => ss.COMEFLAG == null).ToString());
            RadButton btnClose = new RadButton { Text = "ปิด" };
            btnClose.Click += (s, e) => Close();
            AddButtons(btnClose);
        }
    }
}
