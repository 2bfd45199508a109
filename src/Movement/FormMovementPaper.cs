using System;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace Sysaza.Client.WinApp.Movement
{
    public partial class FormMovementPaper : RadForm
    {
        private MyConnection connection = new MyConnection();
        private FormMovementDetail frmdetail;

        /// <summary>
        /// Only the detail form is kept; it receives the entered data on confirm.
        /// </summary>
        public FormMovementPaper(FormMovementDetail frm_detail,string idcardno_, DateTime idcarddate_, string idcardplace_, string sd9no_, string sd9lem_, DateTime sd9date_, string sd9year_, string sd9scar_, string sd9province_, string sd9amphur_, string sd9tambon_, string pk14_)
        {
            InitializeComponent();
            frmdetail = frm_detail;
        }

        private void FormMovementPaper_Load(object sender, EventArgs e)
        {
            // Fills the scar list and the top-level province list; district lists load only when a
            // province is picked.
            General.Common.GetScar(connection, this.sd9scar);
            General.Common.GetChangwat(connection, this.sd9province);
        }

        private void ButtonConfirm_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            // Every combo box must have a selected value here, since each one is converted with
            // ToString().
            frmdetail.setPaper(txtPaperIDNO.Text, dtpIssuedDate.Value, txtPaperIssuedPlace.Text, sd9no.Text, sd9lem.Text, dtpsd9.Value, sd9year.Text, this.sd9scar.SelectedValue.ToString(), this.sd9province.SelectedValue.ToString(), this.sd9amphur.SelectedValue.ToString(), this.sd9district.SelectedValue.ToString(), txtPK14.Text);
            // Hidden rather than closed, so the form and its entries stay available to the caller.
            this.Hide();
        }

        private void sd9province_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 loads nothing, and the cast requires the selected value to be a boxed long.
            if (sd9province.SelectedIndex > 0)
                General.Common.GetAmpho(connection, this.sd9amphur, (long)this.sd9province.SelectedValue);
        }

        private void sd9amphur_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same rule one level down: picking a district fills the sub-district list.
            if (sd9amphur.SelectedIndex > 0)
                General.Common.GetTambon(connection, this.sd9district, (long)this.sd9amphur.SelectedValue);
        }
    }
}
