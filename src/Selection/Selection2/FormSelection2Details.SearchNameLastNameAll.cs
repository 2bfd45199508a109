/*
 * Builds the rows of the selection grid for one first name, last name, subdistrict, person type
 * and selection date, then shows the first page of seven rows. Each joined SELECTION and
 * REGISTRATION row becomes a SelectionAllClass. Its fields are filled from the row itself and from
 * the MARKs, SELECTION_SICKs, EXCEPTIONALs and MS_EXCEPTIONTYPEs tables. The form-level fields
 * sName, sLastname, cboTamBom, dateP2 and typeAcc must be set before the call. The method rewrites
 * userList, runno, countNum, the grid data source, the page label and the paging buttons.
 */
using System;
using System.Linq;

namespace Sysaza.Client.WinApp.Selection.Selection2
{
    /// <summary>
    /// Detail Selection2Details.
    /// </summary>
    public partial class FormSelection2Details : Telerik.WinControls.UI.RadForm
    {
        #region ClassMethod
        /// <summary>
        /// Does nothing beyond clearing userList when the account type combo's value is "0".
        /// </summary>
        private void searchName_LastNameAll()
        {
            // The context is created here and is used by every lookup in the method, including the
            // grid pass at the end.
            MyConnection db = new MyConnection();
            this.userList.Clear();
            this.exxType = this.cboAccountType.SelectedValue.ToString();
            bool flag;
            if (this.exxType != "0")
            {
                // The match is exact on first name, last name and subdistrict. The date string
                // dateP2 is parsed on every comparison and must hold a date that DateTime.Parse
                // accepts. Rows come out in SD16NO order, and that order sets the running and call
                // numbers.
                var selects = (from ss in db.SELECTIONs
                               join regist in db.REGISTRATIONs on ss.IDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER
                               where regist.FIRSTNAME == this.sName && regist.LASTNAME == this.sLastname && regist.CENSUSSUBDISTRICT == this.cboTamBom && ss.PERSONTYPE == this.exxType && ss.SELECTIONDATE.Value == System.DateTime.Parse(this.dateP2)
                               orderby ss.SD16NO
                               select new
                               {
                                   ss,
                                   regist
                               }).ToList();
                // runno numbers only the people eligible to be called. countNum numbers every row.
                this.runno = 1;
                this.countNum = 1;
                foreach (var item in selects)
                {
                    Sysaza.Client.WinApp.General.SelectionAllClass chk = new Sysaza.Client.WinApp.General.SelectionAllClass();
                    char? comeflag = item.ss.COMEFLAG;
                    // A call number is given only when COMEFLAG is 'Y', MARKCHANGTYPEACC and
                    // MARKEXCEPTION are both empty, and NOTED is not the fixed section-14(1) text.
                    // For example, flags Y, T, Y give Age 1, null and 2, and runningID 1, 2 and 3.
                    if (comeflag.GetValueOrDefault() == 'Y' && comeflag != null)
                    {
                        int? markChangTypeAcc = item.ss.MARKCHANGTYPEACC;
                        flag = !markChangTypeAcc.HasValue;
                        if (flag && !(item.ss.MARKEXCEPTION != null) && !(item.ss.NOTED == "ยกเว้นตามมาตรา 14(1)"))
                        {
                            chk.Age = new int?(this.runno);
                            this.runno++;
                        }
                    }
                    if (item.ss.SD43NO == null)
                    {
                        chk.NOsd43 = "";
                    }
                    else
                    {
                        chk.NOsd43 = item.ss.SD43NO.ToString();
                    }
                    chk.runningID = this.countNum;
                    chk.NoSD16 = item.ss.SD16NO.ToString();
                    chk.ID = item.ss.IDENTIFICATIONNUMBER.ToString();
                    chk.FirstName = item.regist.FIRSTNAME + "  " + item.regist.LASTNAME;
                    chk.PersonType = item.ss.PERSONTYPE;
                    chk.IdCardNo = item.ss.CLASSIFY;
                    chk.Size = item.ss.NOTED;
                    // LastName holds the date formatted as "d MMM yy" when a MARK row with a date
                    // exists. If the MARK has no date it holds SELECTIONREMARK, and it is empty
                    // when there is no MARK at all.
                    MARK mark = (from ss in db.MARKs
                                 where ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER
                                 select ss).FirstOrDefault<MARK>();
                    if (mark == null)
                    {
                        chk.LastName = "";
                    }
                    else
                    {
                        DateTime? dateMark = mark.DATEMARK;
                        if (dateMark == null)
                        {
                            if (item.ss.SELECTIONREMARK == null)
                            {
                                chk.LastName = "";
                            }
                            else
                            {
                                chk.LastName = item.ss.SELECTIONREMARK.ToString();
                            }
                        }
                        else
                        {
                            chk.LastName = (from ss in db.MARKs
                                            where ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER
                                            select ss.DATEMARK).FirstOrDefault<DateTime?>().Value.ToString("d MMM yy");
                        }
                    }
                    if (item.ss.NOTED == null)
                    {
                        chk.Noted = "";
                    }
                    else
                    {
                        chk.Noted = item.ss.NOTED;
                    }
                    // A null COMEFLAG becomes an empty string here. Only 'Y' and 'T' are given a
                    // label, so any other value leaves Flag as SelectionAllClass sets it.
                    string str = item.ss.COMEFLAG.ToString();
                    if (str == null)
                    {
                        chk.Flag = "";
                    }
                    else if (str == "Y")
                    {
                        chk.Flag = "มา";
                    }
                    else if (str == "T")
                    {
                        chk.Flag = "ขาด";
                    }
                    // This lookup uses the form's typeAcc, not the selected exxType. When that
                    // record has AGREEIN 'Y', the note is replaced with the request text.
                    SELECTION sc = (from ss in db.SELECTIONs
                                    where ss.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER && ss.PERSONTYPE == this.typeAcc
                                    select ss).FirstOrDefault<SELECTION>();
                    char? agreeIn = (sc == null) ? null : sc.AGREEIN;
                    if (agreeIn.GetValueOrDefault() == 'Y' && agreeIn != null)
                    {
                        chk.Size = "ร้องขอเข้ากองประจำการ";
                    }
                    // Size is written in order: NOTED, then the AGREEIN text, then the
                    // section-29(3) note, then the EXCEPTIONAL text below. A later step wins over
                    // an earlier one.
                    if (item.ss.NOTED == "ขอผ่อนผันตาม ม.29(3)")
                    {
                        chk.Size = "ขอผ่อนผันตาม ม.29(3)";
                    }
                    string text = item.ss.CLASSIFY;
                    if (text != null)
                    {
                        chk.Classify = item.ss.CLASSIFY.ToString();
                        // Category "1" always shows the fixed healthy text. For other categories,
                        // the free text in ORTHER_SICK wins over the list entry. The list entry is
                        // found by comparing the SELECTION_SICKs ID, as a string, with
                        // CLASSIFYOPINION, which is how FrmConfirmType1 stores it.
                        if (item.ss.CLASSIFY == "1")
                        {
                            chk.Orthersick = "สมบูรณ์ดี";
                        }
                        else if (item.ss.ORTHER_SICK == null)
                        {
                            chk.Orthersick = (from sta2 in db.SELECTION_SICKs
                                              where sta2.ID.ToString() == item.ss.CLASSIFYOPINION
                                              select sta2.NAMEDISEASE).FirstOrDefault<string>();
                        }
                        else
                        {
                            chk.Orthersick = item.ss.ORTHER_SICK;
                        }
                    }
                    else
                    {
                        chk.Classify = "";
                        chk.Orthersick = "";
                    }
                    decimal? height = item.ss.HEIGHT;
                    if (height == null)
                    {
                        chk.Height = "";
                    }
                    else
                    {
                        chk.Height = item.ss.HEIGHT.ToString();
                    }
                    decimal? chestBreathOut = item.ss.CHESTBREATHOUT;
                    if (chestBreathOut == null)
                    {
                        chk.cheat = "";
                    }
                    else
                    {
                        // Shows breath-out over breath-in, e.g. 80 and 85 give "80/85". A missing
                        // breath-in value gives "80/".
                        chk.cheat = item.ss.CHESTBREATHOUT + "/" + item.ss.CHESTBREATHIN;
                    }
                    long? sd43NO = item.ss.SD43NO;
                    // Every person without an SD43 number loses the call number set above. runno
                    // has already moved on, so the numbers of the people after them skip a value.
                    if (sd43NO == null)
                    {
                        EXCEPTIONAL exx = (from ex in db.EXCEPTIONALs
                                           where ex.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER
                                           select ex).FirstOrDefault<EXCEPTIONAL>();
                        if (exx == null)
                        {
                            chk.Age = null;
                        }
                        else if (exx.TYPE == "ST")
                        {
                            chk.Size = "เข้ากองประจำการ";
                            chk.Age = null;
                        }
                        else if (exx.TYPE.Substring(0, 2) == "DE")
                        {
                            chk.Size = "ตาย";
                            chk.Age = null;
                        }
                        else
                        {
                            // TYPE must be at least seven characters long. Characters 0–1 are the
                            // exception type ID, 3–4 are the section and 6 is the subsection, so
                            // "AB-12-3" would give "AB", "12" and "3". Characters 2 and 5 are
                            // skipped.
                            string ex = exx.TYPE.Substring(0, 2);
                            string MorN = exx.TYPE.Substring(3, 2);
                            string YearMor = exx.TYPE.Substring(6, 1);
                            chk.Size = (from ee in db.MS_EXCEPTIONTYPEs
                                        where ee.EXCEPTIONTYPEID == ex
                                        select ee.EXCEPTIONDESCRIPTION).FirstOrDefault<string>()
                                        + " ตามม. " + MorN + "(" + YearMor + ")";
                            chk.Age = null;
                        }
                    }
                    this.userList.Add(chk);
                    this.countNum++;
                }
                // Only seven rows are bound at a time. The Next button is enabled only when there
                // is a second page.
                this.GridMain.DataSource = this.userList.Take(7);
                this.radLabel14.Text = "1";
                if (this.userList.Count > 7)
                {
                    this.btnNext.Enabled = true;
                    this.btnPrev.Enabled = false;
                }
                // The loop takes cell 7 of each visible row as the identification number. A row is
                // locked for selection once any SELECTION with that number has a CLASSIFY.
                for (int j = 0; j < this.GridMain.Rows.Count; j++)
                {
                    string id = this.GridMain.Rows[j].Cells[7].Value.ToString();
                    SELECTION selected = (from ex in db.SELECTIONs
                                          where ex.CLASSIFY != null && ex.IDENTIFICATIONNUMBER == id
                                          select ex).FirstOrDefault<SELECTION>();
                    if (selected != null)
                    {
                        this.GridMain.Rows[j].Cells[0].ReadOnly = true;
                    }
                }
            }
        }
        #endregion
    }
}
