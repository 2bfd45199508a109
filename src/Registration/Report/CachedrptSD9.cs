/*
 * Lets the Crystal Reports cache produce the rptSD9 report through ICachedReport. The properties
 * return constant settings, and CreateReport hands the cache a new rptSD9 each time. The component
 * keeps no state.
 */
namespace Sysaza.Client.WinApp.Registration.Report {
    using System;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using CrystalDecisions.ReportSource;
    using System.ComponentModel;
    using System.Drawing;

    [ToolboxBitmapAttribute(typeof(ExportOptions), "report.bmp")]
    public class CachedrptSD9 : Component, ICachedReport {
        
        public CachedrptSD9() {
        }
        
        /// <summary>
        /// Always true; assignments are ignored. The attributes keep the property out of the
        /// designer grid and out of generated code.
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
        /// Always false; the setter is a no-op.
        /// </summary>
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// The library's default timeout constant; values that are set are discarded.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public virtual System.TimeSpan CacheTimeOut {
            get {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Makes a new rptSD9 for each call and hands it this component's Site for design-time
        /// services.
        /// </summary>
        public virtual ReportDocument CreateReport() {
            rptSD9 rpt = new rptSD9();
            rpt.Site = this.Site;
            return rpt;
        }
        
        /// <summary>
        /// Null means no custom key, so the cache builds its default one.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            string key = null;
            return key;
        }
    }
}
