/*
 * Wraps the embedded rptSD5.rpt report in two types. rptSD5 is a typed ReportClass with constant
 * resource names, and its Section1 to Section5 read sections by position. CachedrptSD5 is an
 * ICachedReport component whose CreateReport makes a new rptSD5 sharing the component's site. The
 * cache properties return constants and silently drop assigned values, so setting them from code
 * or the designer changes nothing.
 */
namespace Sysaza.Client.WinApp.Registration.Report
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    
    
    public class rptSD5 : ReportClass
    {
        
        public rptSD5()
        {
        }
        
        /// <summary>
        /// File name of the embedded definition. FullResourceName repeats it with the namespace in
        /// front.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "rptSD5.rpt";
            }
            set
            {
                // Do nothing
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
                // Do nothing
            }
        }
        
        /// <summary>
        /// A literal string, so it must be edited by hand if the namespace or report file name
        /// changes.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return @"Sysaza.Client.WinApp.Registration.Report.rptSD5.rpt";
            }
            set
            {
                // Do nothing
            }
        }
        
        /// <summary>
        /// The SectionN properties read Sections[N-1] of the live definition. For example, Section1
        /// reads index 0 and Section4 reads index 3.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                return this.ReportDefinition.Sections[0];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section5
        {
            get
            {
                // Reading index 4 requires the definition to contain five or more sections.
                return this.ReportDefinition.Sections[4];
            }
        }
    }
    
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedrptSD5 : Component, ICachedReport
    {
        
        public CachedrptSD5()
        {
        }
        
        /// <summary>
        /// Always true; the setter is a no-op.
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
            {
                // Do nothing
            }
        }
        
        /// <summary>
        /// Always false, whatever is assigned.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            {
                // Do nothing
            }
        }
        
        /// <summary>
        /// Returns the shared DEFAULT_TIMEOUT constant; assigned timeouts are thrown away.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
                // Do nothing
            }
        }
        
        /// <summary>
        /// Creates a separate rptSD5 each time and hands it this component's Site, so a sited
        /// component yields a report in the same container.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            rptSD5 rpt = new rptSD5();
            rpt.Site = this.Site;
            return rpt;
        }
        
        /// <summary>
        /// Ignores the request and returns null in place of a custom key.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            return key;
        }
    }
}
