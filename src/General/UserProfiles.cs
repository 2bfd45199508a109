/*
 * Holds one user's profile as a plain data carrier with only auto-properties: names, nullable
 * province and district ids with matching display names, a nullable count, position, rank, unit
 * details and four selection values.
 */
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;
using Telerik.WinControls.Primitives;

namespace Sysaza.Client.WinApp.General
{
    public class UserProfiles
    {
        public string LastName { get; set; }
        public string UserName { get; set; }
        /// <summary>
        /// Nullable ids let a profile carry no province or district, and nothing here keeps the ids
        /// in step with ProvinceName or DistrictName.
        /// </summary>
        public long? ProvinceId { get; set; }
        public long? DistrictId { get; set; }
        public string ProvinceName { get; set; }
        public string DistrictName { get; set; }
        public long? LabelM16Cnt { get; set; }
        public string Name { get; set; }
        public string Position { get; set; }
        public string Rank { get; set; }
        public string Unit { get; set; }
        public string TypeUnit { get; set; }
        /// <summary>
        /// The selection values are plain strings, so no date format or value range is enforced.
        /// </summary>
        public string selectionDate { get; set; }
        public string selectionTeam { get; set; }
        public string selectionDistrict { get; set; }
        public string selectionProvince { get; set; }
    }
}
