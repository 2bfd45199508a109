/*
 * Fills the tambon combo box with the subdistricts of selection teams that match the chosen
 * district and year. Each date-picker change rebinds the amphor combo and then reruns this
 * binding. Matching teams become report entities appended to the shared sd2Reports list. That list
 * is grouped by subdistrict id and name, so each pair appears once.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.Selection.Selection3
{
    public partial class FormSelection3Details : Telerik.WinControls.UI.RadForm
    {
        private void bindTambon()
        {
            var v = clientApp.SELECTION_TEAMs;

            // DateTime.Parse throws on combo text that is not a date, and the equality test also
            // needs the time part to match exactly.
            var sts = v.Where(ss =>
                ss.DISTRICT_ID.ToString() == dDistrict && ss.SELECTIONYEAR.Value == DateTime.Parse(radComboBox1.Text)).ToList();

            foreach (var items in sts)
            {
                rptSD2Entity rr = new rptSD2Entity();
                rr.NoInt = int.Parse(items.SUBDISTRICT_ID.ToString());
                // WrittenDate carries the subdistrict name rather than a date, and the combo
                // displays it.
                rr.WrittenDate = Common.GetSubDistrict(items.SUBDISTRICT_ID.ToString());
                sd2Reports.Add(rr);
            }

            // Grouping on both keys collapses repeated teams, so three teams in subdistrict 5
            // yield one entry.
            var grouped = from f in sd2Reports
                          group f by new { f.WrittenDate, f.NoInt };

            List<rptSD2Entity> ff = new List<rptSD2Entity>();
            foreach (var ww in grouped)
            {
                rptSD2Entity hh = new rptSD2Entity();
                hh.No = ww.Key.NoInt.ToString();
                hh.WrittenDate = ww.Key.WrittenDate.ToString();

                ff.Add(hh);
            }

            cboTamboon.DataSource = ff;
            cboTamboon.Text = "";
            cboTamboon.DisplayMember = "WrittenDate";
            // The combo's selected value is the subdistrict id as a string.
            cboTamboon.ValueMember = "No";
        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            cleardata();

            dateP2 = dateTimePicker1.Value.ToShortDateString();
            DateSelec = dateTimePicker1.Value;

            Sysaza.Client.WinApp.General.mCommon.BindAmphorSearchSelection(clientApp, cboAmphor, Common.Profiles.selectionProvince,
                dateP2, Common.Profiles.selectionTeam);

            bindTambon();
        }
    }
}
