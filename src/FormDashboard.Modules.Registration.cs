namespace Sysaza.Client.WinApp
{
    /// <summary>Registration module (folder Registration): menu ids 01, 02, 03.</summary>
    public partial class FormDashboard
    {
        partial void AddRegistration()
        {
            AddModule("01", "ระบบงานลงบัญชีทหารกองเกิน", Properties.Resources.Registration, () => new Registration.FormRegistrationMain());
            AddScreen("01", "จัดพิมพ์ สด.27", () => new Registration.FrmMenuPrintSD27());
            AddModule("02", "ระบบงานการย้ายภูมิลำเนาทหาร", Properties.Resources.Movement, () => new Registration.FormMovementMain());
            AddModule("03", "สด.35", Properties.Resources.Doc_48, () => new Registration.FormSD35());
        }
    }
}
