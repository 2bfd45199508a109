/*
 * Builds the rows of the main grid for one census district, person type and selection date. It
 * joins SELECTION to REGISTRATION records and turns each result into a SelectionAllClass row in
 * userList. For each row it queries EXCEPTIONALs, SELECTION_SICKs, MS_EXCEPTIONTYPEs and MARKs to
 * work out the status text, remark and numbering. It then binds the first seven rows, sets the
 * paging buttons and locks the first cell of rows that already have a height. It reads the form
 * fields dDistrict, dateP2, accType and call, and writes exxType and userList, so those fields
 * must be set before the call.
 */
using System;
using System.Linq;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System.Data;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.Selection.Selection3
{
    public partial class FormSelection3Details : Telerik.WinControls.UI.RadForm
    {
        private void BindGridMainAmphorCall()
        {
            try
            {
                // A new context is created on every call, so each rebuild reads current data.
                MyConnection context = new MyConnection(); 
                // Clearing the list first makes a rebuild replace the rows instead of adding to
                // them.
                userList.Clear();
                exxType = cboAccountType.SelectedValue.ToString();

// When the combo value is "0", nothing below runs, so the grid is not rebound.
if (exxType != "0")
{

                // dateP2 is parsed into a DateTime and must match SELECTIONDATE exactly. Rows come
                // back ordered by SD16NO.
                var cus = from spl in context.SELECTIONs
                          join regist in context.REGISTRATIONs on spl.IDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER
                          where regist.CENSUSDISTRICT == dDistrict
                          
                          && spl.PERSONTYPE == exxType 
                          && spl.SELECTIONDATE.Value == DateTime.Parse(dateP2)
                          orderby spl.SD16NO ascending
                          select new { spl, regist };
                // ToList runs the joined query once. The loop then sends further queries for each
                // row.
                var a3 = cus.ToList();
                 
                // i and r both start at 1 and go up together on every row. i becomes the running
                // number in Age for matching rows, and r becomes Index.
                int i = 1;
                int r = 1;
                foreach (var item in a3)                
                {
                    SelectionAllClass sel;
                    sel = new SelectionAllClass();
                    // When accType is "1", rows classified "1" or "2" whose CALLNAME equals call
                    // get the running number. Otherwise only classification "1" qualifies. For
                    // example, with accType "2", a matching CALLNAME but CLASSIFY "2" gives Age 0.
                    if (accType =="1")
                    {
                        if (item.spl.CLASSIFY == "1" && item.spl.CALLNAME.ToString() == call ||
                          item.spl.CLASSIFY == "2" && item.spl.CALLNAME.ToString() == call)
                        {
                            sel.Age = i;
                        }
                        else
                        {
                            sel.Age = 0;
                        }
                    }

                    else
                    {
                        if (item.spl.CLASSIFY == "1" && item.spl.CALLNAME.ToString() == call)
                        {
                        sel.Age = i;
                    
                        }
                        else
                        {
                        sel.Age = 0;
                        }
                }
                    if (item.spl.SD43NO == null) { sel.NOsd43 = ""; }
                    else { sel.NOsd43 = item.spl.SD43NO.ToString(); }
                    sel.NoSD16 = item.spl.SD16NO.ToString();
                    sel.ID = item.spl.IDENTIFICATIONNUMBER.ToString();
                    // The full name is joined with two spaces.
                    sel.FirstName = item.regist.FIRSTNAME + "  " + item.regist.LASTNAME;
                    sel.PersonType = item.spl.PERSONTYPE;
                    // IdCardNo receives the classification code, and Size starts as NOTED. Both
                    // may be overwritten further down.
                    sel.IdCardNo = item.spl.CLASSIFY;
                    sel.Size = item.spl.NOTED;
                    sel.Index = r;
                    if (item.spl.CLASSIFY != null) { 
                        
                        sel.Classify = item.spl.CLASSIFY.ToString();
                        // Classification "1" with person type "1" shows the recorded sickness.
                        // Classification "1" with any other person type shows fixed text.
                        if (item.spl.CLASSIFY == "1")
                        {
                            if (item.spl.PERSONTYPE == "1")
                            {
                                sel.Orthersick = item.spl.ORTHER_SICK;
                            }
                            else
                            {
                                sel.Orthersick = "สมบูรณ์ดี";
                            }

                        }
                        else
                        {
                            if (item.spl.ORTHER_SICK == null)
                            {
                                // The disease name is matched by comparing the table ID as a
                                // string with CLASSIFYOPINION. FirstOrDefault yields null when
                                // nothing matches.
                                sel.Orthersick = (from sta2 in context.SELECTION_SICKs where sta2.ID.ToString() == item.spl.CLASSIFYOPINION select sta2.NAMEDISEASE).FirstOrDefault();
                            }
                            else
                            {
                                sel.Orthersick = item.spl.ORTHER_SICK;
                            }
                        }
                        
                        // Without an SD43NO, the first exceptional record for the person decides
                        // the status text, and Age is set to null.
                        if (item.spl.SD43NO==null)
                        {

                            var c = context.EXCEPTIONALs.Where(ex => ex.IDENTIFICATIONNUMBER == item.spl.IDENTIFICATIONNUMBER).FirstOrDefault();
                            if (c == null)
                            {
                                sel.Age = null;
                            }
                            else
                            {

                                // "ST" must match the whole TYPE, while "DE" only needs to match
                                // its first two characters.
                                if (c.TYPE == "ST")
                                {
                                    sel.Size = "เข้ากองประจำการ";
                                    sel.Age = null;
                                }
                                else if (c.TYPE.Substring(0, 2) == "DE")
                                {
                                    sel.Size = "ตาย";
                                    sel.Age = null;
                                }
                                else
                                {
                                    // TYPE is split by position: characters 0-1 are the exception
                                    // id, 3-4 are a1 and 6 is b1. For example, "XX/12/3" gives the
                                    // description for "XX" followed by the fixed text and "12(3)".
                                    String ex, a1, b1;
                                    ex = c.TYPE.Substring(0, 2);
                                    a1 = c.TYPE.Substring(3, 2);
                                    b1 = c.TYPE.Substring(6, 1);

                                    sel.Size = (from ee in context.MS_EXCEPTIONTYPEs where ee.EXCEPTIONTYPEID == ex select ee.EXCEPTIONDESCRIPTION).FirstOrDefault() + " ตามม. " + a1 + "(" + b1 + ")";
                                   
                                    
                                    sel.Age = null;
                                }
                            }

                        }


                    }
                    else
                    {
                        // With no classification, both texts are blank and Size keeps the NOTED
                        // value.
                        sel.Classify = "";
                        sel.Orthersick = "";
                    }


                    if (item.spl.HEIGHT == null) { sel.Height = ""; }
                    else { sel.Height = item.spl.HEIGHT.ToString(); }
                    // Chest is shown as breath-out/breath-in, for example "80/85".
                    if (item.spl.CHESTBREATHOUT == null) { sel.cheat = ""; }
                    else { sel.cheat = item.spl.CHESTBREATHOUT + "/" + item.spl.CHESTBREATHIN; }
                    // The mark date is read only to test whether a mark exists for this person.
                    String tb = (from ss in context.MARKs where ss.IDENTIFICATION == item.spl.IDENTIFICATIONNUMBER select ss.DATEMARK.ToString()).FirstOrDefault();
                    if (tb == null) 
                    {
                        // With no mark, LastName holds the selection remark from the same date
                        // instead.
                        String seel = (from sc in context.SELECTIONs where sc.IDENTIFICATIONNUMBER == item.spl.IDENTIFICATIONNUMBER && sc.SELECTIONDATE.Value == DateTime.Parse(dateP2) select sc.SELECTIONREMARK).FirstOrDefault();
                        if (seel != null)
                        {
                            sel.LastName = seel.ToString();
                        }
                        else
                        {
                            sel.LastName = "";
                        }

                    }
                    else
                    {
                        // The same MARKs query is run again, and its date is formatted as "d MMM
                        // yy" in the current culture.
                        sel.LastName = (from ss in context.MARKs where ss.IDENTIFICATION == item.spl.IDENTIFICATIONNUMBER select ss.DATEMARK).FirstOrDefault().Value.ToString("d MMM yy");
                    }

                    

                    if (item.spl.NOTED == null) { sel.Noted = ""; }
                    else {sel.Noted=item.spl.NOTED; }


                    // Only "Y" and "T" get a text. Any other value leaves Flag unset.
                    String F = item.spl.COMEFLAG.ToString();
                    if (F == null) { sel.Flag = ""; }
                    else if (F == "Y") { sel.Flag = "มา"; }
                    else if (F == "T") { sel.Flag = "ขาด"; }

                    // This matches on accType, not exxType, on any date. When nothing matches, exs
                    // is null and the request text is not applied.
                    var exs = context.SELECTIONs.Where(sc => sc.IDENTIFICATIONNUMBER == item.spl.IDENTIFICATIONNUMBER && sc.PERSONTYPE == accType).FirstOrDefault();
                    if (exs != null && exs.AGREEIN == 'Y') { sel.Size = "ร้องขอเข้ากองประจำการ"; }
         
                    // Size is assigned several times, and the last one wins: NOTED, then the
                    // exception text, then the request text, then this deferment text, then the
                    // exception block below.
                    if (item.spl.NOTED == "ขอผ่อนผันตาม ม.29(3)") { sel.Size = "ขอผ่อนผันตาม ม.29(3)"; }


                    // This repeats the exception lookup whatever CLASSIFY is, but sets Age to 0.
                    // Because it runs last, its Size and Age replace the values set above whenever
                    // SD43NO is null.
                    if (item.spl.SD43NO == null)
                    {

                            var c = context.EXCEPTIONALs.Where(ex => ex.IDENTIFICATIONNUMBER == item.spl.IDENTIFICATIONNUMBER).FirstOrDefault();
                            if (c == null)
                            {
                                sel.Age = 0;
                            }
                            else
                            {

                                if (c.TYPE == "ST")
                                {
                                    sel.Size = "เข้ากองประจำการ";
                                    sel.Age = 0;
                                }
                                else if (c.TYPE.Substring(0, 2) == "DE")
                                {
                                    sel.Size = "ตาย";
                                    sel.Age = 0;
                                }
                                else
                                {
                                    String ex, a1, b1;
                                    ex = c.TYPE.Substring(0, 2);
                                    a1 = c.TYPE.Substring(3, 2);
                                    b1 = c.TYPE.Substring(6, 1);
                                    sel.Size = (from ee in context.MS_EXCEPTIONTYPEs where ee.EXCEPTIONTYPEID == ex select ee.EXCEPTIONDESCRIPTION).FirstOrDefault() + " ตามม. " + a1 + "(" + b1 + ")";
                                    sel.Age = 0;
                                }
                            }

                    }
                           i = i + 1;
                        r = r + 1;
                        userList.Add(sel);
                    }
                // Only the first seven rows are bound, while userList keeps all of them for
                // paging.
                GridMain.DataSource = userList.Take(7);
                // With seven rows or fewer, both buttons keep their previous state.
                if (userList.Count > (7))
                {
                    btnNext.Enabled = true;
                    btnPrev.Enabled = false;
                }
                for (int k = 0; k < GridMain.Rows.Count; k++)
                {
                    // Cell 9 is read as the identification number. A SELECTION record with a
                    // height for that id, on any date and for any type, makes cell 0 read-only.
                    String id = GridMain.Rows[k].Cells[9].Value.ToString();
                    var exist = context.SELECTIONs.Where(ex => ex.HEIGHT != null && ex.IDENTIFICATIONNUMBER == id).FirstOrDefault();
                    if (exist != null)
                    {
                        GridMain.Rows[k].Cells[0].ReadOnly = true;
                    }
                }
}

               

}
            catch (Exception ex)
            {
                // Any failure in the query or the row building is only shown as a message. Rows
                // added to userList before the failure stay there.
                RadMessageBox.Show(ex.Message);
            }

        }
    }


    
    
    

}
