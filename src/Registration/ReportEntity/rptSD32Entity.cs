/*
 * Declares an empty internal report-entity class with no members or behavior.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace Sysaza.Client.WinApp.Registration.ReportEntity
{
    class rptSD32Entity
    {
    }
}
