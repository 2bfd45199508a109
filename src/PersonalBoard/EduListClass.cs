namespace Sysaza.Client.WinApp.PersonalBoard
{
    /// <summary>
    /// Row for the civil and military education grids; idno holds the H_EDUCATION ID.
    /// </summary>
    public class EduListClass
    {
        public string idno { get; set; }
        public string Course { get; set; }
        public string School { get; set; }
        public string Enddate { get; set; }
    }
}
