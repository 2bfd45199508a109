/*
 * Plain holder of four string values, with no logic or validation.
 */
namespace Sysaza.Client.WinApp.PersonalBoard
{
    public class InsigeListClass
    {
        public string IDNO { get; set; }
        public string TYPE { get; set; }
        public string LEVEL { get; set; }
        public string STARTEND { get; set; }
    }
}
