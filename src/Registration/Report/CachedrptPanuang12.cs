/*
 * Exposes rptPanuang12 through the Crystal Reports ICachedReport interface: CreateReport builds a
 * fresh rptPanuang12 carrying this component's Site, and the getters fix caching on, logon sharing
 * off and the timeout at CachedReportConstants.DEFAULT_TIMEOUT.
 */
namespace Sysaza.Client.WinApp.Registration.Report {
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using Sysaza.Client.WinApp.Registration.ReportEntity;
    using System;
    using System.ComponentModel;
    
    
    [global::System.Drawing.ToolboxBitmap(typeof(global::CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrptPanuang12 : Component, ICachedReport {
        
        public CachedrptPanuang12() {
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            // The setter discards the value, so IsCacheable stays true whatever is assigned; the
            // same holds for ShareDBLogonInfo and CacheTimeOut.
            set {
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut {
            get {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        
        /// <summary>
        /// Copying Site ties the new document to this component's container; a null Site is passed
        /// on as null.
        /// </summary>
        public virtual ReportDocument CreateReport() {
            rptPanuang12 rptDoc = new rptPanuang12();
            rptDoc.Site = this.Site;
            return rptDoc;
        }
        
        /// <summary>
        /// Returns null for every request, so no customized cache key is supplied.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            string key = null;
            return key;
        }
    }
}
