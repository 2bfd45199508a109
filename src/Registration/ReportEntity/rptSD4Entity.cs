/*
 * Holds one row of the SD4 call list: the person, the address and the selection date, all as
 * strings the caller formats.
 */
namespace Sysaza.Client.WinApp.Registration.ReportEntity
{
    /// <summary>
    /// Row of the SD4 call list (desk 2): the person, the address and the selection date.
    /// </summary>
    public class rptSD4Entity
    {
        public string BirthYear { get; set; }
        public string District { get; set; }
        public string FatherName { get; set; }
        public string Firstname { get; set; }
        public string HeadText { get; set; }
        public string Homeno { get; set; }
        public string Identification { get; set; }
        public string Lastname { get; set; }
        public string Mark { get; set; }
        public string Moo { get; set; }
        public string MotherName { get; set; }
        public string NO { get; set; }
        public string Province { get; set; }
        /// <summary>
        /// RoadTrokSoi is a single string, so any joining of its parts happens before the row is
        /// filled.
        /// </summary>
        public string RoadTrokSoi { get; set; }
        public string SelectionPlace { get; set; }
        public string Subdistrict { get; set; }
        /// <summary>
        /// nDay, nMonth and nYear split one date into three strings.
        /// </summary>
        public string nDay { get; set; }
        public string nMonth { get; set; }
        public string nYear { get; set; }
    }
}
