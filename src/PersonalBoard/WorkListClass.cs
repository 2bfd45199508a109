namespace Sysaza.Client.WinApp.PersonalBoard
{
    /// <summary>
    /// Row for the positions-held grid; idno holds the H_WORK ID.
    /// </summary>
    public class WorkListClass
    {
        public string idno { get; set; }
        public string POSITION { get; set; }
        public string UNIT { get; set; }
        public string STARTEND { get; set; }
    }
}
