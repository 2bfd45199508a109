/*
 * Shows a grid of people and, on a double-click, opens FormM34Action as a modal dialog.
 */
using System;
using System.Windows.Forms;


namespace Sysaza.Client.WinApp
{
    public partial class FormM34List : Telerik.WinControls.UI.RadForm
    {
        public FormM34List()
        {
            InitializeComponent();
            this.Load += new EventHandler(FormM34List_Load);
        }

        private void FormM34List_Load(object sender, EventArgs e)
        {
        }

        private void GridListM34_Click(object sender, EventArgs e)
        {

        }

        private void GridListM34_DoubleClick(object sender, EventArgs e)
        {
            FormM34Action formM34Action = new FormM34Action();
            // Setting Owner before ShowDialog lets the dialog reach this form through its Owner
            // property. ShowDialog blocks until the dialog closes.
            formM34Action.Owner = this;
            formM34Action.ShowDialog();
        }
    }
}
