/*
 * Holds one row of a registration summary report as a flat set of auto-properties with no logic.
 * Every value except the int No is a string, so figures are stored as text. Any code that fills or
 * reads the row must format or parse those figures itself.
 */
namespace Sysaza.Client.WinApp.Registration.ReportEntity {
    using System.Windows.Forms;
    using Telerik.WinControls.UI;
    using Sysaza;
    using Telerik.WinControls;

    internal class rptAllRegistEntity {


        public int No { get; set; }
        public string Province { get; set; }
        public string District { get; set; }
        public string Yearhead { get; set; }
        public string BirthYear { get; set; }
        public string Age { get; set; }

        /// <summary>
        /// These three columns are plain text, and nothing here links them to the monthly values
        /// below.
        /// </summary>
        public string TotalManThai { get; set; }
        public string Account44 { get; set; }
        public string Account1_9 { get; set; }

        /// <summary>
        /// The sd44 group has twelve monthly values and then sd44Balance. The sd1 group below has
        /// the same shape, and sd44All and sd1All come after both groups.
        /// </summary>
        public string sd44Month1 { get; set; }
        public string sd44Month2 { get; set; }
        public string sd44Month3 { get; set; }
        public string sd44Month4 { get; set; }
        public string sd44Month5 { get; set; }
        public string sd44Month6 { get; set; }
        public string sd44Month7 { get; set; }
        public string sd44Month8 { get; set; }
        public string sd44Month9 { get; set; }
        public string sd44Month10 { get; set; }
        public string sd44Month11 { get; set; }
        public string sd44Month12 { get; set; }
        public string sd44Balance { get; set; }

        public string sd1Month1 { get; set; }
        public string sd1Month2 { get; set; }
        public string sd1Month3 { get; set; }
        public string sd1Month4 { get; set; }
        public string sd1Month5 { get; set; }
        public string sd1Month6 { get; set; }
        public string sd1Month7 { get; set; }
        public string sd1Month8 { get; set; }
        public string sd1Month9 { get; set; }
        public string sd1Month10 { get; set; }
        public string sd1Month11 { get; set; }
        public string sd1Month12 { get; set; }
        public string sd1Balance { get; set; }

        /// <summary>
        /// These are stored separately, and no property here computes them from the monthly or
        /// balance columns.
        /// </summary>
        public string sd44All { get; set; }
        public string sd1All { get; set; }

        public rptAllRegistEntity() { }



    }
}
