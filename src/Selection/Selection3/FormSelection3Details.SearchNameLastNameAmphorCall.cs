/*
 * Loads SELECTION rows joined to REGISTRATION on identification number, filtered by sName,
 * sLastname, dDistrict, the person type chosen in cboAccountType and the date parsed from dateP2,
 * and ordered by SD16NO. Each row becomes a SelectionAllClass in userList, filled from the row and
 * from lookups in SELECTION_SICKs, EXCEPTIONALs, MS_EXCEPTIONTYPEs, MARKs and a second SELECTIONs
 * query keyed on accType. The first seven entries are then bound to GridMain, paging buttons are
 * set, and cell 0 is locked on rows whose person has a recorded height. When the combo value is
 * "0" the method only clears userList.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Sysaza.Client.WinApp.Selection.Selection3
{
    using AmiAgent;
    using Sysaza.Client.WinApp.General;
    using CrystalDecisions.Shared;
    using Telerik.WinControls.UI;
    public partial class FormSelection3Details : RadForm
    {
        /// <summary>
        /// Reads the fields sName, sLastname, dDistrict, dateP2, accType and call, so they must be
        /// set before this runs; DateTime.Parse throws on a dateP2 it cannot read.
        /// </summary>
        private void searchName_LastNameAmphorCall()
        {
            
            // Every query in this method goes through this one connection object.
            MyConnection DB = new MyConnection();
            // userList is cleared before the type check, so choosing "0" leaves the list empty
            // while GridMain keeps its old rows.
            userList.Clear();
            exxType = cboAccountType.SelectedValue.ToString();
            if (exxType != "0")
            {
                // The date test is an exact equality on SELECTIONDATE.Value, so only rows whose
                // stored value equals the parsed date match.
                var lblock = from ss in DB.SELECTIONs
                             join regist in DB.REGISTRATIONs
                             on ss.IDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER
                             where regist.FIRSTNAME == sName
                            && regist.LASTNAME == sLastname
                            && regist.CENSUSDISTRICT == dDistrict
                              && ss.PERSONTYPE == exxType
                             && ss.SELECTIONDATE.Value == System.DateTime.Parse(dateP2)



                             select new
                             {
                                 ss,
                                 regist,

                             };
                // ToList runs the joined query once; the loop below then issues its own per-row
                // queries.
                var lblock1 = lblock.OrderBy(h => h.ss.SD16NO).ToList();
                   //增加序號
                int j = 1;
                // j and i start at 1 and rise together once per row, so Index, and Age where it is
                // set to j, is the 1-based position: the third row gets 3.
                int i = 1;
                foreach (var item in lblock1)
                {
    
                    SelectionAllClass allclass = new SelectionAllClass();
                    //分辨ป---------------
                    if(accType=="1")
                    {
                        // With accType "1", CLASSIFY "1" or "2" with CALLNAME equal to call gets
                        // Age j; with any other accType only CLASSIFY "1" qualifies. All other
                        // rows get 0.
                        if (item.ss.CLASSIFY == "1" && item.ss.CALLNAME.ToString() == call)
                        {
                            allclass.Age = j;
                        }else  if (item.ss.CLASSIFY == "2" && item.ss.CALLNAME.ToString() == call)
                        {
                            allclass.Age = j;
                        }else allclass.Age =0;
                    }else
                    {
                        if (item.ss.CLASSIFY == "1" && item.ss.CALLNAME.ToString() == call)
                        {
                        allclass.Age = j; 
                        }
                        else allclass.Age = 0;
                    
                    }
                        if (item.ss.SD43NO == null)
                        {
                            allclass.NOsd43 = "";
                        }
                        else { allclass.NOsd43 = item.ss.SD43NO.ToString(); }
                        allclass.NoSD16 = item.ss.SD16NO.ToString();
                        allclass.ID = item.ss.IDENTIFICATIONNUMBER.ToString();
                        // First and last name are joined with two spaces into FirstName.
                        allclass.FirstName = item.regist.FIRSTNAME+ "  "+  item.regist.LASTNAME;
                        allclass.PersonType = item.ss.PERSONTYPE;
                        allclass.IdCardNo = item.ss.CLASSIFY;
                        allclass.Size = item.ss.NOTED;
                        allclass.Index = i;
                        // With a null CLASSIFY, Classify and Orthersick become "" and the
                        // exception lookup inside this branch is skipped.
                        if (item.ss.CLASSIFY != null)
                        {
                            allclass.Classify = item.ss.CLASSIFY.ToString();
                            // For CLASSIFY "1", ORTHER_SICK is copied only when PERSONTYPE is "1";
                            // other person types get a fixed text.
                            if (item.ss.CLASSIFY == "1")
                            {
                                if (item.ss.PERSONTYPE == "1")
                                {
                                    allclass.Orthersick = item.ss.ORTHER_SICK;
                                }
                                else
                                {
                                    allclass.Orthersick = "สมบูรณ์ดี";
                                }
                            }
                            else
                            {
                                // Otherwise a null ORTHER_SICK is replaced by the NAMEDISEASE of
                                // the SELECTION_SICKs row whose ID, as a string, equals
                                // CLASSIFYOPINION, or null if none matches.
                                if (item.ss.ORTHER_SICK == null)
                                {
                                    allclass.Orthersick = (from sta2 in DB.SELECTION_SICKs
                                                           where sta2.ID.ToString() == item.ss.CLASSIFYOPINION
                                                           select sta2.NAMEDISEASE).FirstOrDefault();
                                }
                                else allclass.Orthersick = item.ss.ORTHER_SICK;
                            }



                            
                            // Each branch here sets Age to null, but the SD43NO block further down
                            // runs for the same rows and sets Age to 0, so these rows end with 0.
                            if (item.ss.SD43NO == null)
                            {
                                var EX = (from ex in DB.EXCEPTIONALs where ex.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER select ex).FirstOrDefault();

                                if(EX ==null)
                                {
                                    allclass.Age = null;
                                }else
                                if (EX.TYPE == "ST")
                                {

                                    allclass.Size = "เข้ากองประจำการ";
                                    allclass.Age = null;

                                }
                                else if (EX.TYPE.Substring(0, 2) == "DE")
                                {
                                    allclass.Size = "ตาย";
                                    allclass.Age = null;
                                }
                                else
                                {
                                    // TYPE is split by position: characters 0-1 are the code, 3-4
                                    // become mar and 6 becomes year. For "AB.12.3" Size is the AB
                                    // description plus the fixed text and "12(3)". A TYPE shorter
                                    // than seven characters makes Substring throw.
                                    var ex = EX.TYPE.Substring(0, 2);
                                    var mar = EX.TYPE.Substring(3, 2);
                                    var year = EX.TYPE.Substring(6, 1);
                                    allclass.Size = (
                                                     from ee in DB.MS_EXCEPTIONTYPEs where ee.EXCEPTIONTYPEID == ex
                                                     select ee.EXCEPTIONDESCRIPTION).FirstOrDefault() +
                                      " ตามม. " + mar + "(" + year + ")";

                                    allclass.Age = null;
                                }
                            }

                        }
                        else
                        {
                        allclass.Classify = "";
                        allclass.Orthersick = "";
                        }
                        
                    if (item.ss.HEIGHT == null)
                    {
                        allclass.Height = "";
                    }
                    else
                    {
                        allclass.Height = item.ss.HEIGHT.ToString();
                    }

                // The chest value is shown as breath-out/breath-in, for example "80/85".
                if (item.ss.CHESTBREATHOUT == null)
                {
                    allclass.cheat = "";
                }
                else
                {
                    allclass.cheat = item.ss.CHESTBREATHOUT + "/" + item.ss.CHESTBREATHIN;
                }
                    // The first MARKs query only tests whether any mark exists; the second fetches
                    // its DATEMARK.
                    var current_id = (from ss in DB.MARKs
                                      where ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER
                                      select ss.IDENTIFICATION).FirstOrDefault();
                    if (current_id == null)
                    {
                        allclass.LastName = "";
                    }
                    else
                    {

                        // An empty DATEMARK on the first MARK row gives "".
                        var hhh = (from ss in DB.MARKs
                                   where ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER
                                   select ss.DATEMARK).FirstOrDefault();

                        // The "d MMM yy" format follows the current culture, so month names follow
                        // the machine's settings.
                        allclass.LastName = hhh?.ToString("d MMM yy") ?? "";
                    }
                    if(item.ss.NOTED==null)
                    {
                        allclass.Noted = "";
                    }else
                    {
                        allclass.Noted = item.ss.NOTED;
                    }
                   var flag= item.ss.COMEFLAG;
                   // Only "Y" and "T" set Flag; any other value leaves Flag at whatever
                   // SelectionAllClass starts with.
                   switch (flag.ToString())
                   {
                       case null:
                           allclass.Flag = "";
                           break;
                       case "Y":
                           allclass.Flag = "มา";
                           break;
                       case "T":
                           allclass.Flag = "ขาด";
                           break;
                   
                   }
                    // Matched on accType, not exxType; a missing row makes agree null and skips the
                    // request text.
                    var agree = (from sc in DB.SELECTIONs
                                where sc.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER && sc.PERSONTYPE==accType
                                select sc).FirstOrDefault();
                    // AGREEIN is compared with the character 'Y'.
                    if(agree != null && agree.AGREEIN=='Y' && agree.AGREEIN!=null)
                    {
                        allclass.Size = "ร้องขอเข้ากองประจำการ";
                    }
                    // Size is assigned in sequence: NOTED, then the request text, then this text,
                    // and last the exception text below, so the last one that applies is what
                    // shows.
                    if (item.ss.NOTED == "ขอผ่อนผันตาม ม.29(3)")
                    {
                        allclass.Size = "ขอผ่อนผันตาม ม.29(3)";
                    }
                    // Runs the same EXCEPTIONALs lookup and Size text as the block above, and its
                    // 0 values for Age replace the nulls set there.
                    if (item.ss.SD43NO == null)
                    {
                        //เขาประจำ


                        

                        var EX = (from ex in DB.EXCEPTIONALs where ex.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER select ex).FirstOrDefault();

                        if (EX == null)
                        {
                            allclass.Age = 0;
                        }
                        else
                        if (EX.TYPE == "ST")
                        {

                            allclass.Size = "เข้ากองประจำการ";
                            allclass.Age = 0;

                        }
                        else if (EX.TYPE.Substring(0, 2)=="DE")
                        {
                            allclass.Size = "ตาย";
                            allclass.Age = 0;
                        }
                        else
                        {
                            var ex = EX.TYPE.Substring(0, 2);
                            var mar = EX.TYPE.Substring(3, 2);
                            var year = EX.TYPE.Substring(6, 1);
                            allclass.Size = (
                                             from ee in DB.MS_EXCEPTIONTYPEs
                                             where ee.EXCEPTIONTYPEID == ex
                                             select ee.EXCEPTIONDESCRIPTION).FirstOrDefault() +
                              " ตามม. " + mar + "(" + year + ")";

                            allclass.Age = 0;
                        }
                    }
                    // Both counters advance for every row, including rows whose Age ends at 0.
                    j += 1;
                    i++;
                    userList.Add(allclass);

                }
                // Only the first seven entries are shown. Next is enabled and Prev disabled only
                // when more than seven exist; otherwise the buttons keep their current state.
                this.GridMain.DataSource = userList.Take(7);
                if (userList.Count > 7)
                {
                    btnNext.Enabled = true;
                    btnPrev.Enabled = false;
                }

                for (int k = 0; k < GridMain.Rows.Count; k++)
                {


                    // Assumes column 9 of the grid holds the identification number; a null cell
                    // value throws here.
                    string id = GridMain.Rows[k].Cells[9].Value.ToString();

                    // Any SELECTIONs row for this identification number with a non-null HEIGHT
                    // locks the row's first cell, whatever its person type or date.
                    var identi = (from ex in DB.SELECTIONs where ex.HEIGHT != null && ex.IDENTIFICATIONNUMBER == id select ex).FirstOrDefault();

                    if (identi != null)
                    {
                        GridMain.Rows[k].Cells[0].ReadOnly = true;
                    }
                }
            }
        }
    }
}
