/*
 * Holds one record for a report as string auto-properties with no validation or logic. Every field
 * is text, Height included, and any property that is never set stays null.
 */
namespace Sysaza.Client.WinApp.Registration.ReportEntity
{
    using System;

    internal class rptSD43Entity
    {
        public string BookNo { get; set; }

        public string noSD35 { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string CensusAddress { get; set; }

        public string CensusDistrict { get; set; }

        public string CensusProvince { get; set; }

        public string IdentificationNumber { get; set; }

        public string ResultSick { get; set; }

        public string Type { get; set; }

        public string Height { get; set; }

        public string Cheat { get; set; }

        public rptSD43Entity()
        {
        }
    }
}
