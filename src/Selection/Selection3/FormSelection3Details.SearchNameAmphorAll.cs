/*
 * Searches selection records by first-name fragment, census district, person type and selection
 * date, and turns each match into a SelectionAllClass row for the main grid. The query is joined
 * with registrations, and each result gets further lookups in the sick list, marks, other
 * selection rows and exceptional records. The rows are collected in the shared userList, and only
 * the first seven are bound, with the next/previous buttons set for paging. Rows whose person
 * already has a height recorded get their first cell locked.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Sysaza.Client.WinApp.General;
using Telerik.WinControls.UI;


namespace Sysaza.Client.WinApp.Selection.Selection3
{
    public partial class FormSelection3Details : Telerik.WinControls.UI.RadForm
    {

        /// <summary>
        /// Reads sName, dDistrict, dateP2 and accType from form state, and writes userList and
        /// exxType.
        /// </summary>
        private void search_NameAmphorAll()
        {
            MyConnection dc = new MyConnection();

            // userList is cleared before the type check, so choosing type "0" leaves the list
            // empty but does not rebind the grid.
            userList.Clear();
            exxType = cboAccountType.SelectedValue.ToString();

            if (exxType != "0")
            {
                // DateTime.Parse throws if dateP2 is not a readable date. The name match is a
                // substring test, so an empty sName matches every registration in the district.
                var loadData = (from n in dc.SELECTIONs
                                join v in dc.REGISTRATIONs on n.IDENTIFICATIONNUMBER equals v.IDENTIFICATIONNUMBER
                                where v.FIRSTNAME.Contains("" + sName + "") && (v.CENSUSDISTRICT == dDistrict ) && (n.PERSONTYPE == exxType) && n.SELECTIONDATE.Value == DateTime.Parse(dateP2)
                                orderby (n.SD16NO)
                                select new
                                {
                                    n,v
                                }).ToList();

                // count and concount both start at 1 and both advance on every row, so both equal
                // the row's 1-based position. Age keeps that position only for rows whose CLASSIFY
                // qualifies; other rows get 0.
                int count = 1;

                int concount = 1;
                foreach (var item in loadData)
                {
                    SelectionAllClass u = new SelectionAllClass();

                    
                        // With accType "1", CLASSIFY "1" or "2" keeps the position. Otherwise only
                        // "1" does. For example, the third row with CLASSIFY "2" gets Age 3 under
                        // accType "1", and Age 0 otherwise.
                        if(accType == "1")
                        {
                            if (item.n.CLASSIFY == "1" || item.n.CLASSIFY == "2") {
                            u.Age = count;
                                }else{ u.Age = 0; }
                        }else
                        {
                            if (item.n.CLASSIFY == "1") {
                            u.Age = count;
                                }else{ u.Age = 0; }
                        }
                    
                        if (item.n.SD43NO == null) {
                          u.NOsd43 = "";
                        } else {
                          u.NOsd43 = item.n.SD43NO.ToString();
                        }

                    u.NoSD16 =item.n.SD16NO.ToString();
                    u.ID = item.n.IDENTIFICATIONNUMBER.ToString();
                    // FirstName carries the full name, with the first and last names separated by
                    // two spaces.
                    u.FirstName = item.v.FIRSTNAME + "  " + item.v.LASTNAME;
                    u.PersonType = item.n.PERSONTYPE;
                    u.IdCardNo = item.n.CLASSIFY;
                    // Size starts as NOTED, but later steps may overwrite it.
                    u.Size = item.n.NOTED;
                    u.Index = concount;
                        if (item.n.HEIGHT == null) {
                            u.Height = "";
                        } else {
                            u.Height = item.n.HEIGHT.ToString();
                        }
                        if (item.n.CHESTBREATHOUT == null) {
                        u.cheat = "";
                        } else {
                                // The value is shown as "out/in".
                                u.cheat = item.n.CHESTBREATHOUT + "/" + item.n.CHESTBREATHIN;
                        }

                    if (item.n.CLASSIFY != null)
                            {
                            u.Classify = item.n.CLASSIFY.ToString();
                                // CLASSIFY "1" with person type "1" shows ORTHER_SICK. CLASSIFY
                                // "1" with any other person type shows fixed Thai text.
                                if (item.n.CLASSIFY == "1") {
                                        if (item.n.PERSONTYPE == "1") {
                                            u.Orthersick = item.n.ORTHER_SICK;
                                        } else {
                                            u.Orthersick = "สมบูรณ์ดี";
                                        }
                                } else if (item.n.ORTHER_SICK == null) {
                                    // Matches the sick-list ID, as a string, against
                                    // CLASSIFYOPINION. If nothing matches, the result is null.
                                    u.Orthersick = dc.SELECTION_SICKs.Where(sta2 => sta2.ID.ToString() == item.n.CLASSIFYOPINION)
                                                                         .Select(sta2 => sta2.NAMEDISEASE)
                                                                         .FirstOrDefault();
                                } else {
                                    u.Orthersick =item.n.ORTHER_SICK;
                                }
                            }else{
                            u.Classify = "";
                            u.Orthersick = "";
                            }
                    // The LastName field holds the first mark date found for this ID. It is
                    // formatted as the day without a leading zero, the abbreviated month and a
                    // two-digit year, in the current culture.
                    var  mark = dc.MARKs.FirstOrDefault(ss => ss.IDENTIFICATION == item.n.IDENTIFICATIONNUMBER);
                    if(mark == null)
                    {
                            u.LastName = "";
                    }else{
                        if(mark.DATEMARK == null)
                            {
                            u.LastName = "";
                            }else{
                            u.LastName = mark.DATEMARK.Value.ToString("d MMMyy");
                            }
                    }

                            if (item.n.NOTED == null) {
                             u.Noted = "";
                            } else {
                                 u.Noted =  item.n.NOTED;
                            }
                        // Values other than "Y" and "T" leave Flag unassigned here.
                        switch (item.n.COMEFLAG.ToString())
                        {
                        case null:
                            u.Flag = "";
                            break;
                        case "Y":
                            u.Flag = "มา";
                            break;
                        case "T":
                            u.Flag ="ขาด";
                            break;

                        }

        
                        // Looks up the same person under accType rather than exxType. AGREEIN 'Y'
                        // replaces Size with fixed Thai text.
                        var ag = dc.SELECTIONs.FirstOrDefault(sc => sc.IDENTIFICATIONNUMBER == item.n.IDENTIFICATIONNUMBER &&
                                                                    sc.PERSONTYPE == accType);
                        if (ag != null && ag.AGREEIN == 'Y') {
                        u.Size ="ร้องขอเข้ากองประจำการ";
                        }
                        // This check runs after the AGREEIN step, so this note wins over it.
                        if (item.n.NOTED == "ขอผ่อนผันตาม ม.29(3)") {
                        u.Size = "ขอผ่อนผันตาม ม.29(3)";
                        }
                        // Exceptional records are checked only when SD43NO is empty. Every branch
                        // zeroes Age, and any Size set there overrides the earlier steps.
                        if (item.n.SD43NO == null) {

                            var Ety = dc.EXCEPTIONALs.FirstOrDefault(ex => ex.IDENTIFICATIONNUMBER == item.n.IDENTIFICATIONNUMBER);
                            if (Ety == null) {
                            u.Age = 0;
                            } else if (Ety.TYPE == "ST") {
                            u.Size = "เข้ากองประจำการ";
                            u.Age = 0;
                            } else if (Ety.TYPE.Substring(0, 2) == "DE") {
                            u.Size = "ตาย";
                            u.Age = 0;
                            } else {

                            // TYPE is read by position and needs at least seven characters. For
                            // example, "AB-12-3" gives ex "AB", asd "12" and dd "3". Size becomes
                            // the description for "AB", then fixed Thai text, then "12(3)".
                            string ex = Ety.TYPE.Substring(0, 2);
                            string asd = Ety.TYPE.Substring(3, 2);
                            string dd = Ety.TYPE.Substring(6, 1);
                            u.Size = dc.MS_EXCEPTIONTYPEs.Where(ee => ee.EXCEPTIONTYPEID == ex).Select(ee => ee.EXCEPTIONDESCRIPTION).FirstOrDefault() + " ตามม. " + asd + "(" + dd + ")";
                            u.Age = 0;
                            }
                        }


                    count++;

                    concount++;

                    userList.Add(u);
                }


                // Only the first seven rows are bound; the rest stay in userList for paging.
                GridMain.DataSource = userList.Take(7);
      

                // Seven or fewer rows leave both buttons as they were.
                if (userList.Count > 7)
                {
                    btnNext.Enabled = true;
                    btnPrev.Enabled = false;
                }

                for(int i = 0; i < GridMain.Rows.Count; i++)
                {
                    // Cell 9 must hold the identification number of the bound row.
                    String id = GridMain.Rows[i].Cells[9].Value.ToString();
                    // Any selection row for this ID with a height counts, whatever its person type
                    // or date.
                    var loadDatas = dc.SELECTIONs.FirstOrDefault(ex => ex.HEIGHT != null && ex.IDENTIFICATIONNUMBER == id);
                    if(loadDatas != null)
                    {
                        GridMain.Rows[i].Cells[0].ReadOnly = true;
                    }  	
   	              
                }
                    
                
            }
        }
    }
}
