namespace Sysaza.Client.WinApp
{
    /// <summary>Movement folder: a screen of domicile transfer (menu id 02).</summary>
    public partial class FormDashboard
    {
        partial void AddMovement()
        {
            AddScreen("02", "จัดพิมพ์ (ย้ายภูมิลำเนาทหาร)", () => new Movement.FormMovementPrintRequest());
        }
    }
}
