/*
 * Defines ResultRegistration, a typed Crystal report class backed by the embedded
 * ResultRegistration.rpt, and CachedResultRegistration, the ICachedReport wrapper that builds it
 * for cached report sources. ReportClass uses the resource names below to locate and load the
 * embedded report definition. The Section1 to Section5 accessors then read its sections by
 * position. The wrapper creates a new ResultRegistration on each CreateReport call, passes on its
 * component Site, and returns fixed caching settings.
 */
namespace Sysaza.Client.WinApp.Registration.Report {
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.Drawing;
    using System.Data.SqlClient;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using CrystalDecisions.Windows.Forms;
    using System.Windows.Forms;

    public class ResultRegistration : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        
        public ResultRegistration()
        {
        }
        
        /// <summary>
        /// Constant short resource name; assigned values are dropped, so the report always resolves
        /// to the same file.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "ResultRegistration.rpt";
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
        /// Namespace-qualified manifest name of the embedded .rpt; it has to match the assembly's
        /// embedded resource name exactly, so moving the file or changing the project's default
        /// namespace means updating this string.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Sysaza.Client.WinApp.Registration.Report.ResultRegistration.rpt";
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Section1 to Section5 map to Sections[0] to Sections[4] in order. They assume the loaded
        /// definition has at least five sections. Each call reads ReportDefinition again rather
        /// than keeping the section.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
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
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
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
    /// This attribute only supplies the designer toolbox icon, the report.bmp resource found beside
    /// the ExportOptions type; it has no effect on caching.
    /// </summary>
    [ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]

    public class CachedResultRegistration : Component, CrystalDecisions.ReportSource.ICachedReport
    {

        public CachedResultRegistration()
        {
        }

        /// <summary>
        /// IsCacheable, ShareDBLogonInfo and CacheTimeOut return the constants true, false and the
        /// library's default timeout, and their setters ignore any input.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool IsCacheable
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
                // do nothing
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual System.TimeSpan CacheTimeOut
        {
            get
            {
                return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Every call returns a separate ResultRegistration; copying Site gives it this component's
        /// container services, or null if the component is not sited.
        /// </summary>
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            ResultRegistration rpt = new ResultRegistration();
            rpt.Site = this.Site;
            return rpt;
        }

        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
        {
            // The default is to let CR generate a key based on the report
            // name and the report parameters.
            string key = null;
            return key;
        }
    }
}
