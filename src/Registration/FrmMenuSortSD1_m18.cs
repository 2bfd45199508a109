using System;
using Telerik.WinControls.UI;

namespace Sysaza.Client.WinApp.Registration
{
    /// <summary>
    /// Screen of the sorting of SD1 numbers for section 18 ("ม.18"). The code shows no more of it than
    /// its name and the button that opens it, so it holds only its title and a close button.
    /// </summary>
    public partial class FrmMenuSortSD1_m18 : RadForm
    {
        public FrmMenuSortSD1_m18()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
