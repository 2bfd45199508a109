/*
 * Holds one grid row as string properties only. It is declared in the Registration namespace
 * rather than ReportEntity, so callers reach it without that namespace's using.
 */
namespace Sysaza.Client.WinApp.Registration
{
    /// <summary>
    /// Row of the SD27 search-by-date grid, with codes already turned into names.
    /// </summary>
    public class SD27TransEntity
    {
        public string CENSUSCITY { get; set; }
        public string CENSUSDISTRICT { get; set; }
        public string CENSUSSUBDISTRICT { get; set; }
        public string EDUCATION { get; set; }
        public string FATHERNATIONALITY { get; set; }
        public string FLAW { get; set; }
        public string MOO { get; set; }
        public string OCCUPATION { get; set; }
        public string PHONENUMBER { get; set; }
        public string REGISTRATIONID { get; set; }
        public string RELIGIOUS { get; set; }
        public string RUNNINGNO { get; set; }
        public string SECTION { get; set; }
        public string SKILL { get; set; }
        /// <summary>
        /// Held as text, not a date, so any sorting or comparison on this column goes by
        /// characters.
        /// </summary>
        public string birthdate { get; set; }
        public string fullname { get; set; }
        public string homeno { get; set; }
        public string road { get; set; }
        public string soi { get; set; }
        public string trok { get; set; }
    }
}
