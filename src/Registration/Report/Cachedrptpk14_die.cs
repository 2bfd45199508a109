/*
 * Produces rptpk14_die reports for a report cache: CreateReport builds a new rptpk14_die, which
 * names the embedded rptpk14_die.rpt resource, and gives it this component's site. The cache
 * properties return constants, namely true, false and the shared default timeout, and ignore
 * assignment.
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
	/// Summary description for Cachedrptpk14_die.
	///</summary>
	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class Cachedrptpk14_die : Component, ICachedReport
	{	
		public Cachedrptpk14_die()
		{
		}
	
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
			rptpk14_die rptpk14_die = new rptpk14_die();
			// Shares this component's site with the new report; an unsited component passes null.
			rptpk14_die.Site = this.Site;
			return rptpk14_die;
		}
		
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			// No part of the request is used, so the method always returns null.
			string key = null;
			
			return key;
		}
	}
}
