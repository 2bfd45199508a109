/*
 * Empty internal class with only a default constructor; it holds no state.
 */
namespace Sysaza.Client.WinApp.Registration.Report
{
    internal class rptSD20Class
    {
        public rptSD20Class()
        {
        }
    }
}
