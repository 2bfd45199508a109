/*
 * Defines a strongly typed Crystal Reports document tied to the embedded tellMoveOut2.rpt layout,
 * plus a cacheable component that builds new instances of it. A caching host gets report objects
 * through the component's CreateReport. The report class itself only names its resource and
 * exposes its first five sections.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;


namespace Sysaza.Client.WinApp.Registration.Report
{
	public class tellMoveOut2 : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
        public tellMoveOut2()
		{
		}

		/// <summary>
		/// The report loader finds the layout by this name. The setter discards any value, so the
		/// name cannot be changed at runtime.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "tellMoveOut2.rpt";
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
				// do nothing
			}
		}

		/// <summary>
		/// This must equal the namespace-qualified name of the embedded .rpt resource. If the file
		/// or the namespace is renamed, this string has to change with it.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "Sysaza.Client.WinApp.Registration.Report.tellMoveOut2.rpt";
			}
			set
			{
				// do nothing
			}
		}
		
		/// <summary>
		/// Section1 to Section5 map to indexes 0 to 4 of ReportDefinition.Sections, so each getter
		/// throws if the layout has fewer sections than its index needs. The attributes keep these
		/// properties out of the property grid and out of designer serialization.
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
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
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
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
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
    /// Every cache setting is fixed: the report is cacheable, database logon info is not shared,
    /// and the timeout is the library default. Each setter ignores its value.
    /// </summary>
    [ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedtellMoveOut2 : Component, ICachedReport
    {
        public CachedtellMoveOut2()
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
        
        /// <summary>
        /// Returns a new report on each call. Copying Site hands this component's container site on
        /// to the report.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            tellMoveOut2 rpt = new tellMoveOut2();
            rpt.Site = Site;
            return rpt;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;

            return key;
        }

    }
}
