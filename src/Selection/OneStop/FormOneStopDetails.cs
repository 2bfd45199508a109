/*
 * Hosts a maximized Telerik form whose controls all come from the designer half of the class.
 */
using System;
using System.Windows.Forms;

namespace Sysaza.Client.WinApp.Selection.OneStop
{
    public partial class FormOneStopDetails : Telerik.WinControls.UI.RadForm
    {
        public FormOneStopDetails()
        {
            // Builds, places and themes every designer-declared control; run it before touching
            // any control field.
            InitializeComponent();
        }

        private void ButtonOtherCome_Click(object sender, EventArgs e)
        {

        }
    }
}
