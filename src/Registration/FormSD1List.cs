/*
 * Shows a Telerik grid of sd1 records and writes each group's header text when the grid is grouped
 * by a census or address column. The constructor that takes a connection stores it and opens a
 * date-search dialog on the grid before the form appears; the parameterless constructor does
 * neither.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;
using Telerik.WinControls.Data;

namespace Sysaza.Client.WinApp.Registration
{
    public partial class FormSD1List : RadForm
    {
        /// <summary>
        /// Set only by the constructor that takes a connection; stays null when the form is built
        /// with the parameterless one.
        /// </summary>
        private MyConnection clientApp;

        #region Constructor

        public FormSD1List()
        {
            InitializeComponent();
            this.Load += new System.EventHandler(this.FormSD1List_Load);
        }
        public FormSD1List(MyConnection connection)
        {
            InitializeComponent();
            this.Load += new System.EventHandler(this.FormSD1List_Load);
            this.clientApp = connection;
            // The dialog gets the grid and the key "sd1" and runs modally inside the constructor,
            // so it closes before the caller can show this form.
            FormSearchByDate sb = new FormSearchByDate(GridMain, "sd1");
            sb.ShowDialog();
        }
        private void FormSD1List_Load(object sender, EventArgs e)
        { }

        #endregion Constructor

        private void GridMain_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Matches the summary item's name in lower case, so CensusCity and censuscity get the same
        /// header. Each format string is a label, the group key and a {0} placeholder that
        /// string.Format fills with the row count. For example, a group keyed X with 12 rows reads
        /// as the label, X and a count of 12 persons.
        /// </summary>
        private void GridMain_GroupSummaryEvaluate(object sender, GroupSummaryEvaluationEventArgs e)
        {
            if (e.SummaryItem.Name.ToLower() == "censuscity")
            {
                int count = e.Group.Count();
                // Groups keep the default header text when the key is null. The key is already
                // the name: FormSearchByDate put names in place of the codes.
                if (e.Value != null)
                {
                    e.FormatString = string.Format("จังหวัด " + e.Value + " จำนวน: {0} คน", count);
                }
            }
            if (e.SummaryItem.Name.ToLower() == "censusdistrict")
            {
                int count = e.Group.Count();
                if (e.Value != null)
                {
                    e.FormatString = string.Format("อำเภอ " + e.Value + " จำนวน: {0} คน", count);
                }
            }
            if (e.SummaryItem.Name.ToLower() == "censussubdistrict")
            {
                int count = e.Group.ItemCount;
                if (e.Value != null)
                {
                    e.FormatString = string.Format("ตำบล " + e.Value + " จำนวน: {0} คน", count);
                }
            }
            // Unlike the census branches, these four set the header even when the key is null; the
            // concatenation then adds nothing, so the label runs straight into the count.
            if (e.SummaryItem.Name.ToLower() == "moo")
            {
                int count = e.Group.Count();
                e.FormatString = string.Format("หมู่ " + e.Value + " จำนวน: {0} คน", count);
            }
            if (e.SummaryItem.Name.ToLower() == "soi")
            {
                int count = e.Group.Count();
                e.FormatString = string.Format("ซอย " + e.Value + " จำนวน: {0} คน", count);
            }
            if (e.SummaryItem.Name.ToLower() == "trok")
            {
                int count = e.Group.Count();
                e.FormatString = string.Format("ตรอก " + e.Value + " จำนวน: {0} คน", count);
            }
            if (e.SummaryItem.Name.ToLower() == "road")
            {
                int count = e.Group.ItemCount;
                e.FormatString = string.Format("ถนน " + e.Value + " จำนวน: {0} คน", count);
            }
        }

        /// <summary>
        /// The census cells already hold names (FormSearchByDate put them in place of the codes),
        /// so nothing is replaced at paint time.
        /// </summary>
        private void GridMain_CellPaint(object sender, GridViewCellPaintEventArgs e)
        {
        }

        private void GridMain_Click_1(object sender, EventArgs e)
        {

        }
    }
}
