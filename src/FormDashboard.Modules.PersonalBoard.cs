namespace Sysaza.Client.WinApp
{
    /// <summary>PersonalBoard folder: no menu id names it.</summary>
    public partial class FormDashboard
    {
        partial void AddPersonalBoard()
        {
            AddModule(null, "ประวัติกำลังพล", Properties.Resources.Military, () => new PersonalBoard.FormPersonalBoardDetail());
        }
    }
}
