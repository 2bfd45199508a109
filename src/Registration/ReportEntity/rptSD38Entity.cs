/*
 * Public data holder with eight string properties and no logic; years and every other value are
 * stored as text.
 */
using Telerik.OpenAccess;
using Sysaza.Client.WinApp.Registration.Report;

namespace Sysaza.Client.WinApp.Registration.ReportEntity
{
    public class rptSD38Entity
    {
        public string People { get; set; }
        public string LocationKat { get; set; }
        
        public string Kat { get; set; }
        public string BirthYear { get; set; }
        public string yYear{ get; set; }

        public string InKat { get; set; }
        public string AtKat { get; set; }
        public string sYear { get; set; }
    }
}
