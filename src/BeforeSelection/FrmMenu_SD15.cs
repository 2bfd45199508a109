/*
 * Lets the user choose a province and a year and hands both to the SD15 builder. Loading fills
 * both combo boxes and preselects the profile's province, so the click handler can cast the
 * province value to long and parse the year value as an integer.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;
using Sysaza.Client.WinApp.Registration.ReportEntity;

namespace Sysaza.Client.WinApp.BeforeSelection
{
    public partial class FrmMenu_SD15 : Form
    {
        private IContainer components;
        private Button button1;
        private RadComboBox cboMILITARY;
        private Label label1;
        private Label label2;
        private RadComboBox cboProvince;
        private RadLabel radLabel1;
        /// <summary>
        /// Shared by both load-time lookups and the click handler, so all three calls use one
        /// connection object.
        /// </summary>
        private MyConnection clientApp = new MyConnection();
        public FrmMenu_SD15()
        {
            InitializeComponent();
        }
        private void FrmMenu_SD15_Load(object sender, EventArgs e)
        {
            Common.GetChangwat(clientApp, cboProvince);
            this.cboProvince.SelectedValue = Common.Profiles.ProvinceId;

            mCommon.BindYear(clientApp, cboMILITARY);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The SD15 builder reads the province and the year chosen here.
            FormBeforeSelectionMain.DataSD15(clientApp, (long)cboProvince.SelectedValue, int.Parse(cboMILITARY.SelectedValue.ToString()));
        }
    }
}
