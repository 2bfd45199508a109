/*
 * Adds the selection-day module under menu id 13 and twelve screens, each given as a lambda that
 * constructs a new form whenever it is invoked. Several screens come from nested namespaces of
 * Selection: OneStop, and Selection1 to Selection4.
 */
namespace Sysaza.Client.WinApp
{
    /// <summary>Selection-day module (folder Selection): menu id 13.</summary>
    public partial class FormDashboard
    {
        partial void AddSelection()
        {
            AddModule("13", "ตั้งต้นการตรวจเลือก", Properties.Resources.Selection, () => new Selection.FrmStartSelection());
            AddScreen("13", "บันทึกแบบศูนย์รวม", () => new Selection.OneStop.FormOneStopDetails());
            // Selection1Details to Selection4Details are added in number order, each from its own
            // namespace.
            AddScreen("13", "โต๊ะที่ 1 - ขานชื่อ", () => new Selection.Selection1.FormSelection1Details());
            AddScreen("13", "โต๊ะที่ 2 - จำแนกประเภทบุคคล", () => new Selection.Selection2.FormSelection2Details());
            AddScreen("13", "โต๊ะที่ 3 - วัดขนาด", () => new Selection.Selection3.FormSelection3Details());
            AddScreen("13", "โต๊ะที่ 4 - ตรวจสอบ/ปล่อยตัว", () => new Selection.Selection4.FormSelection4Details());
            AddScreen("13", "ใบจัดสรรบรรจุทหารกองเกิน (รบ.3)", () => new Selection.FrmReceiptDoc());
            AddScreen("13", "จับใบดำใบแดง", () => new Selection.FrmWorkLabel());
            AddScreen("13", "จัดทำ สด.16", () => new Selection.FrmSD16());
            AddScreen("13", "ยกรายชื่อจาก สด.20 เข้า สด.16", () => new Selection.FrmSd16_Sd20());
            AddScreen("13", "ยกรายชื่อตามปีเกิดเข้า สด.16", () => new Selection.FrmSd16_age());
            AddScreen("13", "Smartcard", () => new Selection.FrmSmartcard());
            AddScreen("13", "พิมพ์สถานที่ตรวจเลือก", () => new Selection.FrmMenuPrint_Place());
        }
    }
}
