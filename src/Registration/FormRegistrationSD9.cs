/*
 * Fills the year picker on load, reloads the grid each time the picked year changes, and after a
 * valid save rebuilds the picker and moves it to the current year so the new row shows. All steps
 * use one MyConnection, so the grid and the next IDX lookup both see rows saved earlier in the
 * session.
 */
using System;
using System.Linq;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.Registration
{
    /// <summary>
    /// Disposal of SD9 certificates ("การจำหน่าย สด.9"): lists the EXCEPTIONSD9 rows recorded in the
    /// year picked from Common.getYearSD9 (Buddhist era) and records one more (book, number, remark)
    /// with today's date. YEAR is left empty: nothing shows what it holds.
    /// </summary>
    public partial class FormRegistrationSD9 : RadForm
    {
        MyConnection connection = new MyConnection();

        public FormRegistrationSD9()
        {
            InitializeComponent();
        }

        private void FormRegistrationSD9_Load(object sender, EventArgs e)
        {
            Common.getYearSD9(connection, cboYear);
        }

        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboYear.SelectedValue == null) return;
            // The picker holds Buddhist-era years, and subtracting 543 gives the Gregorian year
            // compared with CREATEDATE; for example, 2567 becomes 2024.
            int year = int.Parse(cboYear.SelectedValue.ToString()) - 543;
            radGridView1.DataSource = connection.EXCEPTIONSD9.Where(ex => ex.CREATEDATE.Value.Year == year)
                .OrderBy(ex => ex.IDX).ToList();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtBook.Text.Trim() == "")
            {
                Dialogs.Error("กรุณากรอกเล่มที่ สด.9", "แจ้งเตือน");
                return;
            }
            if (txtNo.Text.Trim() == "")
            {
                Dialogs.Error("กรุณากรอกเลขที่ สด.9", "แจ้งเตือน");
                return;
            }
            EXCEPTIONSD9 ex = new EXCEPTIONSD9();
            // The IDs are loaded into memory first so that DefaultIfEmpty works: the new IDX is
            // the largest IDX plus one, or 1 when the table is empty.
            ex.IDX = connection.EXCEPTIONSD9.Select(x => x.IDX).ToList().DefaultIfEmpty(0).Max() + 1;
            ex.CREATEDATE = DateTime.Now;
            ex.BOOKSD9 = txtBook.Text.Trim();
            ex.NOSD9 = txtNo.Text.Trim();
            ex.MARKSD9 = txtRemark.Text;
            connection.Add(ex);
            connection.SaveChanges();
            Dialogs.SaveComplete("การจำหน่าย สด.9");

            // The book field is kept, so the next entry reuses the same book.
            txtNo.Text = "";
            txtRemark.Text = "";
            Common.getYearSD9(connection, cboYear);
            cboYear.SelectedValue = (DateTime.Now.Year + 543).ToString();
            // The handler is called directly so the grid refreshes whether or not setting
            // SelectedValue raised SelectedIndexChanged.
            cboYear_SelectedIndexChanged(null, null);
        }
    }
}
