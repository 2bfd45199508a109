/*
 * Builds the rows of the main grid from selection records for the chosen census district, person
 * type and date, then shows the first page and locks some rows. BindGridMainAmphor joins SELECTION
 * with REGISTRATION and, for each match, looks for a classified record of the same person in the
 * same year under the current call name. Matched rows are filled from that join, plus MARK,
 * EXCEPTIONAL and MS_EXCEPTIONTYPE lookups, into SelectionAllClass objects. Unmatched rows become
 * blank placeholders. Everything collects in userList, which the grid shows seven rows at a time,
 * with btnNext and btnPrev set here for paging.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Sysaza.Client.WinApp.General;
using Telerik.WinControls.UI;

namespace Sysaza.Client.WinApp.Selection.Selection3
{
    public partial class FormSelection3Details : RadForm
    {
        private void BindGridMainAmphor()
        {
            MyConnection db = new MyConnection();
            // userList is emptied first so that repeated calls replace the rows rather than append
            // to them.
            this.userList.Clear();
            this.exxType = (this.cboAccountType.SelectedValue).ToString();
            // When the selected type is "0", nothing below runs, so userList stays empty and the
            // grid keeps its previous data source.
            if (this.exxType != "0")
            {
                // This matches the exact selection date parsed from dateP2, and ordering by SD16NO
                // fixes the row order that Index numbers. DateTime.Parse throws if dateP2 is not a
                // parsable date.
                var list = (from ss in db.SELECTIONs
                            join regist in db.REGISTRATIONs on ss.IDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER
                            where regist.CENSUSDISTRICT == this.dDistrict
                            where ss.PERSONTYPE == this.exxType && ss.SELECTIONDATE.Value == DateTime.Parse(this.dateP2)
                            orderby ss.SD16NO
                            select new { ss, regist }).ToList();
                // count numbers every row, placeholders included, while age advances only for
                // matched rows. For matched, unmatched, matched, Index is 1, 2, 3 and Age is 1, 0,
                // 2, unless a row's SD43NO is null, which later forces its Age to 0.
                int count = 1;
                int age = 1;
                foreach (var items in list)
                {
                    SelectionAllClass _data = new SelectionAllClass();
                    // Unlike the outer query, this compares only the year of the selection date
                    // and also requires CLASSIFY "1" and a CALLNAME equal to this.call. A row
                    // whose record fails this check becomes a placeholder.
                    SELECTION x = (from ss in db.SELECTIONs
                                   where ss.IDENTIFICATIONNUMBER == items.ss.IDENTIFICATIONNUMBER && ss.PERSONTYPE == this.cboAccountType.SelectedValue.ToString()
                                   && ss.SELECTIONDATE.Value.Year == DateTime.Parse(this.dateP2).Year
                                   && ss.CLASSIFY == "1" && ss.CALLNAME.ToString() == this.call
                                   orderby ss.SD16NO
                                   select ss).FirstOrDefault();
                    if (x != null)
                    {
                        if (items.ss.SD43NO == null)
                        {
                            _data.NOsd43 = "";
                        }
                        else
                        {
                            _data.NOsd43 = items.ss.SD43NO.ToString();
                        }
                        _data.NoSD16 = items.ss.SD16NO.ToString();
                        _data.ID = items.ss.IDENTIFICATIONNUMBER.ToString();
                        _data.FirstName = items.regist.FIRSTNAME + "  " + items.regist.LASTNAME;
                        _data.PersonType = items.ss.PERSONTYPE;
                        _data.IdCardNo = items.ss.CLASSIFY;
                        _data.Size = items.ss.NOTED;
                        _data.Age = age;
                        _data.Index = count;

                        if (items.ss.HEIGHT == null)
                        {
                            _data.Height = "";
                        }
                        else
                        {
                            _data.Height = items.ss.HEIGHT.ToString();
                        }
                        if (items.ss.CHESTBREATHOUT == null)
                        {
                            _data.cheat = "";
                        }
                        else
                        {
                            // Both chest values are joined as "out/in", so 80 and 85 give "80/85".
                            _data.cheat = items.ss.CHESTBREATHOUT + "/" + items.ss.CHESTBREATHIN;
                        }
                        var st1 = (from ss in db.MARKs where ss.IDENTIFICATION == items.ss.IDENTIFICATIONNUMBER select ss.IDENTIFICATION).FirstOrDefault();
                        if (st1 == null)
                        {
                            _data.LastName = "";
                        }
                        else
                        {
                            // The LastName column holds the first MARK date for the person,
                            // formatted "d MMM yy" under the current culture, or "" when there is
                            // none.
                            _data.LastName = (from ss in db.MARKs where ss.IDENTIFICATION == items.ss.IDENTIFICATIONNUMBER select ss.DATEMARK).FirstOrDefault()?.ToString("d MMM yy") ?? "";
                        }
                        if (items.ss.NOTED == null)
                        {
                            _data.Noted = "";
                        }
                        else
                        {
                            _data.Noted = items.ss.NOTED;
                        }
                        string flag1 = items.ss.COMEFLAG.ToString();
                        if (flag1 == null)
                        {
                            _data.Flag = "";
                        }
                        else
                        {
                            // Only "Y" and "T" set a Flag; any other COMEFLAG value leaves Flag
                            // unassigned.
                            if (flag1 == "Y")
                            {
                                _data.Flag = "มา";
                            }
                            else if (flag1 == "T")
                            {
                                _data.Flag = "ขาด";
                            }
                        }
                        // Without an SD43NO, Age is always reset to 0 and Size may be replaced by
                        // a status drawn from the person's first EXCEPTIONAL row.
                        if (items.ss.SD43NO == null)
                        {
                            EXCEPTIONAL ex = (from ee in db.EXCEPTIONALs where ee.IDENTIFICATIONNUMBER == items.ss.IDENTIFICATIONNUMBER select ee).FirstOrDefault();
                            if (ex == null)
                            {
                                _data.Age = 0;
                            }
                            else if (ex.TYPE == "ST")
                            {
                                _data.Size = "เข้ากองประจำการ";
                                _data.Age = 0;
                            }
                            else if (ex.TYPE.Substring(0, 2) == "DE")
                            {
                                _data.Size = "ตาย";
                                _data.Age = 0;
                            }
                            else
                            {
                                // TYPE is read by fixed positions: characters 0–1 form the
                                // exception type id, 3–4 and 6 form the numbers. For example,
                                // "XX-12-3" gives the description of "XX" followed by " ตามม.
                                // 12(3)".
                                string exx = ex.TYPE.Substring(0, 2);
                                string no1 = ex.TYPE.Substring(3, 2);
                                string no2 = ex.TYPE.Substring(6, 1);
                                _data.Size = (from ee in db.MS_EXCEPTIONTYPEs where ee.EXCEPTIONTYPEID == exx select ee.EXCEPTIONDESCRIPTION).FirstOrDefault()
                                                    + " ตามม. " + no1 + "(" + no2 + ")";
                                _data.Age = 0;
                            }
                        }
                        age += 1;
                    }
                    else
                    {
                        // A placeholder keeps its Index so numbering stays continuous, and its
                        // empty ID later drives the read-only lookup.
                        _data.NOsd43 = "";
                        _data.NoSD16 = "";
                        _data.ID = "";
                        _data.FirstName = "";
                        _data.PersonType = "";
                        _data.IdCardNo = "";
                        _data.Size = "";
                        _data.Age = 0;
                        _data.Height = "";
                        _data.cheat = "";
                        _data.LastName = "";
                        _data.Noted = "";
                        _data.Flag = "";
                        _data.Index = count;
                    }
                    count += 1;
                    this.userList.Add(_data);
                }
                // Only the first seven rows are bound; the rest of userList stays available for
                // paging.
                this.GridMain.DataSource = this.userList.Take(7);
                // With seven or fewer rows the buttons keep whatever state they had before this
                // call.
                if (this.userList.Count > 7)
                {
                    this.btnNext.Enabled = true;
                    this.btnPrev.Enabled = false;
                }

                // This walks only the displayed rows, reads the ID from cell 9, and makes cell 0
                // read-only whenever any SELECTION for that ID already has a HEIGHT.
                for (int i = 0; i < this.GridMain.Rows.Count; i++)
                {
                    string id = this.GridMain.Rows[i].Cells[9].Value.ToString();

                    SELECTION x = (from ex in db.SELECTIONs where ex.HEIGHT != null && ex.IDENTIFICATIONNUMBER == id select ex).FirstOrDefault();
                    if (x != null)
                    {
                        this.GridMain.Rows[i].Cells[0].ReadOnly = true;
                    }
                }
            }
        }
    }
}
