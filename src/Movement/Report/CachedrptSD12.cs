/*
 * Wraps the rptSD12 report for Crystal Reports caching. It reports the report as cacheable,
 * without shared database logon info, and with the default timeout constant. Each property setter
 * ignores assignments, so these values are fixed. CreateReport builds a fresh rptSD12 on every
 * call, and no custom cache key is supplied.
 */
#pragma warning disable 1591

namespace Sysaza.Client.WinApp.Movement.Report
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedrptSD12 : Component, ICachedReport
    {
        public CachedrptSD12()
        {
        }
        

        #region ICachedReport Members
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        { 
            get
            {
                return true;
            }
            // Assignments are discarded, so IsCacheable always reads true.
            set {}
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set {}
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {}
        }
        
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            rptSD12 rpt = new rptSD12();
            // The new report gets this component's Site, so it sits in the same container as its
            // wrapper.
            rpt.Site=this.Site;
            return rpt;
        }
        
        public virtual string GetCustomizedCacheKey(RequestContext request) 
        {
            // Null is returned for every request, so no request-specific key is given.
            string key = null;

            return key;
        }
        #endregion
    }
}

#pragma warning restore 1591
