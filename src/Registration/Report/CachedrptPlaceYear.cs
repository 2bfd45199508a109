/*
 * Serves rptPlaceYear reports to the Crystal Reports caching layer through ICachedReport, with
 * fixed settings: cacheable, database logon info not shared, the library's default timeout and an
 * engine-built cache key.
 */
namespace Sysaza.Client.WinApp.Registration.Report {
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.Drawing;
    using System.Data.SqlClient;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;


    [ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrptPlaceYear : Component, CrystalDecisions.ReportSource.ICachedReport {
        public CachedrptPlaceYear() {
        }


        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool  IsCacheable {
            get {
                return true;
            }
            set {
            }
        }


        /// <summary>
        /// Always false, and the setter is empty, so sharing logon info cannot be switched on by
        /// assignment; only a subclass overriding this virtual getter can change it.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool  ShareDBLogonInfo {
            get {
                return false;
            }
            set {
            }
        }


        /// <summary>
        /// The timeout comes from CachedReportConstants.DEFAULT_TIMEOUT, so it follows the
        /// library's default rather than a value kept here.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan  CacheTimeOut {
            get {
                return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }


        /// <summary>
        /// A new rptPlaceYear is created on every call, so no report state carries over between
        /// calls; the component's Site, possibly null, is passed on to it.
        /// </summary>
        public virtual ReportDocument  CreateReport() {
            rptPlaceYear rptPlaceYear = new rptPlaceYear();
            rptPlaceYear.Site = this.Site;
            return rptPlaceYear;
        }


        public virtual string  GetCustomizedCacheKey(RequestContext request) {
            String key = null;
            // The default is to let CR generate a key based on the report name and the report parameters
            return key;
        }
    }

}
