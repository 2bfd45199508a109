/*
 * Static key selectors that each take one report row and return a single field of it, so they can
 * serve as sort keys for the sub-district reports. They read no form state and change nothing. The
 * first works on SortSD1Entity rows and the rest on rptSD2Entity rows.
 */
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Sysaza;
using Sysaza.Client.WinApp;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Data.SqlClient;


namespace Sysaza.Client.WinApp.Registration
{
    public partial class FormSearch : RadForm
    {
        #region For Sort SD1 By OrderBY
        private static string SortSD1BySubdistrict(SortSD1Entity f)
        {
            return f.Subdistrict;
        }
        #endregion
        #region For Sort By SD2 OrderBy Subdistrict_Destination
        private static object SortSD2BySubdistrictKey(rptSD2Entity f)
        {
            // Wraps Subdistrict in an anonymous type, typed as object, so two keys are equal when
            // their Subdistrict values are equal.
            return new { f.Subdistrict };
        }
        private static string SortSD2BySubdistrictNow(rptSD2Entity f)
        {
            return f.SubdistrictNow;
        }
        private static string SortSD2ByRoad(rptSD2Entity f)
        {
            return f.Road;
        }
        /// <summary>
        /// Returned as int, so these keys order numerically: 9 comes before 10, unlike text, where
        /// "10" comes before "9".
        /// </summary>
        private static int SortSD2ByHomeNoFirst(rptSD2Entity f)
        {
            return f.homeNo_first;
        }
        private static int SortSD2ByHomeNoSecond(rptSD2Entity f)
        {
            return f.homeNo_second;
        }
        private static int SortSD2ByHomeNoCheck1(rptSD2Entity f)
        {
            return f.HOMENOchk1;
        }
        private static int SortSD2ByHomeNoCheck2(rptSD2Entity f)
        {
            return f.HOMENOchk2;
        }
        private static int SortSD2ByNo16(rptSD2Entity f)
        {
            return f.NO16;
        }
        #endregion
    }
}
