/*
 * Wraps the embedded Crystal Reports layout rptTP2.rpt. rptTP2 derives from ReportClass, names the
 * resource it loads and exposes the layout's first five sections by index. CachedrptTP2 implements
 * ICachedReport: each CreateReport call builds a new rptTP2 and hands it this component's Site.
 * Every caching property returns a fixed value, and its setter discards whatever is assigned.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.ReportSource;

namespace Sysaza.Client.WinApp.Registration.Report
{	
	/// <summary>
	/// Summary description for rptTP2.
	/// </summary>
	public class rptTP2 : ReportClass
	{
		public rptTP2()
		{
		}
		
		/// <summary>
		/// The setter ignores any value, so the report always loads "rptTP2.rpt".
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "rptTP2.rpt";
			}
			set
			{
				// Do nothing, can't change resource name
			}
		}

		/// <summary>
		/// Always reports true; assignments are discarded.
		/// </summary>
		public override bool NewGenerator
		{
            get 
            { 
                return true;
            }
            set 
            { 
            }
        }

		/// <summary>
		/// Has to equal the namespace-qualified manifest name under which the .rpt file is
		/// embedded, so moving or renaming the file means changing this string too.
		/// </summary>
		public override string FullResourceName
		{
            get 
            { 
                return @"Sysaza.Client.WinApp.Registration.Report.rptTP2.rpt";
            }
            set 
            { 
                // Do nothing, can't change resource name
            }
        }


		/// <summary>
		/// Section1 to Section5 return ReportDefinition.Sections at index 0 to 4, so they rely on
		/// the layout having at least five sections in that order.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1 
        {
            get 
            { 
                return this.ReportDefinition.Sections[0];
            }
        }

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section2 
        {
            get 
            { 
                return this.ReportDefinition.Sections[1];
            }
        }

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3 
        {
            get 
            { 
                return this.ReportDefinition.Sections[2];
            }
        }

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section4 
        {
            get 
            { 
                return this.ReportDefinition.Sections[3];
            }
        }

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section5 
        {
            get 
            { 
                return this.ReportDefinition.Sections[4];
            }
        }
	}

	/// <summary>
	/// This is a report document in which the formatting may be modified based on logic in the program --
	/// see Help for more documentation on this advanced feature.
	/// </summary>
	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedrptTP2 : Component, ICachedReport
	{
		#region constructor
		public CachedrptTP2()
		{
		}
		#endregion
		
		
		#region ICachedReport methods and property

		/// <summary>
		/// Always true, so the report is always offered for caching.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			get
			{
				return true;
			}
			set
			{}
		}

		/// <summary>
		/// Always false, so database logon information is not shared.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			get
			{
				return false;
			}
			set
			{}
		}

		/// <summary>
		/// Always the library's default timeout; setting a different value has no effect.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TimeSpan CacheTimeOut
		{
			get
			{
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set
			{}
		}

		/// <summary>
		/// Returns a new rptTP2 on every call and passes this component's Site on to it.
		/// </summary>
		public virtual ReportDocument CreateReport()
		{
			rptTP2 rpt = new rptTP2();
			rpt.Site = this.Site;
			return rpt;
		}
		
		/// <summary>
		/// Returns null for every request; no key is built from the request.
		/// </summary>
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			string key = null;
			
			return key;
		}

		#endregion
	}
}
