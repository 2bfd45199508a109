/*
 * Wraps the BookHukOan report for Crystal Reports caching: a report source uses the ICachedReport
 * members to decide whether and how long to cache, and calls CreateReport for a fresh
 * ReportDocument. All three properties return constants: cacheable, no shared logon info, default
 * timeout. Their setters discard any value assigned.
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
    public class CachedBookHukOan : Component, CrystalDecisions.ReportSource.ICachedReport {
        public CachedBookHukOan() {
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


        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool  ShareDBLogonInfo {
            get {
                return false;
            }
            set {
            }
        }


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
        /// Each call builds a new BookHukOan and copies this component's Site to it, so the report
        /// reaches the same container services; an unsited component passes null.
        /// </summary>
        public virtual ReportDocument  CreateReport() {
            BookHukOan rptBookHukOan = new BookHukOan();
            rptBookHukOan.Site = this.Site;
            return rptBookHukOan;
        }


        /// <summary>
        /// Returning null hands key generation back to the engine.
        /// </summary>
        public virtual string  GetCustomizedCacheKey(RequestContext request) {
            String key = null;
            return key;
        }
    }

}
