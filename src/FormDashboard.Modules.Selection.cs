namespace Sysaza.Client.WinApp
{
    /// <summary>Selection-day module (folder Selection): menu id 13.</summary>
    public partial class FormDashboard
    {
        partial void AddSelection()
        {
            AddModule("13", "การตรวจเลือก", Properties.Resources.Selection, () => new Selection.FrmStartSelection());
            AddScreen("13", "บันทึกแบบศูนย์รวม", () => new Selection.OneStop.FormOneStopDetails());
            AddScreen("13", "โต๊ะที่ 1", () => new Selection.Selection1.FormSelection1Details());
            AddScreen("13", "โต๊ะที่ 2", () => new Selection.Selection2.FormSelection2Details());
            AddScreen("13", "โต๊ะที่ 3", () => new Selection.Selection3.FormSelection3Details());
            AddScreen("13", "โต๊ะที่ 4 - ตรวจสอบ/ปล่อยตัว", () => new Selection.Selection4.FormSelection4Details());
            AddScreen("13", "ใบจัดสรรบรรจุทหารกองเกิน (รบ.3)", () => new Selection.FrmReceiptDoc());
            AddScreen("13", "WorkLabel", () => new Selection.FrmWorkLabel());
            AddScreen("13", "สด.16", () => new Selection.FrmSD16());
            AddScreen("13", "สด.16 - สด.20", () => new Selection.FrmSd16_Sd20());
            AddScreen("13", "สด.16 (อายุ)", () => new Selection.FrmSd16_age());
            AddScreen("13", "Smartcard", () => new Selection.FrmSmartcard());
        }
    }
}
