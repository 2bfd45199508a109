/*
 * Carries a single settable int, authenID, with a parameterless constructor.
 */
namespace Sysaza.Client.WinApp
{
    internal class setAuthen
    {
        public setAuthen() { }

        public int authenID { get; set; }
    }
}
