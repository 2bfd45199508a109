/*
 * Exposes the rptSD7 report to the Crystal Reports cache through ICachedReport. The cache reads
 * constant settings from the properties and calls CreateReport whenever it needs a report
 * document. No state is held between calls.
 */
namespace Sysaza.Client.WinApp.Registration.Report {
    using System;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using CrystalDecisions.ReportSource;
    using System.ComponentModel;
    using System.Drawing;

    [ToolboxBitmapAttribute(typeof(ExportOptions), "report.bmp")]
    public class CachedrptSD7 : Component, ICachedReport {
        
        public CachedrptSD7() {
        }
        
        /// <summary>
        /// Fixed at true; assigned values are dropped. The attributes hide the property in the
        /// designer and stop it from being serialized.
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
        /// Always false; a set does nothing.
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
        /// Returns the library's default timeout constant no matter what is assigned.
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
        /// Each call makes a new rptSD7 and copies this component's Site onto it.
        /// </summary>
        public virtual ReportDocument CreateReport() {
            rptSD7 rpt = new rptSD7();
            rpt.Site = this.Site;
            return rpt;
        }
        
        /// <summary>
        /// Gives null, so the cache uses its default key.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            string key = null;
            return key;
        }
    }
}
