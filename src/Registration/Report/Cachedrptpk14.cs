/*
 * Lets a report cache create rptpk14 reports: CreateReport returns a new rptpk14 each time, sited
 * like this component. Its cache answers never vary, because IsCacheable is always true,
 * ShareDBLogonInfo always false and CacheTimeOut always the shared default. Each setter is empty,
 * so writes from a designer or caller do nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using Sysaza.Client.WinApp.Registration.Report;

namespace Sysaza.Client.WinApp.Registration.Report
{
    ///<summary>
    /// Summary description for Cachedrptpk14.
    ///</summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class Cachedrptpk14 : Component, ICachedReport
    {
        public Cachedrptpk14()
        {
        }

        /// <summary>
        /// Hidden from the property grid and from designer-generated code, so no design-time value
        /// is ever recorded for it.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]		
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            set { }

        }

        /// <summary>
        /// Always reports false, and an assignment of true has no effect.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]		
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set { }
        }

        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]		
        public virtual TimeSpan CacheTimeOut
        {
            get { return CachedReportConstants.DEFAULT_TIMEOUT; }
            set { }
        }

        public virtual ReportDocument CreateReport()
        {
            rptpk14 rptpk14 = new rptpk14();
            // The report gets this component's container site, which is null until this component
            // is sited.
            rptpk14.Site = this.Site;
            return rptpk14;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // The request is not inspected, so the key is null for all requests.
            string key = null;

            return key;
        }
    }
}
