/*
 * Stores the picker's date as text when the form loads and keeps idT in step with the value picked
 * in radComboBox2.
 */
using System;
using System.Windows.Forms;
using Sysaza.Client.WinApp.Registration.ReportEntity;

namespace Sysaza.Client.WinApp.AfterSelection
{
    public partial class FrmMenuPrint_panuang13 : Form
    {
        private void FrmMenuPrint_panuang13_Load(object sender, EventArgs e)
        {
            // แปลงรูปแบบวันที่ให้เหมาะสม
            this.date = dateTimePicker1.Value.ToShortDateString();
            bindTeamBox2();
        }

        private void radComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty selection text leaves idT holding its previous value.
            if (radComboBox2.SelectedText != "")
            {
                this.idT = radComboBox2.SelectedValue.ToString();
            }
        }
    }
}
