/*
 * Adds two modules: the registration module with three screens under menu id 01, and the SD.35
 * form under 03 with no screens. Each entry is a lambda that constructs a new form whenever it is
 * invoked.
 */
namespace Sysaza.Client.WinApp
{
    /// <summary>Registration module (folder Registration): menu ids 01, 03.</summary>
    public partial class FormDashboard
    {
        partial void AddRegistration()
        {
            AddModule("01", "ระบบงานลงบัญชีทหารกองเกิน", Properties.Resources.Registration, () => new Registration.FormRegistrationMain());
            AddScreen("01", "จัดพิมพ์ สด.27", () => new Registration.FrmMenuPrintSD27());
            AddScreen("01", "พิมพ์เอกสารลงบัญชีทหารกองเกิน", () => new Registration.FormRegistrationControlMain());
            AddScreen("01", "งานจัดทำประกาศฯ", () => new Registration.FormRegistrationAnnoucementMain());
            AddModule("03", "สด.35", Properties.Resources.Doc_48, () => new Registration.FormSD35());
        }
    }
}
