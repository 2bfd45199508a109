/*
 * Holds the state the form's other parts share, namely the connection, the chosen district and
 * yYear, and fills the district list when the form loads.
 */
using System;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.AfterSelection
{
    public partial class FrmMenu_printaccountNgobYot1
    {
        MyConnection connection = new MyConnection();
        string district;
        string yYear;

        public FrmMenu_printaccountNgobYot1()
        {
            InitializeComponent();
        }

        // The district is chosen among those of the user's province, starting at the user's own,
        // as FrmMenu_printaccountNgobYot2 does.
        private void FrmMenu_printaccountNgobYot1_Load(object sender, EventArgs e)
        {
            Common.GetAmpho(connection, cboDistrict, Common.Profiles.ProvinceId);
            cboDistrict.SelectedValue = Common.Profiles.DistrictId;
        }

        private void cboDistrict_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is never taken, so choosing the first entry leaves district at its previous
            // value, which stays null until a later entry has been picked.
            if (cboDistrict.SelectedIndex > 0)
            {
                district = cboDistrict.SelectedValue.ToString();
            }
        }
    }
}
