using System;
using System.Linq;
using System.Windows.Forms;

namespace Sysaza.Client.WinApp.Registration
{
    /// <summary>
    /// Class for FormSD27List
    /// </summary>
    public partial class FormSD27List : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Stays null when the parameterless constructor is used.
        /// </summary>
        private MyConnection clientApp;

        /// <summary>
        /// Constructor for FormSD27List
        /// </summary>
        public FormSD27List()
        {

            InitializeComponent();
            this.Load += new EventHandler(this.FormSD1List_Load);


        }

        /// <summary>
        /// Overload Constructor for FormSD27List
        /// </summary>
        /// <param name="connection">the conection</param>
        public FormSD27List(MyConnection connection)
        {
            InitializeComponent();
            this.Load += new EventHandler(this.FormSD1List_Load);
            clientApp = connection;
            // InitializeComponent must run first so that GridMain exists when it is handed to the
            // date filter dialog.
            FormSearchByDate dialog = new FormSearchByDate(this.GridMain, "sd27");


            // ShowDialog blocks until the dialog closes, so the filter step finishes before this
            // form is shown.
            dialog.ShowDialog();
  
        }

        /// <summary>
        /// event handler for FormSD1List_Load
        /// </summary>
        /// <param name="sender">the sender</param>
        /// <param name="e">the event</param>
        private void FormSD1List_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// event handler for GridMain_Click
        /// </summary>
        /// <param name="sender">the sender</param>
        /// <param name="e">the event</param>
        private void GridMain_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// event handler for GridMain_GroupSummaryEvaluate
        /// </summary>
        /// <param name="sender">the sender</param>
        /// <param name="e">the event</param>
        private void GridMain_GroupSummaryEvaluate(object sender, Telerik.WinControls.UI.GroupSummaryEvaluationEventArgs e)
        {

            // Names are lowercased before comparing, so a summary item named "CENSUSCITY" or
            // "censuscity" matches either way. The names are distinct, so at most one branch
            // applies per call.
            if (e.SummaryItem.Name.ToLower() == "censuscity")
            {
                int count = e.Group.Count<Telerik.WinControls.UI.GridViewRowInfo>();
                // When the group value is null, FormatString keeps its default. The value is
                // already the name: FormSearchByDate put names in place of the codes.
                if (e.Value != null)
                {
                    // The province name is joined into the format string before string.Format
                    // runs, so a name containing braces would be read as a format item. With 12
                    // rows, the header ends "จำนวน: 12 คน".
                    e.FormatString = string.Format("จังหวัด " + e.Value + " จำนวน: {0} คน", count);
                }
            }
            if (e.SummaryItem.Name.ToLower() == "censusdistrict")
            {
                int count = e.Group.Count<Telerik.WinControls.UI.GridViewRowInfo>();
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
            if (e.SummaryItem.Name.ToLower() == "moo")
            {
                int count = e.Group.Count<Telerik.WinControls.UI.GridViewRowInfo>();
                // A null value concatenates as an empty string, so the header still shows the
                // count.
                e.FormatString = string.Format("หมู่ " + e.Value + " จำนวน: {0} คน", count);
            }
            if (e.SummaryItem.Name.ToLower() == "soi")
            {
                int count = e.Group.Count<Telerik.WinControls.UI.GridViewRowInfo>();
                e.FormatString = string.Format("ซอย " + e.Value + " จำนวน: {0} คน", count);
            }
            if (e.SummaryItem.Name.ToLower() == "trok")
            {
                int count = e.Group.Count<Telerik.WinControls.UI.GridViewRowInfo>();
                e.FormatString = string.Format("ตรอก " + e.Value + " จำนวน: {0} คน", count);
            }
            if (e.SummaryItem.Name.ToLower() == "road")
            {
                int count = e.Group.ItemCount;
                e.FormatString = string.Format("ถนน " + e.Value + " จำนวน: {0} คน", count);
            }
        }

        /// <summary>
        /// event handler for GridMain_CellPaint
        /// </summary>
        /// <param name="sender">the sender</param>
        /// <param name="e">the event</param>
        private void GridMain_CellPaint(object sender, Telerik.WinControls.UI.GridViewCellPaintEventArgs e)
        {

        }

        /// <summary>
        /// event handler for GridMain_DataBindingComplete
        /// </summary>
        /// <param name="sender">the sender</param>
        /// <param name="e">the event</param>
        private void GridMain_DataBindingComplete(object sender, Telerik.WinControls.UI.GridViewBindingCompleteEventArgs e)
        {

        }

        /// <summary>
        /// event handler for GridMain_GroupExpanded
        /// </summary>
        /// <param name="sender">the sender</param>
        /// <param name="e">the event</param>
        private void GridMain_GroupExpanded(object sender, Telerik.WinControls.UI.GroupExpandedEventArgs e)
        {

        }



    }
}
