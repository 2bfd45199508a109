/*
 * Declares an empty constructor and two static selectors, each returning an entity's
 * CENSUSDISTRICT value unchanged.
 */
namespace Sysaza.Client.WinApp.Selection
{
    using Sysaza.Client.WinApp;
    using Sysaza.Client.WinApp.Registration.ReportEntity;

    public partial class reportSD16
    {
        public reportSD16()
        {
        }

        /// <summary>
        /// Reads the same field as CensusDistrictOrder, so both selectors always return equal
        /// values for any one entity.
        /// </summary>
        private static string CensusDistrictKey(rptSD16Entity f)
        {
            return f.CENSUSDISTRICT;
        }

        private static string CensusDistrictOrder(rptSD16Entity f)
        {
            return f.CENSUSDISTRICT;
        }
    }
}
