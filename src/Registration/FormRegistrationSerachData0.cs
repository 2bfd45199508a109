using System;
using System.Linq;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.Registration
{
    /// <summary>
    /// Finds a person in the population file (MIA_DATA0) by ID, first name or last name and hands
    /// the chosen ID to the details form's loadData0.
    /// </summary>
    public partial class FormRegistrationSerachData0 : RadForm
    {
        private MyConnection connection = new MyConnection();
        private FormRegistrationDetails frmdetail;

        public FormRegistrationSerachData0(FormRegistrationDetails frm)
        {
            InitializeComponent();
            frmdetail = frm;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            string pid = txtIdCardNo.Text.Replace("-", "").Trim();
            var q = connection.MIA_DATA0.AsQueryable();
            if (pid != "") q = q.Where(d => d.PID.Contains(pid));
            if (txtName.Text != "") q = q.Where(d => d.FNAME.Contains(txtName.Text));
            if (txtLastName.Text != "") q = q.Where(d => d.LNAME.Contains(txtLastName.Text));
            dtgData0.DataSource = q.Take(100).ToList();
        }

        private void dtgData0_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            if (e.Row == null || e.Row.Cells[0].Value == null) return;
            frmdetail.loadData0(e.Row.Cells[0].Value.ToString());
            this.Close();
        }
    }
}
