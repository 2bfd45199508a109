/*
 * Declares an internal class whose only member is an empty constructor.
 */
using CrystalDecisions.CrystalReports.Engine;
namespace Sysaza.Client.WinApp.Registration.Report
{
    class rptSD22Class
    {
        public rptSD22Class()
        {
        }
    }
}
