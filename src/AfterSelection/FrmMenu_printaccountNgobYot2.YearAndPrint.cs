using System;

namespace Sysaza.Client.WinApp.AfterSelection
{
    public partial class FrmMenu_printaccountNgobYot2
    {
        // The same two handlers as FrmMenu_printaccountNgobYot1: the year box and the print button.
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            yYear = textBox1.Text;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            int y;
            if (!int.TryParse(yYear, out y))
            {
                System.Windows.Forms.MessageBox.Show("กรุณากรอกปีพ.ศ.");
                return;
            }
            printData();
        }
    }
}
