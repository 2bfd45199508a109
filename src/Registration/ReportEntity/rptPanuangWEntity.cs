/*
 * Holds one row of report values as plain string properties and has no logic of its own. With no
 * access modifier, the class is internal to this assembly.
 */
using Telerik.OpenAccess;
using Sysaza.Client.WinApp.Registration.Report;

namespace Sysaza.Client.WinApp.Registration.ReportEntity
{
    class rptPanuangWEntity
    {
        public string No { get; set; }
        public string yYear { get; set; }
        public string HeadProvince { get; set; }

        public string District { get; set; }
        public string subDistrict { get; set; }
        public string More160 { get; set; }
        public string H158 { get; set; }
        public string Down159 { get; set; }
        public string TotalMore160 { get; set; }
        public string TotalH158 { get; set; }
        public string TotalDown159 { get; set; }

        public string Remark { get; set; }
    }
}
