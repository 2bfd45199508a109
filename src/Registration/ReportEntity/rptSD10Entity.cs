/*
 * Holds one row of the SD10 form: a person's names, birth date and related text, as strings the
 * caller formats.
 */
namespace Sysaza.Client.WinApp.Registration.ReportEntity
{
    /// <summary>
    /// Row of the SD10 form printed by rptSD.SD10.
    /// </summary>
    public class rptSD10Entity
    {
        public string Amphor { get; set; }
        public string BirthDate { get; set; }
        public string FatherName { get; set; }
        public string Firstname { get; set; }
        public string Lastname { get; set; }
        public string MotherName { get; set; }
        public string Pk14 { get; set; }
        public string SubjectType { get; set; }
        /// <summary>
        /// The date is split over wDay, wMonth and wYear, each a separate string, so the caller
        /// must format and fill all three.
        /// </summary>
        public string wDay { get; set; }
        public string wMonth { get; set; }
        public string wYear { get; set; }
    }
}
