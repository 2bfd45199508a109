using System;
using Telerik.WinControls.UI;

namespace Sysaza.Client.WinApp.Registration
{
    /// <summary>
    /// Shows the SD9 book and number given to the person on the details form for the birth year,
    /// and moves on to the next number through the details form's setsd9.
    /// </summary>
    public partial class PopSD9No : RadForm
    {
        private FormRegistrationDetails frmdetail;

        public PopSD9No(FormRegistrationDetails frm, string year, string bookNo, string no)
        {
            InitializeComponent();
            frmdetail = frm;
            lblYear.Text = year;
            lblBookNo.Text = bookNo;
            lblNo.Text = no;
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            frmdetail.setsd9();
            lblBookNo.Text = frmdetail.SD1txtBookNo.Text;
            lblNo.Text = frmdetail.SD1txtNumber.Text;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
