/*
 * Wraps the accountGongGenPrajamgan3 report as an ICachedReport component. The caching layer reads
 * constant cache settings from the properties and asks CreateReport for a report document. Nothing
 * is stored between calls.
 */
namespace Sysaza.Client.WinApp.Registration.Report {
    using System;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using CrystalDecisions.ReportSource;
    using System.ComponentModel;
    using System.Drawing;

    [ToolboxBitmapAttribute(typeof(ExportOptions), "report.bmp")]
    public class CachedaccountGongGenPrajamgan3 : Component, ICachedReport {
        
        public CachedaccountGongGenPrajamgan3() {
        }
        
        /// <summary>
        /// Cacheability is fixed at true. Assignments are discarded, and the attributes keep the
        /// property off the property grid and out of generated designer code.
        /// </summary>
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            set {
                // do nothing
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            // Fixed at false; the setter does nothing.
            get {
                return false;
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Takes the library's default timeout constant and ignores assigned values.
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
        /// Creates a new accountGongGenPrajamgan3 on every call and passes it this component's Site
        /// so that design-time services reach it.
        /// </summary>
        public virtual ReportDocument CreateReport() {
            accountGongGenPrajamgan3 rpt = new accountGongGenPrajamgan3();
            rpt.Site = this.Site;
            return rpt;
        }
        
        /// <summary>
        /// Null here means no custom cache key is supplied for any request.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            string key = null;
            return key;
        }
    }
}
