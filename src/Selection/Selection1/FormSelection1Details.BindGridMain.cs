/*
 * Builds the rows of the main grid from selection records joined to registration records, filtered
 * by the subdistrict in cboTamBom, the person type chosen in cboAccountType and the date parsed
 * from dateP2, ordered by SD16NO. Each row becomes a SelectionAllClass whose display texts come
 * from follow-up lookups in MARKs, EXCEPTIONALs, MS_EXCEPTIONTYPEs and SELECTION_SICKs. The filled
 * userList field is then bound to GridMain seven rows at a time, with the page label and paging
 * buttons set to match. An exception inside the load ends it and shows an error dialog.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using CrystalDecisions.Shared;
using Crystal = CrystalDecisions.Shared;
using System.Net.Mail;
using Microsoft.VisualBasic.Devices;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;
namespace Sysaza.Client.WinApp.Selection.Selection1
{
    public partial class FormSelection1Details : Telerik.WinControls.UI.RadForm
    {
        private void BindGridMain()
        {
            try
            {
                // Person types "1", "2" and "5" call count2 and every other value calls count,
                // before any list is rebuilt.
                if (typeAcc == "1" || typeAcc == "2" || typeAcc == "5")
                {
                    count2();
                }
                else
                {
                    count();
                }
              
                MyConnection conn = new MyConnection();
                // userList is a field, so without this a second call would append to the previous
                // call's rows. When the combo text is empty, the list stays cleared but the grid
                // is not rebound.
                userList.Clear();

                exxType = (this.cboAccountType.SelectedValue).ToString();

                if (this.cboAccountType.Text != "")
                {
                    // A selection row with no registration row of the same identification number
                    // is dropped by the inner join. DateTime.Parse uses the current culture, and a
                    // failed parse lands in the catch.
                    var user2 = (from ss in conn.SELECTIONs
                                 join regist in conn.REGISTRATIONs on ss.IDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER
                                 where (regist.CENSUSSUBDISTRICT == cboTamBom) && (ss.PERSONTYPE == cboAccountType.SelectedValue.ToString()) && (ss.SELECTIONDATE.Value == DateTime.Parse(dateP2))
                                 orderby (ss.SD16NO)
                                 select new { ss, regist }).ToList();

                    // rowNo numbers every row. callNo advances only when a row is given a sequence
                    // number in Age. For example, rows A (requested), B (has a representative) and
                    // C (no representative) get Age 1, empty and 2.
                    int callNo = 1;
                    int rowNo = 0;

                    foreach (var item in user2)
                    {
                        rowNo = rowNo + 1;

                        var user = new SelectionAllClass();
                        user.runningID = (int)item.ss.SD16NO;
                        user.ID = item.ss.IDENTIFICATIONNUMBER.ToString();
                        // First and last name are joined with two spaces.
                        user.FirstName = item.regist.FIRSTNAME + "  " + item.regist.LASTNAME;
                        user.PersonType = item.ss.PERSONTYPE;
                        user.IdCardNo = item.ss.CLASSIFY;
                        // A missing BIRTHDATE throws here and stops the whole load.
                        user.BirthYear = item.regist.BIRTHDATE.Value.ToString("yyyy");
                        // IndexID is the 1-based position in SD16NO order and counts every row,
                        // unlike Age.
                        user.IndexID = rowNo;

                        if (item.ss.SD43NO == null)
                        {
                            user.NOsd43 = "";
                        }
                        else
                        {
                            user.NOsd43 = item.ss.SD43NO.ToString();
                        }

                        // The date is read as text only to test whether any MARK exists for the
                        // person.
                        var use = (from ss in conn.MARKs where (ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER) select ss.DATEMARK.ToString()).FirstOrDefault();

                        if (use == null)
                        {
                            // Without a mark, the remark comes from the first selection row with
                            // this identification number, whatever its type or date.
                            var use1 = (from sc in conn.SELECTIONs where (sc.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER) select sc.SELECTIONREMARK).FirstOrDefault();
                            
                            if (use1 != null)
                            {
                                user.LastName = use1.ToString();
                            }
                                else
                            {
                                user.LastName = "";
                            }
                        }
                        else
                        {
                            // The mark is read again to format it, so 5 March 2024 becomes "5 Mar
                            // 24" under an English culture.
                            user.LastName = (from ss in conn.MARKs where (ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER) select ss.DATEMARK).FirstOrDefault().Value.ToString("d MMM yy");
                        }
                        var COMEFLAG = item.ss.COMEFLAG;

                        // An empty flag clears the column, and Y and N map to the two attendance
                        // labels. Any other value leaves Flag unset. The representative name
                        // below may later overwrite it.
                        if (COMEFLAG.ToString() == null || COMEFLAG.ToString() == "")
                        {
                            user.Flag = "";
                        }
                        else if (COMEFLAG.ToString() == "Y")
                        {
                            user.Flag = "มา";
                        }
                        else if (COMEFLAG.ToString() == "N")
                        {
                            user.Flag = "ขาด";
                        }

                        // In this branch every outcome leaves Age null, so rows without SD43NO
                        // never take a sequence number.
                        if (item.ss.SD43NO == null)
                        {
                            var ex = (from Parameter in conn.EXCEPTIONALs where Parameter.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER select Parameter).FirstOrDefault();

                            if (ex == null)
                            {
                                user.Age = null;
                            }
                            else if (ex.TYPE == "ST")
                            {
                                user.Size = "เข้ากองประจำการ";
                                user.Age = null;
                            }
                            else if (ex.TYPE.Substring(0, 2) == "DE")
                            {
                                user.Size = "ตาย";
                                user.Age = null;
                            }
                            else
                            {
                                // TYPE is cut at fixed positions. For example, "XX/12/3" gives ex2
                                // "XX", exdesc1 "12" and exdesc2 "3", and Size becomes the XX
                                // description, the fixed section text and "12(3)".
                                string ex2 = ex.TYPE.Substring(0, 2);
                                string exdesc1 = ex.TYPE.Substring(3, 2);
                                string exdesc2 = ex.TYPE.Substring(6, 1);
                                // When no description matches, FirstOrDefault yields null, which
                                // concatenates as an empty string.
                                user.Size = (from ee in conn.MS_EXCEPTIONTYPEs
                                             where ee.EXCEPTIONTYPEID == ex2
                                             select ee.EXCEPTIONDESCRIPTION).FirstOrDefault() + "ตาม ม. " + exdesc1 + "(" + exdesc2 + ")";
                                user.Age = null;
                            }
                        }
                        else
                        {
                            // This lookup filters by typeAcc, not by the combo's person type used
                            // in the main query.
                            var user1 = (from sc in conn.SELECTIONs where (sc.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER) && (sc.PERSONTYPE == typeAcc) select sc).FirstOrDefault();
                            // Only an AGREEIN of 'Y' takes this branch and consumes the next
                            // callNo.
                            if (user1 != null && user1.AGREEIN == 'Y' && user1.AGREEIN != null)
                            {
                                user.Size = "ร้องขอเข้ากองประจำการ";
                                user.Age = callNo;
                                callNo = callNo + 1;
                            }
                            else if (user1 == null || (user1.AGREEIN == 'N' && user1.AGREEIN != null) || user1.AGREEIN == null)
                            {
                                // The NOTED text must match exactly, with no space before the
                                // section number, to take this branch.
                                if (item.ss.NOTED == "ขอผ่อนผันตามม.29(3)")
                                {
                                    user.Size = "ขอผ่อนผันตาม ม.29(3)";
                                    user.Age = null;
                                }
                                else if (item.ss.MARKEXCEPTION != null)
                                {
                                    // This branch does not assign Age, so the row keeps whatever
                                    // Age the new object started with.
                                    user.Size = "ขอผ่อนผันตาม ม.29(" + item.ss.MARKEXCEPTION + ")";
                                }
                                else if (item.ss.MARKCHANGTYPEACC != null)
                                {
                                    user.Age = null;
                                    user.Size = item.ss.NOTED;
                                }
                                // When a representative name is present, Flag carries that name
                                // and Age is left as set above. Without one, only a row with no
                                // deferment or type change above is numbered.
                                if (item.ss.REPFIRSTNAME != null)
                                {
                                    // The name is prefixed with the text GETRANK_2 returns for
                                    // REPSALUTE. It replaces any attendance label set from
                                    // COMEFLAG.
                                    user.Flag = "ป่วยโดยให้ " + Sysaza.Client.WinApp.General.Common.GETRANK_2(item.ss.REPSALUTE) + item.ss.REPFIRSTNAME + "  " + item.ss.REPLASTNAME;
                                }
                                else if (item.ss.NOTED != "ขอผ่อนผันตามม.29(3)" && item.ss.MARKEXCEPTION == null && item.ss.MARKCHANGTYPEACC == null)
                                {
                                    user.Size = "";
                                    user.Age = callNo;
                                    callNo = callNo + 1;
                                }  
                            }
                        }
                        // A CLASSIFY of "1" gets a fixed label. For other values, ORTHER_SICK text
                        // is used when present, otherwise a disease name looked up by
                        // CLASSIFYOPINION.
                        if (item.ss.CLASSIFY != null)
                        {
                            user.cheat = item.ss.CLASSIFY.ToString();
                            if (item.ss.CLASSIFY == "1")
                            {
                                user.Height = "สมบูรณ์ดี";
                            }
                            else if (item.ss.ORTHER_SICK == null)
                            {
                                // IDs are compared in string form. With no match, Height becomes
                                // null.
                                var sta2 = (from sta in conn.SELECTION_SICKs where sta.ID.ToString() == (item.ss.CLASSIFYOPINION) select sta.NAMEDISEASE).FirstOrDefault();
                                user.Height = sta2;
                            }
                            else
                            {
                                user.Height = item.ss.ORTHER_SICK;
                            }
                        }
                        else
                        {
                            user.cheat = "";
                            user.Height = "";
                        }


                        userList.Add(user);
                    }


                    GridMain.DataSource = userList;
                    // The grid ends up bound to only the first seven items. Other pages are read
                    // from userList.
                    GridMain.DataSource = userList.Take(7);

                    // A rebuild always returns the view to page 1.
                    lblPageNo.Text = "1";
                    // With seven rows or fewer the buttons are left as they were. With 15 rows,
                    // both are enabled.
                    if (userList.Count > 7)
                    {
                        btnNextPage.Enabled = true;
                        btnPrevPage.Enabled = true;
                    }
                }
            }
            catch
            {
                // Rows added before a failure stay in userList, but the grid keeps its earlier
                // binding.
                Sysaza.Client.WinApp.General.Dialogs.Error("ผิดพลาด", "แจ้งเตือน");
            }
        }
    }
}
