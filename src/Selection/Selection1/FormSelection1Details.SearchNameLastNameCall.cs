/*
 * Fills the main grid with selection records whose registration matches the first name sName, last
 * name sLastname, subdistrict cboTamBom, the person type chosen in cboAccountType and the date in
 * dateP2, ordered by SD16NO. For each joined row it builds one SelectionAllClass, looking up
 * MARKs, EXCEPTIONALs, further SELECTIONs, MS_EXCEPTIONTYPEs and SELECTION_SICKs to fill its
 * display text. The fields typeAcc and call steer how calling order numbers are handed out, and
 * the local numOrder carries those numbers from row to row. Results go into the shared userList,
 * which is cleared at the start of each call, and the grid is bound to its first seven entries.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;
using Crystal = CrystalDecisions.CrystalReports.Engine;
using System.Security.AccessControl;
namespace Sysaza.Client.WinApp.Selection.Selection1
{
    public partial class FormSelection1Details : Telerik.WinControls.UI.RadForm
    {

        void searchName_LastNameCall()
        {
            // Person types "1", "2" and "5" go through count2 and every other value through count,
            // before any rows are built.
            if (typeAcc == "1" || typeAcc == "2" || typeAcc == "5")
            {
                count2();
            }
            else
            {
                count();
            }
            MyConnection em = new MyConnection();
            // userList is a form field, so it is emptied first; otherwise rows from an earlier
            // search would be kept alongside the new ones.
            userList.Clear();
            // exxType keeps the chosen type as a string, or null when nothing is selected; the
            // query below reads SelectedValue again on its own.
            exxType = cboAccountType.SelectedValue == null ? null : cboAccountType.SelectedValue.ToString();

            // With no text in the account type box nothing is queried and the grid's data source
            // is not reassigned.
            if (cboAccountType.Text != "")
            {

                // The join pairs each selection with the registration sharing its identification
                // number, and dateP2 goes through DateTime.Parse, which throws if it is not a
                // readable date. Ordering by SD16NO fixes the order in which calling numbers are
                // handed out below.
                var dataQuery = from ss in em.SELECTIONs
                                join regist in em.REGISTRATIONs on ss.IDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER
                                where regist.FIRSTNAME == sName && regist.LASTNAME == sLastname && regist.CENSUSSUBDISTRICT == cboTamBom && ss.PERSONTYPE == cboAccountType.SelectedValue.ToString() && ss.SELECTIONDATE.Value == DateTime.Parse(dateP2)
                                orderby ss.SD16NO
                                select new { ss, regist };
                // numOrder starts at 1 and rises only when a row receives a number, so numbered
                // rows get 1, 2, 3 in SD16NO order even when unnumbered rows sit between them.
                int numOrder = 1; // ลำดับในการเรียกตรวจเลือก
                foreach (var item in dataQuery.ToList())
                {

                    SelectionAllClass user = new SelectionAllClass();
                    user.runningID = (int)item.ss.SD16NO;
                    user.ID = item.ss.IDENTIFICATIONNUMBER.ToString();
                    // FirstName holds the full name, first and last joined by two spaces.
                    user.FirstName = item.regist.FIRSTNAME + "  " + item.regist.LASTNAME;//ชื่อ2
                    user.PersonType = item.ss.PERSONTYPE;//ประเภทตรวจเลือก
                    user.IdCardNo = item.ss.CLASSIFY;
                    user.BirthYear = item.regist.BIRTHDATE.Value.ToString("yyyy");//วันเกิด
                    if (item.ss.SD43NO == null)
                    {
                        user.NOsd43 = "";
                    }
                    else
                    {

                        user.NOsd43 = item.ss.SD43NO.ToString(); //เลขประจำตัว
                    }

                    // The LastName column shows the date of a MARK record for this person if one
                    // exists, otherwise the selection remark for the same person on dateP2, or an
                    // empty string when there is none.
                    var wew = from ss in em.MARKs
                              where ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER
                              select ss.DATEMARK.ToString();
                    var sdfrgggggg = wew.FirstOrDefault();

                    if (sdfrgggggg == null)
                    {
                        var pk = from sc in em.SELECTIONs where sc.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER && sc.SELECTIONDATE.Value == DateTime.Parse(dateP2) select sc.SELECTIONREMARK;
                        var pk1 = pk.FirstOrDefault();

                        if (pk1 != null)
                        {
                            user.LastName = pk1.ToString();
                        }
                        else
                        {
                            user.LastName = "";
                        }
                    }
                    else
                    {
                        var sdfr = from ss in em.MARKs where ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER select ss.DATEMARK; //วันที่ลดหย่อน
                        // The pattern d MMM yy gives the day without a leading zero, the
                        // abbreviated month name and a two-digit year.
                        user.LastName = sdfr.FirstOrDefault().Value.ToString("d MMM yy");
                    }

                    // COMEFLAG is turned into a string, so an empty result leaves Flag empty, "Y"
                    // and "N" map to two fixed labels, and any other value leaves Flag unset.
                    var rrr = item.ss.COMEFLAG.ToString();

                    if (rrr == null || rrr == "")
                    {
                        user.Flag = "";
                    }
                    else if (rrr == "Y")
                    {
                        user.Flag = "มา";
                    }
                    else if (rrr == "N")
                    {
                        user.Flag = "ขาด";
                    }


                    // Rows with no SD43NO get no calling number; their status text comes from the
                    // person's EXCEPTIONAL record instead, and stays unset when no record exists.
                    if (item.ss.SD43NO == null)
                    {
                        var capture = from ex in em.EXCEPTIONALs where ex.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER select ex;
                        var capture2 = capture.FirstOrDefault();
                        if (capture2 == null) //ไม่ใช่คนพิเศษ
                        {
                            user.Age = null;  //อายุ
                        }
                        else if (capture2.TYPE == "ST") //เข้าแล้ว
                        {
                            user.Size = "เข้ากองประจำการ";
                            user.Age = null;  //อายุ
                        }
                        else if (capture2.TYPE.Substring(0, 2) == "DE") //ตาย
                        {
                            user.Size = "ตาย";
                            user.Age = null;  //อายุ
                        }

                        else //เป็น M29
                        {

                            // Other exception types are read by position: for a TYPE such as
                            // "AB-29-3", characters 0 to 1 give the id "AB", characters 3 to 4
                            // give "29" and character 6 gives "3", so TYPE must be at least seven
                            // characters long or Substring throws.
                            var ex = capture2.TYPE.Substring(0, 2);
                            var p = capture2.TYPE.Substring(3, 2);
                            var r = capture2.TYPE.Substring(6, 1);

                            // The description is looked up by that id; if none is found
                            // FirstOrDefault yields null, which string concatenation treats as
                            // empty, so the text starts with the fixed section wording.
                            user.Size = (from ee in em.MS_EXCEPTIONTYPEs where ee.EXCEPTIONTYPEID == ex select ee.EXCEPTIONDESCRIPTION).FirstOrDefault() + "ตาม ม. " + p + "(" + r + ")";
                            user.Age = null;  //อายุ

                        }
                    }
                    else
                    {



                        // Rows with an SD43NO take the first selection for this person whose
                        // PERSONTYPE equals typeAcc, which may be a different record from the
                        // current row, and its AGREEIN picks the branch. An AGREEIN other than
                        // 'Y', 'N' or null matches neither branch and leaves Age and Size unset.
                        var query = from sc in em.SELECTIONs where sc.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER && sc.PERSONTYPE == typeAcc select sc;
                        var cap = query.FirstOrDefault();

                        if (cap.AGREEIN == 'Y' && cap.AGREEIN != null)
                        {
                            user.Size = "ร้องขอเข้ากองประจำการ";
                            // In both branches call decides numbering: with "1" only rows whose
                            // CALLNAME is 1 are numbered, with "2" every row is numbered except
                            // those with COMEFLAG 'Y' and CALLNAME 1, and with any other value
                            // every row is numbered.
                            if (call == "1")
                            { //เรียกพร้อมกัน
                                if (item.ss.CALLNAME == 1 && item.ss.CALLNAME != null)
                                { //เรียกแล้ว
                                    user.Age = numOrder;
                                    numOrder++;
                                }
                                else
                                {
                                    user.Age = null;  //อายุ
                                }
                            }
                            else if (call == "2")
                            {
                                if (item.ss.COMEFLAG == 'Y' && item.ss.COMEFLAG != null && item.ss.CALLNAME == 1 && item.ss.CALLNAME != null)
                                {
                                    user.Age = null;
                                }
                                else
                                {
                                    user.Age = numOrder;
                                    numOrder++;
                                }

                            }
                            else
                            {
                                user.Age = numOrder;
                                numOrder++;

                            }
                        }
                        else if ((cap.AGREEIN == 'N' && cap.AGREEIN != null) || cap.AGREEIN == null)
                        {
                            if (call == "1")
                            { //เรียกพร้อมกัน
                                if (item.ss.CALLNAME == 1 && item.ss.CALLNAME != null)
                                { //เรียกแล้ว
                                    user.Age = numOrder;
                                    numOrder++;
                                }
                                else
                                {
                                    user.Age = null;  //อายุ
                                }
                            }
                            else if (call == "2")
                            {
                                if (item.ss.COMEFLAG == 'Y' && item.ss.COMEFLAG != null && item.ss.CALLNAME == 1 && item.ss.CALLNAME != null)
                                {
                                    user.Age = null;
                                }
                                else
                                {
                                    user.Age = numOrder;
                                    numOrder++;
                                }

                            }
                            else
                            {
                                user.Age = numOrder;
                                numOrder++;

                            }

                            // The status text here is chosen from the current row rather than from
                            // cap, checked in order: its own AGREEIN, the exact NOTED text,
                            // MARKEXCEPTION, and finally NOTED as it stands.
                            if (item.ss.AGREEIN == 'Y' && item.ss.AGREEIN != null)
                            {
                                user.Size = "ร้องขอเข้ากองประจำการ";  //ร้องขอเข้ากองประจำการ    
                            }
                            else if (item.ss.NOTED == "ขอผ่อนผันตาม ม.29(3)")
                            {

                                // numOrder has already advanced for this row, so it is stepped
                                // back when the number is withdrawn.
                                user.Size = "ขอผ่อนผันตาม ม.29(3)";
                                if (user.Age != null) numOrder--;
                                user.Age = null;  //อายุ
                            }
                            else if (item.ss.MARKEXCEPTION != null)
                            {
                                // MARKEXCEPTION is placed inside the parentheses of the section
                                // label, and the number already given is kept.
                                user.Size = "ขอผ่อนผันตาม ม.29(" + item.ss.MARKEXCEPTION + ")";
                            }
                            else
                            {
                                user.Size = item.ss.NOTED;
                            }
                            // A representative name replaces the attendance label set earlier in
                            // Flag, with the rank text from Common.GETRANK_2 placed before the
                            // name.
                            if (item.ss.REPFIRSTNAME != null)
                            {
                                user.Flag = "ป่วยโดยให้ " + Common.GETRANK_2(item.ss.REPSALUTE) + item.ss.REPFIRSTNAME + "  " + item.ss.REPLASTNAME;
                            }
                            else
                            {
                                if (item.ss.MARKCHANGTYPEACC != null)
                                {
                                    // With no representative but MARKCHANGTYPEACC set, the number
                                    // is withdrawn the same way: if this row was given 4, numOrder
                                    // had moved to 5 and is put back to 4, so the next numbered
                                    // row also gets 4.
                                    if (user.Age != null) numOrder--;
                                    user.Age = null;  //อายุ
                                    user.Size = item.ss.NOTED;
                                }
                            }
                        }
                    }

                    // cheat keeps the raw CLASSIFY code, while Height gets readable text: a fixed
                    // label for "1", otherwise ORTHER_SICK when present or the disease name from
                    // SELECTION_SICKs whose ID, as a string, equals CLASSIFYOPINION.
                    if (item.ss.CLASSIFY != null)
                    {
                        user.cheat = item.ss.CLASSIFY.ToString();//การสอบตกเกณฑ์

                        if (item.ss.CLASSIFY == "1")
                        {
                            user.Height = "สมบูรณ์ดี";
                        }
                        else
                        {
                            if (item.ss.ORTHER_SICK == null)
                            {
                                // If no SELECTION_SICKs entry matches, FirstOrDefault gives null
                                // and Height is left null.
                                user.Height = (from sta2 in em.SELECTION_SICKs where sta2.ID.ToString() == item.ss.CLASSIFYOPINION select sta2.NAMEDISEASE).FirstOrDefault();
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

                    userList.Add(user);
                }
                // The grid is first bound to the full list and then rebound to only its first
                // seven entries, which is what stays displayed.
                GridMain.DataSource = userList;
                GridMain.DataSource = userList.Take(7);
            }

        }
    }
}
