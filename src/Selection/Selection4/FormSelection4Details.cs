/*
 * A Telerik RadForm whose controls and layout are all built by InitializeComponent.
 */
using Telerik.WinControls.UI;

namespace Sysaza.Client.WinApp.Selection.Selection4
{
    public partial class FormSelection4Details : RadForm
    {
        public FormSelection4Details()
        {
            // Fields holding the form's controls stay null until this runs.
            InitializeComponent();
        }
    }
}
