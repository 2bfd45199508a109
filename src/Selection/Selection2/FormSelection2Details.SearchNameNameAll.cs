/*
 * Fills the selection grid with people whose first name contains the search text, for the chosen
 * sub-district, account type and selection date. It joins SELECTIONs to REGISTRATIONs and builds
 * one SelectionAllClass row per match in SD16 order, filling each row with further lookups in
 * MARKs, SELECTION_SICKs, EXCEPTIONALs and MS_EXCEPTIONTYPEs. Later steps overwrite earlier ones
 * for the same field, so the order of the Size and Age steps decides what is shown. The finished
 * userList is paged seven rows at a time, and rows that already have a classification are locked.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;
using System.Drawing;

namespace Sysaza.Client.WinApp.Selection.Selection2
{
    public partial class FormSelection2Details : RadForm
    {
        #region DataWork

        private void searchName_NameAll()
        {
            MyConnection db = new MyConnection();
            userList.Clear();

            // An account type of "0" skips everything below, so userList stays empty and the grid
            // is not reloaded.
            exxType = this.cboAccountType.SelectedValue.ToString();
            if (!exxType.Equals("0"))
            {

                var user = from ss in db.SELECTIONs
                           join regist in db.REGISTRATIONs on ss.IDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER
                           where regist.FIRSTNAME.Contains("" + sName + "")
                               && regist.CENSUSSUBDISTRICT == cboTamBom && ss.PERSONTYPE == exxType && ss.SELECTIONDATE.Value == System.DateTime.Parse(dateP2)
                           orderby ss.SD16NO
                           select new { ss, regist };
                // runno numbers only the rows that count as present, while countNum numbers every
                // row.
                runno = 1;
                countNum = 1;
                foreach (var item in user.ToList())
                {
                    SelectionAllClass num = new SelectionAllClass();
                    // Only rows flagged 'Y' with no account-type change, no exception mark and not
                    // the fixed exemption note get the next sequence number in Age.
                    if (item.ss.COMEFLAG != null && item.ss.COMEFLAG == 'Y' && item.ss.MARKCHANGTYPEACC == null && item.ss.MARKEXCEPTION == null && item.ss.NOTED != "ยกเว้นตามมาตรา 14(1)")
                    {
                        num.Age = runno;
                        runno++;
                    }
                    if (item.ss.SD43NO == null)
                    {
                        num.NOsd43 = "";
                    }
                    else
                    {
                        num.NOsd43 = item.ss.SD43NO.ToString();
                    }
                    num.runningID = countNum;
                    num.NoSD16 = item.ss.SD16NO.ToString();
                    num.ID = item.ss.IDENTIFICATIONNUMBER.ToString();
                    num.FirstName = item.regist.FIRSTNAME + "  " + item.regist.LASTNAME;
                    num.PersonType = item.ss.PERSONTYPE;
                    num.IdCardNo = item.ss.CLASSIFY;
                    num.Size = item.ss.NOTED;
                    // LastName holds the remark column. It is empty when there is no mark, the
                    // selection remark when the mark has no date, and otherwise the mark date
                    // formatted as day, short month and two-digit year.
                    MARK mk = db.MARKs.Where(ss => ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER).FirstOrDefault();
                    if (mk == null)
                    {
                        num.LastName = "";
                    }
                    else if (mk.DATEMARK == null)
                    {
                        if (item.ss.SELECTIONREMARK == null)
                        {
                            num.LastName = "";
                        }
                        else
                        {
                            num.LastName = item.ss.SELECTIONREMARK.ToString();
                        }
                    }
                    else
                    {
                        num.LastName = db.MARKs.Where(ss => ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER).Select(ss => ss.DATEMARK).FirstOrDefault().Value.ToString("d MMM yy");
                    }
                    if (item.ss.NOTED == null)
                    {
                        num.Noted = "";
                    }
                    else
                    {
                        num.Noted = item.ss.NOTED;
                    }
                    // Only 'Y' and 'T' map to a fixed label; any other value leaves Flag unset.
                    string flags = item.ss.COMEFLAG.ToString();
                    if (flags == null)
                    {
                        num.Flag = "";
                    }
                    else if (flags == "Y")
                    {
                        num.Flag = "มา";
                    }
                    else if (flags == "T")
                    {
                        num.Flag = "ขาด";
                    }
                    // Looks up the same person under typeAcc, which can differ from the selected
                    // exxType, to see whether they asked to enter service. This overrides the note
                    // copied into Size above.
                    var agree = db.SELECTIONs.Where(sc => sc.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER && sc.PERSONTYPE == this.typeAcc).FirstOrDefault();
                    if (agree != null && agree.AGREEIN == 'Y')
                    {
                        num.Size = "ร้องขอเข้ากองประจำการ";
                    }
                    if (item.ss.NOTED == "ขอผ่อนผันตาม ม.29(3)")
                    {
                        num.Size = "ขอผ่อนผันตาม ม.29(3)";
                    }
                    // A classification of "1" gets a fixed healthy label. Otherwise the free-text
                    // illness is used, or, if that is null, the disease name whose ID matches
                    // CLASSIFYOPINION.
                    if (item.ss.CLASSIFY != null)
                    {
                        num.Classify = item.ss.CLASSIFY.ToString();
                        if (item.ss.CLASSIFY == "1")
                        {
                            num.Orthersick = "สมบูรณ์ดี";
                        }
                        else if (item.ss.ORTHER_SICK == null)
                        {
                            num.Orthersick = db.SELECTION_SICKs.Where(sta2 => sta2.ID.ToString() == item.ss.CLASSIFYOPINION).Select(sta2 => sta2.NAMEDISEASE).FirstOrDefault();
                        }
                        else
                        {
                            num.Orthersick = item.ss.ORTHER_SICK;
                        }
                    }
                    else
                    {
                        num.Classify = "";
                        num.Orthersick = "";
                    }

                    if (item.ss.HEIGHT == null)
                    {
                        num.Height = "";
                    }
                    else
                    {
                        num.Height = item.ss.HEIGHT.ToString();
                    }
                    if (item.ss.CHESTBREATHOUT == null)
                    {
                        num.cheat = "";
                    }
                    else
                    {
                        // Shown as out/in, so chest values 80 and 85 give "80/85".
                        num.cheat = item.ss.CHESTBREATHOUT + "/" + item.ss.CHESTBREATHIN;
                    }
                    // Rows without an SD43 number always end with Age null, which drops any
                    // sequence number given above. When an exception record exists, it also
                    // replaces Size.
                    if (item.ss.SD43NO == null)
                    {
                        var exx = db.EXCEPTIONALs
                                .Where(ex => ex.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER)
                                .FirstOrDefault();
                        if (exx == null)
                        {
                            num.Age = null;
                        }
                        else if (exx.TYPE == "ST")
                        {
                            num.Size = "เข้ากองประจำการ";
                            num.Age = null;
                        }
                        else if (exx.TYPE.Substring(0, 2) == "DE")
                        {
                            num.Size = "ตาย";
                            num.Age = null;
                        }
                        else
                        {
                            // TYPE is read by position and needs at least seven characters. For
                            // "XX-14-1", the code is "XX", the section is "14" and the subsection
                            // is "1", so Size becomes the code's description plus the fixed
                            // section text and "14(1)".
                            var exspec = exx.TYPE.Substring(0, 2);
                            string oot = exx.TYPE.Substring(3, 2);
                            string oos = exx.TYPE.Substring(6, 1);
                            num.Size = String.Concat(new String[] {   db.MS_EXCEPTIONTYPEs
                                .Where(ee => ee.EXCEPTIONTYPEID == exspec)
                                .Select(ee => ee.EXCEPTIONDESCRIPTION)
                                .FirstOrDefault(),
                                " ตามม. ", oot, "(" , oos , ")"});
                            num.Age = null;
                        }

                    }
                    userList.Add(num);
                    countNum++;
                }

                // Shows the first page of seven rows and sets the page label to 1. The paging
                // buttons change only when there is more than one page.
                GridMain.DataSource = userList.Take(7);
                radLabel14.Text = "1";
                if (userList.Count > 7)
                {
                    btnNext.Enabled = btnNext.Enabled = true;
                    btnPrev.Enabled = btnPrev.Enabled = false;
                }
                // Cell 7 is read as the identification number. Any SELECTION row for that ID with
                // a classification, of any person type, makes cell 0 read-only.
                for (int i = 0; i < this.GridMain.Rows.Count; i++)
                {
                    string id = this.GridMain.Rows[i].Cells[7].Value.ToString();
                    var show = db.SELECTIONs.Where(ex => ex.CLASSIFY != null && ex.IDENTIFICATIONNUMBER == id).FirstOrDefault();
                    if (show != null)
                    {
                        this.GridMain.Rows[i].Cells[0].ReadOnly = true;
                    }
                }
            }
        }
        #endregion
    }

  }
