/*
 * Builds rows for a selection results list from people whose registration matches the typed first
 * and last name, the census subdistrict, the chosen person type and the selection date, ordered by
 * SD16NO. For each match it runs extra per-person queries to fill a mark date or remark, an
 * attendance text, a status text drawn from exceptions or agreement data, and a health text from
 * the classification. Finished rows go into userList. The two TextChanged handlers keep sName and
 * sLastname current, so a search uses whatever was last typed in those boxes.
 */
using System;
using System.Linq;
using Telerik.WinControls;
using Telerik;
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;
using System.Windows.Forms;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.Selection.Selection1
{
    public partial class FormSelection1Details : Telerik.WinControls.UI.RadForm
    {
        private void searchNameList()
        {
            // The join on IDENTIFICATIONNUMBER pairs each selection row with its registration.
            // dateP2 must parse as a date, and cboAccountType must have a selected value for the
            // filter to be built.
            var query = from ss in clientApp.SELECTIONs
                        join regist in clientApp.REGISTRATIONs on ss.IDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER

                        where regist.FIRSTNAME == sName && regist.LASTNAME == sLastname && regist.CENSUSSUBDISTRICT == cboTamBom
                        && ss.PERSONTYPE == cboAccountType.SelectedValue.ToString() && ss.SELECTIONDATE.Value == DateTime.Parse(dateP2)
                        orderby ss.SD16NO
                        select new
                        {
                            ss,
                            regist
                        };
            // ToList runs the main query once, so the loop walks a fixed set of matches while it
            // sends further queries per row.
            var results = query.ToList();
            // rowId is a running number given only to rows counted below (an entry request, or a
            // plain row with no representative, deferral or type change). It starts at 1, so the
            // first such row gets 1 and the next gets 2. Other rows keep Age null and do not
            // advance it.
            int rowId = 1;

            foreach (var result in results)
            {
                SelectionAllClass user = new SelectionAllClass();
                user.runningID = (int)result.ss.SD16NO;
                user.ID = result.ss.IDENTIFICATIONNUMBER.ToString();
                // FirstName carries the full name, first and last joined by two spaces.
                user.FirstName = result.regist.FIRSTNAME + "  " + result.regist.LASTNAME;
                user.PersonType = result.ss.PERSONTYPE;
                user.IdCardNo = result.ss.CLASSIFY;
                user.BirthYear = result.regist.BIRTHDATE.Value.ToString("yyyy");
                // The same SD43NO null test is used again further down to choose which status
                // branch runs.
                if (result.ss.SD43NO == null)
                {
                    user.NOsd43 = "";
                }
                else
                {
                    user.NOsd43 = result.ss.SD43NO.ToString();
                }

                // The LastName field holds a date or a remark. If a MARK row exists for the
                // person, its DATEMARK is shown as "d MMM yy", for example 5 March 2024 becomes "5
                // Mar 24". Otherwise the first SELECTIONREMARK for the id is used, or empty text.
                var query2 = from ss in clientApp.MARKs
                             where ss.IDENTIFICATION == result.ss.IDENTIFICATIONNUMBER
                             select ss.DATEMARK.ToString();

                String Markss = query2.FirstOrDefault();
                if (Markss == null)
                {
                    var query3 = from sc in clientApp.SELECTIONs
                                 where sc.IDENTIFICATIONNUMBER == result.ss.IDENTIFICATIONNUMBER
                                 select sc.SELECTIONREMARK;
                    String Markss5 = query3.FirstOrDefault();
                    if (Markss5 != null)
                    {
                        user.LastName = Markss5.ToString();
                    }
                    else
                    {
                        user.LastName = "";
                    }
                }
                else
                {

                    var query5 = from ss in clientApp.MARKs
                                 where ss.IDENTIFICATION == result.ss.IDENTIFICATIONNUMBER
                                 select ss.DATEMARK;

                    DateTime? mss = query5.FirstOrDefault();
                    user.LastName = mss.Value.ToString("d MMM yy");
                }
                

                // COMEFLAG maps to Flag: empty stays empty, and "Y" and "N" each get a fixed text.
                // Any other value leaves Flag as it was.
                String flag = result.ss.COMEFLAG.ToString();

                if (flag == null || flag == "")
                {
                    user.Flag = "";
                }
                else if (flag == "Y")
                {
                    user.Flag = "มา";
                }
                else if (flag == "N")
                {
                    user.Flag = "ขาด";
                }


                // Without SD43NO, the status text comes from the first EXCEPTIONALs row for the
                // person. If there is no such row, only Age is cleared.
                if (result.ss.SD43NO == null)
                {
                    EXCEPTIONAL exception = clientApp.EXCEPTIONALs.Where(ex => ex.IDENTIFICATIONNUMBER == result.ss.IDENTIFICATIONNUMBER).FirstOrDefault();

                    if (exception == null)
                    {
                        user.Age = null;
                    }
                    else
                    {
                        // Other TYPE values are read by position: characters 0–1 give the
                        // exception type id, 3–4 the section, and 6 the subsection, so TYPE must
                        // have at least seven characters. For example, "AB-12-3" gives "AB", "12"
                        // and "3".
                        if (exception.TYPE == "ST")
                        {
                            user.Size = "เข้ากองประจำการ";
                            user.Age = null;
                        }
                        else if (exception.TYPE.Substring(0, 2) == "DE")
                        {
                            user.Size = "ตาย";
                            user.Age = null;
                        }
                        else
                        {
                            String ex = exception.TYPE.Substring(0, 2);
                            String mn = exception.TYPE.Substring(3, 2);
                            String sl = exception.TYPE.Substring(6, 1);
                            var query5 = from ee in clientApp.MS_EXCEPTIONTYPEs
                                         where ee.EXCEPTIONTYPEID == ex
                                         select ee.EXCEPTIONDESCRIPTION;

                            // If no description matches, FirstOrDefault returns null and the
                            // concatenation treats it as empty, so only the section text remains.
                            user.Size = query5.FirstOrDefault() + "ตาม ม. " + mn + "(" + sl + ")";
                            user.Age = null;
                        }

                    }



                }
                else
                {

                    // With SD43NO set, the agreement is read from the person's selection row for
                    // typeAcc, which need not be the type chosen in cboAccountType.
                    var query3 = from sc in clientApp.SELECTIONs
                                 where sc.IDENTIFICATIONNUMBER == result.ss.IDENTIFICATIONNUMBER && sc.PERSONTYPE == typeAcc

                                 select sc;
                    SELECTION ss1 = query3.FirstOrDefault();
                    if (ss1 != null && ss1.AGREEIN == 'Y' && ss1.AGREEIN != null)
                    {
                        user.Size = "ร้องขอเข้ากองประจำการ";
                        user.Age = rowId;
                        rowId++;
                    }
                    else if (ss1 == null || ss1.AGREEIN == 'N' || ss1.AGREEIN == null)
                    {
                        // The deferral note, MARKEXCEPTION and MARKCHANGTYPEACC are checked in
                        // that order, and the first one that applies sets the status.
                        if (result.ss.NOTED == "ขอผ่อนผันตามม.29(3)")
                        {
                            user.Size = "ขอผ่อนผันตาม ม.29(3)";
                            user.Age = null;
                        }
                        else if (result.ss.MARKEXCEPTION != null)
                        {
                            user.Size = "ขอผ่อนผันตาม ม.29(" + result.ss.MARKEXCEPTION + ")";
                        }
                        else if (result.ss.MARKCHANGTYPEACC != null)
                        {
                            user.Age = null;
                            user.Size = result.ss.NOTED;
                        }


                        // A representative who reported sick replaces the attendance text set
                        // above. When there is none and no deferral or type change, the text is
                        // cleared and the row is numbered.
                        if (result.ss.REPFIRSTNAME != null)
                        {
                            user.Flag = "ป่วยโดยให้ " + Common.GETRANK_2(result.ss.REPSALUTE) + result.ss.REPFIRSTNAME + "  " + result.ss.REPLASTNAME;
                        }
                        else if (result.ss.NOTED != "ขอผ่อนผันตามม.29(3)" && result.ss.MARKEXCEPTION == null && result.ss.MARKCHANGTYPEACC == null)
                        {
                            user.Size = "";
                            user.Age = rowId;
                            rowId++;
                        }

                    }
                }

                // For the health text, CLASSIFY "1" gets fixed text. Otherwise ORTHER_SICK is used
                // when present; if it is absent, the disease name is looked up by matching the
                // SELECTION_SICKs id, as a string, to CLASSIFYOPINION.
                if (result.ss.CLASSIFY != null)
                {

                    user.cheat = result.ss.CLASSIFY.ToString();

                    if (result.ss.CLASSIFY == "1")
                    {
                        user.Height = "สมบูรณ์ดี";
                    }
                    else if (result.ss.ORTHER_SICK == null)
                    {
                        var query4 = from sta2 in clientApp.SELECTION_SICKs
                                     where sta2.ID.ToString() == result.ss.CLASSIFYOPINION
                                     select sta2.NAMEDISEASE;

                        user.Height = query4.FirstOrDefault();
                    }

                    else
                    {
                        user.Height = result.ss.ORTHER_SICK;
                    }
                }
                else
                {
                    user.cheat = "";
                    user.Height = "";
                }

                // Rows are appended to userList, and this method does not clear the list first.
                userList.Add(user);

            }
        }

        /// <summary>
        /// This handler only stores the first name for the next searchNameList call and does not
        /// start a search.
        /// </summary>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            if (this.txtName.Text != null || this.txtName.Text != "")
            {
                sName = this.txtName.Text;
            }

        }

        /// <summary>
        /// This handler stores the last name the same way, for use by the next search.
        /// </summary>
        private void txtLastname_TextChanged(object sender, EventArgs e)
        {
            if (this.txtLastname.Text != null || this.txtLastname.Text != "")
            {
                sLastname = this.txtLastname.Text;
            }

        }
    }
}
