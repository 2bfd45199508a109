/*
 * Drives cascading lookup filters. The picked date, kept as a short date string in datee, loads
 * the province list. Picking a province stores its value in provinceId and loads districts for
 * that province and the same date. Picking a district stores its value in amphor.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Sysaza.Client.WinApp.Selection;



namespace Sysaza.Client.WinApp.Selection
{
    public partial class FrmMenuPrintYodkom : Form
    {
        private void FrmMenuPrintYodkom_Load(object sender, EventArgs e)
        {
            // Filled on load so that datee is set before a province change passes it to the
            // district lookup.
            datee = dateTimePicker6.Value.ToShortDateString();

            General.mCommon.BindProvinceSearch(
            connection, cboProvince2, datee);
        }

        private void dateTimePicker6_ValueChanged(object sender, EventArgs e)
        {
            datee = dateTimePicker6.Value.ToShortDateString();
            // Provinces are rebound on every date change, so the list follows the date picked.
            General.mCommon.BindProvinceSearch(connection, cboProvince2, datee);
        }

        private void cboProvince2_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (cboProvince2.SelectedText != "")
            {
                // Takes the province picked, then loads districts for that value and date.
                var provinceCid = cboProvince2.SelectedValue;
                provinceId = provinceCid.ToString();

                General.mCommon.BindAmphorSearch(connection, scboAmphur, provinceId, datee);
            }
        }

        private void scboAmphur_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (scboAmphur.SelectedText != "")
            {
                // Takes the district picked: its name alone may be another province's district.
                var amphurId = scboAmphur.SelectedValue;
                // The value is kept rather than the shown name, since names alone need not be
                // unique.
                amphor = amphurId.ToString();
            }
        }
    }
}
