/*
 * Shows registration records in a maximized grid grouped by address fields, and relabels each
 * group header with the group's value and head count. The grid is filled by a date-search dialog
 * that the connection constructor opens before returning.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls.Themes;
using System.Linq;
namespace Sysaza.Client.WinApp.Registration
{
    public partial class FormSD2List : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Set only by the connection constructor; it stays null when the parameterless constructor
        /// is used.
        /// </summary>
        MyConnection clientApp; 
        public FormSD2List()
        {
            InitializeComponent();
            this.Load += new EventHandler(FormSD1List_Load); 

        }
        public FormSD2List(MyConnection connection)
        {
            InitializeComponent();
            this.Load += new EventHandler(FormSD1List_Load); 
            this.clientApp = connection;
            // The dialog receives GridMain and the "sd2" key. It is shown modally, so it closes
            // before the constructor returns and before this form appears.
            FormSearchByDate frmSearch = new FormSearchByDate(GridMain, "sd2");
            frmSearch.ShowDialog();
         
        }

        private void FormSD1List_Load(object sender, EventArgs e)
        {

        }

      


        private void GridMain_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Matches the summary item name against column names, ignoring case, and replaces the
        /// header text with the value and a count. For example, a CENSUSDISTRICT group with value A
        /// and 12 rows reads "อำเภอ A จำนวน: 12 คน".
        /// </summary>
        private void GridMain_GroupSummaryEvaluate(object sender, GroupSummaryEvaluationEventArgs e)
        {
           
            if (e.SummaryItem.Name.ToLower() == "censuscity")
            {
                int countCity = e.Group.Count();
                // The header keeps its default text when the group value is null.
                if (e.Value != null)
                {
                    e.FormatString = string.Format("จังหวัด " + e.Value.ToString() + " จำนวน: {0} คน", countCity);
                }
            }
            if (e.SummaryItem.Name.ToLower() == "censusdistrict")
            {
                int countDistrict = e.Group.Count();
                if (e.Value != null)
                {
                    e.FormatString = string.Format("อำเภอ " + e.Value.ToString() + " จำนวน: {0} คน", countDistrict);
                }
            }
            if (e.SummaryItem.Name.ToLower() == "censussubdistrict")
            {

                int countSub = e.Group.ItemCount;
                if (e.Value != null)
                {
                    e.FormatString = string.Format("ตำบล " + e.Value.ToString() + " จำนวน: {0} คน", countSub);
                }
            }
            if (e.SummaryItem.Name.ToLower() == "moo")
            {
                int countMoo = e.Group.Count();
                // A null value concatenates as an empty string here, so the header still shows the
                // count.
                e.FormatString = string.Format("หมู่ " + e.Value + " จำนวน: {0} คน", countMoo);
            }
            if (e.SummaryItem.Name.ToLower() == "trok")
            {
                int countTrok = e.Group.Count();
                e.FormatString = string.Format("ตรอก " + e.Value + " จำนวน: {0} คน", countTrok);
            }
            if (e.SummaryItem.Name.ToLower() == "soi")
            {
                int countSoi = e.Group.Count();
                e.FormatString = string.Format("ซอย " + e.Value + " จำนวน: {0} คน", countSoi);
            }
            if (e.SummaryItem.Name.ToLower() == "road")
            {
                int countRoad = e.Group.ItemCount;
                e.FormatString = string.Format("ถนน " + e.Value + " จำนวน: {0} คน", countRoad);
            }
          
        }
    }
}
