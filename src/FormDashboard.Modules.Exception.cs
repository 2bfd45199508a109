namespace Sysaza.Client.WinApp
{
    /// <summary>Exception folder: no menu id names it.</summary>
    public partial class FormDashboard
    {
        partial void AddException()
        {
            AddModule(null, "ผ่อนผันตามมาตรา 27(4)", Properties.Resources.Exception, () => new Exceptional.WorkingForms.FormException27_4());
        }
    }
}
