using System;
using System.Linq;
using Telerik.WinControls.UI;

namespace Sysaza.Client.WinApp.Registration
{
    /// <summary>
    /// The list of people who have reported themselves (REGISTRATIONs), read through the
    /// connection of the registration workspace.
    /// </summary>
    public partial class FormRegistrationList : RadForm
    {
        private MyConnection clientApp;

        public FormRegistrationList(MyConnection connection)
        {
            InitializeComponent();
            clientApp = connection;
        }

        private void FormRegistrationList_Load(object sender, EventArgs e)
        {
            GridMain.DataSource = clientApp.REGISTRATIONs.OrderBy(r => r.IDENTIFICATIONNUMBER).ToList();
        }
    }
}
