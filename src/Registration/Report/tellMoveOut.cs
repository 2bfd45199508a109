/*
 * Defines a Crystal Reports document tied to the embedded tellMoveOut.rpt layout, a cacheable
 * component that produces it, and an empty class built on tellMoveOut2Entity. The report class
 * fixes its resource names and generator flag through overrides whose setters ignore what is
 * assigned. It exposes the first five sections of the loaded definition by position. The cached
 * component acts as the factory: each CreateReport call makes a new tellMoveOut and passes on this
 * component's Site. Its cache settings are constants that assignment cannot change.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Sysaza.Client.WinApp.Registration.ReportEntity; 

namespace Sysaza.Client.WinApp.Registration.Report
{
	/// <summary>
	/// Adds nothing to tellMoveOut2Entity; all of its data comes from the base class.
	/// </summary>
	internal class tellMoveOut2Class: tellMoveOut2Entity
	{
		public tellMoveOut2Class()
		{
		}
	}
	public class tellMoveOut : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public tellMoveOut()
		{
		}
		public override string ResourceName
		{
			get
			{
				// The layout is found by this name, so it must change together with
				// FullResourceName if the .rpt file is renamed.
				return "tellMoveOut.rpt";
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
				// Namespace-qualified name of the embedded layout; it has to match the folder and
				// file name of the .rpt.
				return "Sysaza.Client.WinApp.Registration.Report.tellMoveOut.rpt";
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
				// Zero-based lookup: Section1 is index 0 through Section5 at index 4, which
				// assumes the layout has at least five sections.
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
	/// Summary description for CachedtellMoveOut.
	/// </summary>
	[ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions),"report.bmp")]
	public class CachedtellMoveOut : Component, CrystalDecisions.ReportSource.ICachedReport
	{
		public CachedtellMoveOut()
		{
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			// Always true; the empty setter discards assignments.
			get { return true;}
			set {}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			// Always false regardless of what is assigned.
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
			// Every call returns a separate report instance rather than reusing one.
			tellMoveOut rpt = new tellMoveOut();
			// Sharing Site puts the new report in the same container as this component.
			rpt.Site = this.Site;
			return rpt;
		}

		public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
		{
			// Left null for every request, so no customized cache key is provided.
			string key = null;

			return key;
		}
	}

}
