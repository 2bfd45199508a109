/*
 * Adds the post-selection module under menu id 07 and its three screens. Each is passed as a
 * lambda that builds a new form every time it is called.
 */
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
        }
    }
}
