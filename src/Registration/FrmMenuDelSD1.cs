using System;
using Telerik.WinControls.UI;

namespace Sysaza.Client.WinApp.Registration
{
    /// <summary>
    /// Screen of the clearing of SD1 numbers ("ล้างเลขที่ สด.1"). The code shows no more of it than
    /// its name and the button that opens it, so it holds only its title and a close button.
    /// </summary>
    public partial class FrmMenuDelSD1 : RadForm
    {
        public FrmMenuDelSD1()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
