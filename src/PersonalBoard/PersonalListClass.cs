/*
 * Two plain property bags: one row per person, and one row per unit entry with its period.
 */
namespace Sysaza.Client.WinApp.PersonalBoard
{
    public class PersonalListClass
    {
        public string idno { get; set; }
        public string IDCARD { get; set; }
        public string FullName { get; set; }
        public string Position { get; set; }
        public string Unit { get; set; }
    }

    /// <summary>
    /// Holds idno like PersonalListClass, so a caller can pair a person with their unit rows.
    /// </summary>
    public class GovListClass
    {
        public string idno { get; set; }
        public string UNIT { get; set; }
        public string STARTEND { get; set; }
    }
}
