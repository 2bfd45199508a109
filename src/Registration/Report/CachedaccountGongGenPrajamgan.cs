/*
 * Wraps the accountGongGenPrajamgan report in a component that the Crystal Reports caching layer
 * drives through ICachedReport. The caching layer reads fixed cache settings from the properties
 * and calls CreateReport to get a report document. The component itself holds no state.
 */
namespace Sysaza.Client.WinApp.Registration.Report {
    using System;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using CrystalDecisions.ReportSource;
    using System.ComponentModel;
    using System.Drawing;

    [ToolboxBitmapAttribute(typeof(ExportOptions), "report.bmp")]
    public class CachedaccountGongGenPrajamgan : Component, ICachedReport {
        
        public CachedaccountGongGenPrajamgan() {
        }
        
        /// <summary>
        /// Always true, and any value assigned is thrown away. The two attributes hide the property
        /// from the property grid and keep the designer from writing it out.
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
        
        /// <summary>
        /// Always false; the setter ignores what it is given.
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
        /// Returns a new report on every call and copies this component's Site onto it, so a report
        /// made on a design surface uses the same site services.
        /// </summary>
        public virtual ReportDocument CreateReport() {
            accountGongGenPrajamgan rpt = new accountGongGenPrajamgan();
            rpt.Site = this.Site;
            return rpt;
        }
        
        /// <summary>
        /// Returns null, so no custom key is supplied and the cache uses its default key for the
        /// request.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            string key = null;
            return key;
        }
    }
}
