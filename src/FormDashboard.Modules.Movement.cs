namespace Sysaza.Client.WinApp
{
    /// <summary>Movement folder: a screen of domicile transfer (menu id 02).</summary>
    public partial class FormDashboard
    {
        partial void AddMovement()
        {
            AddModule("02", "ระบบงานการย้ายภูมิลำเนาทหาร", Properties.Resources.Movement, () => new Registration.FormMovementMain());
        }
    }
}
