/*
 * Builds rptSD28 reports for a report cache: each CreateReport call returns a new rptSD28, which
 * names the embedded rptSD28.rpt resource, tied to this component's site. Caching is fixed at
 * cacheable, without shared logon info, using the shared default timeout, and the empty setters
 * let callers assign without changing anything.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace Sysaza.Client.WinApp.Registration.Report
{
	///<summary>
	/// Summary description for CachedrptSD28.
	///</summary>
	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedrptSD28 : Component, ICachedReport
	{	
		public CachedrptSD28()
		{
		}
	
	        /// <summary>
	        /// Browsable(false) hides the property from the property grid, and Hidden stops the
	        /// designer from writing it into generated code, so it is never set at design time.
	        /// </summary>
	        [System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]		
		public virtual bool IsCacheable
		{
			get
			{
				return true;
			}	
			set{}
	
		}

		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			get
			{
				return false;
			}	 
			set{}
		}

		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TimeSpan CacheTimeOut
		{
			get{ return CachedReportConstants.DEFAULT_TIMEOUT; }
			set { }
		}
		
		public virtual ReportDocument CreateReport()
		{
			rptSD28 rptSD28 = new rptSD28();
			rptSD28.Site = this.Site;
			return rptSD28;
		}
		
		/// <summary>
		/// Ignores the request and returns null for every call.
		/// </summary>
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			String key = null;
			
			return key;
		}
	}
}
