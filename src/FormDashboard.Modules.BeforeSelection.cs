/*
 * Adds the pre-selection module under menu id 05 and its two screens. Each entry is a lambda that
 * constructs a new form whenever it is invoked.
 */
namespace Sysaza.Client.WinApp
{
    /// <summary>Pre-selection module (folder BeforeSelection): menu id 05.</summary>
    public partial class FormDashboard
    {
        partial void AddBeforeSelection()
        {
            AddModule("05", "ระบบงานก่อนการตรวจเลือก", Properties.Resources.BeforeSelection, () => new BeforeSelection.FormBeforeSelectionMain());
            AddScreen("05", "ระบบก่อนการตรวจเลือก", () => new BeforeSelection.FormBeforeSelectionWork());
            AddScreen("05", "การจัดทำบัญชี", () => new BeforeSelection.FormBeforeSelectionPrintMain());
        }
    }
}
