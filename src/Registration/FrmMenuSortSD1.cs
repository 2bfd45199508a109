using System;
using Telerik.WinControls.UI;

namespace Sysaza.Client.WinApp.Registration
{
    /// <summary>
    /// Sorting of SD1 numbers for section 16: asks for the registration year (Buddhist era) and
    /// opens the preview FormRegistrationSortNoSD1 for it.
    /// </summary>
    public partial class FrmMenuSortSD1 : RadForm
    {
        public FrmMenuSortSD1()
        {
            InitializeComponent();
            txtYear.Text = (DateTime.Now.Year + 543).ToString();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            int year;
            if (!int.TryParse(txtYear.Text, out year)) return;
            new FormRegistrationSortNoSD1((year - 543).ToString()).ShowDialog();
        }
    }
}
