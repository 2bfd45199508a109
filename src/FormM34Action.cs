namespace Sysaza.Client.WinApp
{
    /// <summary>
    /// Opened by double-clicking a row of FormM34List (section 34 offenders). Nothing in the code
    /// shows what it does beyond its name, so it is the plain dialog its caller shows.
    /// </summary>
    public partial class FormM34Action : Telerik.WinControls.UI.RadForm
    {
        public FormM34Action()
        {
            InitializeComponent();
        }
    }
}
