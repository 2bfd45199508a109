/*
 * Adds nothing to rptSD27Entity, so instances carry exactly its report fields.
 */
using Sysaza.Client.WinApp.Registration.ReportEntity;
namespace Sysaza.Client.WinApp.Registration.Report
{
    public class rptSD27Class : Sysaza.Client.WinApp.Registration.ReportEntity.rptSD27Entity
    {
        public rptSD27Class() { }
    }
}
