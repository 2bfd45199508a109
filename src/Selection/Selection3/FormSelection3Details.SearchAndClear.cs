/*
 * Handles the search and clear buttons of the selection details form. The search handler picks one
 * of eight search methods from three tests: whether a last name was typed, the selected account
 * type, and the text in radComboBox2. The clear handler blanks the height and chest measurements
 * and then hands off to the save handler.
 */
using System;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using Telerik.WinControls;
using Telerik.WinControls.Primitives;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Data.OleDb;
using Sysaza.Client.WinApp;
using CrystalDecisions.Shared;

namespace Sysaza.Client.WinApp.Selection.Selection3
{
    public partial class FormSelection3Details : RadForm
    {
        #region Search check
        /// <summary>
        /// Needs an account type to be selected, because calling ToString on a null SelectedValue
        /// throws before any search runs.
        /// </summary>
        private void button18_Click(object sender, EventArgs e)
        {
            if (txtLastname.Text == null || txtLastname.Text == "")
            {
                if (cboAccountType.SelectedValue.ToString() == "1" || cboAccountType.SelectedValue.ToString() == "2" || cboAccountType.SelectedValue.ToString() == "5")
                {
                    // For account types "1", "2" and "5" the combo text is set to the all literal
                    // first, so the check below then picks the All search.
                    radComboBox2.Text = "ทั้งหมด";
                    if (radComboBox2.Text == "ทั้งหมด")
                    {
                        search_NameAll();
                    }
                    else
                    {
                        search_NameCall();
                    }
                }
                else
                {
                    // Other account types keep the user's own combo choice. The all text runs the
                    // Amphor All search and any other text runs the Amphor Call search.
                    if (radComboBox2.Text == "ทั้งหมด")
                    {
                        search_NameAmphorAll();
                    }
                    else
                    {
                        search_NameAmphorCall();
                    }
                }
            }
            else
            {
                // The dispatch matches the empty-last-name branch, but the LastName variants of
                // each search run instead.
                if (cboAccountType.SelectedValue.ToString() == "1" || cboAccountType.SelectedValue.ToString() == "2" || cboAccountType.SelectedValue.ToString() == "5")
                {
                    radComboBox2.Text = "ทั้งหมด";
                    if (radComboBox2.Text == "ทั้งหมด")
                    {
                        searchName_LastNameAll();
                    }
                    else
                    {
                        searchName_LastNameCall();
                    }
                }
                else
                {
                    if (radComboBox2.Text == "ทั้งหมด")
                    {
                        searchName_LastNameAmphorAll();
                    }
                    else
                    {
                        searchName_LastNameAmphorCall();
                    }
                }
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            txtHeight.Text = txtChestOut.Text = txtChestIn.Text = "";
            // Passing null sender and args sends the blanked values through the same path as a
            // Save click.
            this.btnSave_Click(null, null);
        }
        #endregion
    }
}
