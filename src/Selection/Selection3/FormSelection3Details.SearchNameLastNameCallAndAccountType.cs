/*
 * Searches selection records joined to registrations for one person's exact first name, last name,
 * census subdistrict, person type and selection date, and shows them in the main grid. Each match
 * becomes a SelectionAllClass row whose display fields are filled from the selection record and
 * from extra lookups in the mark, sickness, exception and exception-type tables. The search uses
 * form fields set elsewhere in the class (sName, sLastname, cboTamBom, dateP2, call, accType) and
 * writes into the shared userList. The account-type change handler resets counts and rebinds the
 * grid according to the chosen type.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using Sysaza.Client.WinApp.General;
using Telerik.WinControls.UI;
using System.Windows.Forms;

namespace Sysaza.Client.WinApp.Selection.Selection3
{
    public partial class FormSelection3Details : Telerik.WinControls.UI.RadForm
    {
        private void searchName_LastNameCall()
        {
            // One context serves the join and every per-row lookup below, so the lookups run as
            // separate queries while the result list is walked.
            MyConnection db = new MyConnection();
            // The list is emptied even when the selected type is "0", in which case nothing is
            // added and the grid keeps its earlier data source.
            userList.Clear();
            exxType = cboAccountType.SelectedValue.ToString();
            if (exxType != "0")
            {
                var registSelect = from ss in db.SELECTIONs
                                   join regist in db.REGISTRATIONs on ss.IDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER
                                   select new { ss, regist };

                // DateTime.Parse uses the current culture, and a dateP2 that cannot be parsed
                // throws a FormatException here. Rows come back in ascending SD16NO order, which
                // fixes the Index numbering.
                var registSelectWhere = from o in registSelect
                                        where (o.regist.FIRSTNAME == sName &&
                                        o.regist.LASTNAME == sLastname &&
                                        o.regist.CENSUSSUBDISTRICT == cboTamBom &&
                                        o.ss.PERSONTYPE == exxType &&
                                        o.ss.SELECTIONDATE.Value == DateTime.Parse(dateP2))
                                        orderby o.ss.SD16NO ascending
                                        select new
                                        {
                                            ss = o.ss,
                                            regist = o.regist
                                        };
                // The joined query is materialized first, so the per-row queries inside the loop
                // do not run against an open reader.
                var register = registSelectWhere.ToList();
                // call1 numbers only the rows that came, are classified "1" and have a CALLNAME
                // equal to call; Index numbers every row from 1.
                int call1 = 1;
                int Index = 1;
                foreach (var item in register)
                {
                    SelectionAllClass classall = new SelectionAllClass();
                    if (item.ss.COMEFLAG == 'Y' && item.ss.CLASSIFY == "1")
                    {
                        // For example, if the first and third such rows match call, they get Age 1
                        // and 2 and the second gets 0.
                        if (item.ss.CALLNAME.ToString() == call)
                        {
                            classall.Age = call1;
                            call1++;
                        }
                        else
                        {
                            classall.Age = 0;
                        }
                    }
                    else
                    {
                        classall.Age = 0;
                    }

                    if (item.ss.SD43NO == null)
                    {
                        classall.NOsd43 = "";
                    }
                    else
                    {
                        classall.NOsd43 = item.ss.SD43NO.ToString();
                    }
                    // SD16NO and IDENTIFICATIONNUMBER are converted without a null check, unlike
                    // SD43NO and HEIGHT.
                    classall.NoSD16 = item.ss.SD16NO.ToString();
                    classall.ID = item.ss.IDENTIFICATIONNUMBER.ToString();
                    classall.FirstName = item.regist.FIRSTNAME + "  " + item.regist.LASTNAME;
                    classall.PersonType = item.ss.PERSONTYPE;
                    classall.IdCardNo = item.ss.CLASSIFY;
                    classall.Size = item.ss.NOTED;
                    classall.Index = Index;
                    if (item.ss.HEIGHT == null)
                    {
                        classall.Height = "";
                    }
                    else
                    {
                        classall.Height = item.ss.HEIGHT.ToString();
                    }
                    if (item.ss.CHESTBREATHOUT == null)
                    {
                        classall.cheat = "";
                    }
                    else
                    {
                        // Produces text such as "85/80" from the two chest measurements; the check
                        // covers only the first value.
                        classall.cheat = item.ss.CHESTBREATHOUT + "/" + item.ss.CHESTBREATHIN;
                    }

                    if (item.ss.CLASSIFY != null)
                    {
                        classall.Classify = item.ss.CLASSIFY.ToString();
                        if (item.ss.CLASSIFY == "1")
                        {
                            classall.Orthersick = "สมบูรณ์ดี";
                        }
                        else
                        {
                            // When no free-text illness is stored, the name is looked up in
                            // SELECTION_SICKs by comparing the sick ID, as text, with
                            // CLASSIFYOPINION; no match gives null.
                            if (item.ss.ORTHER_SICK == null)
                            {
                                classall.Orthersick = (from sta2 in db.SELECTION_SICKs
                                                       where sta2.ID.ToString() == item.ss.CLASSIFYOPINION
                                                       select sta2.NAMEDISEASE).FirstOrDefault();
                            }
                            else
                            {
                                classall.Orthersick = item.ss.ORTHER_SICK;
                            }
                        }
                    }
                    else
                    {
                        classall.Classify = "";
                        classall.Orthersick = "";
                    }
                    // LastName is reused to hold the mark date, formatted as day, short month and
                    // two-digit year, so 5 March 2024 shows as "5 Mar 24" in an English culture.
                    // With no MARK row, LastName is left unset.
                    var age = (from ss in db.MARKs
                               where ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER
                               select ss).FirstOrDefault();
                    if (age != null)
                    {
                        if (age.DATEMARK == null)
                        {
                            classall.LastName = "";
                        }
                        else
                        {
                            classall.LastName = (from ss in db.MARKs
                                                 where ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER
                                                 select ss.DATEMARK).FirstOrDefault().Value.ToString("d MMM yy");
                        }
                    }
                    if (item.ss.NOTED == null)
                    {
                        classall.Noted = "";
                    }
                    else
                    {
                        classall.Noted = item.ss.NOTED;
                    }
                    string flag = item.ss.COMEFLAG.ToString();
                    // Only 'Y' and 'T' set a label; any other flag character leaves Flag unset.
                    switch (flag)
                    {
                        case null:
                            classall.Flag = "";
                            break;
                        case "Y":
                            classall.Flag = "มา";
                            break;
                        case "T":
                            classall.Flag = "ขาด";
                            break;
                    }

                    // Size is overwritten in order: NOTED, then the request label if the record
                    // for the current accType has AGREEIN 'Y', then the deferral text, then the
                    // exception labels below. The last assignment that applies wins.
                    var aggre = (from sc in db.SELECTIONs
                                 where sc.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER &&
                                 sc.PERSONTYPE == accType
                                 select sc).FirstOrDefault();
                    if (aggre != null && aggre.AGREEIN == 'Y')
                    {
                        classall.Size = "ร้องขอเข้ากองประจำการ";
                    }
                    if (item.ss.NOTED == "ขอผ่อนผันตาม ม.29(3)")
                    {
                        classall.Size = "ขอผ่อนผันตาม ม.29(3)";
                    }

                    // Rows without an SD43NO get Age reset to 0, but call1 has already moved on,
                    // so later numbered rows continue from the next value.
                    if (!item.ss.SD43NO.HasValue)
                    {
                        var exceptional = (from ex in db.EXCEPTIONALs
                                           where ex.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER
                                           select ex).FirstOrDefault();
                        if (exceptional == null)
                        {
                            classall.Age = 0;
                        }
                        else if (exceptional.TYPE == "ST")
                        {
                            classall.Size = "เข้ากองประจำการ";
                            classall.Age = 0;
                        }
                        else if (exceptional.TYPE.Substring(0, 2) == "DE")
                        {
                            classall.Size = "ตาย";
                            classall.Age = 0;
                        }
                        else
                        {
                            // TYPE is read by position: characters 0–1 pick the exception-type
                            // description, 3–4 the section and 6 the clause. A TYPE of "XX 29 3"
                            // gives the description for "XX", then the section text and "29(3)".
                            var ex = exceptional.TYPE.Substring(0, 2);
                            var exxx = exceptional.TYPE.Substring(3, 2);
                            var exx = exceptional.TYPE.Substring(6, 1);
                            classall.Size = (from ee in db.MS_EXCEPTIONTYPEs
                                             where ee.EXCEPTIONTYPEID == ex
                                             select ee.EXCEPTIONDESCRIPTION).FirstOrDefault() + " ตามม. " + exxx + "(" + exx + ")";
                            classall.Age = 0;
                        }
                    }
                    Index++;
                    userList.Add(classall);
                }
                // Only the first seven rows are shown; btnNext becomes available when more exist,
                // and btnPrev starts disabled.
                GridMain.DataSource = userList.Take(7);
                if (userList.Count > 7)
                {
                    btnNext.Enabled = true;
                    btnPrev.Enabled = false;
                }
                for (int i = 0; i < GridMain.Rows.Count; i++)
                {
                    // Cell 9 of each displayed row is read as the identification number.
                    string id = GridMain.Rows[i].Cells[9].Value.ToString();
                    // This lookup matches any selection record with a height for that ID, whatever
                    // its person type or date. When one exists, cell 0 of the row becomes
                    // read-only.
                    var height = (from ex in db.SELECTIONs
                                  where ex.HEIGHT != null  && ex.IDENTIFICATIONNUMBER == id
                                  select ex).FirstOrDefault();
                    if (height != null)
                    {
                        GridMain.Rows[i].Cells[0].ReadOnly = true;
                    }
                }
            }
        }

        private void cboAccountType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The form is cleared first so counts and grid rows from the previous type are not
            // mixed with the new ones.
            cleardata();
            // accType is stored for later use by other methods, including the AGREEIN lookup in
            // the search above.
            accType = cboAccountType.SelectedValue.ToString();
            // Types 1, 2 and 5 hide checkBox1, disable the subdistrict box and use countByAmphor
            // with the Amphor bindings.
            if (accType == "1" || accType == "2" || accType == "5")
            {
                checkBox1.Hide();
                cboTamboon.Enabled = false;

                countByAmphor();
            }
            else
            {
                checkBox1.Show();
                cboTamboon.Enabled = true;

                countByTambon();
            }
            if (cboAccountType.SelectedValue.ToString() == "1" || cboAccountType.SelectedValue.ToString() == "2" || cboAccountType.SelectedValue.ToString() == "5")
            {
                // For types 1, 2 and 5 the second combo is forced to the all-items text, so
                // BindGridMainAmphorAll is the bind that runs.
                radComboBox2.Text = "ทั้งหมด";
                if (radComboBox2.Text == "ทั้งหมด")
                {
                    BindGridMainAmphorAll();
                }
                else
                {
                    BindGridMainAmphorCall();
                }
            }
            else
                if (radComboBox2.Text == "ทั้งหมด")
                {
                    BindGridMainAll();
                }
                else
                {
                    BindGridMainCall();
                }
        }
       
    }
}
