using System;
using Telerik.WinControls.UI;

namespace Sysaza.Client.WinApp.Registration
{
    /// <summary>
    /// Screen of the announcement work of the registration workspace ("จัดทำประกาศฯ"). The code shows no more of it than
    /// its name and the button that opens it, so it holds only its title and a close button.
    /// </summary>
    public partial class FormRegistrationAnnoucementMain : RadForm
    {
        public FormRegistrationAnnoucementMain()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
