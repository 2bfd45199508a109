/*
 * Empty subclass that takes every property from rptSD41Entity unchanged.
 */
using Sysaza.Client.WinApp.Registration.ReportEntity;

namespace Sysaza.Client.WinApp.Registration.Report
{
	internal class rptSD41Class: rptSD41Entity
	{
		public rptSD41Class()
		{
		}
	}
}
