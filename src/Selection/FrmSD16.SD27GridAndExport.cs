/*
 * Builds and shows a grid of people registered in the chosen subdistrict who reach 21 in the year
 * of datee and have no SELECTIONs row, labelling each with their open exception. It counts them in
 * countSd27. Radio buttons choose between list modes and reload the grids, and the team combo
 * rebinds the subdistrict list. A button copies radGridView2 into a new Excel workbook.
 */
using System;
using System.Windows.Forms;
using Sysaza.Client.WinApp.General;
using Telerik.WinControls.UI;
using System.Linq;

namespace Sysaza.Client.WinApp.Selection
{
    public partial class FrmSD16 : Telerik.WinControls.UI.RadForm
    {
        private void loadGridSD27NoPack()
        {
            // userListSe is shared state reused on every load, so it is emptied first to keep rows
            // from an earlier subdistrict or mode out of the grid.
            userListSe.Clear();
            // The target birth year is 21 years before the year of datee, as a string, because the
            // query compares years as text; with datee in 2024, y is "2003".
            string y = (DateTime.Parse(datee).Year-21).ToString();
                var list = (from ss in clientApp.REGISTRATIONs
                            join sd1 in clientApp.SD1 on ss.IDENTIFICATIONNUMBER equals sd1.REGISTRATIONID
                            where ss.CENSUSSUBDISTRICT == cboTamboon.SelectedValue.ToString() &&
                            (ss.BIRTHDATE.Value.Year.ToString()) == (y) 
                            orderby sd1.RUNNINGNO
                            select new
                            {
                                ss,
                                sd1
                            }
                       ).ToList();
            if (list == null) return;
            chk = 0;
            foreach (var item in list)
            {
                // The lookup checks whether the person already has a SELECTIONs row; only people
                // with none are counted and listed.
                var sds = clientApp.SELECTIONs.Where(sd => sd.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER).Select(sd => sd.IDENTIFICATIONNUMBER).FirstOrDefault();
                if (sds == null)
                {                                                                 
                    // Only an exception with no ENDDATE counts, and just its first two TYPE
                    // characters are kept to pick the label branch below.
                    var ex = clientApp.EXCEPTIONALs.Where(ee => ee.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER && ee.ENDDATE == null).Select(ee => ee.TYPE.Substring(0, 2)).FirstOrDefault();
                    // chk rises once per listed person, so it always matches the number of rows
                    // added to userListSe.
                    chk += 1;
                    var userObj = new Sysaza.Client.WinApp.General.SelectionAllClass();
                    if (ex != null)
                    {
                        if (ex == "DE")
                        {
                            userObj.PersonType = "ตาย";
                        }
                        else if (ex == "ST")
                        {
                            userObj.PersonType = "เข้ากองประจำการ";
                        }
                        else
                        {
                            // This lookup uses the same open exception (no ENDDATE) as ex and
                            // takes its full TYPE.
                            var ad = clientApp.EXCEPTIONALs.Where(ee => ee.IDENTIFICATIONNUMBER == item.sd1.REGISTRATIONID && ee.ENDDATE == null).Select(ee => ee.TYPE).FirstOrDefault().ToString();
                            if (ad == "MOVE")
                            {
                                userObj.PersonType = "ย้ายภูมิลำเนาฯ";
                            }
                            else
                            {
                                // For a TYPE such as "AB-12-3", section is "12" and clause is "3",
                                // so the label ends in "ตามม. 12(3)" after the description looked
                                // up by the two-letter code.
                                var section = ad.Substring(3, 2);
                                var clause = ad.Substring(6, 1);
                                userObj.PersonType = clientApp.MS_EXCEPTIONTYPEs.Where(ee => ee.EXCEPTIONTYPEID == ex).Select(ee => ee.EXCEPTIONDESCRIPTION).FirstOrDefault() + " ตามม. " + section + "(" + clause + ")" + "\n";
                            }
                        }
                    }
                    else
                    {
                        // A person with no open exception gets "-" rather than an empty label.
                        userObj.PersonType = "-";
                    }
                    userObj.ID = item.sd1.RUNNINGNO.ToString();
                    userObj.IdCardNo = item.sd1.REGISTRATIONID.ToString();
                    // Two spaces separate first and last name in the shown name.
                    userObj.FirstName = item.ss.FIRSTNAME + "  " + item.ss.LASTNAME;
                    userListSe.Add(userObj);
                }
            }
            this.radGridView1.DataSource = userListSe;
            this.countSd27.Text = chk.ToString();
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            this.btnPrev.Hide();
            this.btnNext.Hide();
            // The grid is unbound before reloading; no-pack mode hides the paging buttons.
            this.radGridView1.DataSource = "";
            loadGridSD27NoPack();
        }

        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            this.radB_Next.Hide();
            this.radB_Prev.Hide();
            this.radGridView2.DataSource = "";
            loadGridSD16NoPack();
        }

        /// <summary>
        /// Pack mode shows the paging buttons, unlike the no-pack handler above, and refreshes the
        /// emptied grid before loading by pack.
        /// </summary>
        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            this.radB_Next.Show();
            this.radB_Prev.Show();
            this.radGridView2.DataSource = "";
            this.radGridView2.Refresh();
            loadGridSD16ByPack();
        }

        private void radComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only texts of one to seven characters are looked up as team names; other texts leave
            // idTeam unchanged.
            if ((this.radComboBox1.Text.Length <= 7) && (this.radComboBox1.Text.Length != 0))
            {
                // The team must match both the name and a SELECTIONYEAR equal to the parsed datee.
                var teamId = connection.SELECTION_TEAMs.Where(ss => ss.NAMETEAMSELECTION == this.radComboBox1.Text && ss.SELECTIONYEAR == DateTime.Parse(datee)).Select(ss => ss.IDTEAMSELECTION).FirstOrDefault();
                idTeam = teamId.ToString();
            }
            // The subdistrict list is rebound only when a district past the first entry is
            // selected, using the current idTeam.
            if (this.cboAmphur.SelectedIndex > 0)
            {
                mCommon.BindTambonSearch2(clientApp, cboTamboon, cboAmphur.SelectedValue.ToString(),datee,idTeam);
            }
        }

        private void button6_Click(object sender, EventArgs e)
        {
            Microsoft.Office.Interop.Excel._Application app = new Microsoft.Office.Interop.Excel.Application();
            Microsoft.Office.Interop.Excel._Workbook workbook = app.Workbooks.Add(Type.Missing);
            Microsoft.Office.Interop.Excel._Worksheet worksheet = null;
            // Excel is made visible before filling, so the user sees cells appear.
            app.Visible = true;
            worksheet = workbook.Sheets["Sheet1"];
            worksheet = workbook.ActiveSheet;
            worksheet.Name = "Exported from gridview";

            // Excel cells are 1-based, so column i takes the header of grid column i-1.
            for (int i = 1; i < radGridView2.Columns.Count + 1; i++)
            {
                worksheet.Cells[1, i] = radGridView2.Columns[i - 1].HeaderText;
            }

            for (int i = 0; i < radGridView2.Rows.Count; i++)
            {
                for (int j = 0; j < radGridView2.Columns.Count; j++)
                {
                    // Data starts on row 2 beneath the header row, and each value is written as
                    // text.
                    worksheet.Cells[i + 2, j + 1] = Convert.ToString(radGridView2.Rows[i].Cells[j].Value);
                }
            }
        
            // The workbook is saved with exclusive access before Excel is closed.
            workbook.SaveAs("c:\\output.xls", Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlExclusive, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            app.Quit();
        }
    }
}
