/*
 * Empty class with only a default constructor and no members.
 */
using CrystalDecisions.CrystalReports.Engine;
using Sysaza.Client.WinApp.Registration.ReportEntity;

namespace Sysaza.Client.WinApp.Registration.Report
{
	internal class rptSD5Class
	{
		public rptSD5Class()
		{
		}
	}
}
