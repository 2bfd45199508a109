/*
 * Lists the teams of a chosen day in radComboBox2. Every change of the date picker stores its
 * short date text in date and rebinds the combo box through bindTeamBox2.
 */
using System;
using System.Linq;

namespace Sysaza.Client.WinApp.AfterSelection
{
    public partial class FrmMenuPrint_panuang13
    {
        MyConnection connection = new MyConnection();
        string date;
        string idT;

        public FrmMenuPrint_panuang13()
        {
            InitializeComponent();
        }

        // The teams of the chosen date, one entry per team name with its highest IDTEAMSELECTION,
        // as Selection.FrmStartSelection lists them.
        private void bindTeamBox2()
        {
            // date is written in the current culture's short date format and parsed back with the
            // same culture, so the round trip keeps the day.
            DateTime day = DateTime.Parse(this.date);
            radComboBox2.DisplayMember = "Name";
            radComboBox2.ValueMember = "ID";
            radComboBox2.DataSource = connection.SELECTION_TEAMs.Where(t => t.SELECTIONYEAR.Value == day).OrderBy(t => t.IDTEAMSELECTION).ToList()
                .GroupBy(t => t.NAMETEAMSELECTION).Select(g => new { ID = g.Last().IDTEAMSELECTION, Name = g.Key }).ToList();
            radComboBox2.Text = "";
        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            this.date = dateTimePicker1.Value.ToShortDateString();
            bindTeamBox2();
        }
    }
}
