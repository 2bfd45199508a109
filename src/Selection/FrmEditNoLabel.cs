/*
 * Shows the card number of the SELECTION row matching the day, identification number and SD43
 * number passed in, and saves a new whole-number value back to that row. Find runs on Load and
 * again on Save, so the row is re-read before it is changed.
 */
using System;
using System.Linq;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.Selection
{
    /// <summary>
    /// Edits the card number (LABELNO) of a person's SELECTION row on a selection day. Opened by
    /// FrmWorkLabel with the day, the identification number and the SD43 number.
    /// </summary>
    public partial class FrmEditNoLabel : Telerik.WinControls.UI.RadForm
    {
        private MyConnection clientApp = new MyConnection();
        private string datee;
        private string Identification;
        private string noSd43;

        public FrmEditNoLabel(string datee, string identification, string noSd43)
        {
            InitializeComponent();
            this.datee = datee;
            this.Identification = identification;
            this.noSd43 = noSd43;
        }

        private SELECTION Find()
        {
            // DateTime.Parse throws on unparseable date text. SD43NO is matched as text, and
            // FirstOrDefault gives null when no row matches, or the first of several.
            DateTime day = DateTime.Parse(datee);
            return clientApp.SELECTIONs.Where(ss => ss.SELECTIONDATE.Value == day && ss.IDENTIFICATIONNUMBER == Identification && ss.SD43NO.ToString() == noSd43).FirstOrDefault();
        }

        private void FrmEditNoLabel_Load(object sender, EventArgs e)
        {
            txtId.Text = Identification;
            txtSD43.Text = noSd43;
            SELECTION s = Find();
            // With no matching row, the card-number box stays empty.
            if (s != null) txtNoLabel.Text = Convert.ToString(s.LABELNO);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            long no;
            SELECTION s = Find();
            // A missing row and a non-numeric card number both give the same message, and nothing
            // is saved.
            if (s == null || !long.TryParse(txtNoLabel.Text, out no))
            {
                Dialogs.Error("กรุณาใส่เลขที่ใบ", "แจ้งเตือน");
                return;
            }
            s.LABELNO = no;
            clientApp.Add(s);
            clientApp.SaveChanges();
            Dialogs.SaveComplete("แก้ไขเลขที่ใบ");
            Close();
        }
    }
}
