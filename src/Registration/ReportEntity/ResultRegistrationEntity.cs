/*
 * Carries one report row as a flat set of string properties with no logic. Every count and year is
 * set as already-formatted text, and any property the filler skips stays null.
 */
namespace Sysaza.Client.WinApp.Registration.ReportEntity
{
    /// <summary>
    /// Row of the registration result report: counts per birth year and month.
    /// </summary>
    public class ResultRegistrationEntity
    {
        /// <summary>
        /// These properties accept any text; nothing here checks that they hold numbers.
        /// </summary>
        public string Age1 { get; set; }
        public string April1 { get; set; }
        public string Aug1 { get; set; }
        public string Birthyear1 { get; set; }
        public string Credit1 { get; set; }
        public string Dec1 { get; set; }
        public string Feb1 { get; set; }
        public string Jan1 { get; set; }
        public string Jul1 { get; set; }
        public string Jun { get; set; }
        public string Mar1 { get; set; }
        public string May1 { get; set; }
        public string Nov1 { get; set; }
        public string Oct1 { get; set; }
        public string Province { get; set; }
        public string RegistrationYear { get; set; }
        public string Sep1 { get; set; }
        public string Sum1 { get; set; }
        public string Total1 { get; set; }
        public string regis { get; set; }
    }
}
