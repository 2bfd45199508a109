/*
 * Holds one row of person data as strings, including name, birth year and location fields, with no
 * checks or logic.
 */
namespace Sysaza.Client.WinApp.General
{
    public class ExceptionalList
    {
        public string IDNO { get; set; }
        public string NOSD1 { get; set; }
        public string NAME { get; set; }
        public string LASTNAME { get; set; }
        public string IDCARD { get; set; }
        public string BIRTHYEAR { get; set; }
        public string TAMBON { get; set; }
        public string AMPHUR { get; set; }
        public string PROVINCE { get; set; }
    }
}
