/*
 * Builds the attendance list for the account type picked in cboAccountType, the subdistrict
 * cboTamBom and the date dateP2. It joins SELECTION rows to REGISTRATION rows on identification
 * number, sorts them by SD16NO and turns each pair into a SelectionAllClass entry in userList,
 * with extra lookups in MARKs, SELECTION_SICKs, EXCEPTIONALs and MS_EXCEPTIONTYPEs. The first
 * seven entries are then bound to GridMain as page one, and the Next/Prev buttons are set from the
 * list size. The fields exxType, runno, countNum and userList are all overwritten on each call.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Sysaza;
using Telerik.WinControls;
using System.Linq;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.Selection.Selection2
{
    public partial class FormSelection2Details : Telerik.WinControls.UI.RadForm
    {
        private void BindGridMainCome()
        {
            // One context serves the main query and every per-row lookup below, so each listed
            // person costs several extra database round trips.
            MyConnection help = new MyConnection();
            // The list is cleared before the type check, so choosing "0" leaves userList empty
            // while the grid keeps whatever it was last bound to.
            userList.Clear();
            this.exxType = this.cboAccountType.SelectedValue.ToString();
            if (this.exxType != "0")
            {
                // ToList materialises the join before the loop starts, so the per-row queries
                // below do not run while the main query is still open; dateP2 is parsed and
                // compared to the whole SELECTIONDATE value.
                var query = (from ss in help.SELECTIONs
                             join regist in help.REGISTRATIONs on ss.IDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER
                             where (((regist.CENSUSSUBDISTRICT == this.cboTamBom) && (ss.PERSONTYPE == this.exxType)) && (ss.SELECTIONDATE.Value == DateTime.Parse(this.dateP2)))
                             orderby ss.SD16NO
                             select new {
                                 ss,
                                 regist
                             }).ToList();
                // runno numbers only the rows that qualify below, while countNum and the local no
                // advance for every row.
                this.runno = 1;
                this.countNum = 1;
                int no = 0;
                foreach (var row in query)
                {
                    no++;
                    SelectionAllClass item = new SelectionAllClass();
                    // Age is used to carry the call number: it is set only when COMEFLAG is 'Y',
                    // CALLNAME matches call, neither mark field is set and NOTED is not the
                    // excluded text. For example, present, absent, present rows get 1, nothing, 2.
                    if ((row.ss.COMEFLAG == 'Y') && (row.ss.CALLNAME.ToString() == this.call))
                    {
                        if ((row.ss.MARKCHANGTYPEACC == null) && (row.ss.MARKEXCEPTION == null) && (row.ss.NOTED != "ยกเว้นตามมาตรา 14(1)"))
                        {
                            item.Age = new int?(this.runno);
                            this.runno++;
                        }
                    }
                    if (row.ss.SD43NO == null)
                    {
                        item.NOsd43 = "";
                    }
                    else
                    {
                        item.NOsd43 = row.ss.SD43NO.ToString();
                    }
                    // A CLASSIFY of "1" gets a fixed text. Otherwise ORTHER_SICK is used if set,
                    // else the disease name whose ID, as a string, equals CLASSIFYOPINION, or null
                    // when none matches.
                    if (row.ss.CLASSIFY != null)
                    {
                        item.Classify = row.ss.CLASSIFY.ToString();
                        if (row.ss.CLASSIFY == "1")
                        {
                            item.Orthersick = "สมบูรณ์ดี";
                        }
                        else if (row.ss.ORTHER_SICK == null)
                        {
                            item.Orthersick = help.SELECTION_SICKs.Where<SELECTION_SICK>(sta2 => sta2.ID.ToString() == row.ss.CLASSIFYOPINION).Select<SELECTION_SICK, string>(sta2 => sta2.NAMEDISEASE).FirstOrDefault<string>();
                        }
                        else
                        {
                            item.Orthersick = row.ss.ORTHER_SICK;
                        }
                    }
                    else
                    {
                        item.Classify = "";
                        item.Orthersick = "";
                    }
                    item.IndexID = no;
                    item.runningID = this.countNum;
                    item.NoSD16 = row.ss.SD16NO.ToString();
                    item.ID = row.ss.IDENTIFICATIONNUMBER.ToString();
                    item.FirstName = row.regist.FIRSTNAME + "  " + row.regist.LASTNAME;
                    item.PersonType = row.ss.PERSONTYPE;
                    // Size starts as NOTED but may be replaced three times below, and the last
                    // step that applies wins.
                    item.IdCardNo = row.ss.CLASSIFY;
                    item.Size = row.ss.NOTED;
                    // LastName stays empty without a MARK row. If the first MARK row has no
                    // DATEMARK, it shows SELECTIONREMARK; otherwise it shows that date.
                    MARK mark1 = help.MARKs.Where<MARK>(ss => ss.IDENTIFICATION == row.ss.IDENTIFICATIONNUMBER).FirstOrDefault<MARK>();
                    if (mark1 == null)
                    {
                        item.LastName = "";
                    }
                    else
                    {
                        if (mark1.DATEMARK == null)
                        {
                            if (row.ss.SELECTIONREMARK == null)
                            {
                                item.LastName = "";
                            }
                            else
                            {
                                item.LastName = row.ss.SELECTIONREMARK.ToString();
                            }
                        }
                        else
                        {
                            // This reads the same first MARK row again and formats its date with
                            // the current culture, for example "5 Mar 24" in English.
                            item.LastName = help.MARKs.Where<MARK>(ss => ss.IDENTIFICATION == row.ss.IDENTIFICATIONNUMBER).Select<MARK, DateTime?>(ss => ss.DATEMARK).FirstOrDefault<DateTime?>().Value.ToString("d MMM yy");
                        }
                    }
                    if (row.ss.NOTED == null)
                    {
                        item.Noted = "";
                    }
                    else
                    {
                        item.Noted = row.ss.NOTED;
                    }
                    // Only "Y" and "T" produce a Flag text; any other value leaves Flag unset.
                    string str2 = row.ss.COMEFLAG.ToString();
                    if (str2 != null)
                    {
                        if (str2 == "Y")
                        {
                            item.Flag = "มา";
                        }
                        else if (str2 == "T")
                        {
                            item.Flag = "ขาด";
                        }
                    }
                    else
                    {
                        item.Flag = "";
                    }
                    // Looks up the SELECTION row for typeAcc, which may differ from the row being
                    // listed; when no such row exists the volunteer text is not set.
                    SELECTION agreeRow = help.SELECTIONs.Where<SELECTION>(sc => (sc.IDENTIFICATIONNUMBER == row.ss.IDENTIFICATIONNUMBER) && (sc.PERSONTYPE == this.typeAcc)).FirstOrDefault<SELECTION>();
                    // The agree check looks at the person's row for typeAcc rather than exxType,
                    // so a request made under another type still shows here.
                    if ((agreeRow != null) && (agreeRow.AGREEIN == 'Y'))
                    {
                        item.Size = "ร้องขอเข้ากองประจำการ";
                    }
                    // This runs after the agree check, so this deferment text replaces the request
                    // text when both apply.
                    if (row.ss.NOTED == "ขอผ่อนผันตาม ม.29(3)")
                    {
                        item.Size = "ขอผ่อนผันตาม ม.29(3)";
                    }
                    if (row.ss.HEIGHT == null)
                    {
                        item.Height = "";
                    }
                    else
                    {
                        item.Height = row.ss.HEIGHT.ToString();
                    }
                    if (row.ss.CHESTBREATHOUT == null)
                    {
                        item.cheat = "";
                    }
                    else
                    {
                        // Shows the two chest measurements as "out/in", and prints in empty when
                        // only out is set.
                        item.cheat = row.ss.CHESTBREATHOUT + "/" + row.ss.CHESTBREATHIN;
                    }
                    // Every branch here clears Age, so rows without SD43NO never show a call
                    // number. runno has already advanced for such a row, so the numbers on later
                    // rows skip it.
                    if (row.ss.SD43NO == null)
                    {
                        EXCEPTIONAL exceptional1 = help.EXCEPTIONALs.Where<EXCEPTIONAL>(ex => ex.IDENTIFICATIONNUMBER == row.ss.IDENTIFICATIONNUMBER).FirstOrDefault<EXCEPTIONAL>();
                        if (exceptional1 == null)
                        {
                            item.Age = null;
                        }
                        else if (exceptional1.TYPE == "ST")
                        {
                            item.Size = "เข้ากองประจำการ";
                            item.Age = null;
                        }
                        else if (exceptional1.TYPE.Substring(0, 2) == "DE")
                        {
                            item.Size = "ตาย";
                            item.Age = null;
                        }
                        else
                        {
                            // TYPE is read by fixed positions: characters 0–1 are the type id, 3–4
                            // the section and 6 the subsection. For example, "AB 12 3" gives the
                            // AB description, then the fixed text, then "12(3)".
                            string exType = exceptional1.TYPE.Substring(0, 2);
                            string num3 = exceptional1.TYPE.Substring(3, 2);
                            string str = exceptional1.TYPE.Substring(6, 1);
                            string[] textArray1 = new string[] { help.MS_EXCEPTIONTYPEs.Where<MS_EXCEPTIONTYPE>(ee => ee.EXCEPTIONTYPEID == exType).Select<MS_EXCEPTIONTYPE, string>(ee => ee.EXCEPTIONDESCRIPTION).FirstOrDefault<string>(), " ตามม. ", num3, "(", str, ")" };
                            item.Size = string.Concat(textArray1);
                            item.Age = null;
                        }
                    }
                    this.userList.Add(item);
                    this.countNum++;
                }
                // Only the first seven entries are bound; radLabel14 shows page 1 and the paging
                // buttons move through userList in steps of seven.
                this.GridMain.DataSource = (from p in this.userList
                                            select p).Take<SelectionAllClass>(7);
                this.radLabel14.Text = "1";
                // With seven or fewer entries the buttons are left in their earlier state.
                if (this.userList.Count > 7)
                {
                    this.btnNext.Enabled = true;
                    this.btnPrev.Enabled = false;
                }
                // Cell 7 is expected to hold the identification number. Row 0's first cell is
                // locked when that person has any SELECTION row with CLASSIFY set, for any person
                // type or date.
                for (int i = 0; i < this.GridMain.Rows.Count; i++)
                {
                    string id = this.GridMain.Rows[i].Cells[7].Value.ToString();
                    if (help.SELECTIONs.Where<SELECTION>(ex => (ex.CLASSIFY != null) && (ex.IDENTIFICATIONNUMBER == id)).FirstOrDefault<SELECTION>() != null)
                    {
                        this.GridMain.Rows[i].Cells[0].ReadOnly = true;
                    }
                }
            }
        }
    }
}
