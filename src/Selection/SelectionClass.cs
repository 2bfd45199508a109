namespace Sysaza.Client.WinApp.Selection
{
    /// <summary>
    /// One row of a numbered name list shown in a grid (FrmSD16, desk 1): running number,
    /// identification number and full name.
    /// </summary>
    public class SelectionClass
    {
        public int Order { get; set; }
        public string IdCardNo { get; set; }
        public string FullName { get; set; }
    }
}
