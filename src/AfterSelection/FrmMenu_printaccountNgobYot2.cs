/*
 * Fills a province combo from Common on load and preselects the profile's province. A province
 * change reloads the district combo for that province and preselects the profile's district. A
 * district change stores its value as text in the district field.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using Sysaza.Client.WinApp.General;
using CrystalDecisions.Shared;
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;
namespace Sysaza.Client.WinApp.AfterSelection
{
    public partial class FrmMenu_printaccountNgobYot2 : Form
    {
        private string yYear;
        private MyConnection connection = new MyConnection();
        private string district;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel panel1;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadComboBox cboDistrict;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadComboBox cboProvince;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private System.Windows.Forms.TextBox textBox1;
        public FrmMenu_printaccountNgobYot2()
        {
            InitializeComponent();
        }

        private void FrmMenu_printaccountNgobYot2_Load(object sender, EventArgs e)
        {
            // The province list must be filled before its value is set, or the profile's province
            // has no item to match.
            Common.GetChangwat(connection, cboProvince);
            cboProvince.SelectedValue = Common.Profiles.ProvinceId;
        }

        private void cboProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboProvince.SelectedIndex > 0)
            {
            // The cast needs SelectedValue to hold a boxed long, and any other type throws
            // InvalidCastException. Index 0 never reloads districts.
            Common.GetAmpho(connection, cboDistrict, (long)cboProvince.SelectedValue);
            cboDistrict.SelectedValue = Common.Profiles.DistrictId;
            }
        }

        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cboDistrict_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboDistrict.SelectedIndex > 0)
            {
                // The value is stored as a string. The field keeps its last value when the
                // selection moves to index 0 or below.
                district = cboDistrict.SelectedValue.ToString();          
            }
        }
    }
}
