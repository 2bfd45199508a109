namespace Sysaza.Client.WinApp.PersonalBoard
{
    /// <summary>
    /// Row for the rank history grid; START holds the "start - end" text.
    /// </summary>
    public class RankListClass
    {
        public string idno { get; set; }
        public string RANK { get; set; }
        public string START { get; set; }
        public string CMD { get; set; }
    }
}
