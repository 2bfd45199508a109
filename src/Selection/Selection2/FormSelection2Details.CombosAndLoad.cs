/*
 * Loads and links the combo boxes on the selection details form and rebinds its grid and counters
 * when those combos change. On load the form hides optional controls, fills the date combo from
 * selection teams, and copies the first date into the date picker, dateP2 and DateSelec before
 * binding the agree-in and account type combos. Changing the account type stores it in typeAcc,
 * which decides whether the subdistrict combo is enabled, which grid binder runs and whether count
 * or count2 refreshes the totals. Changing the subdistrict stores its value in cboTamBom, which
 * bindACCCC uses to filter the account types it offers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.Selection.Selection2
{
    public partial class FormSelection2Details : RadForm
    {
        /// <summary>
        /// Builds the account type choices for the subdistrict held in cboTamBom by joining
        /// selections to registrations on identification number. Each match gives its PERSONTYPE
        /// code and the name of the first SELECTION_ACCTYPE whose ID, as text, equals that code;
        /// the name is null when none matches.
        /// </summary>
        public void bindACCCC()
        {
            var data = from ss in clientApp.SELECTIONs
                       join regist in clientApp.REGISTRATIONs on ss.IDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER
                       where regist.CENSUSSUBDISTRICT == cboTamBom
                       select new
                                  {
                                      ss
                                  }
                      ;
            List<rptSD2Entity> list = new List<rptSD2Entity>();
            foreach (var item in data.ToList())
            {
                rptSD2Entity obj = new rptSD2Entity();

                obj.No = item.ss.PERSONTYPE;
                obj.LastName = clientApp.SELECTION_ACCTYPEs.Where(cc => cc.ACCTYPE_ID.ToString() == item.ss.PERSONTYPE).Select(cc => cc.ACCTYPE_NAME).FirstOrDefault();
                list.Add(obj);

            }
            // Grouping on code and name removes repeats, so three matches with codes 3, 3 and 4
            // give two combo entries.
            var query3 = list.GroupBy(f => new { f.No, f.LastName });
            List<rptSD2Entity> TYDataList3 = new List<rptSD2Entity>();
            foreach (var item in query3)
            {
                var rptSD2Entity = new rptSD2Entity();
                rptSD2Entity.No = item.Key.No.ToString();
                // The name is stored in WrittenDate because the combo displays that field.
                rptSD2Entity.WrittenDate = Convert.ToString(item.Key.LastName);
                TYDataList3.Add(rptSD2Entity);
            }
            this.cboAccountType.DataSource = TYDataList3;
            // The text is cleared after binding so no account type shows as chosen until the user
            // picks one.
            cboAccountType.Text = "";
            this.cboAccountType.DisplayMember = "WrittenDate";
            this.cboAccountType.ValueMember = "No";
        }
        private void radDropDownList3_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            userList.Clear();
            // Index 0 is skipped, so choosing the first subdistrict entry clears userList but does
            // not rebind the account types.
            if (cboTamboon.SelectedIndex > 0)
            {
                cboTamBom = cboTamboon.SelectedValue.ToString();
                bindACCCC();
            }
        }


        private void cboTamboon_SelectedIndexChanged(object sender, EventArgs e)
        {
            cleardata();
            userList.Clear();
            // With no selected text the grids are not rebound, but the counters below still
            // refresh from the current typeAcc.
            if (cboTamboon.SelectedText != "")
            {
                cboTamBom = cboTamboon.SelectedValue.ToString();
                radComboBox2.Text = "ทั้งหมด";
                // Codes 3 and 4 use the BindGridMain binders, and every other code uses the Amphor
                // binders. The text was just set to the same literal it is compared with, so the
                // first branch of each inner test is the one taken.
                if (cboAccountType.SelectedValue.ToString() == "3" || cboAccountType.SelectedValue.ToString() == "4")
                {
                    if (radComboBox2.Text == "ทั้งหมด")
                    {
                        BindGridMain2();
                    }
                    else
                    {
                        BindGridMainCome();
                    }

                }
                else
                {
                    if (radComboBox2.Text == "ทั้งหมด")
                    {
                        BindGridMainAmphor2();
                    }
                    else
                    {
                        BindGridMainAmphorCome();
                    }
                }
            }
            if (typeAcc == "1" || typeAcc == "2" || typeAcc == "5")
            { count2(); }
            else
            { count(); }

        }
        private void radComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        private void cboAccountType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Any exception here, such as SelectedValue being null while the combo has no
                // selection, is caught below and shown as an error dialog.
                typeAcc = cboAccountType.SelectedValue.ToString();
                cleardata();
                // The request checkbox is hidden for codes 1 and 2 and shown for 3, 4 and 5. Any
                // other code leaves its visibility unchanged.
                if (typeAcc == "1" || typeAcc == "2")
                {
                    cbxRequest.Hide();
                }
                else if (typeAcc == "3" || typeAcc == "4" || typeAcc == "5")
                {
                    cbxRequest.Show();
                }

                if (typeAcc == "1" || typeAcc == "2" || typeAcc == "5")
                { count2(); }
                else if (typeAcc == "3" || typeAcc == "4")
                { count(); }

                // Codes 1, 2 and 5 disable the subdistrict combo and use count2. Every other code
                // enables the combo and uses count.
                if (typeAcc == "1" || typeAcc == "2" || typeAcc == "5")
                {
                    cboTamboon.Enabled = false;
                    count2();
                }
                else
                {
                    cboTamboon.Enabled = true;
                    count();
                }
                radComboBox2.Text = "ทั้งหมด";
                // The grid is chosen with the same code split as the subdistrict combo: codes 1, 2
                // and 5 take the Amphor binders, and all others take BindGridMain2 or
                // BindGridMainCome.
                if (cboAccountType.SelectedValue.ToString() == "1" || cboAccountType.SelectedValue.ToString() == "2" || cboAccountType.SelectedValue.ToString() == "5")
                {
                    if (radComboBox2.Text == "ทั้งหมด")
                    {
                        BindGridMainAmphor2();
                    }
                    else
                    {
                        BindGridMainAmphorCome();
                    }

                }
                else
                {
                    if (radComboBox2.Text == "ทั้งหมด")
                    {
                        BindGridMain2();
                    }
                    else
                    {
                        BindGridMainCome();
                    }
                }

                if (typeAcc == "1" || typeAcc == "2" || typeAcc == "5")
                { count2(); }
                else
                { count(); }

            }

            catch
            {
                Dialogs.Error("ผิดพลาด", "แจ้งเตือน");
            }
        }

        private void bindDateSelectionCombobox1()
        {
            // SELECTIONYEAR.Value throws when a team has no year. Sorting by date first keeps the
            // combo entries in date order.
            var query = clientApp.SELECTION_TEAMs.OrderBy(M => M.SELECTIONYEAR.Value.Date).ToList();
            List<Sysaza.Client.WinApp.Registration.ReportEntity.rptSD2Entity> list = new List<Sysaza.Client.WinApp.Registration.ReportEntity.rptSD2Entity>();

            foreach (var item in query)
            {
                var rptSD2Entity = new Sysaza.Client.WinApp.Registration.ReportEntity.rptSD2Entity();

                rptSD2Entity.NoInt = Convert.ToInt32(item.ID);
                // The month name comes from the current culture's calendar, so the text the form
                // later parses back depends on that culture.
                rptSD2Entity.WrittenDate = item.SELECTIONYEAR.Value.ToString("d MMMM yyyy");

                list.Add(rptSD2Entity);
            }
            // Teams that fall on the same day give the same text, so they become one entry. For
            // example, two teams on the same day give one entry whose No and WrittenDate both hold
            // that date text.
            var query3 = list.GroupBy(f => new { f.WrittenDate });
            List<Sysaza.Client.WinApp.Registration.ReportEntity.rptSD2Entity> TYDataList4 = new List<Sysaza.Client.WinApp.Registration.ReportEntity.rptSD2Entity>();
            foreach (var item in query3)
            {
                var rptSD2Entity = new Sysaza.Client.WinApp.Registration.ReportEntity.rptSD2Entity();
                rptSD2Entity.No = item.Key.WrittenDate.ToString();
                rptSD2Entity.WrittenDate = item.Key.WrittenDate.ToString();
                TYDataList4.Add(rptSD2Entity);
            }

            radComboBox1.DataSource = TYDataList4;
            radComboBox1.DisplayMember = "WrittenDate";
            radComboBox1.ValueMember = "NoInt";
        }

        /// <summary>
        /// ตั่งค่าการซ่อนและแสดง
        /// </summary>
        private void FormSelection2Details_Load(object sender, EventArgs e)
        {
            cbxRequest.Hide();
            cboAgreeIn.Hide();
            btnWCFService.Hide();
            pSD4.Hide();
            pSD5.Hide();

            dateTimePicker1.Hide();
            bindDateSelectionCombobox1();
            // The date combo must be bound before this point, because its text, the first date in
            // the list, seeds the picker. When no teams exist the picker keeps its default value.
            if (!string.IsNullOrEmpty(radComboBox1.Text))
                dateTimePicker1.Value = DateTime.Parse(radComboBox1.Text);
            btnNext.Enabled = false;
            btnPrev.Enabled = false;
            // The picker's date is turned into short date text and parsed back, which keeps only
            // the day for the agree-in binding and for DateSelec.
            dateP2 = dateTimePicker1.Value.ToShortDateString();

            mCommon.BindcboAgreeiN(DateTime.Parse(dateP2), cboAgreeIn);
            DateSelec = DateTime.Parse(dateP2);
            this.StartPosition = FormStartPosition.CenterScreen;

            mCommon.BindCboType(cboAccountType);
            button7.Enabled = false;

        }

    }
}
