/*
 * Flat report row in which header values such as year, district and province sit beside per-person
 * values, so each instance carries both.
 */
namespace Sysaza.Client.WinApp.Registration.ReportEntity
{
    public class rptSelectionEntity
    {
        public string year { get; set; }
        public string District { get; set; }
        public string Province { get; set; }
        /// <summary>
        /// The amount fields and No are strings, so any number formatting happens before they are
        /// set.
        /// </summary>
        public string amountMark { get; set; }
        public string amountWork { get; set; }
        public string amountAccept { get; set; }
        public string No { get; set; }
        public string Fullname { get; set; }
        public string HomeNo { get; set; }
        public string Road { get; set; }
        public string subDistrict { get; set; }
        public string sickResult { get; set; }
        public string Height { get; set; }
        public string Cheat { get; set; }
        public string BlackRed { get; set; }
        public string personType { get; set; }
    }
}
