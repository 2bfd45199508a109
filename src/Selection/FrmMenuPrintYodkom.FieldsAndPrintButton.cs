/*
 * Holds the state shared by the parts of FrmMenuPrintYodkom: the connection, the selected date,
 * district and province, and five numbered counter groups. The print button hands off to
 * printYodkom.
 */
using System;
using System.Windows.Forms;

namespace Sysaza.Client.WinApp.Selection
{
    // The constructor, state and print button of the headcount summary (ยอดคุม); printYodkom is in
    // FrmMenuPrintYodkom.cs, the filters in FrmMenuPrintYodkom.Filters.cs.
    public partial class FrmMenuPrintYodkom : Form
    {
        MyConnection connection = new MyConnection();
        private string datee;
        private string amphor;
        private string provinceId;
        /// <summary>
        /// Each group has one counter for each of person types 1 to 5. Because they are fields,
        /// their values persist between clicks on the same form instance.
        /// </summary>
        private int PersontType1count, PersontType2count, PersontType3count, PersontType4count, PersontType5count;
        private int PersontType1Paper, PersontType2Paper, PersontType3Paper, PersontType4Paper, PersontType5Paper;
        private int allCount1, allCount2, allCount3, allCount4, allCount5;
        private int allPaper1, allPaper2, allPaper3, allPaper4, allPaper5;
        private int countP;

        public FrmMenuPrintYodkom()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            printYodkom();
        }
    }
}
