/*
 * Runs a search by first and last name. It joins SELECTIONs to REGISTRATIONs on identification
 * number and filters by sName, sLastname, cboTamBom, the chosen account type and the date in
 * dateP2. Each match becomes a SelectionAllClass filled from its selection row and from extra
 * per-row queries on MARKs, SELECTIONs, SELECTION_SICKs, EXCEPTIONALs and MS_EXCEPTIONTYPEs. The
 * results are stored in the shared userList. Only the first seven are bound to GridMain, and
 * btnNext is enabled when more exist. Rows whose person already has a recorded height then have
 * column 0 made read-only.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AmiAgent;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;
using CrystalDecisions.Shared;

using System.Data.SqlClient;

namespace Sysaza.Client.WinApp.Selection.Selection3
{
    public partial class FormSelection3Details : Telerik.WinControls.UI.RadForm
    {
        private void searchName_LastNameAll()
        {
            MyConnection dcGetData = new MyConnection();
            // The list is cleared before the type check. When the selected type is "0", userList
            // ends empty but GridMain keeps whatever it was last bound to.
            userList.Clear();
            // exxType is a field, so the chosen type stays set after this method returns.
            exxType = cboAccountType.SelectedValue.ToString();
            if (exxType != "0")
            {
                var items = dcGetData.SELECTIONs
                                    .Join(dcGetData.REGISTRATIONs, ss => ss.IDENTIFICATIONNUMBER, regist => regist.IDENTIFICATIONNUMBER, (ss, regist) => new { ss, regist })
                                    .Where(h => h.regist.FIRSTNAME == sName && h.regist.LASTNAME == sLastname && h.regist.CENSUSSUBDISTRICT == cboTamBom && h.ss.PERSONTYPE == exxType && h.ss.SELECTIONDATE.Value == DateTime.Parse(dateP2)).OrderBy(ee => ee.ss.SD16NO)
                                    .Select(h => new { h.ss, h.regist }).ToList();
                // index numbers every row from 1. Age counts only rows that have COMEFLAG 'Y' and
                // CLASSIFY "1". For example, three rows flagged Y/1, T/2, Y/1 get Age 1, 0, 2.
                int index = 1;
                int Age = 1;
                foreach (var item in items)
                {
                    SelectionAllClass obj = new SelectionAllClass();


                    if (item.ss.COMEFLAG == 'Y' && item.ss.CLASSIFY == "1")
                    {
                        obj.Age = Convert.ToInt32(Age);
                        Age++;
                    }
                    else
                    {
                        obj.Age = 0;
                    }

                    if (item.ss.SD43NO == null)
                    {
                        obj.NOsd43 = "";

                    }
                    else
                    {
                        obj.NOsd43 = item.ss.SD43NO.ToString();
                    }
                    obj.NoSD16 = item.ss.SD16NO.ToString();

                    // Grid column 9 is later read back as this ID to look up the height, so the
                    // grid's column order matters.
                    obj.ID = item.ss.IDENTIFICATIONNUMBER.ToString();

                    // FirstName holds the full name, with first and last name joined by two
                    // spaces.
                    obj.FirstName = item.regist.FIRSTNAME + "  " + item.regist.LASTNAME;

                    obj.PersonType = item.ss.PERSONTYPE;

                    obj.IdCardNo = item.ss.CLASSIFY;

                    // Size starts as the note, but the request, section 29(3) and exceptional
                    // checks below may overwrite it, and the last one that applies wins.
                    obj.Size = item.ss.NOTED;

                    obj.Index = index;
                    if (item.ss.HEIGHT == null)
                    {
                        obj.Height = "";
                    }
                    else
                    {
                        obj.Height = item.ss.HEIGHT.ToString();
                    }



                    if (item.ss.CHESTBREATHOUT == null)
                    {
                        obj.cheat = "";
                    }
                    else
                    {
                        // Only the exhale value is checked for null. The result reads as out/in,
                        // e.g. "85/90".
                        obj.cheat = item.ss.CHESTBREATHOUT + "/" + item.ss.CHESTBREATHIN;
                    }
                    // LastName is used to show the date of the first matching MARK, formatted "d
                    // MMM yy" in the current culture, e.g. "5 Mar 24". It stays empty when there
                    // is no mark or no date.
                    MARK marks_data = dcGetData.MARKs.Where(ss => ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER).FirstOrDefault();
                    if (marks_data == null)
                    {
                        obj.LastName = "";
                    }
                    else
                    {
                        if (marks_data.DATEMARK == null)
                        {
                            obj.LastName = "";
                        }
                        else
                        {
                            obj.LastName = dcGetData.MARKs.Where(ss => ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER).Select(ss => ss.DATEMARK).FirstOrDefault().Value.ToString("d MMM yy");
                        }
                    }

                    if (item.ss.NOTED == null)
                    {
                        obj.Noted = "";
                    }
                    else
                    {
                        obj.Noted = item.ss.NOTED;
                    }

                    // "Y" and "T" map to fixed labels. Any other value leaves Flag as it was when
                    // constructed.
                    switch (item.ss.COMEFLAG.ToString())
                    {
                        case null:
                            obj.Flag = "";
                            break;

                        case "Y":
                            obj.Flag = "มา";
                            break;

                        case "T":
                            obj.Flag = "ขาด";
                            break;

                        default:
                            break;



                    }

                    // This uses accType, not exxType, so the request flag comes from the person's
                    // selection row for that other type.
                    SELECTION dataS = dcGetData.SELECTIONs.Where(sc => sc.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER && sc.PERSONTYPE == accType).FirstOrDefault();
                    if (dataS != null && dataS.AGREEIN == 'Y')
                    {
                        obj.Size = "ร้องขอเข้ากองประจำการ";
                    }
                    // This check runs after the request check, so this note replaces the request
                    // label when both apply.
                    if (item.ss.NOTED == "ขอผ่อนผันตาม ม.29(3)")
                    {
                        obj.Size = "ขอผ่อนผันตาม ม.29(3)";
                    }

                    if (item.ss.CLASSIFY != null)
                    {
                        obj.Classify = item.ss.CLASSIFY.ToString();

                        // Class "1" gets a fixed label. Other classes use ORTHER_SICK when it is
                        // set; otherwise they use the disease name whose ID, as text, equals
                        // CLASSIFYOPINION.
                        if (item.ss.CLASSIFY == "1")
                        {
                            obj.Orthersick = "สมบูรณ์ดี";
                        }
                        else
                        {

                            if (item.ss.ORTHER_SICK == null)
                            {
                                obj.Orthersick = dcGetData.SELECTION_SICKs.Where(sta2 => sta2.ID.ToString() == item.ss.CLASSIFYOPINION).Select(sta2 => sta2.NAMEDISEASE).FirstOrDefault();
                            }
                            else
                            {
                                obj.Orthersick = item.ss.ORTHER_SICK;
                            }
                        }

                    }
                    else
                    {
                        obj.Classify = "";
                        obj.Orthersick = "";
                    }

                    // Rows without SD43NO always end with Age 0, but the Age counter has already
                    // advanced, so the next counted row still takes the following number.
                    if (item.ss.SD43NO == null)
                    {
                        EXCEPTIONAL exceptionalDb = dcGetData.EXCEPTIONALs.Where(ex => ex.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER).FirstOrDefault();



                        if (exceptionalDb == null)
                        {
                            obj.Age = 0;
                        }
                        else
                        {

                            // "ST" and any type starting with "DE" get fixed labels. Every other
                            // type must be at least seven characters long, or Substring throws.
                            if (exceptionalDb.TYPE == "ST")
                            {
                                obj.Size = "เข้ากองประจำการ";


                                obj.Age = 0;
                            }
                            else if (exceptionalDb.TYPE.Substring(0, 2) == "DE")
                            {
                                obj.Size = "ตาย";
                                obj.Age = 0;
                            }
                            else
                            {

                                // The type is read by position: characters 0–1 are the exception
                                // code, 3–4 the section number, and 6 the point. For "XY-12-3",
                                // Size becomes the description of "XY" followed by the fixed
                                // section text, "12" and "(3)".
                                var ex = exceptionalDb.TYPE.Substring(0, 2);
                                var no = exceptionalDb.TYPE.Substring(3, 2);
                                var point = exceptionalDb.TYPE.Substring(6, 1);



                                obj.Size = dcGetData.MS_EXCEPTIONTYPEs.Where(ee => ee.EXCEPTIONTYPEID == ex).Select(ee => ee.EXCEPTIONDESCRIPTION).FirstOrDefault()
                                    + " ตามม. " + no + "(" + point + ")";
                                obj.Age = 0;
                            }
                        }
                    }




                    index++;






                    userList.Add(obj);
                }
                // Only the first seven entries are bound. When there are seven or fewer, both
                // buttons are left in whatever state they already had.
                GridMain.DataSource = userList.Take(7);
                if (userList.Count > 7)
                {
                    btnNext.Enabled = true;
                    btnPrev.Enabled = false;
                }
                // For each shown row, any SELECTION with a non-null HEIGHT for that ID, of any
                // person type, locks column 0.
                for (int q = 0; q < GridMain.Rows.Count; q++)
                {
                    string id = GridMain.Rows[q].Cells[9].Value.ToString();
                    SELECTION test = dcGetData.SELECTIONs.Where(ex => ex.HEIGHT != null && ex.IDENTIFICATIONNUMBER == id).FirstOrDefault();

                    if (test != null)
                    {
                        GridMain.Rows[q].Cells[0].ReadOnly = true;
                    }



                }
            }
        }
    }
}
