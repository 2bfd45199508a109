/*
 * Supplies rptSD39 reports to a report cache through CreateReport, which makes a fresh rptSD39 on
 * every call and shares this component's site with it. The other members only answer the cache's
 * questions with constants: cacheable, no shared database logon, and the default timeout from
 * CachedReportConstants. Their setters are empty, so assigned values are lost.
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
    /// Summary description for CachedrptSD39.
    ///</summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedrptSD39 : Component, ICachedReport
    {
        public CachedrptSD39()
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
            // The timeout comes from the shared constant, so changing it there changes every
            // cached report that reads it, this one included.
            get{ return CachedReportConstants.DEFAULT_TIMEOUT; }
            set { }
        }

        public virtual ReportDocument CreateReport()
        {
            rptSD39 rptSD39 = new rptSD39();
            // Copies the site across, so the report appears in the same container as this
            // component, or in none if this component is unsited.
            rptSD39.Site = this.Site;
            return rptSD39;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // The request argument is unused, and the result is null whatever is passed.
            string key = null;

            return key;
        }
    }
}
