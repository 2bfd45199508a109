/*
 * Holds one row of the SD15 summary as plain strings, with no logic of its own. Each per-district
 * figure sits beside a whole-report counterpart, so the caller computes every sum and grand total
 * before filling the row. The same names repeat with different prefixes and casing, which matters
 * wherever a field is looked up by name.
 */
namespace Sysaza.Client.WinApp.Registration.ReportEntity
{
    /// <summary>
    /// Row of the SD15 summary per district: normal and other people, exempted, called and
    /// remaining, with totals.
    /// </summary>
    public class rptSD15Entity
    {
        /// <summary>
        /// Per-district fields have All-prefixed counterparts, for example NormalPeople with
        /// AllNormalPeople, exNormalpeople with AllexNormalpeople, and TB with allTB; the prefix is
        /// sometimes All and sometimes all, so the exact name must be used.
        /// </summary>
        public string AllAutherPeople { get; set; }
        public string AllNormalPeople { get; set; }
        public string AllTotalNormalAutherPeople { get; set; }
        public string AllTotalcallPeople { get; set; }
        public string AllTotalexPeople { get; set; }
        public string AllTotalponPeople { get; set; }
        public string AllcallAutherpeople { get; set; }
        public string AllcallNormalpeople { get; set; }
        public string AllexAutherpeople { get; set; }
        public string AllexNormalpeople { get; set; }
        public string AllponAutherpeople { get; set; }
        public string AllponNormalpeople { get; set; }
        public string AutherPeople { get; set; }
        public string CENSUSCITY { get; set; }
        public string CENSUSDISTRICT { get; set; }
        public string NormalPeople { get; set; }
        public string PL { get; set; }
        public string TB { get; set; }
        public string TO { get; set; }
        public string TR { get; set; }
        /// <summary>
        /// TotalAllNormalAutherPeople, TotalNormalAutherPeople and AllTotalNormalAutherPeople are
        /// three separate properties; none is derived from another here, so the caller keeps them
        /// consistent.
        /// </summary>
        public string TotalAllNormalAutherPeople { get; set; }
        public string TotalNormalAutherPeople { get; set; }
        public string TotalSection { get; set; }
        public string TotalcallPeople { get; set; }
        public string TotalexPeople { get; set; }
        public string TotalponPeople { get; set; }
        public string allPL { get; set; }
        public string allTB { get; set; }
        public string allTO { get; set; }
        public string allTR { get; set; }
        public string allTotalSection { get; set; }
        public string callAutherpeople { get; set; }
        public string callNormalpeople { get; set; }
        public string exAutherpeople { get; set; }
        public string exNormalpeople { get; set; }
        /// <summary>
        /// nDay, nMonth and nYear split one date into three strings, while placeDate holds a
        /// separate date as a single string beside place.
        /// </summary>
        public string nDay { get; set; }
        public string nMonth { get; set; }
        public string nYear { get; set; }
        public string place { get; set; }
        public string placeDate { get; set; }
        public string ponAutherpeople { get; set; }
        public string ponNormalpeople { get; set; }
    }
}
