/*
 * Adds nothing to rptSD9Entity, so instances carry exactly its report fields.
 */
using Sysaza.Client.WinApp.Registration.ReportEntity;
using CrystalDecisions.CrystalReports.Engine;
namespace Sysaza.Client.WinApp.Registration.Report
{
    public class rptSD9Class : rptSD9Entity
    {
        public rptSD9Class() { }
    }
}
