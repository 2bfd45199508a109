/*
 * Holds one sorted-list row with every field as a string and no behaviour; whoever builds it does
 * the sorting and formatting.
 */
namespace Sysaza.Client.WinApp.Registration.ReportEntity
{
    /// <summary>
    /// Row of the SD1 list sorted by address (FormRegistrationSortNoSD1).
    /// </summary>
    public class SortSD1Entity
    {
        public string Age { get; set; }
        public string FatherName { get; set; }
        public string FirstName { get; set; }
        public string Flaw { get; set; }
        public string IdNo { get; set; }
        public string LastName { get; set; }
        public string Moo { get; set; }
        public string MotherName { get; set; }
        /// <summary>
        /// No is text, so ordering by it directly puts 10 before 9.
        /// </summary>
        public string No { get; set; }
        public string Occupation { get; set; }
        public string Remark { get; set; }
        public string Subdistrict { get; set; }
        public string WifeName { get; set; }
        public string YearOfBirth { get; set; }
        public string homeNo_first_str { get; set; }
    }
}
