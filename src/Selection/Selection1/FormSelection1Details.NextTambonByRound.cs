/*
 * Finds the registrant at a given position among the selection rows for the chosen subdistrict
 * (cboTamBom), person type (cboAccountType) and selection date (dateP2), ordered by SD16NO, and
 * loads that person by setting idCno and calling bindDataOne. The field call chooses the counting
 * rule: "ทุกครั้ง" counts rows by SD43NO and AGREEIN only. Any other value first skips people
 * listed in EXCEPTIONALs, then filters by CALLNAME and COMEFLAG for "1" or "2". The fields
 * runningNo and call must be set before calling. The data comes from the shared clientApp context.
 */
using System;
using System.Data;
using System.Linq;
using System.Web.Security;

using System.Windows.Forms;
using Telerik.WinControls.UI;
using Sysaza;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.Selection.Selection1
{
    public partial class FormSelection1Details : Telerik.WinControls.UI.RadForm
    {
        #region Private Function
        /// <summary>
        /// Counts only the rows that pass the rule for the current call value. When the count
        /// equals runningNo, that row's identification number becomes idCno. runningNo is a 1-based
        /// position among qualifying rows, not among all rows: with runningNo 3 and qualifying rows
        /// at list positions 1, 4 and 6, the row at position 6 is loaded. If fewer rows qualify,
        /// nothing is bound.
        /// </summary>
        private void nextTambon2( )
        {
            // Any call value other than this exact string goes to the else branch below.
            if (call == "ทุกครั้ง")
            {
                // Joins selections to registrations on identification number. DateTime.Parse
                // throws if dateP2 is not a parseable date. The SD16NO ordering fixes the sequence
                // that runningNo indexes into.
                var runningno = (from ss in clientApp.SELECTIONs
                                                    join regist in clientApp.REGISTRATIONs
                                                        on ss.IDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER
                                                    where (regist.CENSUSSUBDISTRICT == cboTamBom
                                                    && ss.PERSONTYPE == cboAccountType.SelectedValue.ToString() 
                                                    && ss.SELECTIONDATE.Value == DateTime.Parse(dateP2))

                                                    orderby ss.SD16NO
                                                    select new { ss, regist }).ToList();
                int counted = 0;

                foreach (var item in runningno)
                {
                    // Rows without an SD43NO never increase the count in this branch.
                    if (item.ss.SD43NO != null)
                    {
                        // Re-reads the selection by identification number, typeAcc and SD16NO to
                        // obtain AGREEIN. typeAcc is a separate field from the combo box value
                        // used in the query above.
                        SELECTION s = clientApp.SELECTIONs.Where(sc => sc.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER && sc.PERSONTYPE == typeAcc && sc.SD16NO == item.ss.SD16NO).FirstOrDefault();

                        if (s.AGREEIN == 'Y')
                        {
                            // AGREEIN 'Y' counts unconditionally.
                            counted++;
                            if (runningNo == counted)
                            {
                                idCno = item.regist.IDENTIFICATIONNUMBER; bindDataOne();
                            }
                        }
                        else if ((s.AGREEIN == 'N' || s.AGREEIN == null) && (item.ss.NOTED == "ขอผ่อนผันตาม ม.29(3)" || item.ss.REPFIRSTNAME == null))
                        {
                            // Reached only for AGREEIN 'N' or null when NOTED equals the quoted
                            // text or REPFIRSTNAME is null. Any other such row is skipped.
                            counted++;
                            if (runningNo == counted)
                            {
                                idCno = item.regist.IDENTIFICATIONNUMBER; bindDataOne();
                            }
                        }
                    }
                    // Runs after every row, counted or not, and is the only exit from this loop,
                    // so the matched row is bound here as well. With runningNo 0, the first row is
                    // bound before anything is counted.
                    if (runningNo == counted) { idCno = item.regist.IDENTIFICATIONNUMBER; bindDataOne(); break; }
                }
            }
            else
            {
                // The query is the same as in the every-round branch; only the counting rules
                // differ.
                var nextPerson = (from ss in clientApp.SELECTIONs
                                                                 join regist in clientApp.REGISTRATIONs
                                                      on ss.IDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER
                                                                 where (regist.CENSUSSUBDISTRICT == cboTamBom
                                                                     && ss.PERSONTYPE == cboAccountType.SelectedValue.ToString()
                                                                     && ss.SELECTIONDATE.Value == DateTime.Parse(dateP2))

                                                                 orderby ss.SD16NO
                                                                 select new { ss, regist }).ToList();

                // This loop has no break, but counted only grows, so at most one row reaches
                // runningNo and gets bound.
                int counted = 0;
                foreach (var item in nextPerson)
                {
                    var recallC = new SelectionAllClass();
                    // Anyone with an EXCEPTIONALs record for the same identification number is
                    // skipped entirely.
                    var dataFROM_EXT = clientApp.EXCEPTIONALs.FirstOrDefault(ss => ss.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER);
                    if (dataFROM_EXT == null)
                    {
                        if (item.ss.SD43NO != null)
                        {
                            // Unlike the every-round lookup, this one ignores SD16NO and takes the
                            // first selection matching the identification number and typeAcc.
                            SELECTION s = clientApp.SELECTIONs.Where(sc => sc.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER && sc.PERSONTYPE == typeAcc).FirstOrDefault();
                            if (s.AGREEIN == 'Y')
                            {
                                recallC.Size = "ร้องขอเข้ากองประจำการ";
                                // With call "1", only rows whose CALLNAME is 1 are counted.
                                if (call == "1")
                                {
                                    if (item.ss.CALLNAME == 1)
                                    {
                                        counted++;
                                        if (runningNo == counted)
                                        {
                                            idCno = item.regist.IDENTIFICATIONNUMBER; bindDataOne();
                                         
                                        }
                                    }
                                }
                                else if (call == "2")
                                {
                                    
                                    // With call "2", rows with COMEFLAG 'Y' and CALLNAME 1 are
                                    // excluded; every other row counts, including those with a
                                    // null CALLNAME.
                                    if (item.ss.COMEFLAG == 'Y' && item.ss.CALLNAME == 1)  {
                                    } else
                                    {
                                         counted++;
                                         if (runningNo == counted)
                                         {
                                             idCno = item.regist.IDENTIFICATIONNUMBER; bindDataOne();
                                         }
                                    }
                                  
                                }
                                else
                                {
                                    // Any other call value counts every row that reached this
                                    // point.
                                    counted++;
                                    if (runningNo == counted)
                                    {
                                        idCno = item.regist.IDENTIFICATIONNUMBER; bindDataOne();
                                    }
                                }
                            }
                            else if ((s.AGREEIN == 'N' || s.AGREEIN == null))
                            {
                                if (call == "1")
                                {
                                    // As in the 'Y' case, call "1" counts only rows with CALLNAME
                                    // 1.
                                    if (item.ss.CALLNAME == 1)
                                    {
                                        counted++;
                                        if (runningNo == counted)
                                        {
                                            idCno = item.regist.IDENTIFICATIONNUMBER; bindDataOne();
                                        }
                                    }
                                }
                                else if (call == "2")
                                {
                                    if (item.ss.COMEFLAG == 'Y' && item.ss.CALLNAME == 1)
                                    {
                                    }
                                    else
                                    {
                                        // For 'N' or null under call "2", CALLNAME must also be
                                        // non-null, so rows never given a CALLNAME are not
                                        // counted, unlike the 'Y' case.
                                        if (item.ss.CALLNAME != null)
                                        {
                                            counted++;
                                            if (runningNo == counted)
                                            {
                                                idCno = item.regist.IDENTIFICATIONNUMBER; bindDataOne();
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Any other call value counts every 'N' or null row that has
                                    // an SD43NO and no EXCEPTIONALs record.
                                    counted++;
                                    if (runningNo == counted)
                                    {
                                        idCno = item.regist.IDENTIFICATIONNUMBER; bindDataOne();
                                    }
                                }
                            }

                            
                        }
                    }
                }
            }
        }
        #endregion
    }
}
