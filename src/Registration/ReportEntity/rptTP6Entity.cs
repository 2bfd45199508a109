/*
 * Internal holder of auto-implemented string properties, split by blank lines into three groups.
 * Each property defaults to null, and none is checked when it is set.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;


namespace Sysaza.Client.WinApp.Registration.ReportEntity
{
    class rptTP6Entity
    {
        public string Month { get; set; }
        public string at { get; set; }
        public string at2 { get; set; }
        public string unitSend { get; set; }
        public string unitAccept { get; set; }

        public string No { get; set; }
        public string Fullname { get; set; }
        public string simbol { get; set; }
        public string AccType { get; set; }
        public string section { get; set; }
        public string classNo { get; set; }
        public string yearNo { get; set; }
        public string District { get; set; }
        public string Province { get; set; }

        /// <summary>
        /// Date is held as a string, so no date parsing or format check happens here.
        /// </summary>
        public string Date { get; set; }
        public string Because { get; set; }
        public string Remark { get; set; }
    }
}
