/*
 * Internal type that inherits everything from rptpk14_deadEntity and declares no members of its
 * own.
 */
namespace Sysaza.Client.WinApp.Registration.Report
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Windows.Forms;
    using CrystalDecisions.Shared;
    internal class rptpk14_dieClass : Sysaza.Client.WinApp.Registration.ReportEntity.rptpk14_deadEntity
    {
        public rptpk14_dieClass()
        {
            rptpk14_dieClass rpt = this;
        }
    }
}
