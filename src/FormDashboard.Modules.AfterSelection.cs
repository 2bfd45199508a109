namespace Sysaza.Client.WinApp
{
    /// <summary>Post-selection module (folder AfterSelection): menu id 07.</summary>
    public partial class FormDashboard
    {
        partial void AddAfterSelection()
        {
            AddModule("07", "ระบบงานหลังการตรวจเลือกฯ", Properties.Resources.AfterSelection, () => new AfterSelection.FormAfterSelectionMain());
            AddScreen("07", "สด.22", () => new AfterSelection.FrmMenuSD22());
            AddScreen("07", "สด.23", () => new AfterSelection.FrmMenuSD23());
            AddScreen("07", "ตพ.4", () => new AfterSelection.FrmMenuTP4());
            AddScreen("07", "ตรวจสอบผลการตรวจเลือก", () => new AfterSelection.FrmMenuCheckResult());
            AddScreen("07", "บัญชียอดจำนวนทหารกองเกิน", () => new AfterSelection.FrmMenu_PrintAccountGonggen());
            AddScreen("07", "บัญชีงบยอดจำนวนทหารกองประจำการและทหารกองหนุนประเภทที่ 2", () => new AfterSelection.FrmMenu_PrintAccountGonggenAndGongNoon());
            AddScreen("07", "ปกใน สด.27", () => new AfterSelection.FrmMenu_PrintAccountGonggenSD27());
            AddScreen("07", "บัญชียอดจำนวนทหารกองหนุนประเภทที่ 1", () => new AfterSelection.FrmMenu_PrintAccountGongGenProjamgan2());
            AddScreen("07", "บัญชีงบยอด 1", () => new AfterSelection.FrmMenu_printaccountNgobYot1());
            AddScreen("07", "บัญชีงบยอด 2", () => new AfterSelection.FrmMenu_printaccountNgobYot2());
        }
    }
}
