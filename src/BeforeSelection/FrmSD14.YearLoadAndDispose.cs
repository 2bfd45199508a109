/*
 * Supplies the FrmSD14 form's year-combo data, its load-time setup and its disposal. BindYear
 * turns the client's selection records into one entry per distinct year, and the load handler
 * fills the year and two province combos through shared helpers, then hides a panel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using System.Resources;
using Sysaza.Client.WinApp.General;
using Sysaza.Client.WinApp.Registration.ReportEntity;

namespace Sysaza.Client.WinApp.BeforeSelection
{
    public partial class FrmSD14 : RadForm
    {
        #region Databinding

        private void BindYear()
        {
            // Sorting by year before grouping keeps the grouped list in ascending year order; a
            // null DATETIME would make .Value throw.
            List<SELECTIONDATum> years = clientApp.SELECTIONDATa.OrderBy(yYear => yYear.DATETIME.Value.Year).ToList();
            List<rptSD2Entity> writtenDates = new List<rptSD2Entity>();
            foreach (SELECTIONDATum year in years)
            {
                rptSD2Entity yearEntity = new rptSD2Entity();
                yearEntity.NoInt = year.DATETIME.Value.Year;
                yearEntity.WrittenDate = year.DATETIME.Value.ToString("yyyy");
                writtenDates.Add(yearEntity);
            }
            // Collapses duplicates, so records dated 2020, 2020 and 2021 become two entries, with
            // No "2020" and "2021".
            writtenDates = writtenDates.GroupBy(f => new
            {
                WrittenDate = f.WrittenDate,
                NoInt = f.NoInt
            }).Select(item => new rptSD2Entity()
            {
                No = item.Key.NoInt.ToString(),
                WrittenDate = item.Key.WrittenDate.ToString()
            }).ToList();

            cboYear.DataSource = writtenDates;
            cboYear.Text = "";
            // The combo shows the four-digit year text and yields the year as a string value.
            cboYear.DisplayMember = "WrittenDate";
            cboYear.ValueMember = "No";
        }

        #endregion

        #region GridEvents
        private void FrmSD14_Load(object sender, EventArgs e)
        {
            mCommon.BindYear(clientApp, cboYear);
            // Both province combos are filled from the same client data.
            Common.GetChangwat(clientApp, cboProvince);
            Common.GetChangwat(clientApp, cboJTB);
            panel1.Hide();
        }

        #endregion

        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose; the base cleanup always
            // runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
