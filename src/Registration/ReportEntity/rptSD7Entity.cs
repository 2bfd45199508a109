/*
 * Declares an internal class whose only member is an empty constructor.
 */
namespace Sysaza.Client.WinApp.Registration.ReportEntity
{
    internal class rptSD7Entity
    {
        public rptSD7Entity()
        {
        }
    }
}
