/*
 * Defines a Crystal Reports document tied to the embedded rptSD43_2.rpt layout, plus a cacheable
 * component that produces it. The report class fixes its resource names and generator flag through
 * overrides whose setters discard any value. It also exposes the first five sections of the loaded
 * definition by position. The cached class is the factory side: each CreateReport call builds a
 * fresh rptSD43_2 and gives it this component's Site, while the cache settings are fixed values
 * that cannot be changed through their setters.
 */
using System;
using System.ComponentModel;
using System.Drawing;

namespace Sysaza.Client.WinApp.Registration.Report
{
	public class rptSD43_2 : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public rptSD43_2()
		{
		}
		public override string ResourceName
		{
			get
			{
				// The layout is located by this resource name, so renaming the .rpt file means
				// changing this string and FullResourceName together.
				return "rptSD43_2.rpt";
			}
			set
			{
				// do nothing
			}
		}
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

		public override string FullResourceName
		{
			get
			{
				// Namespace plus file name of the embedded layout; it must stay in step with
				// ResourceName and the folder the .rpt lives in.
				return "Sysaza.Client.WinApp.Registration.Report.rptSD43_2.rpt";
			}
			set
			{
				// do nothing
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1
		{
			get
			{
				// Sections are numbered from zero, so Section1 reads index 0 and Section5 reads
				// index 4; these accessors assume the layout defines at least five sections.
				return ReportDefinition.Sections[0];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section2
		{
			get
			{
				return ReportDefinition.Sections[1];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3
		{
			get
			{
				return ReportDefinition.Sections[2];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section4
		{
			get
			{
				return ReportDefinition.Sections[3];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section5
		{
			get
			{
				return ReportDefinition.Sections[4];
			}
		}
	}

	/// <summary>
	/// Summary description for CachedrptSD43_2.
	/// </summary>
	[ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions),"report.bmp")]
	public class CachedrptSD43_2 : Component, CrystalDecisions.ReportSource.ICachedReport
	{
		public CachedrptSD43_2()
		{
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			// Fixed at true; assignments are ignored, as with the other setters here.
			get { return true;}
			set {}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			// Fixed at false; any value assigned is dropped.
			get { return false;}
			set {}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TimeSpan CacheTimeOut
		{
			get { return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;}
			set {}
		}


		public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
		{
			// A new report object is built on every call, so callers never share one instance
			// through this method.
			rptSD43_2 rpt = new rptSD43_2();
			// Copying Site places the new report in the same container as this component.
			rpt.Site = this.Site;
			return rpt;
		}

		public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
		{
			// Stays null whatever the request holds, so no customized key is ever supplied.
			string key = null;

			return key;
		}
	}

}
