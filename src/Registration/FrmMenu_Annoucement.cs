using System;
using Telerik.WinControls.UI;

namespace Sysaza.Client.WinApp.Registration
{
    /// <summary>
    /// Screen of the announcement menu of the registration main menu ("งานจัดทำประกาศฯ"). The code shows no more of it than
    /// its name and the button that opens it, so it holds only its title and a close button.
    /// </summary>
    public partial class FrmMenu_Annoucement : RadForm
    {
        public FrmMenu_Annoucement()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
