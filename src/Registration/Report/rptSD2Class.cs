/*
 * Subclass of rptSD2Entity that adds no members, only a default constructor.
 */
namespace Sysaza.Client.WinApp.Registration.Report
{
    public class rptSD2Class : ReportEntity.rptSD2Entity
    {
        public rptSD2Class()
        {
        }
    }
}
