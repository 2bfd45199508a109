/*
 * Makes ResultRegistrationEntity available as an internal subclass that adds no members of its
 * own.
 */
namespace Sysaza.Client.WinApp.Registration.Report
{
    using Sysaza.Client.WinApp.Registration.ReportEntity;

    internal class ResultRegistrations : ResultRegistrationEntity
    {
        public ResultRegistrations()
        {
        }
    }
}
