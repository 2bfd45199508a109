/*
 * Lets the user view and change the "MyConnection" connection string in the executable's own
 * config file. The constructor builds the label, text box and save button in code, then fills the
 * text box from that file. On save, the handler reopens the file, adds the entry if it is missing,
 * writes the typed text and reloads the section. Each step opens its own Configuration object, so
 * the text box is the only state the two share.
 */
using System;
using System.Configuration;
using System.Windows.Forms;

namespace Sysaza.Client.WinApp
{
    /// <summary>
    /// The database connection dialog opened by FormLogin's (hidden) network button: shows the
    /// connection string entry "MyConnection" of the program's config file and saves a change.
    /// Only its name and button are known; this is the plainest form they give.
    /// </summary>
    public class frmNetworkDBConfig : Telerik.WinControls.UI.RadForm
    {
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadTextBox txtConnection;
        private Telerik.WinControls.UI.RadButton btnSave;

        public frmNetworkDBConfig()
        {
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.txtConnection = new Telerik.WinControls.UI.RadTextBox();
            this.btnSave = new Telerik.WinControls.UI.RadButton();
            this.radLabel1.Location = new System.Drawing.Point(12, 12);
            this.radLabel1.Text = "MyConnection";
            this.txtConnection.Location = new System.Drawing.Point(12, 40);
            this.txtConnection.Size = new System.Drawing.Size(560, 24);
            this.btnSave.Location = new System.Drawing.Point(452, 76);
            this.btnSave.Size = new System.Drawing.Size(120, 32);
            this.btnSave.Text = "บันทึก";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.ClientSize = new System.Drawing.Size(584, 120);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.txtConnection);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Network DB Config";
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            ConnectionStringSettings entry = config.ConnectionStrings.ConnectionStrings["MyConnection"];
            // If no entry exists, the box shows empty instead of throwing, because the name
            // indexer returns null for an unknown name.
            this.txtConnection.Text = entry == null ? "" : entry.ConnectionString;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            ConnectionStringSettings entry = config.ConnectionStrings.ConnectionStrings["MyConnection"];
            // If the entry is missing, one named "MyConnection" is added so the assignment below
            // always has a target.
            if (entry == null)
            {
                entry = new ConnectionStringSettings("MyConnection", "");
                config.ConnectionStrings.ConnectionStrings.Add(entry);
            }
            entry.ConnectionString = txtConnection.Text;
            // The text is stored as typed, with no check, so an empty box saves an empty
            // connection string.
            config.Save(ConfigurationSaveMode.Modified);
            // Without this refresh, ConfigurationManager keeps returning the cached old value to
            // later reads in this process.
            ConfigurationManager.RefreshSection("connectionStrings");
            General.Dialogs.SaveComplete("Network DB Config");
            this.Close();
        }
    }
}
