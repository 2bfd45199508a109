/*
 * Collects a send-help choice for a red card and stores it on one person's selection row. The
 * constructor fixes the person, duty, person type, date and section. Load fills the combo from the
 * matching red-label rows, and Save reads the combo's value back and commits it through the same
 * connection.
 */
using System;
using System.Linq;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.Selection
{
    /// <summary>
    /// Red card given as send-help (ส่งช่วย): lists the day's red-card quotas of the section and duty
    /// that carry a send-help unit, and writes the chosen one onto the person's SELECTION row as
    /// FrmWorkLabel.saveSelectRabel does (RABEL "RED", next LABELNO of the day, SECTION_ID, UNIT_ID)
    /// plus SEND_ID. Opened by FrmWorkLabel.chkSendHelp.
    /// </summary>
    public partial class FrmRedSendHelp : Telerik.WinControls.UI.RadForm
    {
        private MyConnection clientApp = new MyConnection();
        private string Identification;
        private int dutyID;
        private string typeAcc;
        private DateTime datee;
        private int sectionID;

        public FrmRedSendHelp(string identification, int dutyID, string typeAcc, DateTime date, int sectionID)
        {
            InitializeComponent();
            this.Identification = identification;
            this.dutyID = dutyID;
            this.typeAcc = typeAcc;
            this.datee = date;
            this.sectionID = sectionID;
        }

        private void FrmRedSendHelp_Load(object sender, EventArgs e)
        {
            lblSection.Text = mCommon.GetNameSection(sectionID.ToString()) + " " + mCommon.GetNameDuty(dutyID.ToString());
            // ToList runs the filter first, so the name lookup then runs per row in memory. With
            // no Distinct, a unit that has several quota rows is listed once per row.
            var sends = clientApp.SELECTION_REDLABELs.Where(r => r.DATETIME.Value == datee && r.SECTION_ID == sectionID && r.DUTY_ID == dutyID && r.SEND_ID != 0).ToList()
                .Select(r => new { ID = r.SEND_ID, Name = mCommon.GetNameSendHelp(r.SEND_ID.ToString()) }).ToList();
            cboSendHelp.DataSource = sends;
            cboSendHelp.DisplayMember = "Name";
            cboSendHelp.ValueMember = "ID";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SELECTION selection = clientApp.SELECTIONs.Where(ss => ss.IDENTIFICATIONNUMBER == Identification && ss.SELECTIONDATE.Value == datee && ss.PERSONTYPE == typeAcc).FirstOrDefault();
            // When no selection row matches, nothing is written and the form stays open.
            if (selection == null)
            {
                return;
            }
            if (selection.LABELNO == null)
            {
                long? maxNo = clientApp.SELECTIONs.Where(ss => ss.SELECTIONDATE.Value == datee).Select(ss => ss.LABELNO).Max();
                // Numbers continue across all selections of the date. If the highest is 41, this
                // row gets 42; if none is numbered yet, it gets 1. A row that already has a number
                // keeps it.
                selection.LABELNO = maxNo == null ? 1 : maxNo + 1;
            }
            selection.RABEL = "RED";
            selection.SECTION_ID = sectionID;
            selection.UNIT_ID = dutyID;
            // With no item chosen, SEND_ID is stored as 0.
            selection.SEND_ID = cboSendHelp.SelectedValue == null ? 0 : Convert.ToInt64(cboSendHelp.SelectedValue);
            clientApp.Add(selection);
            clientApp.SaveChanges();
            Dialogs.SaveComplete("บันทึกใบแดง");
            Close();
        }
    }
}
