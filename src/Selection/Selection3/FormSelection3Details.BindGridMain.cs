/*
 * Builds the rows of the main grid from selection and registration records when an account type
 * other than "0" is chosen. Matching records are filtered by subdistrict, person type and
 * selection date, and each one is turned into a SelectionAllClass row using further lookups in
 * SELECTIONs and MARKs. The rows are collected in userList and the first seven are bound to
 * GridMain. Rows whose identification already has a recorded height then get a read-only first
 * cell. The fields cboTamBom, dateP2 and call must be set before the call, because the queries
 * read them.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;

namespace Sysaza.Client.WinApp.Selection.Selection3
{
    public partial class FormSelection3Details : Telerik.WinControls.UI.RadForm
    {
        private void BindGridMain()
        {
            // Clearing first makes each call rebuild the list rather than add to the rows of an
            // earlier call.
            userList.Clear();
            exxType = cboAccountType.SelectedValue.ToString();
            // With "0" selected the list stays empty and the grid, label and buttons are left as
            // they were.
            if (exxType != "0")
            {
                var EtrialAdd = from ss in clientApp.SELECTIONs
                                join regist in clientApp.REGISTRATIONs
                                     on ss.IDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER
                                select new { ss, regist };

                // Sorting by SD16NO sets the row order, so it also sets the Index and Age numbers
                // given out below.
                var AdInsert = (from ex in EtrialAdd
                                where ex.regist.CENSUSSUBDISTRICT == cboTamBom
                                where ex.ss.PERSONTYPE == cboAccountType.SelectedValue.ToString()
                                where ex.ss.SELECTIONDATE == DateTime.Parse(dateP2)
                                select new { ex.ss, ex.regist }).OrderBy(h => h.ss.SD16NO).Select(h => new { h.ss, h.regist }).ToList();

                // runno counts only rows that pass the Exam check, while b numbers every row. For
                // three rows where only the first and third pass, Age becomes 1, 0, 2 and Index
                // becomes 1, 2, 3.
                runno = 0;
                int b = 1;

                foreach (var item in AdInsert)
                {
                    Client.WinApp.General.SelectionAllClass dt = new Client.WinApp.General.SelectionAllClass();
                    // Only whether a match exists is used: classify "1" on the same date, person
                    // type and call name.
                    var Exam = (from ex in clientApp.SELECTIONs
                                where ex.CLASSIFY == "1"
                                where ex.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER
                                where ex.PERSONTYPE == cboAccountType.SelectedValue.ToString()
                                where ex.SELECTIONDATE == DateTime.Parse(dateP2)
                                where ex.CALLNAME.ToString() == call
                                select new { ex }).OrderBy(h => h.ex.SD16NO).Select(h => new { Mexer = new { h.ex } }).FirstOrDefault();
                    if (Exam != null)
                    {
                        runno++;
                        dt.Age = runno;
                    }
                    else
                    {
                        dt.Age = 0;
                    }
                    dt.NoSD16 = item.ss.SD16NO.ToString();
                    dt.ID = item.ss.IDENTIFICATIONNUMBER.ToString();
                    dt.FirstName = item.regist.FIRSTNAME + "  " + item.regist.LASTNAME;
                    dt.PersonType = item.ss.PERSONTYPE;
                    dt.IdCardNo = item.ss.CLASSIFY;
                    dt.Index = b;
                    if (item.ss.HEIGHT == null)
                    {
                        dt.Height = "";
                    }else
                    {
                        dt.Height = item.ss.HEIGHT.ToString();
                    }
                   
                    // Chest is shown as the out value, a slash, then the in value, and is left
                    // empty when the out value is null.
                    if (item.ss.CHESTBREATHOUT == null)
                        dt.cheat = "";
                    else
                        dt.cheat = item.ss.CHESTBREATHOUT + "/" + item.ss.CHESTBREATHIN;
                    if (item.ss.SD43NO == null)
                        dt.NOsd43 = "";
                    else
                        dt.NOsd43 = item.ss.SD43NO.ToString();
                    
                    // The first query only tests whether a mark date exists. The second reads that
                    // same first mark and formats it as day, short month and two-digit year.
                    var DTick = (from ss in clientApp.MARKs 
                                where ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER
                                select ss.DATEMARK.ToString()).FirstOrDefault();
                    if (string.IsNullOrEmpty(DTick))
                        dt.LastName = "";
                    else
                        dt.LastName = (from ss in clientApp.MARKs where ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER select ss.DATEMARK).FirstOrDefault().Value.ToString("d MMM yy");
                    // This reads the first selection row for the identification on any date, not
                    // only the chosen one. Values other than "Y", "N" or null leave Flag unset.
                    var Flags = (from ss in clientApp.SELECTIONs
                                where ss.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER
                                select ss.COMEFLAG.ToString()).FirstOrDefault();
                    dt.Size = item.ss.NOTED;
                    if (Flags == null)
                    {
                        dt.Flag = "";
                    }
                    else
                    {
                        if (Flags == "Y")
                        {
                            dt.Flag = "มา";
                        }
                        else if(Flags=="N")
                        {
                            dt.Flag = "ขาด";
                        }
                    }
                             
                    b++;
                    userList.Add(dt);
                }
                // Only seven rows are shown and the page label is reset to 1. With seven or fewer
                // rows the paging buttons keep their earlier state.
                var Limit = userList.Take(7).ToList();
                GridMain.DataSource = Limit;
                radLabel14.Text = "1";
                if (userList.Count > 7)
                {
                    btnNext.Enabled = true;
                    btnPrev.Enabled = false;

                }
               

                for (int i = 0; i < GridMain.Rows.Count; i++)
                {
                    // Cell 9 is read as the row's identification number and used to look for a
                    // selection row with a height.
                    string id = GridMain.Rows[i].Cells[9].Value.ToString();
                    var Exx = (from ex in clientApp.SELECTIONs
                               where ex.HEIGHT != null
                               where ex.IDENTIFICATIONNUMBER == id
                               select ex).FirstOrDefault();
                    if (Exx != null)
                    {
                        GridMain.Rows[i].Cells[0].ReadOnly = true;
                    }
                }
            }

        }
    }
}
