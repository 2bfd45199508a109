/*
 * Plain data object for one list entry: identity and record numbers, name, type, print status and
 * receive date, all held as strings.
 */
namespace Sysaza.Client.WinApp.General
{
    public class SD35ListClassEntity
    {
        public string IDNO { get; set; }
        public string SD1NO { get; set; }
        public string NAME { get; set; }
        public string LASTNAME { get; set; }
        public string TYPE { get; set; }
        public string SD35NO { get; set; }
        public string STATUSPRINT { get; set; }
        public string IDEN { get; set; }
        public string RECEIVEDATE { get; set; }
    }
}
