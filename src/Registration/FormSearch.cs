/*
 * A Telerik search dialog that, when opened from a registration work form, keeps a reference to
 * that form and fills its province combo box through a shared connection.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Telerik.WinControls;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.Registration
{
    public partial class FormSearch : RadForm
    {
        #region VARIABLE
        MyConnection clientApp = new MyConnection();
        /// <summary>
        /// Public so callers can read it; holds an empty string until something assigns it.
        /// </summary>
        public string selectedIdCardNo = string.Empty;
        private List<RegisListClass> userList = new List<RegisListClass>();
        #endregion

        #region FUNCTION
        public FormSearch(FormRegistrationWork frm_work)
        {
            InitializeComponent();
            this.StartPosition = FormStartPosition.CenterScreen;
            frmwork = frm_work;
            Common.GetChangwat(clientApp, cboProvince);
        }

        /// <summary>
        /// Unlike the other constructor, this one neither centers the form nor loads provinces, so
        /// cboProvince stays empty.
        /// </summary>
        public FormSearch()
        {
            InitializeComponent();
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }
        #endregion

        private void radLabel34_Click(object sender, EventArgs e)
        {

        }
    }
}
