/*
 * Builds the menu form's two buttons and nothing else; neither button is given a Click handler.
 */
using System.Data.Sql;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Sysaza.Client.WinApp.AfterSelection
{
    public partial class FrmMenuCheckResult : Telerik.WinControls.UI.RadForm
    {
        public FrmMenuCheckResult()
        {
            InitializeComponent();
        }
    }
}
