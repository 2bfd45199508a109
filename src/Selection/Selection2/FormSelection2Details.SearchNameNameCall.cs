/*
 * Searches registered people by first name for one sub-district, person type and selection date,
 * and fills a paged grid with the matches. For each match it reads the person's call record, their
 * first mark record and their attendance flag into a SelectionAllClass row added to the shared
 * userList. The grid then shows the first seven rows, and the paging buttons, the page label and
 * the read-only state of the first column are set from the results.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using CrystalDecisions.Shared;
using Sysaza;
using System.Drawing;
using Telerik.WinControls;
using System.Linq;
using Sysaza.Client.WinApp.General;
using Sysaza.Client.WinApp.Registration.ReportEntity;

using ProgressBar = System.Windows.Forms.ProgressBar;
using Button = System.Windows.Forms.Button;
using Telerik.WinControls.Primitives;
using Application = System.Windows.Forms.Application;
using DataSet = System.Data.DataSet;
using DataTable = System.Data.DataTable;

namespace Sysaza.Client.WinApp.Selection.Selection2 {
    public partial class FormSelection2Details : RadForm {
        void searchName_NameCall()
        {
            MyConnection db = new MyConnection();

            // Clearing first keeps a repeated search from appending to earlier results.
            userList.Clear();
            exxType = cboAccountType.SelectedValue.ToString();

            // When the account type is "0", nothing is queried: userList stays empty, but the grid
            // keeps whatever it showed before.
            if (exxType != "0")
            {
                var query = from sss in db.SELECTIONs join regist in db.REGISTRATIONs on sss.IDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER
                            where regist.FIRSTNAME.Contains(""+"" + sName + "" + "") && regist.CENSUSSUBDISTRICT == cboTamBom && sss.PERSONTYPE == cboAccountType.SelectedValue.ToString() && sss.SELECTIONDATE.Value == DateTime.Parse(dateP2)
                            orderby sss.SD16NO
                            select new { sss, regist };

                string flagC;
                SelectionAllClass sl;

                // runno counts only rows that have a matching call record, while countNum is the
                // 1-based position of every row. For example, rows A (called), B (not called) and
                // C (called) get Age 1, 0, 2 and runningID 1, 2, 3.
                runno = 0;

                countNum = 1;
                foreach (var item in query.ToList())
                {
                    sl = new SelectionAllClass();
                    // This runs a second query for every result row, checking the same person,
                    // type and date for COMEFLAG 89 and a CALLNAME equal to call.
                    var findSelect = (from sssr in db.SELECTIONs
                                      where (sssr.IDENTIFICATIONNUMBER == item.sss.IDENTIFICATIONNUMBER)
                                              && sssr.PERSONTYPE == cboAccountType.SelectedValue.ToString() && sssr.SELECTIONDATE.Value == DateTime.Parse(dateP2)
                                              && sssr.COMEFLAG == 89 && sssr.CALLNAME.ToString() == call

                                      orderby sssr.SD16NO
                                      select new { sssr }).FirstOrDefault();

                    // Set วาดตัวเลขหน้าแรกเมื่อเอาขึ้นมาแสดง
                    if (findSelect != null)
                    {
                        runno++;
                        sl.Age = runno;
                    }
                    else
                    {
                        sl.Age = 0;
                    }
                 
                    sl.NOsd43 = item.sss.SD43NO == null ? "" : item.sss.SD43NO.ToString();

                    sl.NoSD16 = item.sss.SD16NO.ToString();
                    sl.ID = item.sss.IDENTIFICATIONNUMBER.ToString();
                    sl.FirstName = item.regist.FIRSTNAME + "  " + item.regist.LASTNAME;
                    sl.PersonType = item.sss.PERSONTYPE;
                    sl.IdCardNo = item.sss.CLASSIFY;
                    sl.Size = item.sss.NOTED;
                    sl.runningID = countNum;
                    sl.Height = item.sss.HEIGHT == null ? "" : item.sss.HEIGHT.ToString();
                    // The chest value is written as "out/in". Only the out value is checked for
                    // null.
                    sl.cheat = item.sss.CHESTBREATHOUT == null ? "" : item.sss.CHESTBREATHOUT + "/" + item.sss.CHESTBREATHIN;
                    // If no mark record exists, LastName stays empty. Otherwise it takes the
                    // selection remark, and only when that is null does it use the first mark date
                    // formatted as "d MMM yy".
                    var findS2 = (from ss in db.MARKs where ss.IDENTIFICATION == item.sss.IDENTIFICATIONNUMBER select ss.DATEMARK.ToString()).FirstOrDefault();
                    if (findS2 == null)
                    {
                        sl.LastName = "";
                    }
                    else
                    {
                        if (item.sss.SELECTIONREMARK == null)
                        {
                            sl.LastName = db.MARKs.Where(ss => ss.IDENTIFICATION == item.sss.IDENTIFICATIONNUMBER).Select(ss => ss.DATEMARK).FirstOrDefault().Value.ToString("d MMM yy");
                        }
                        else
                        {
                            sl.LastName = item.sss.SELECTIONREMARK.ToString();
                        }
                    }
                    if (item.sss.NOTED == null)
                    {
                        sl.Noted = "";
                    }
                    else
                    {
                        sl.Noted = item.sss.NOTED;
                    }
                    flagC = item.sss.COMEFLAG.ToString();
                    if (flagC == null)
                    {
                        sl.Flag = "";
                    }
                    else
                    {
                        // Only "Y" (came) and "T" (absent) are mapped to text. Any other flag
                        // leaves Flag unchanged.
                        if (flagC == "Y")
                        {
                            sl.Flag = "มา";
                        }
                        else if (flagC == "T")
                        {
                            sl.Flag = "ขาด";
                        }
                    }

                    countNum++;
                    userList.Add(sl);
                }

                // Only the first seven rows are bound, and the page label is reset to 1.
                GridMain.DataSource = userList.Take(7);
                radLabel14.Text = "1";

                // With seven rows or fewer, the button states are not touched here and keep their
                // previous values.
                if (userList.Count > 7)
                {
                    btnNext.Enabled = true;
                    btnPrev.Enabled = false;
                }

                // This loop covers only the rows bound on the first page. Cell 7 is read as the
                // identification number, and cell 0 is locked when any selection record for that
                // person has a non-null CLASSIFY.
                for (int idg = 0; idg < GridMain.Rows.Count; idg++)
                {

                    string id = GridMain.Rows[idg].Cells[7].Value.ToString();
                    var FirstD = (from ex in db.SELECTIONs where ex.CLASSIFY != null && ex.IDENTIFICATIONNUMBER == id select ex).FirstOrDefault();
                    if (FirstD != null)
                    {
                        GridMain.Rows[idg].Cells[0].ReadOnly = true;
                    }
                }


            }
        }
    }
}
