/*
 * A Telerik form that fills the province and year combo boxes on load, then preselects the
 * province and district from the current profile; choosing a province reloads the district list.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.Registration
{
    public partial class FormRegistrationResultReport : RadForm
    {
        /// <summary>
        /// One connection shared by every Common loader call on this form.
        /// </summary>
        MyConnection connection = new MyConnection();

        public FormRegistrationResultReport()
        {
            InitializeComponent();
        }

        private void FormRegistrationResultReport_Load(object sender, EventArgs e)
        {
            Common.GetChangwat(connection, radComboBox1);
            Common.getYearResultRegis(connection, cboYear);

            // Province is selected before district, so the district list can be loaded for it
            // before the district value is set.
            Common.bindCombobox.dProvince = long.Parse(Common.Profiles.ProvinceId.ToString());
            radComboBox1.SelectedValue = Common.bindCombobox.dProvince;
            Common.bindCombobox.dAmphur = long.Parse(Common.Profiles.DistrictId.ToString());
            radComboBox2.SelectedValue = Common.bindCombobox.dAmphur;
        }

        private void radComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void radComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is skipped, so the district list is not reloaded for the first item.
            if (radComboBox1.SelectedIndex > 0)
            {
                // The cast requires SelectedValue to hold a boxed long.
                Common.GetAmpho(connection, radComboBox2, (long)radComboBox1.SelectedValue);
            }
        }
    }
}
