/*
 * Keeps the typed year in yYear and lets the print button call printData only when that text
 * parses as an int; otherwise it shows a message and stops.
 */
using CrystalDecisions.Windows.Forms;
using System;
using System.Windows.Forms;
using Sysaza;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace Sysaza.Client.WinApp.AfterSelection
{
    public partial class FrmMenu_printaccountNgobYot1 : Form
    {
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // Stored unparsed on every keystroke, so yYear holds whatever the box currently shows.
            yYear = textBox1.Text;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            int y;
            // Empty or blank text fails this test too.
            if (!int.TryParse(yYear, out y))
            {
                MessageBox.Show("กรุณากรอกปีพ.ศ.");
                return;
            }
            printData();

        }
    }
}
