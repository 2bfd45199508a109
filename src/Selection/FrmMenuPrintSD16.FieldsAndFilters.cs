using System;
using System.Linq;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.Selection
{
    // The members of FrmMenuPrintSD16.cs that run on this program's model (its fields, constructor and
    // filter handlers). FrmMenuPrintSD16.cs stays out of the build: its print handlers repeat those of
    // the MarkedPrintButton, AccountTypeChoice, UnmarkedAndYodkomButtons and SubdistrictAndTeamChoice
    // pieces and read tables that MyConnection does not have.
    public partial class FrmMenuPrintSD16 : RadForm
    {
        MyConnection connection = new MyConnection();

        private string datee;
        private string province;
        public string Amphor;
        private string markEX;
        private string ExMark;
        public string dMark;
        private string idTeam;

        public FrmMenuPrintSD16()
        {
            InitializeComponent();
        }

        private void FrmMenuPrintSD16_Load(object sender, EventArgs e)
        {
            GC.Collect();
            datee = dateTimePicker6.Value.ToShortDateString();
            mCommon.BindProvinceSearch(connection, cboProvince2, datee);
            mCommon.BindACCSelect(connection, cboAcc);
        }

        private void dateTimePicker6_ValueChanged(object sender, EventArgs e)
        {
            datee = dateTimePicker6.Value.ToShortDateString();
            bindTeamS(datee, radComboBox8);
        }

        // The teams of the chosen date, by name (the list radComboBox8_SelectedIndexChanged reads).
        private void bindTeamS(string date, RadComboBox comboBox)
        {
            DateTime day = DateTime.Parse(date);
            comboBox.DataSource = connection.SELECTION_TEAMs.Where(t => t.SELECTIONYEAR.Value == day).ToList()
                .Select(t => new { ID = t.IDTEAMSELECTION, Name = t.NAMETEAMSELECTION }).ToList();
            comboBox.ValueMember = "ID";
            comboBox.DisplayMember = "Name";
        }

        private void radComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboProvince2.SelectedText != "")
            {
                 province = (from i in connection.SELECTION_TEAMs
                            where i.SELECTIONYEAR.Value == DateTime.Parse(datee) && i.PROVINCE_CID == Convert.ToInt64(cboProvince2.SelectedValue)
                            select i.PROVINCE_CID).FirstOrDefault().ToString();
                mCommon.BindAmphorSearch(connection, cboAmphur2, province, datee);
            }
        }

        private void radComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboAmphur2.Text.Length <= 22)
            {
                 Amphor = (from i in connection.AMPHURs
                                   where i.AMPHUR_NAME == cboAmphur2.SelectedText.ToString()
                                   select i.AMPHUR_ID).FirstOrDefault().ToString();
                mCommon.BindTambonSearch(connection, cboTambon2, Amphor, datee);
            }
        }
    }
}
