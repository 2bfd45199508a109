/*
 * Shows paper and address details that a FormMovementDetail passes in, lets the user edit them,
 * and sends them back to that same form on confirm. On load, the scar and province lists are
 * filled from the database connection. Picking a province then fills the amphur list, and picking
 * an amphur fills the district list, so the three address lists cascade. The constructor's combo
 * values are kept in fields because the lists are not preselected with them.
 */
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
        /// These hold the constructor's combo values, so an untouched list still returns what was
        /// passed in.
        /// </summary>
        private string sd9scarValue, sd9provinceValue, sd9amphurValue, sd9tambonValue;

        /// <summary>
        /// The passed values fill the fields; the detail form receives the entered data on confirm.
        /// </summary>
        public FormMovementPaper(FormMovementDetail frm_detail,string idcardno_, DateTime idcarddate_, string idcardplace_, string sd9no_, string sd9lem_, DateTime sd9date_, string sd9year_, string sd9scar_, string sd9province_, string sd9amphur_, string sd9tambon_, string pk14_)
        {
            InitializeComponent();
            frmdetail = frm_detail;
            txtPaperIDNO.Text = idcardno_;
            dtpIssuedDate.Value = idcarddate_;
            txtPaperIssuedPlace.Text = idcardplace_;
            sd9no.Text = sd9no_;
            sd9lem.Text = sd9lem_;
            dtpsd9.Value = sd9date_;
            sd9year.Text = sd9year_;
            txtPK14.Text = pk14_;
            sd9scarValue = sd9scar_;
            sd9provinceValue = sd9province_;
            sd9amphurValue = sd9amphur_;
            sd9tambonValue = sd9tambon_;
        }

        /// <summary>
        /// Turns a combo's SelectedValue into text; when nothing is selected (null), the stored
        /// constructor value is returned instead.
        /// </summary>
        private static string ValueOr(object value, string fallback)
        {
            return value != null ? value.ToString() : fallback;
        }

        private void FormMovementPaper_Load(object sender, EventArgs e)
        {
            // Only the two top-level lists are loaded here; amphur and district stay empty until a
            // province is picked.
            General.Common.GetScar(connection, this.sd9scar);
            General.Common.GetChangwat(connection, this.sd9province);
        }

        private void ButtonConfirm_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            // A combo box without a selected value keeps the value passed to the constructor.
            frmdetail.setPaper(txtPaperIDNO.Text, dtpIssuedDate.Value, txtPaperIssuedPlace.Text, sd9no.Text, sd9lem.Text, dtpsd9.Value, sd9year.Text, ValueOr(this.sd9scar.SelectedValue, sd9scarValue), ValueOr(this.sd9province.SelectedValue, sd9provinceValue), ValueOr(this.sd9amphur.SelectedValue, sd9amphurValue), ValueOr(this.sd9district.SelectedValue, sd9tambonValue), txtPK14.Text);
            // Hide, unlike closing, keeps this form instance and its controls alive after the
            // values are handed back.
            this.Hide();
        }

        private void sd9province_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 and -1 (no selection) are both skipped, so the first province item never
            // loads amphurs. The cast requires SelectedValue to be a boxed long, or it throws
            // InvalidCastException.
            if (sd9province.SelectedIndex > 0)
                General.Common.GetAmpho(connection, this.sd9amphur, (long)this.sd9province.SelectedValue);
        }

        private void sd9amphur_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same rule as the province list: the index must be above 0, and SelectedValue must be
            // a boxed long.
            if (sd9amphur.SelectedIndex > 0)
                General.Common.GetTambon(connection, this.sd9district, (long)this.sd9amphur.SelectedValue);
        }
    }
}
