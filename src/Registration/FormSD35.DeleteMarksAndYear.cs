/*
 * Handles three grid actions on MARK records: deleting the records of checked rows for the chosen
 * year and district, deleting every MARK record, and changing the selection year, each ending with
 * a grid reload. The year from cboYearSelection1 is stored in year_selection, which the row
 * deletion uses as its filter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Sysaza.Client.WinApp;
using Sysaza.Client.WinApp.General;
using Math = System.Math;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.Themes;
using Telerik.WinControls.Primitives;
using Sysaza.Client.WinApp.Registration;
using System.Data.SqlClient;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using Telerik.WinControls.Data;
using System.Linq.Expressions;

namespace Sysaza.Client.WinApp.Registration
{
    public partial class FormSD35 : RadForm
    {
        private void button12_Click(object sender, EventArgs e)
        {
            //เลือก delete

            for (int i = 0; i <= radGridView1.Rows.Count - 1; i++)
            {
                // Column 0 holds the row's check state, and a null cell converts to false, so the
                // row is skipped.
                if (Convert.ToBoolean(radGridView1.Rows[i].Cells[0].Value))
                {
                    // Matches on the year, the district chosen in cboTambon, and the
                    // identification in column 2.
                    List<MARK> item = connection.MARKs.Where(mData => mData.SELECTIONYEAR == (this.year_selection.ToString()) && mData.DISTRICT == cboTambon.SelectedValue.ToString()
                         && mData.IDENTIFICATION == radGridView1.Rows[i].Cells[2].Value.ToString()
                         ).ToList();
                    if (item != null)
                    {
                        foreach (MARK mData in item)
                        {
                            connection.Delete(mData);
                            // Saves after each single delete, so deletions before a failure stay
                            // saved.
                            connection.SaveChanges();
                        }
                    }
                }
            }
            loadGrid();
        }
        private void button13_Click(object sender, EventArgs e)
        {
            //เลือก delete

            List<MARK> item = connection.MARKs.Select(mData => mData).ToList();

            // Has no year or district filter, so it removes every MARK row.
            foreach (MARK mData in item)
            {
                connection.Delete(mData);
                connection.SaveChanges();
            }
            Sysaza.Client.WinApp.General.Dialogs.SaveComplete("ลบข้อมุล");
            loadGrid();
        }
        private void cboYearSelection1_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selectOption = 0;
            // Non-numeric text returns early, leaving year_selection and the grid unchanged.
            if (!int.TryParse(cboYearSelection1.Text, out selectOption))
            { return; }

            // Converts the entered Buddhist-era year to a Gregorian year, e.g. 2567 minus 543
            // gives 2024.
            year_selection = selectOption - 543;
            dtCreateSd35.Value = new DateTime(year_selection, 1, 1);
            loadGrid();
        }




    }

    }
