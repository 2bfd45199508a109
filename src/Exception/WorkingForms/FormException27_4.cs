/*
 * A form for section 27(4) exceptional records (EXCEPTIONAL rows of type Constants.CL_27_4), using
 * one shared MyConnection for every query and save. On the add page, typing 13 characters into
 * txtIDCardNo stores the raw number in idcard and shows it formatted. btnSearch then uses idcard
 * to reject people who already have an exceptional record, or to fill in the name from
 * REGISTRATION. btnAdd checks the inputs and saves the new row. On the edit page, checked grid
 * rows are deleted one by one. The province and amphur combos cascade to fill the next level of
 * location lists.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

using Sysaza.Client.WinApp.Constant;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.Exceptional.WorkingForms
{
    public partial class FormException27_4 : RadForm
    {
        /// <summary>
        /// Each Add or Delete on this connection is persisted only by the SaveChanges call that
        /// follows it.
        /// </summary>
        private MyConnection connection = new MyConnection();
        public string idCardNo;
        /// <summary>
        /// Each holds the raw 13-character number captured by its TextChanged handler (sidcard from
        /// the search box, idcard from the add box) before the box text is replaced by its
        /// formatted form.
        /// </summary>
        private string sidcard, idcard;

        public FormException27_4()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the salutation and province lists. The amphur and tambon lists stay empty until a
        /// province is selected.
        /// </summary>
        private void FormException_Load(object sender, EventArgs e)
        {
            Common.GetSalutationM_(connection, cboSalutation);
            loadGrid3();
            Common.GetChangwat(connection, searchProvince);
        }

        /// <summary>
        /// Because the query is an inner join, an EXCEPTIONAL row blocks the add only if a
        /// REGISTRATION row shares its identification number. A record of any TYPE blocks it, and
        /// the error names that type.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            //ตรวจสอบว่ามีข้อมูลการจำหน่ายแล้วหรือยัง
            var except = from exc in connection.EXCEPTIONALs
                         join regist in connection.REGISTRATIONs on exc.IDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER
                         where exc.IDENTIFICATIONNUMBER == idcard
                         select new { exc, regist };

            if(except.FirstOrDefault() != null)
            {
                Dialogs.Error("มีข้อมูลการจำหน่ายแล้ว : " + Common.checkEXCL(except.FirstOrDefault().exc.TYPE), "ผิดพลาด");
                return;
            }

            REGISTRATION re = (from regist in connection.REGISTRATIONs
                         where regist.IDENTIFICATIONNUMBER == idcard
                         select regist).FirstOrDefault();
            if(re != null)
            {
                txtName.Text = re.FIRSTNAME;
                txtLastname.Text = re.LASTNAME;
                // SALUTATION is stored as text holding a numeric key. It is parsed, kept in the
                // shared Common.bindCombobox.exSalutation, and then used to select the combo item.
                Common.bindCombobox.exSalutation = long.Parse(re.SALUTATION);
                cboSalutation.SelectedValue = Common.bindCombobox.exSalutation;
            }
        }

        /// <summary>
        /// The checks run in order, and the first one that fails shows its message and stops.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (txtBookNumber.Text == "")
            {
                Dialogs.Error("กรุณากรอกเลขที่หนังสือ", "ผิดพลาด");
                return;
            }
            if (txtTitle.Text == "")
            {
                Dialogs.Error("กรุณากรอกชื่อหนังสือ", "ผิดพลาด");
                return;
            }
            // idcard keeps the last 13 digits typed, even after the box is cleared or edited, so the
            // box must still show that number.
            if (idcard == null || txtIDCardNo.Text != Common.format_id(idcard))
            {
                Dialogs.Error("กรุณากรอกเลขประจำตัวประชาชน", "ผิดพลาด");
                return;
            }
            if (cboSalutation.SelectedValue == null)
            {
                Dialogs.Error("กรุณาเลือกคำนำหน้า", "ผิดพลาด");
                return;
            }
            if (txtName.Text == "")
            {
                Dialogs.Error("กรุณากรอกชื่อ", "ผิดพลาด");
                return;
            }
            if (txtLastname.Text == "")
            {
                Dialogs.Error("กรุณากรอกนามสกุล", "ผิดพลาด");
                return;
            }

            try
            {
                // FirstOrDefault returns 0 on an empty table, so the first IDX is 1. If the
                // highest IDX is 41, the next is 42. Going through int.Parse limits IDX to the int
                // range; a larger value throws and lands in the catch below.
                long idx = (from getIDX in connection.EXCEPTIONALs
                            orderby getIDX.IDX descending
                            select getIDX.IDX).FirstOrDefault();
                idx = int.Parse(idx.ToString()) + 1;
                EXCEPTIONAL exa = new EXCEPTIONAL();
                exa.IDENTIFICATIONNUMBER = idcard;
                exa.TYPE = Constants.CL_27_4;
                exa.PK14 = "";
                // Parsing the short date string drops the time part, so the stored value is
                // midnight of that day.
                exa.CREATEDATE = DateTime.Parse(DateTime.Now.ToShortDateString());
                exa.BOOKNUMBER = txtBookNumber.Text;
                exa.BOOKDATE = DateTime.Parse(dtpBook.Value.ToShortDateString());
                exa.BOOKTITLE = txtTitle.Text;
                exa.IDX = idx;
                connection.Add(exa);
                connection.SaveChanges();

                Dialogs.SaveComplete("จำหน่ายมาตรา 27(4)");
                loadGrid(); 

                // The book number, title and date are not cleared, so they carry over to the next
                // entry.
                txtName.Text = "";
                txtLastname.Text = "";
                txtIDCardNo.Text = "";
                cboSalutation.SelectedIndex = 0;

                Common.KEEPLOG("จำหน่ายมาตรา 27(4)", "เพิ่มการจำหน่ายมาตรา 27(4)");
            }
            catch (System.Exception)
            {
                // One message covers any failure in the IDX query, parsing or SaveChanges.
                Dialogs.Error("ไม่สารถเพิ่มผู้ใช้งานได้", "ผิดพลาด");
            }
        }

        private void stxtIDCardNo_TextChanged(object sender, EventArgs e)
        {
            // Setting Text raises TextChanged again. The handler only acts a second time if the
            // formatted text is also exactly 13 characters long.
            if (stxtIDCardNo.Text.Length == 13)
            {
                sidcard = stxtIDCardNo.Text;
                 stxtIDCardNo.Text = Common.format_id(stxtIDCardNo.Text);
            }
        }

        private void txtIDCardNo_TextChanged(object sender, EventArgs e)
        {
            // The same capture feeds idcard, which btnSearch_Click and btnAdd_Click read.
            if (txtIDCardNo.Text.Length == 13)
            {
                idcard = txtIDCardNo.Text;
                 txtIDCardNo.Text = Common.format_id(txtIDCardNo.Text);
            }
        }

        /// <summary>
        /// Each deletion is saved on its own, so rows deleted before a failure stay deleted. A
        /// failure returns early, skipping the success message and the grid reload.
        /// </summary>
        private void sbtnDelete_Click(object sender, EventArgs e)
        {
            if (Dialogs.SaveConfirm("ลบข้อมูลจำหน่ายมาตรา27(4)") == System.Windows.Forms.DialogResult.No)
            {
                return;
            }

            // A row counts as selected when its check-box cell (column 0) holds true. Column 5 is
            // the IDCARD field.
            for (int x = 0; x <= radGridView2.Rows.Count - 1; x++)
            {
                if (Convert.ToBoolean(radGridView2.Rows[x].Cells[0].Value))
                {
                    string setidx = radGridView2.Rows[x].Cells[5].Value.ToString();
                    // Matching is by identification number alone, so the first EXCEPTIONAL row for
                    // that number is removed.
                    EXCEPTIONAL ex = (from sta in connection.EXCEPTIONALs where sta.IDENTIFICATIONNUMBER.ToString() == setidx select sta).FirstOrDefault();
                    if (ex != null)
                    {
                        try
                        {
                            connection.Delete(ex);
                            connection.SaveChanges();
                            Common.KEEPLOG("จำหน่ายมาตรา27(4)", "ลบข้อมูลจำหน่ายมาตรา27(4)");
                        }
                        catch (System.Exception)
                        {
                            Dialogs.ErrorSave("ไม่สามารถลบข้อมูลจำหน่ายมาตรา27(4)");
                            return;
                        }
                    }
                }
            }
            // The success message appears even when no row was checked.
            Dialogs.SaveComplete("การลบข้อมูลจำหน่ายมาตรา27(4)");
            loadGrid2();
        }

        private void searchProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 and -1 (no selection) are skipped, leaving the amphur list as it was.
            // SelectedValue must be a boxed long for the cast to succeed.
            if (searchProvince.SelectedIndex > 0)
            {
                Common.GetAmpho(connection, searchAmphur, (long)searchProvince.SelectedValue);
            }
        }

        private void searchAmphur_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same rule for the tambon list, keyed by the selected amphur's value.
            if (searchAmphur.SelectedIndex > 0)
            {
                Common.GetTambon(connection, searchTambon, (long)searchAmphur.SelectedValue);
            }
        }


    }
}
