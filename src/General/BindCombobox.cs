/*
 * BindCombobox is a plain holder of optional numeric values, one per property, plus a single
 * string, hSex. It has no methods or logic: callers set and read the properties directly, and each
 * one stays null until assigned. The names fall into groups by prefix, such as Start_, user_, s,
 * d, ex and p, which keeps related values side by side.
 */
namespace Sysaza.Client.WinApp.General
{
    public class BindCombobox
    {
        /// <summary>
        /// Every long? property can hold null, so a reader must check HasValue or otherwise handle
        /// null before using the number, because an unset property is null, not zero.
        /// </summary>
        public long? Start_UnitID { get; set; }
        public long? Start_Road { get; set; }
        public long? Start_Tambon { get; set; }
        public long? Start_Amphur { get; set; }
        public long? Start_Province { get; set; }
        public long? Start_Unit2 { get; set; }
        public long? Start_Unit3 { get; set; }
        public long? user_Position { get; set; }
        public long? user_Rank { get; set; }
        public long? user_Amphur { get; set; }
        public long? user_Province { get; set; }
        public long? user_PositionREP { get; set; }
        public long? sRoad { get; set; }
        public long? sTambon { get; set; }
        public long? sAmphur { get; set; }
        public long? sProvince { get; set; }
        public long? msUser { get; set; }
        public long? fatherSalute { get; set; }
        public long? motherSalute { get; set; }
        public long? fatherNationality { get; set; }
        public long? motherNationality { get; set; }
        public long? dRoad { get; set; }
        public long? dTambon { get; set; }
        public long? dAmphur { get; set; }
        public long? dProvince { get; set; }
        public long? dScar { get; set; }
        public long? dOcc { get; set; }
        public long? dSkill { get; set; }
        public long? dGra { get; set; }
        public long? exSalutation { get; set; }
        public long? exREPSalutation { get; set; }
        public long? Salutation { get; set; }
        public long? pRank { get; set; }
        public long? pReligion { get; set; }
        public long? pRace { get; set; }
        public long? pNat { get; set; }
        public long? pRoad { get; set; }
        public long? pSubdistrict { get; set; }
        public long? pDistrict { get; set; }
        public long? pProvince { get; set; }
        public long? pSex { get; set; }
        public long? pHRank { get; set; }
        public long? pSalaryType { get; set; }
        public long? pSalaryStep { get; set; }
        public long? pInsType { get; set; }
        public long? pInsStep { get; set; }
        /// <summary>
        /// hSex is the only member typed as string, and like the others it is null until something
        /// assigns it.
        /// </summary>
        public string hSex { get; set; }
    }
}
