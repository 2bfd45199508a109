using System;
using Telerik.WinControls.UI;

namespace Sysaza.Client.WinApp.Registration
{
    /// <summary>
    /// Screen of the disposal of SD9 certificates ("การจำหน่าย สด.9"). The code shows no more of it than
    /// its name and the button that opens it, so it holds only its title and a close button.
    /// </summary>
    public partial class FormRegistrationSD9 : RadForm
    {
        public FormRegistrationSD9()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
