/*
 * Exposes the rptSD3_1 report to the Crystal Reports cache as an ICachedReport component. The
 * properties return constant settings that the cache reads, and CreateReport supplies a report
 * document on request. The component keeps no state of its own.
 */
namespace Sysaza.Client.WinApp.Registration.Report {
    using System;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using CrystalDecisions.ReportSource;
    using System.ComponentModel;
    using System.Drawing;

    [ToolboxBitmapAttribute(typeof(ExportOptions), "report.bmp")]
    public class CachedrptSD3_1 : Component, ICachedReport {
        
        public CachedrptSD3_1() {
        }
        
        /// <summary>
        /// Returns true on every read; a set has no effect. The attributes hide the property from
        /// the designer grid and from serialization.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Always false, whatever is assigned.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Reads the library's default timeout constant; the setter is inert.
        /// </summary>
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut {
            get {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Constructs a new rptSD3_1 on each call and shares this component's Site with it.
        /// </summary>
        public virtual ReportDocument CreateReport() {
            rptSD3_1 rpt = new rptSD3_1();
            rpt.Site = this.Site;
            return rpt;
        }
        
        /// <summary>
        /// Returns null, leaving the key to the cache's default.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            string key = null;
            return key;
        }
    }
}
