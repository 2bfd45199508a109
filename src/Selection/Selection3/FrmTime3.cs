namespace Sysaza.Client.WinApp.Selection.Selection3
{
    /// <summary>Working times of desk 3 (measuring) on a selection day: SELECTION_TIME T3 columns.</summary>
    public class FrmTime3 : Selection1.FrmTime
    {
        public FrmTime3(string dateSelection) : base(dateSelection, 3) { }
    }
}
