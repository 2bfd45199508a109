/*
 * Holds one row of the SD35 form: the person, the address, and several dates and places, all as
 * strings the caller formats. Dates are split into day, month and year fields, and several such
 * sets sit side by side without any link between them.
 */
namespace Sysaza.Client.WinApp.Registration.ReportEntity
{
    /// <summary>
    /// Row of the SD35 form: the person, the address and the selection date and place.
    /// </summary>
    public class rptSD35Entity
    {
        public string Age { get; set; }
        /// <summary>
        /// Day, Month and Year; nDate, nMonth and nYear; IssueDate, IssueMonth and IssueYear; and
        /// selectionDay, selectionMonth and selectionYear are four separate dates, each split over
        /// string fields.
        /// </summary>
        public string Day { get; set; }
        public string District { get; set; }
        /// <summary>
        /// FatherMotherName holds both parent names in one string, unlike the forms that keep them
        /// apart.
        /// </summary>
        public string FatherMotherName { get; set; }
        public string Home { get; set; }
        public string HomeNo { get; set; }
        public string IdentificationNumber { get; set; }
        public string IssueAt { get; set; }
        public string IssueDate { get; set; }
        public string IssueDistrict { get; set; }
        public string IssueMonth { get; set; }
        public string IssueTime { get; set; }
        public string IssueYear { get; set; }
        public string LastName { get; set; }
        public string Month { get; set; }
        public string Moo { get; set; }
        public string No { get; set; }
        public string Place { get; set; }
        public string Province { get; set; }
        public string SalutationFirstName { get; set; }
        public string SubDistrict { get; set; }
        public string Year { get; set; }
        /// <summary>
        /// Year2, YearMark, shortYearMark and yearOfbirth are further independent year strings, and
        /// nothing here ties any of them to Year.
        /// </summary>
        public string Year2 { get; set; }
        public string YearMark { get; set; }
        public string censusHomeno { get; set; }
        public string censusRode { get; set; }
        public string censusSubdistrict { get; set; }
        public string nDate { get; set; }
        public string nMonth { get; set; }
        public string nYear { get; set; }
        public string people { get; set; }
        public string placeAdd { get; set; }
        public string sd35no { get; set; }
        public string selectionDay { get; set; }
        public string selectionMonth { get; set; }
        public string selectionYear { get; set; }
        public string shortYearMark { get; set; }
        public string yearOfbirth { get; set; }
    }
}
