/*
 * A Telerik form whose only active behaviour is running ImpData when its toggle button changes
 * state; the constructor builds the controls and the load handler does nothing.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using System.IO;
using System.IO.Ports;
using System.Web;
using System.Net.NetworkInformation;
using System.Management;
using Telerik.OpenAccess;
using Telerik.WinControls.UI;
using Sysaza;
using System.Xml.Linq;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.Common;

namespace Sysaza.Client.WinApp
{
    public partial class FrmImportSelection2 : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Created once per form instance, by the field initializer, before the constructor body
        /// runs.
        /// </summary>
        MyConnection connection = new MyConnection();


        public FrmImportSelection2()
        {
            // Builds the designer-defined controls, such as the toggle button and label, before
            // the form is used.
            InitializeComponent();
        }
        private string filePath;
        private string dataxml;
        String IDENTIFICATIONNUMBER;
        public string DateS;
        public string DateLast;
        public String idTeam;
        private XDocument docs;
        private StreamReader sr;
        private TextReader tr;
        private System.ComponentModel.IContainer components;
        private Telerik.WinControls.UI.RadToggleButton radToggleButton10;
        private System.Windows.Forms.Label label1;

        private void FrmImportSelection2_Load(object sender, EventArgs e)
        {

        }
        string cvtStr;
        private void radToggleButton10_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // Runs on every state change, so ImpData is called both when the button is toggled on
            // and when it is toggled off.
            ImpData();
        }
    }
}
