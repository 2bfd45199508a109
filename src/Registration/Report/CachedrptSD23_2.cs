/*
 * Cache wrapper through which Crystal Reports can serve rptSD23_2 from its report cache. Its three
 * settings are fixed: caching is on, database logon info is not shared, and the timeout is the
 * library default. Their setters discard any value assigned. CreateReport builds a new report
 * instance each time it is called.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;

namespace Sysaza.Client.WinApp.Registration.Report
{
	/// <summary>
	/// Summary description for CachedrptSD23_2.
	/// </summary>
	[ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class CachedrptSD23_2 : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
	{

		public CachedrptSD23_2()
		{
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			get
			{
				return true;					
			}
			set
			{
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			get
			{
				return false;					
			}
			set
			{
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TimeSpan CacheTimeOut
		{
			get
			{
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set
			{
			}
		}
		
		public virtual ReportDocument CreateReport()
		{
			rptSD23_2 rpt = new rptSD23_2();
			// Copying Site gives the new report the same container services as this component.
			rpt.Site = this.Site;
			return rpt;
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			string key = null;
			// The default cache key is created by ReportClientDocument.GetCacheKey(...)
			return key;
		}
	}
}
