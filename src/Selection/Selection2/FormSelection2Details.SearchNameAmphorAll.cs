/*
 * Runs a name search over selection records for the person type picked in cboAccountType, turns
 * each match into a display row and shows the first seven rows in GridMain. searchName_AmphorALL
 * reads the form fields sName, dDistrict, dateP2 and typeAcc, joins SELECTIONs to REGISTRATIONs by
 * identification number, and maps each pair into a SelectionAllClass that it adds to userList.
 * Type "5" rows and rows of every other type follow separate mapping rules, most of all for the
 * run number kept in Age and the text kept in Size. The form fields runno and countNum are reset
 * for each search and carry the numbering across rows. After binding, grid rows whose person
 * already has a classified selection record get their first cell made read-only.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;
using System.Linq;
using Telerik.WinControls;
using System.Drawing.Drawing2D;
using Telerik.WinControls.Data;
using Telerik.WinControls.Primitives;
using System.ServiceModel;
using Telerik.WinControls.UI.Data;
using System.Management;
using System.Net.NetworkInformation;
namespace Sysaza.Client.WinApp.Selection.Selection2
{
    public partial class FormSelection2Details : RadForm
    {
        private void searchName_AmphorALL()
        {

            // One MyConnection serves the whole search, and every per-row lookup below
            // (SELECTION_SICKs, MARKs, EXCEPTIONALs, MS_EXCEPTIONTYPEs and the extra SELECTIONs
            // checks) runs as its own query on it.
            MyConnection myConn = new MyConnection();
            // userList is emptied before the type check, so it is cleared even when type "0" stops
            // the search.
            userList.Clear();

            // ToString throws if the combo has no selected value, so a type must be selected
            // before this runs.
            exxType = cboAccountType.SelectedValue.ToString();

            // With "0" nothing is queried, built or rebound.
            if (exxType != "0")
            {
                // FIRSTNAME is matched as a substring of sName, while district, person type and
                // date must match exactly; DateTime.Parse reads dateP2 with the current culture
                // and throws FormatException on text it cannot parse.
                var list = from ss in myConn.SELECTIONs
                           join regist in myConn.REGISTRATIONs
                              on ss.IDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER

                           where regist.FIRSTNAME.Contains("" + sName + "")
                             && regist.CENSUSDISTRICT == dDistrict
                             && ss.PERSONTYPE == exxType && ss.SELECTIONDATE.Value == DateTime.Parse(dateP2)

                           orderby ss.SD16NO
                           select new
                           {
                               ss,
                               regist

                           };
                // The query runs once here, and its SD16NO order is the order in which both
                // counters below are handed out.
                var listSelect = list.ToList();
                // runno only numbers rows that pass the branch's rule and is stored in Age, while
                // countNum numbers every row into runningID.
                runno = 1;
                countNum = 1;

                foreach (var item in listSelect)
                {
                    Sysaza.Client.WinApp.General.SelectionAllClass selectAller = new Sysaza.Client.WinApp.General.SelectionAllClass();

                    if (exxType == "5")
                    {

                        // In type "5", a row gets the next run number only when its COMEFLAG is
                        // 'Y' and NOTED equals this exact Thai text.
                        if (item.ss.COMEFLAG == 'Y' && item.ss.NOTED == "สละสิทธิผ่อนผัน")
                        {
                            selectAller.Age = runno;
                            runno++;
                        }

                        // A missing SD43NO becomes an empty string so the grid cell shows blank
                        // instead of null.
                        if (item.ss.SD43NO == null)
                        {
                            selectAller.NOsd43 = "";
                        }
                        else
                        {
                            selectAller.NOsd43 = item.ss.SD43NO.ToString();
                        }

                        selectAller.runningID = countNum;

                        selectAller.NoSD16 = item.ss.SD16NO.ToString();
                        selectAller.ID = item.ss.IDENTIFICATIONNUMBER.ToString();
                        // First and last names are joined with two spaces into the FirstName
                        // column.
                        selectAller.FirstName = item.regist.FIRSTNAME  + "  " + item.regist.LASTNAME;
                        selectAller.PersonType = item.ss.PERSONTYPE;
                        selectAller.IdCardNo = item.ss.CLASSIFY;
                        // Size starts as NOTED and may be replaced further down by the AGREEIN
                        // check, the NOTED rule or an exception record, and the last of these to
                        // apply wins.
                        selectAller.Size = item.ss.NOTED;

                        // CLASSIFY "1" gets a fixed Thai text; any other CLASSIFY uses ORTHER_SICK
                        // when it is set, otherwise the disease name whose ID, as text, equals
                        // CLASSIFYOPINION, which is null if no row matches.
                        if (item.ss.CLASSIFY != null)
                        {
                            selectAller.Classify = item.ss.CLASSIFY.ToString();

                            if (item.ss.CLASSIFY == "1")
                            {
                                selectAller.Orthersick = "สมบูรณ์ดี";
                            }
                            else if (item.ss.ORTHER_SICK == null)
                            {
                                selectAller.Orthersick = myConn.SELECTION_SICKs.Where(sta2 => sta2.ID.ToString() == item.ss.CLASSIFYOPINION).Select(sta2 => sta2.NAMEDISEASE).FirstOrDefault();
                            }
                            else
                            {
                                selectAller.Orthersick = item.ss.ORTHER_SICK;
                            }

                        }
                        else
                        {
                            selectAller.Classify = "";
                            selectAller.Orthersick = "";
                        }

                        if (item.ss.HEIGHT == null)
                        {
                            selectAller.Height = "";
                        }
                        else
                        {
                            selectAller.Height = item.ss.HEIGHT.ToString();
                        }
                        if (item.ss.CHESTBREATHOUT == null)
                        {
                            selectAller.cheat = "";
                        }
                        else
                        {
                            // Chest values are shown as out/in, so 85 and 80 give "85/80"; a null
                            // CHESTBREATHIN leaves "85/".
                            selectAller.cheat = item.ss.CHESTBREATHOUT + "/" + item.ss.CHESTBREATHIN;
                        }

                        // The LastName column carries the mark date when a MARK exists and has
                        // one, the selection remark when the MARK has no date, and stays empty
                        // when there is no MARK.
                        MARK mark = myConn.MARKs.Where(ss => ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER).FirstOrDefault();
                        if (mark == null)
                        {
                            selectAller.LastName = "";
                        }
                        else
                        {
                            var types = mark.DATEMARK;
                            if (types == null)
                            {
                                if (item.ss.SELECTIONREMARK == null)
                                {
                                    selectAller.LastName = "";
                                }
                                else
                                {
                                    selectAller.LastName = item.ss.SELECTIONREMARK.ToString();
                                }
                            }
                            else
                            {
                                // The format gives the day without a leading zero, the culture's
                                // abbreviated month name and a two-digit year.
                                selectAller.LastName = mark.DATEMARK.Value.ToString("d MMMyy");
                            }
                        }
                        if (item.ss.NOTED == null)
                        {
                            selectAller.Noted = "";
                        }
                        else
                        {
                            selectAller.Noted = item.ss.NOTED;
                        }
                        // 'Y' and 'T' map to fixed Thai labels; any other flag value matches no
                        // case and leaves Flag untouched.
                        string types2 = item.ss.COMEFLAG.ToString();
                        switch (types2)
                        {
                            case null:
                                selectAller.Flag = "";
                                break;
                            case "Y":
                                selectAller.Flag = "มา";
                                break;
                            case "T":
                                selectAller.Flag = "ขาด";

                                break;
                        }
                        // Looks for another SELECTION row of the same person with PERSONTYPE
                        // typeAcc; if its AGREEIN is 'Y', Size is replaced with a fixed Thai text.
                        SELECTION cc = myConn.SELECTIONs.Where(sc => sc.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER && sc.PERSONTYPE == typeAcc).FirstOrDefault();

                        if (cc != null && cc.AGREEIN == 'Y')
                        {
                            selectAller.Size = "ร้องขอเข้ากองประจำการ";
                        }
                        // Checked after the AGREEIN test, so this NOTED value overrides that Size
                        // text.
                        if (item.ss.NOTED == "ขอผ่อนผันตาม ม.29(3)")
                        {
                            selectAller.Size = "ขอผ่อนผันตาม ม.29(3)";
                        }



                        // Classify and Orthersick are worked out again here, and these are the
                        // values the row keeps; CLASSIFY "1" keeps ORTHER_SICK only when
                        // PERSONTYPE is "1".
                        if (item.ss.CLASSIFY != null)
                        {

                            selectAller.Classify = item.ss.CLASSIFY.ToString();

                            if (item.ss.CLASSIFY == "1")
                            {

                                if (item.ss.PERSONTYPE == "1")
                                {
                                    selectAller.Orthersick = item.ss.ORTHER_SICK;
                                }
                                else
                                {
                                    selectAller.Orthersick = "สมบูรณ์ดี";
                                }
                            }
                            else if (item.ss.ORTHER_SICK == null)
                            {
                                selectAller.Orthersick = myConn.SELECTION_SICKs.Where(sta2 => sta2.ID.ToString() == item.ss.CLASSIFYOPINION).Select(sta2 => sta2.NAMEDISEASE).FirstOrDefault();

                            }
                            else
                            {
                                selectAller.Orthersick = item.ss.ORTHER_SICK;
                            }

                        }
                        else
                        {
                            selectAller.Classify = "";
                            selectAller.Orthersick = "";
                        }

                        // When SD43NO is missing, Age is cleared on every path below, even for a
                        // row that was numbered above, and runno is not stepped back, so the next
                        // numbered row keeps counting up.
                        if (item.ss.SD43NO == null)
                        {
                            EXCEPTIONAL ex = myConn.EXCEPTIONALs.Where(e => e.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER).FirstOrDefault();
                            if (ex == null)
                            {
                                selectAller.Age = null;
                            }
                            else
                            {
                                // "ST" must match the whole TYPE, while "DE" only needs to be its
                                // first two characters; a TYPE shorter than two characters makes
                                // Substring throw.
                                if (ex.TYPE == "ST")
                                {
                                    selectAller.Size = "เข้ากองประจำการ";
                                    selectAller.Age = null;
                                }
                                else if (ex.TYPE.Substring(0, 2) == "DE")
                                {
                                    selectAller.Size = "ตาย";
                                    selectAller.Age = null;
                                }
                                else
                                {
                                    // Other TYPE values are read by position and need at least
                                    // seven characters: a TYPE such as "XX 12 3" gives exx "XX",
                                    // section "12" and sub "3", so Size becomes the description
                                    // for "XX" followed by " ตามม. 12(3)".
                                    string exx = ex.TYPE.Substring(0, 2);
                                    string section = ex.TYPE.Substring(3, 2);
                                    string sub = ex.TYPE.Substring(6, 1);
                                    // When no MS_EXCEPTIONTYPEs row matches, the description is
                                    // null and Size begins directly with " ตามม. ".
                                    selectAller.Size = myConn.MS_EXCEPTIONTYPEs
                            .Where(ee => ee.EXCEPTIONTYPEID == exx).Select(ee => ee.EXCEPTIONDESCRIPTION).FirstOrDefault() + " ตามม. " + section + "(" + sub + ")";
                                    selectAller.Age = null;
                                }
                                
                            }
                        }
                        userList.Add(selectAller);
                        // countNum is advanced after each row is added, in both branches.
                        countNum++;


                    }
                    else
                    {
                        // Non-type-5 rows use the same classification rule as the second pass
                        // above, so CLASSIFY "1" with PERSONTYPE "1" shows ORTHER_SICK, which may
                        // be null.
                        if (item.ss.CLASSIFY != null)
                        {

                            selectAller.Classify = item.ss.CLASSIFY.ToString();

                            if (item.ss.CLASSIFY == "1")
                            {
                                if (item.ss.PERSONTYPE == "1")
                                {
                                    selectAller.Orthersick = item.ss.ORTHER_SICK;
                                }
                                else
                                {
                                    selectAller.Orthersick = "สมบูรณ์ดี";
                                }
                            }
                            else if (item.ss.ORTHER_SICK == null)
                            {
                                selectAller.Orthersick = myConn.SELECTION_SICKs.Where(sta2 => sta2.ID.ToString() == item.ss.CLASSIFYOPINION).Select(sta2 => sta2.NAMEDISEASE).FirstOrDefault();

                            }
                            else
                            {
                                selectAller.Orthersick = item.ss.ORTHER_SICK;
                            }

                        }
                        else
                        {
                            selectAller.Classify = "";
                            selectAller.Orthersick = "";
                        }
                        if (item.ss.COMEFLAG == 'Y')
                        {
                            int? Check = item.ss.MARKCHANGTYPEACC;

                            // A present row is numbered only when it has no MARKCHANGTYPEACC, no
                            // MARKEXCEPTION and a NOTED other than this Thai text; for three rows
                            // where the first two qualify and the third is absent, Age is 1, 2 and
                            // null while runningID is 1, 2 and 3.
                            if (Check == null && item.ss.MARKEXCEPTION == null && item.ss.NOTED != "ยกเว้นตามมาตรา 14(1)")
                            {
                                selectAller.Age = runno;
                                runno++;
                            }

                        }

                        if (item.ss.SD43NO == null)
                        {
                            selectAller.NOsd43 = "";
                        }
                        else
                        {
                            selectAller.NOsd43 = item.ss.SD43NO.ToString();
                        }

                        selectAller.runningID = countNum;


                        selectAller.NoSD16 = item.ss.SD16NO.ToString();
                        selectAller.ID = item.ss.IDENTIFICATIONNUMBER.ToString();
                        selectAller.FirstName = item.regist.FIRSTNAME + "  " + item.regist.LASTNAME;
                        selectAller.PersonType = item.ss.PERSONTYPE;
                        selectAller.IdCardNo = item.ss.CLASSIFY;
                        // In this branch Size stays equal to NOTED, since no later step replaces
                        // it.
                        selectAller.Size = item.ss.NOTED;


                        // Same LastName precedence as in the type "5" branch: mark date, then
                        // remark, then empty.
                        MARK mark = myConn.MARKs.Where(ss => ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER).FirstOrDefault();
                        if (mark == null)
                        {
                            selectAller.LastName = "";
                        }
                        else
                        {
                            var types = mark.DATEMARK;
                            if (types == null)
                            {
                                if (item.ss.SELECTIONREMARK == null)
                                {
                                    selectAller.LastName = "";
                                }
                                else
                                {
                                    selectAller.LastName = item.ss.SELECTIONREMARK.ToString();
                                }
                            }
                            else
                            {
                                selectAller.LastName = mark.DATEMARK.Value.ToString("d MMMyy");
                            }
                        }
                        if (item.ss.NOTED == null)
                        {
                            selectAller.Noted = "";
                        }
                        else
                        {
                            selectAller.Noted = item.ss.NOTED;
                        }
                        string types2 = item.ss.COMEFLAG.ToString();
                        switch (types2)
                        {
                            case null:
                                selectAller.Flag = "";
                                break;
                            case "Y":
                                selectAller.Flag = "มา";
                                break;
                            case "T":
                                selectAller.Flag = "ขาด";

                                break;
                        }
                        // Every matched row is added, numbered or not, so userList.Count equals
                        // the number of query results.
                        userList.Add(selectAller);
                        countNum++;
                    }

                }
                // Only the first seven rows are bound and the page label is set to 1; with ten
                // rows the grid shows seven and btnNext is enabled.
                GridMain.DataSource = userList.Take(7);
                radLabel14.Text = 1.ToString();
                // With seven rows or fewer, btnNext and btnPrev are left as they were before the
                // search.
                if (userList.Count > 7)
                {
                    btnNext.Enabled = true;
                    btnPrev.Enabled = false;

                }
                // Runs over the rows currently in GridMain, which is at most the seven just bound.
                for (int i = 0; i < GridMain.Rows.Count; i++)
                {

                    // Cell 7 is read as the identification number; a null value in that cell makes
                    // ToString throw.
                    String id = GridMain.Rows[i].Cells[7].Value.ToString();
                    // Any SELECTION row of that person with a non-null CLASSIFY counts, whatever
                    // its person type or date, and locks cell 0 of that grid row.
                    var myPer = myConn.SELECTIONs
                     .Where(ex => ex.CLASSIFY != null && ex.IDENTIFICATIONNUMBER == id).FirstOrDefault();
                    if (myPer != null)
                    {
                        GridMain.Rows[i].Cells[0].ReadOnly = true;
                    }



                }
            }





        }


    }
}
