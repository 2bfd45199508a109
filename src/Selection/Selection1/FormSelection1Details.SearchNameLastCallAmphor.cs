/*
 * Lists one person's selection-day records, found by first name, last name, census district,
 * selection date and person type, into a grid of seven rows per page. SearchName_LastCallAmphor
 * first runs count2 or count, depending on typeAcc. It then joins SELECTIONs to REGISTRATIONs and
 * turns each matching row into a SelectionAllClass, with extra lookups in MARKs, SELECTION_SICKs,
 * EXCEPTIONALs and MS_EXCEPTIONTYPEs. The rows are collected in the shared userList, and some grid
 * rows are then locked as read-only. Any exception along the way is caught and shows a generic
 * error dialog.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using Telerik.WinControls;
using Sysaza.Client.WinApp.General;
using System.Data.SqlClient;

namespace Sysaza.Client.WinApp.Selection.Selection1
{
    //*** พิมพ์ ใบบันทึกผลการเรียกตรวจเลือก แบบ สด . ***
    public partial class FormSelection1Details : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Reads the form fields typeAcc, exxType, sName, sLastname, dDistrict, dateP2 and call,
        /// and writes the results into userList and GridMain.
        /// </summary>
        private void SearchName_LastCallAmphor()
        {
            try
            {
                // Types "1", "2" and "5" go to count2, and every other value goes to count, before
                // the search itself runs.
                if (typeAcc == "1" || typeAcc == "2" || typeAcc == "5")
                {
                    count2();
                }
                else
                {
                    count();
                }
                MyConnection myConnection = new MyConnection();

                // userList is cleared before the type check, so choosing type "0" leaves an empty
                // list and the grid is not updated.
                userList.Clear();
                exxType = cboAccountType.SelectedValue.ToString();
                if (exxType != "0")
                {
                    // The join is on IDENTIFICATIONNUMBER, and every filter must match exactly.
                    // dateP2 must parse as a date, or the catch block runs. Rows are sorted by
                    // SD16NO, which also becomes runningID.
                    var Query = myConnection.SELECTIONs
                        .Join(myConnection.REGISTRATIONs, ss => ss.IDENTIFICATIONNUMBER, regist => regist.IDENTIFICATIONNUMBER, (ss, regist) => new { ss, regist })

                        .Where(a =>
                            a.regist.FIRSTNAME == sName &&
                            a.regist.LASTNAME == sLastname &&
                            a.regist.CENSUSDISTRICT == dDistrict &&
                            a.ss.SELECTIONDATE.Value == DateTime.Parse(dateP2) &&
                            a.ss.PERSONTYPE == exxType)
                        .OrderBy(a => a.ss.SD16NO)
                        .Select(a => new
                        {
                            a.ss,
                            a.regist,
                        })
                        .ToList();
                    // i is a running counter that is written into Age. It only advances for rows
                    // that get a number, so the numbers stay in sequence with no gaps.
                    int i = 1;


                    foreach (var item in Query)
                    {

                        // FirstName holds the first and last name joined by two spaces. BirthDate
                        // must have a value, because .Value is read directly here.
                        var user = new SelectionAllClass { runningID = (int)item.ss.SD16NO, ID = item.ss.IDENTIFICATIONNUMBER.ToString(),
                            FirstName = item.regist.FIRSTNAME + "  " + item.regist.LASTNAME, 
                            PersonType = item.ss.PERSONTYPE, IdCardNo = item.ss.CLASSIFY, Size = item.ss.NOTED, 
                            BirthYear = item.regist.BIRTHDATE.Value.ToString("yyyy")
                        };

                        if (item.ss.SD43NO == null)
                        {
                            user.NOsd43 = "";
                        }
                        else
                        {
                            user.NOsd43 = item.ss.SD43NO.ToString();
                        }
                        

                        // The first MARKs row for this ID decides LastName. If it has a DATEMARK,
                        // the date is shown as "d MMMyy". Otherwise SELECTIONREMARK is used when
                        // it is set.
                        var query2 = (from g in myConnection.MARKs where g.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER select g).FirstOrDefault();
                        if (query2 == null)
                        {
                            if (item.ss.SELECTIONREMARK != null)
                            {
                                user.LastName = item.ss.SELECTIONREMARK;
                            }
                        }
                        else
                        {
                            if (query2.DATEMARK == null)
                            {
                                if (item.ss.SELECTIONREMARK != null)
                                {
                                    user.LastName = item.ss.SELECTIONREMARK;
                                }
                            }
                            else
                            {
                                user.LastName = query2.DATEMARK.Value.ToString("d MMMyy");

                            }
                        }
                        if (item.ss.NOTED == null)
                        {
                            user.Noted = "";
                        }
                        else
                        {
                            user.Noted = item.ss.NOTED;
                        }
                        // "Y" and "N" map to Thai attendance labels. Any other string leaves Flag
                        // unassigned.
                        string tlgsw = item.ss.COMEFLAG.ToString();
                        switch (tlgsw)
                        {
                            case null:
                                user.Flag = "";
                                break;

                            case "Y":
                                user.Flag = "มา";
                                break;

                            case "N":
                                user.Flag = "ขาด";
                                break;

                            default:
                                break;
                        }


                        // Height depends on CLASSIFY. When CLASSIFY is "1", person types "1" and
                        // "2" show ORTHER_SICK, and other types get a fixed text. For any other
                        // CLASSIFY, ORTHER_SICK is shown when set. If it is not set, the disease
                        // name is looked up in SELECTION_SICKs, where the ID as a string equals
                        // CLASSIFYOPINION.
                        if (item.ss.CLASSIFY != null)
                        {
                            user.cheat = item.ss.CLASSIFY;
                            if (item.ss.CLASSIFY == "1")
                            {
                                if (item.ss.PERSONTYPE == "1" || item.ss.PERSONTYPE == "2")
                                {
                                    user.Height = item.ss.ORTHER_SICK;
                                }
                                else
                                {
                                    user.Height = "สมบูรณ์ดี";
                                }
                            }
                            else
                            {
                                if (item.ss.ORTHER_SICK == null)
                                {
                                    user.Height = (from sta2 in myConnection.SELECTION_SICKs where sta2.ID.ToString() == item.ss.CLASSIFYOPINION select sta2.NAMEDISEASE).FirstOrDefault();
                                }
                                else
                                {
                                    user.Height = item.ss.ORTHER_SICK;
                                }
                            }
                        }
                        else
                        {
                            user.cheat = "";
                            user.Height = "";
                        }

                       

                        // With call "1", only rows where CALLNAME is 1 get a number. For example,
                        // rows with CALLNAME 1, 0, 1 get Age 1, null, 2. With call "2", rows that
                        // have both COMEFLAG 'Y' and CALLNAME 1 get null, and all others are
                        // numbered. Any other value of call numbers every row.
                        if (call == "1")
                        {
                            if (item.ss.CALLNAME == 1 && item.ss.CALLNAME != null)
                            {
                                user.Age = i;
                                i++;
                            }
                            else
                            {
                                user.Age = null;
                            }
                        }
                        else if (call == "2")
                        {
                            if (item.ss.COMEFLAG == 'Y' && item.ss.COMEFLAG != null) {
                                if (item.ss.CALLNAME == 1 && item.ss.CALLNAME != null)
                                {
                                    user.Age = null;
                                }
                                else
                                {
                                    user.Age = i;
                                    i++;
                                }
                            }
                            else
                            {
                                user.Age = i;
                                i++;                               
                            }
                          
                        }
                        else
                        {
                            user.Age =i;
                            i++;
                        }



                        // When SD43NO is missing, Age is cleared whatever the numbering above gave
                        // it. Size is then replaced from the first EXCEPTIONALs record, if one
                        // exists.
                        if (item.ss.SD43NO == null)
                        {
                            var qExc = (from ex in myConnection.EXCEPTIONALs where ex.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER select ex).FirstOrDefault();

                            if (qExc == null)
                            {
                                user.Age = null;
                            }
                            else
                            {
                                if (qExc.TYPE == "ST")
                                {
                                    user.Size = "เข้ากองประจำการ";
                                    user.Age = null;
                                }
                                else if (qExc.TYPE.Substring(0, 2) == "DE")
                                {
                                    user.Size = "ตาย";
                                    user.Age = null;
                                }
                                else
                                {
                                    // TYPE is split by position. Characters 0–1 are the exception
                                    // type ID, 3–4 are the section and 6 is the subsection. For
                                    // example, section "41" and subsection "2" give the
                                    // description followed by "ตาม ม. 41(2)". A TYPE shorter than
                                    // seven characters throws, and the catch block handles it.
                                    var ex = qExc.TYPE.Substring(0, 2);
                                    var section = qExc.TYPE.Substring(3, 2);
                                    var subsection = qExc.TYPE.Substring(6, 1);

                                    user.Size = ((from ee in myConnection.MS_EXCEPTIONTYPEs where ee.EXCEPTIONTYPEID == ex select ee.EXCEPTIONDESCRIPTION).FirstOrDefault() + "ตาม ม. " + section + "(" + subsection + ")");
                                    user.Age = null;
                                }
                            }
                        } 
                        userList.Add(user);
                    }



                    GridMain.DataSource = userList;
                    // The second assignment replaces the first, so the grid shows only the first
                    // seven rows of userList. Paging starts at page 1.
                    GridMain.DataSource = userList.Take(7);
                    lblPageNo.Text = "1";
                    // Both paging buttons are enabled only when there are more than seven rows.
                    // They are not disabled here when there are fewer.
                    if (userList.Count > 7)
                    {
                        btnNextPage.Enabled = true;
                        btnPrevPage.Enabled = true;
                    }

                    // Cell 6 of each visible row is read as an identification number. Cell 0
                    // becomes read-only when any SELECTIONs row for that number already has a
                    // COMEFLAG. This needs cell 6 to be non-null in every row.
                    for (int ix = 0; ix < GridMain.Rows.Count; ix++)
                    {
                        var id = GridMain.Rows[ix].Cells[6].Value.ToString();
                        var stra = (from ex in myConnection.SELECTIONs where ex.COMEFLAG != null && ex.IDENTIFICATIONNUMBER == id select ex).FirstOrDefault();
                        if (stra != null)
                        {
                            GridMain.Rows[ix].Cells[0].ReadOnly = true;
                        }
                    }
                }
            }
            catch
            {
                // Every failure, including date parsing, Substring and database errors, ends here
                // without being rethrown. userList may be partly filled when this happens.
                Dialogs.Error("ผิดพลาด", "แจ้งเตือน");
            }
        }
    }
}
