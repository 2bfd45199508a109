using System.ServiceModel;
using System.Web;
using System.Windows.Forms;

namespace Sysaza.Client.WinApp
{
    public partial class startup : Telerik.WinControls.UI.RadForm
    {
    }
}
