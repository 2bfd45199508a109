/*
 * Holds one row of the per-subdistrict count report with persons and sheets for five types, plus
 * totals. Most values are strings, but countP3, countP4 and textPerson are ints. The
 * total-prefixed fields are separate properties that the caller fills row by row; none is derived
 * here.
 */
namespace Sysaza.Client.WinApp.Registration.ReportEntity
{
    /// <summary>
    /// Row of the per-subdistrict count report (FrmMenuPrintYodkom): persons and sheets by type,
    /// with the grand totals repeated on every row.
    /// </summary>
    public class rptYodkomEntity
    {
        public string AllPaper { get; set; }
        public string Allcount { get; set; }
        public string DateSelection { get; set; }
        public string District { get; set; }
        public string No { get; set; }
        /// <summary>
        /// The PersontType prefix is used as spelled; each type from 1 to 5 has a count field and a
        /// Paper field, and each of those has a total-prefixed twin.
        /// </summary>
        public string PersontType1Paper { get; set; }
        public string PersontType1count { get; set; }
        public string PersontType2Paper { get; set; }
        public string PersontType2count { get; set; }
        public string PersontType3Paper { get; set; }
        public string PersontType3count { get; set; }
        public string PersontType4Paper { get; set; }
        public string PersontType4count { get; set; }
        public string PersontType5Paper { get; set; }
        public string PersontType5count { get; set; }
        public string Province { get; set; }
        /// <summary>
        /// countP3, countP4 and textPerson are ints, so they read 0 when unset, while every other
        /// figure reads null.
        /// </summary>
        public int countP3 { get; set; }
        public int countP4 { get; set; }
        public string orgName { get; set; }
        public string subDistrict { get; set; }
        public int textPerson { get; set; }
        /// <summary>
        /// totalAll1 and totalAll2 are two distinct stored totals, and nothing here links them to
        /// Allcount or AllPaper.
        /// </summary>
        public string totalAll1 { get; set; }
        public string totalAll2 { get; set; }
        public string totalPersontType1Paper { get; set; }
        public string totalPersontType1count { get; set; }
        public string totalPersontType2Paper { get; set; }
        public string totalPersontType2count { get; set; }
        public string totalPersontType3Paper { get; set; }
        public string totalPersontType3count { get; set; }
        public string totalPersontType4Paper { get; set; }
        public string totalPersontType4count { get; set; }
        public string totalPersontType5Paper { get; set; }
        public string totalPersontType5count { get; set; }
    }
}
