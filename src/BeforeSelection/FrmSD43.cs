/*
 * A Telerik WinForms screen that lists people selected on a chosen date and hands out running SD43
 * numbers that are grouped into books. The date picker stores the date as text in dateeF, and the
 * queries parse it back. The province and amphur combos fill amphor, aAmphor and tambonn, and the
 * list loaders read them. The grid shows the list in pages of seven. The paging buttons read each
 * row's running position to pick the next slice. newID computes the next number, and checkNewBook
 * then asks for a new book number whenever that number starts a new hundred.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Sysaza.Client.WinApp.General;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using Telerik.WinControls.Data;
using Telerik.OpenAccess;
using System.Transactions;





namespace Sysaza.Client.WinApp.BeforeSelection
{
    public partial class FrmSD43 : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Rebuilds userListSe from scratch for the chosen person type, selection date and census
        /// district, so calling it again never duplicates rows.
        /// </summary>
        private void loadGridSelectAmphor()
        {
            userListSe.Clear();

            // The sort by SD16NO fixes the order, and the running count below depends on that
            // order.
            var query = (from ss in connection.REGISTRATIONs
                         join sc in connection.SELECTIONs on ss.IDENTIFICATIONNUMBER equals sc.IDENTIFICATIONNUMBER 

                         where
                         sc.PERSONTYPE == radComboBox2.SelectedValue.ToString()
                         && sc.SELECTIONDATE.Value == DateTime.Parse(dateeF)
                         && ss.CENSUSDISTRICT == amphor 
                         orderby sc.SD16NO
                         select new { ss, sc }).ToList();
            if (query == null)
                return;

            int count = 0;
            foreach (var item in query)
            {
                count += 1;
                rptSD16Entity acc = new rptSD16Entity();
                acc.No = item.sc.SD16NO.ToString();
                acc.IDENTIFICATIONNUMBER = item.sc.IDENTIFICATIONNUMBER.ToString();
                acc.Firstname = item.ss.FIRSTNAME + "  " + item.ss.LASTNAME;
                // Age holds the 1-based position in this sorted list, not an age. The paging
                // handlers read this position back from the grid, so it must stay sequential.
                acc.Age = count.ToString();
                // This runs one lookup query per row, matching the type id against PERSONTYPE as
                // text; if no type matches, Type is null.
                acc.Type = (from s in connection.SELECTION_ACCTYPEs where s.ACCTYPE_ID.ToString() == item.sc.PERSONTYPE.ToString() select s.ACCTYPE_NAME).FirstOrDefault();

                if (item.sc.NOTED == null)
                {
                    acc.Mark = "";
                }
                else
                {
                    acc.Mark = item.sc.NOTED;
                }

                // An exceptional record for the same identification number overrides the note
                // taken from NOTED. Only the two listed types change it; any other type keeps the
                // note.
                var rs = (from ss in connection.EXCEPTIONALs
                          join ex in connection.SELECTIONs on ss.IDENTIFICATIONNUMBER equals ex.IDENTIFICATIONNUMBER

                          where
                          ss.IDENTIFICATIONNUMBER == item.sc.IDENTIFICATIONNUMBER
                          select new { ss, ex }).FirstOrDefault();

                if (rs != null)
                {
                    if (rs.ss.TYPE == "DEATH")
                    {
                        acc.Mark = "จำหน่ายตาย";
                    }
                    else if (rs.ss.TYPE == Constant.Constants.CL_27_2)
                    {
                        acc.Mark = "ผ่อนผัน นักเรียนต่างประเทศ";
                    }


                }

                // A person with no SD43 number yet gets an empty home-number column instead of the
                // text of a null.
                if ((item.sc.SD43NO) == null)
                {
                    acc.CENSUSHOMENO = "";
                }
                else
                {
                    acc.CENSUSHOMENO = item.sc.SD43NO.ToString();
                }

                userListSe.Add(acc);

                // add a rptSD16Entity to the list
            }

            radGridView2.DataSource = userListSe;
            // Only the first seven rows are shown; btnNext and btnPrev page through the rest, so
            // Next is enabled only when there is a second page.
            radGridView2.DataSource = userListSe.Take(7);
            btnPrev.Enabled = false;
            btnNext.Enabled = userListSe.Count > 7;

        }
        /// <summary>
        /// Remembers the value in the second cell of the clicked row in both idCardNo and IDcard.
        /// </summary>
        private void radGridView2_CellClick(object sender, GridViewCellEventArgs e)
        {
            idCardNo = e.Row.Cells[1].Value.ToString();
            IDcard = idCardNo;

        }

        /// <summary>
        /// After the child form closes, the grid is reloaded with the loader that matches the
        /// person type. Types "3" and "4" use the sub-district list; every other type uses the
        /// district list.
        /// </summary>
        private void opn_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (radComboBox2.SelectedValue.ToString() == "3" || radComboBox2.SelectedValue.ToString() == "4")
            {
                loadGridSelectACC();
            }
            else
            {
                loadGridSelectAmphor();


            }
        }

        private void radComboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void radComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is skipped, so the first entry never loads amphurs. Note that aAmphor
            // receives the province value.
            if (cboProvince.SelectedIndex > 0)
            {
                Common.GetAmpho(connection, cboAmphur, (long)cboProvince.SelectedValue);
                cboAmphur.SelectedValue = Common.Profiles.DistrictId;
                aAmphor = cboProvince.SelectedValue.ToString();

            }
        }

        private void radComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Picking a sub-district reloads the list through loadGridSelectACC, which reads the
        /// stored tambonn.
        /// </summary>
        private void radComboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            tambonn = cboTambon.SelectedValue.ToString();
            loadGridSelectACC();

        }

        private void radButton3_Click(object sender, EventArgs e)
        {
            // Forward paging uses the running position in the seventh cell of the last visible row
            // as the skip count. For example, if rows 1–7 are shown, the last row holds 7, so
            // Skip(7).Take(7) shows rows 8–14.
            radGridView2.DataSource = userListSe.Skip(Convert.ToInt32(radGridView2.Rows[radGridView2.Rows.Count - 1].Cells[6].Value)).Take(7).ToList();
            // This check reads the newly bound page. Next is disabled once the last row's position
            // equals the list count, for example 14 of 14.
            if (Convert.ToInt32(radGridView2.Rows[radGridView2.Rows.Count - 1].Cells[6].Value) == userListSe.Count)
            {
                btnNext.Enabled = false;
                btnPrev.Enabled = true;
            }
            else
            {
                btnNext.Enabled = true;
                btnPrev.Enabled = true;
            }
        }
        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            // The date is kept as a short-date string, and the queries turn it back into a date
            // with DateTime.Parse under the same culture.
            dateeF = this.dateTimePicker1.Value.ToShortDateString();

            if (cboAmphur.SelectedIndex > 0)
            {
                amphor = cboAmphur.SelectedValue.ToString();
                Sysaza.Client.WinApp.General.mCommon.BindTambonSearch(connection, cboTambon, cboAmphur.SelectedValue.ToString(), dateeF);
            }
        }
        private void radButton4_Click(object sender, EventArgs e)
        {
            // Backward paging subtracts 8 from the first visible position. For example, if the
            // page starts at row 8, Skip(0) brings back rows 1–7; if it starts at 15, Skip(7)
            // brings back rows 8–14.
            radGridView2.DataSource = userListSe.Skip(Convert.ToInt32(radGridView2.Rows[0].Cells[6].Value.ToString()) - 8).Take(7).ToList();
            // Prev is disabled once the first row shown is position 1.
            if (Convert.ToInt32(radGridView2.Rows[0].Cells[6].Value) == 1)
            {
                btnPrev.Enabled = false;
                btnNext.Enabled = true;
            }
            else
            {
                btnNext.Enabled = true;
                btnPrev.Enabled = true;
            }
        }
        private void newID()
        {
            var query = from ss in connection.SELECTIONs
                        join regist in connection.REGISTRATIONs on ss.IDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER
                        where ss.SELECTIONDATE.Value == DateTime.Parse(dateeF)
                        select new { ss, regist };

            // Max over the rows for the date returns null when none have an SD43 number, so
            // numbering starts at 1. Otherwise it continues from the highest number, for example
            // 100 gives 101.
            var max = query.Max(row => row.ss.SD43NO);
            if (max == null)
            {
                sd43No = "1";
            }
            else
            {
                sd43No = int.Parse(max.ToString()) + 1 + "";
            }
            checkNewBook();
        }

        /// <summary>
        /// The error is shown only when both aAmphor and amphor are null; either one is enough to
        /// print.
        /// </summary>
        private void button13_Click(object sender, EventArgs e)
        {

            if (aAmphor == null && amphor == null)
            {
                Dialogs.Error("กรุณาเลือกจังหวัดและอำเภอก่อนจัดเรียง", "แจ้งเตือน");
            }
            else
            {
                printReport();
            }

        }
        private void checkNewBook()
        {
            // no43 keeps the number newID computed.
            no43 = int.Parse(sd43No);
            // A dialog for a new book number opens only at 101, 201 and so on up to 901, the first
            // number of each hundred. Numbers from 1 to 100 and from 1001 up open no dialog.
            if (int.Parse(sd43No) == 101)
            {
                FrmBookNoSD43 selectBookNo = new FrmBookNoSD43(dateeF);
                selectBookNo.FormClosed += new FormClosedEventHandler(opn11_FormClosed);
                // ShowDialog blocks until the dialog closes, so opn11_FormClosed has already
                // refreshed lem before bookNo copies it.
                selectBookNo.ShowDialog();
                bookNo = lem;

            }
            if (int.Parse(sd43No) == 201)
            {
                FrmBookNoSD43 selectBookNo = new FrmBookNoSD43(dateeF);
                selectBookNo.FormClosed += new FormClosedEventHandler(opn11_FormClosed);
                selectBookNo.ShowDialog();
                bookNo = lem;

            }
            if (int.Parse(sd43No) == 301)
            {
                FrmBookNoSD43 selectBookNo = new FrmBookNoSD43(dateeF);
                selectBookNo.FormClosed += new FormClosedEventHandler(opn11_FormClosed);
                selectBookNo.ShowDialog();
                bookNo = lem;

            }
            if (int.Parse(sd43No) == 401)
            {
                FrmBookNoSD43 selectBookNo = new FrmBookNoSD43(dateeF);
                selectBookNo.FormClosed += new FormClosedEventHandler(opn11_FormClosed);
                selectBookNo.ShowDialog();
                bookNo = lem;

            }
            if (int.Parse(sd43No) == 501)
            {
                FrmBookNoSD43 selectBookNo = new FrmBookNoSD43(dateeF);
                selectBookNo.FormClosed += new FormClosedEventHandler(opn11_FormClosed);
                selectBookNo.ShowDialog();
                bookNo = lem;

            }
            if (int.Parse(sd43No) == 601)
            {
                FrmBookNoSD43 selectBookNo = new FrmBookNoSD43(dateeF);
                selectBookNo.FormClosed += new FormClosedEventHandler(opn11_FormClosed);
                selectBookNo.ShowDialog();
                bookNo = lem;

            }
            if (int.Parse(sd43No) == 701)
            {
                FrmBookNoSD43 selectBookNo = new FrmBookNoSD43(dateeF);
                selectBookNo.FormClosed += new FormClosedEventHandler(opn11_FormClosed);
                selectBookNo.ShowDialog();
                bookNo = lem;

            }
            if (int.Parse(sd43No) == 801)
            {
                FrmBookNoSD43 selectBookNo = new FrmBookNoSD43(dateeF);
                selectBookNo.FormClosed += new FormClosedEventHandler(opn11_FormClosed);
                selectBookNo.ShowDialog();
                bookNo = lem;

            }
            if (int.Parse(sd43No) == 901)
            {
                FrmBookNoSD43 selectBookNo = new FrmBookNoSD43(dateeF);
                selectBookNo.FormClosed += new FormClosedEventHandler(opn11_FormClosed);
                selectBookNo.ShowDialog();
                bookNo = lem;

            }

        }

        private void opn11_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Reads the first book number stored for the selected date.
            var ss = (from bo43 in connection.SELECTION_BOOK43
                      where bo43.SELECTIONDATE.Value == DateTime.Parse(dateeF)
                      select bo43.BOOKNO43).FirstOrDefault();

            // If no book row exists, lem keeps its earlier value, so bookNo may carry a number
            // from a previous book.
            if (ss == null)
                return;
            lem = int.Parse(ss.ToString()); 
        }
    }
}
