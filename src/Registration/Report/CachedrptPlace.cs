/*
 * Gives a report cache a way to build rptPlace reports: CreateReport makes a new rptPlace, which
 * names the embedded rptPlace.rpt resource, and gives it this component's site. The cache settings
 * are fixed, since IsCacheable always reads true, ShareDBLogonInfo false and CacheTimeOut the
 * shared default, and every setter throws away the value it is given.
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
	/// Summary description for CachedrptPlace.
	///</summary>
	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedrptPlace : Component, ICachedReport
	{	
		public CachedrptPlace()
		{
		}
	
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]		
		public virtual bool IsCacheable
		{
			get
			{
				return true;
			}	
			set{}
	
		}

		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]		
		public virtual bool ShareDBLogonInfo
		{
			get
			{
				return false;
			}	 
			set{}
		}

		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]		
		public virtual TimeSpan CacheTimeOut
		{
			get{ return CachedReportConstants.DEFAULT_TIMEOUT; }
			set { }
		}
		
		public virtual ReportDocument CreateReport()
		{
			rptPlace rptPlace = new rptPlace();
			// Hands on this component's container site, so the report belongs to the same
			// container; it is null when this component has not been sited.
			rptPlace.Site = this.Site;
			return rptPlace;
		}
		
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			// The request is never read, so every request gets a null key.
			String key = null;
			
			return key;
		}
	}
}
