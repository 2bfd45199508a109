namespace Sysaza.Client.WinApp
{
    /// <summary>Exception folder: no menu id names it.</summary>
    public partial class FormDashboard
    {
        partial void AddException()
        {
            // No button: FormException27_4 opens from FormExceptionMain (the pre-selection menu's
            // งานจำหน่าย), FormException29_3 from BeforeSelection.FrmChangAccPerson.
        }
    }
}
