/*
 * Fills the main grid with selection records for one census district, person type and selection
 * date, sorted by SD16NO, building one SelectionAllClass per record into the shared userList. Each
 * record is enriched from further MARKs and SELECTIONs lookups on the same connection. Only the
 * first seven entries are bound, and the next/previous buttons are set for paging through the
 * rest. After binding, the first cell of each shown row is made read-only when its person has any
 * SELECTIONs row with a CLASSIFY value.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Telerik.WinControls.UI;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI.Data;
using Sysaza.Client.WinApp.Selection.Selection2;
using Sysaza.Client.WinApp.General;
using Telerik.WinControls;


namespace Sysaza.Client.WinApp.Selection.Selection2
{
    public partial class FormSelection2Details : RadForm
    {
        private void BindGridMainAmphorNocall()
        {
            MyConnection db = new MyConnection();

            // userList is cleared first so that records from an earlier call do not remain; when
            // the type is "0" the grid is then bound to an empty list.
            userList.Clear();

            exxType =  cboAccountType.SelectedValue.ToString();

            if (exxType != "0")
            {
                // Each joined result keeps both rows, so the loop can read selection fields and
                // the registered name together.
                var t = from ss in db.SELECTIONs
                        join regist in db.REGISTRATIONs on ss.IDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER
                        where regist.CENSUSDISTRICT == dDistrict && ss.PERSONTYPE == exxType && ss.SELECTIONDATE.Value == DateTime.Parse(dateP2)
                        orderby ss.SD16NO ascending
                        select new
                        {
                            ss,
                            regist
                        };


                var result = t.ToList();

                // runno rises by one per record and ends up in Age, so Age is a 1-based position
                // in SD16NO order; countNum is not changed in this loop, so runningID is 1 for
                // every record.
                runno = 1;
                countNum = 1;
                foreach (var item in result)
                {
                    SelectionAllClass se = new SelectionAllClass();

                    if (item.ss.SD43NO == null)
                    {
                        se.NOsd43 = "";
                    }
                    else
                    {
                        se.NOsd43 = item.ss.SD43NO.ToString();
                    }
                    se.runningID = countNum;
                    se.NoSD16 = item.ss.SD16NO.ToString();
                    se.ID = item.ss.IDENTIFICATIONNUMBER.ToString();
                    se.FirstName = item.regist.FIRSTNAME + "  " + item.regist.LASTNAME;
                    se.PersonType = item.ss.PERSONTYPE;
                    se.IdCardNo = item.ss.CLASSIFY;
                    se.Size = item.ss.NOTED;
                    se.Age = runno;

                    if (item.ss.HEIGHT == null)
                    {
                        se.Height = "";
                    }
                    else
                    {
                        se.Height = item.ss.HEIGHT.ToString();
                    }

                    if (item.ss.CHESTBREATHOUT == null)
                    {
                        se.cheat = "";
                    }
                    else
                    {
                        // Chest values are joined as out/in, so 90 and 85 become "90/85"; only the
                        // out value is checked for null.
                        se.cheat = item.ss.CHESTBREATHOUT + "/" + item.ss.CHESTBREATHIN;
                    }

                    var strMark = from ss in db.MARKs
                                  where ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER
                                  select ss;

                    var strMarkitem = strMark.FirstOrDefault();

                    // LastName holds the mark date when a MARKs row with a date exists, otherwise
                    // the selection remark or an empty string.
                    if (strMarkitem == null || strMarkitem.DATEMARK == null)
                    {
                        if (item.ss.SELECTIONREMARK != null)
                        {
                            se.LastName = item.ss.SELECTIONREMARK.ToString();
                        }
                        else
                        {
                            se.LastName = "";
                        }
                    }
                    else
                    {
                        // The date is formatted as day, abbreviated month and two-digit year under
                        // the current culture.
                        se.LastName = db.MARKs.Where(ss => ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER).Select(ss => ss.DATEMARK).FirstOrDefault().Value.ToString("d MMM yy");
                    }

                    if (item.ss.NOTED == null)
                    {
                        se.Noted = "";
                    }
                    else
                    {
                        se.Noted= item.ss.NOTED;
                    }

                    string strFlag = item.ss.COMEFLAG.ToString();

                    // Only "Y" and "T" set a label; any other flag leaves Flag unset.
                    switch (strFlag)
                    {
                        case null:
                            se.Flag = "";
                            break;
                        case "Y":
                            se.Flag = "มา";
                            break;
                        case "T":
                            se.Flag = "ขาด";
                            break;
                    }

                    // A second lookup finds the same person under typeAcc rather than the combo's
                    // type, to see whether AGREEIN is 'Y'.
                    var select = from sc in db.SELECTIONs
                                 where sc.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER && sc.PERSONTYPE == typeAcc
                                 select sc;

                    var selectitem = select.FirstOrDefault();
                    if (selectitem != null && selectitem.AGREEIN == 'Y')
                    {
                        se.Size = "ร้องขอเข้ากองประจำการ";
                    }
                    // This check runs after the AGREEIN one, so when both match, this label is the
                    // one kept in Size.
                    if (item.ss.NOTED == "ขอผ่อนผันตาม ม.29(3)")
                    {
                        se.Size = "ขอผ่อนผันตาม ม.29(3)";
                    }

                    runno++;
                    userList.Add(se);
                }
            }

            // Only the first seven entries are shown on the first page.
            GridMain.DataSource = userList.Take(7);

            radLabel14.Text = "1";
            // With seven or fewer entries the buttons are left as they were.
            if (userList.Count > 7)
            {
                btnNext.Enabled = true;
                btnPrev.Enabled = false;
            }

            for (int i = 0; i < GridMain.Rows.Count; i++)
            {
                // Cell 7 is read as the identification number of the row.
                string id = GridMain.Rows[i].Cells[7].Value.ToString();
                var check = from ex in db.SELECTIONs where ex.CLASSIFY != null && ex.IDENTIFICATIONNUMBER == id select ex;
                var Excheck = check.FirstOrDefault();
                if (Excheck != null)
                {
                    // Cell 0 becomes read-only for anyone who already has a classification in any
                    // selection record.
                    GridMain.Rows[i].Cells[0].ReadOnly = true;
                }
            }
        }
    }
}
