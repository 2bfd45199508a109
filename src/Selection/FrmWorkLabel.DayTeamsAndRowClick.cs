/*
 * Drives a label-work screen: a grid row click, a date change and a closed child form each refill
 * text boxes, combo boxes and counts from clientApp's data sets. Every query filters by the date
 * held in datee, so the date handler must set datee before calling the count and bind methods.
 * Most queries also match the profile's selectionTeam as a string. Row clicks copy the row's
 * identification, account type, SD43 number and run number into shared fields before calling
 * refreshgrid. bindTeam and bindTeamCity collapse team rows into rptSD2Entity lists bound to combo
 * boxes, and countBlack shows a black-label balance.
 */
using Sysaza.Client.WinApp.General;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace Sysaza.Client.WinApp.Selection
{
    public partial class FrmWorkLabel : RadForm
    {
        void radGridView1_CellClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            // Cells are read by position: 1 is the SD43 number, 2 the identification, 6 the
            // account type id and 7 the run number, so reordering grid columns changes what is
            // read.
            Identification = e.Row.Cells[2].Value.ToString();
            typeAcc = e.Row.Cells[6].Value.ToString(); ;
            noSd43 = e.Row.Cells[1].Value.ToString();
            txtId.Text = Identification;
            txtSD43.Text = noSd43;
            // Takes the first registration whose identification matches, and its names fill the
            // name text boxes.
            var q = clientApp.REGISTRATIONs.Where(rg => rg.IDENTIFICATIONNUMBER == Identification).FirstOrDefault();
            txtName.Text = q.FIRSTNAME;
            txtLastname.Text = q.LASTNAME;
            txtType.Text = clientApp.SELECTION_ACCTYPEs.Where(type => type.ACCTYPE_ID.ToString() == typeAcc).Select(type => type.ACCTYPE_NAME).FirstOrDefault();
            // The label number is matched on the parsed datee date and on the SD43 number compared
            // as text.
            txtNoLabel.Text = clientApp.SELECTIONs.Where(ss => ss.SELECTIONDATE.Value == System.DateTime.Parse(datee) && ss.SD43NO.ToString() == noSd43).Select(ss => ss.LABELNO).FirstOrDefault().ToString();
            numberSD43 = 0;
            // numberSD43 and runnumber are set just before refreshgrid is called.
            numberSD43 = int.Parse(e.Row.Cells[1].Value.ToString());
            runnumber = int.Parse(e.Row.Cells[7].Value.ToString());
            refreshgrid();

        }


        private void opn_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Recounts and rebinds the subdistricts after a form opened from here is closed.
            bindTambon();
            countSection();
            countBlack();
            countAllWork();
        }


        private void dateTimePicker6_ValueChanged(object sender, EventArgs e)
        {
            this.cboAmphur.Text = "";

            // datee holds the picker date as a short date string, and every query below parses it
            // back into a DateTime.
            datee = dateTimePicker6.Value.ToShortDateString();
            dateLabel = System.DateTime.Parse(datee);
            cboProvince.SelectedValue = Common.Profiles.ProvinceId.ToString();
            // The index assignment comes last, so the first item ends up selected whatever value
            // was set before it.
            cboProvince.SelectedIndex = 0;
            countAllWork();
            countWork();
            countBlack();
            countSection();
            bindTeam();
            bindTeamCity();
            bindTambon();
            radGridView1.DataSource = userList.Skip(0);
            bindTambonNo();

        }


        private void bindTeam()
        {
            // Keeps teams whose SELECTIONYEAR equals the chosen date and whose id, as text, equals
            // the profile's selectionTeam.
            var section = clientApp.SELECTION_TEAMs.Where(M => M.SELECTIONYEAR.Value == System.DateTime.Parse(datee) && M.IDTEAMSELECTION.ToString() == Common.Profiles.selectionTeam);
            var su = section.OrderBy(M => M.IDTEAMSELECTION).ToList<SELECTION_TEAM>();
            var data = new List<rptSD2Entity>();

            foreach (var row in su)
            {
                var newrow = new rptSD2Entity();
                
                    newrow.NoInt = Convert.ToInt32(row.IDTEAMSELECTION);
                    newrow.WrittenDate = row.NAMETEAMSELECTION;
                    data.Add(newrow);
                 
            }

            // Each group takes the NoInt of its last row; for example, two rows named A with ids 3
            // and 5 give one entry A with NoInt 5.
            var grouped = data.GroupBy(p => new { p.WrittenDate });

            var batches = new List<rptSD2Entity>();
            foreach (var k in grouped)
            {
                var rpt = new rptSD2Entity();
                rpt.WrittenDate = k.Key.WrittenDate.ToString();

                foreach (var item in k)
                {
                    rpt.NoInt = item.NoInt;
                }

                batches.Add(rpt);
            }

            // Count runs the query again, and with no matching team the combo box is left without
            // a source.
            if (section.Count() == 0)
            {
                radComboBox1.DataSource = null;
            }
            else
            {
                radComboBox1.DataSource = batches;

                radComboBox1.DisplayMember = "WrittenDate";
                radComboBox1.ValueMember = "NoInt";
            }

        }
        private void bindTeamCity()
        {
            var section = clientApp.SELECTION_TEAMs.Where(M => M.IDTEAMSELECTION.ToString() == Common.Profiles.selectionTeam && M.SELECTIONYEAR.Value == System.DateTime.Parse(datee));  
            var su = section.OrderBy(M => M.PROVINCE_CID).ToList<SELECTION_TEAM>();
            var data = new List<rptSD2Entity>();

            foreach (var row in su)
            {
                var newrow = new rptSD2Entity();

                newrow.NoInt = Convert.ToInt32(row.PROVINCE_CID);
                newrow.WrittenDate = Common.GetProvince(row.PROVINCE_CID.ToString());
                data.Add(newrow);

            }

            // Grouping on both name and code gives one entry per distinct province, with No
            // holding the code as text.
            var grouped = data.GroupBy(p => new { p.WrittenDate,p.NoInt });

            var batches = new List<rptSD2Entity>();
            foreach (var k in grouped)
            {
                var rpt = new rptSD2Entity();
                rpt.No = k.Key.NoInt.ToString();
                rpt.NoInt = k.Key.NoInt;
                rpt.WrittenDate = k.Key.WrittenDate.ToString();

                batches.Add(rpt);
            }

            if (section.Count() == 0)
            {
                cboProvince.DataSource = null;
            }
            else
            {
                cboProvince.DataSource = batches;

                cboProvince.DisplayMember = "WrittenDate";
                cboProvince.ValueMember = "NoInt";
            }

        }


        private void countBlack()
        {

            // n counts the team's selections marked BLACK on the chosen date.
            string n = clientApp.SELECTIONs.Where(black => black.RABEL == "BLACK" && black.SELECTIONDATE.Value == DateTime.Parse(datee) && black.TEAM_ID.ToString() == Common.Profiles.selectionTeam).Count().ToString();

            // b sums the team's black-label amounts for the date, and a null sum becomes 0.
            var b = (clientApp.SELECTION_BLACKLABELs.Where(bb => bb.DATETIME.Value == DateTime.Parse(datee) && bb.TEAM_ID.ToString() == Common.Profiles.selectionTeam).Select(bb => bb.AMOUNT).Sum() ?? 0).ToString();

            // Shows amounts minus used labels; for example, an amount sum of 50 with 12 BLACK
            // selections shows 38.
            label8.Text = (int.Parse(b.ToString()) - int.Parse(n.ToString())).ToString();

        }

    }
}
