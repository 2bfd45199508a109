/*
 * Combo-box handlers refresh the Sd16 list from the chosen account type and location, and a button
 * prints the matching report. Account type values "3" and "4" use the subdistrict listing, "5"
 * uses its own district listing, and any other value uses the general district listing. Choosing a
 * province binds the district list, and choosing a district binds the subdistrict list and then
 * refreshes the listing. The handlers share the province, Amphor, date and connection fields.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;
using Microsoft.Win32;

using System.Data;
using System.Linq.Expressions;
using Telerik.OpenAccess;

namespace Sysaza.Client.WinApp.Registration
{
    public partial class FormSD35 : Telerik.WinControls.UI.RadForm
    {
        private void cboTypeAcc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is skipped, so choosing the first entry leaves the list as it is.
            if (cboTypeAcc.SelectedIndex > 0)
            {
                // Types "3" and "4" need province, district and subdistrict text, while the other
                // types need only province and district.
                if (cboTypeAcc.SelectedValue.ToString() == "3" || cboTypeAcc.SelectedValue.ToString() == "4")
                {
                    if (cboAmphur.Text != "" && cboProvince.Text != "" && cboTamboon.Text != "")
                    {
                        ListSd16BySubdistrict();
                    }
                }
                else
                {
                    if (cboAmphur.Text != "" && cboProvince.Text != "")
                    {
                        if (cboTypeAcc.SelectedValue.ToString() == "5")
                        {
                            ListSd16ByDistrictType5();
                        }
                        else
                        {
                            ListSd16ByDistrict();
                        }
                    }
                }
            }
        }

        private void cboProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboProvince.SelectedText != "")
            {
                // The province id is read from the first SELECTION_TEAMs row whose SELECTIONYEAR
                // equals the parsed date field, not from the province text that was chosen.
                var data = connection.SELECTION_TEAMs.Where(M => M.SELECTIONYEAR == DateTime.Parse(date)).Select(M => M.PROVINCE_CID).FirstOrDefault();
                province = data.ToString();
                mCommon.BindAmphorSearch(connection, cboAmphur, province, date);
            }
        }

        private void cboAmphur_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a chosen district triggers this handler's work (as for the province above);
            // binding the list leaves the subdistrict list and the report unchanged.
            if (cboAmphur.SelectedText != "")
            {
                // The district id is found by matching the selected name against AMPHUR_NAME, and
                // the first match is taken.
                var amp = connection.AMPHURs.Where(M => M.AMPHUR_NAME == cboAmphur.SelectedText.ToString()).Select(M => M.AMPHUR_ID).FirstOrDefault();
                Amphor = amp.ToString();
                mCommon.BindTambonSearch(connection, cboTamboon, Amphor, date);

                // With no account type chosen, the subdistrict list is still rebound but nothing
                // is listed.
                if(cboTypeAcc.SelectedValue == null)
                {
                    return;
                }

                if (cboTypeAcc.SelectedValue.ToString() == "3" || cboTypeAcc.SelectedValue.ToString() == "4")
                {
                    ListSd16BySubdistrict();
                }
                else if(cboTypeAcc.SelectedValue.ToString() == "5")
                {
                    ListSd16ByDistrictType5();
                }
                else
                {
                    ListSd16ByDistrict();
                }
            }
        }

        private void cboTamboon_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(cboTypeAcc.SelectedValue == null)
            {
                return;
            }

            if (cboTypeAcc.SelectedValue.ToString() == "3" || cboTypeAcc.SelectedValue.ToString() == "4")
            {
                // For types "3" and "4", a missing subdistrict value shows an error dialog and
                // stops before listing.
                if (cboTamboon.SelectedValue == null)
                {
                    Dialogs.Error("กรุณาเลือกตำบล", "แจ้งเตือน");
                    return;
                }
                ListSd16BySubdistrict();
            }
            else if(cboTypeAcc.SelectedValue.ToString() == "5")
            {
                ListSd16ByDistrictType5();
            }
            else
            {

                ListSd16ByDistrict();
            }
        }
        private void button8_Click(object sender, EventArgs e)
        {
            // A null account type falls through to PrintSd35TypeAll.
            if (cboTypeAcc.SelectedValue != null && cboTypeAcc.SelectedValue.ToString() == "5")
            {
                PrintSd35Type5();
            }
            else
            {
                PrintSd35TypeAll();
            }

        }
    }
}
