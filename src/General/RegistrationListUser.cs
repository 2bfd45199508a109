/*
 * Holds one user row as eight string properties with public get and set, with no checks, so any of
 * them may be null.
 */
namespace Sysaza.Client.WinApp.General
{
    public class RegistrationListUser
    {
        public string UserGroup { get; set; }
        public string idno { get; set; }
        public string Rank { get; set; }
        public string NAME { get; set; }
        public string LASTNAME { get; set; }
        public string POSITION { get; set; }
        public string IDCARDNO { get; set; }
        public string USERNO { get; set; }
    }
}
