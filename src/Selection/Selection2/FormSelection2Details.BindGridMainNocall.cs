/*
 * Builds the main grid from selection records for the chosen person type, subdistrict (cboTamBom)
 * and date (dateP2), joined with registration data, then shows the first seven rows. Each joined
 * row becomes a SelectionAllClass item in the shared userList field, with extra per-row queries
 * against the selection and mark tables. It resets the runno and countNum counters, and it reads
 * the form fields cboTamBom, dateP2 and typeAcc, so those must be set before the call. After
 * binding, it sets the paging buttons and label, and it locks cells by looking up each shown row's
 * identification number again.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;
using Sysaza.Client.WinApp;
using Sysaza.Client.WinApp.General;
using System.Security.Cryptography;

namespace Sysaza.Client.WinApp.Selection.Selection2
{
    public partial class FormSelection2Details : Telerik.WinControls.UI.RadForm
    {
        private void BindGridMainNocall()
        {
            // One context serves every query in this method.
            MyConnection Acon = new MyConnection();
            // The list is emptied first so repeated calls don't append. When the type is "0", the
            // list stays empty but GridMain keeps its previous data source.
            userList.Clear();

            exxType = cboAccountType.SelectedValue.ToString();
                if (exxType != "0") {
                    // This is an inner join, so selections with no matching registration row are
                    // dropped. DateTime.Parse throws if dateP2 isn't a parsable date.
                    var cbo =from ss in Acon.SELECTIONs
                             join regist in Acon.REGISTRATIONs on ss.IDENTIFICATIONNUMBER
                                 equals regist.IDENTIFICATIONNUMBER
                             where regist.CENSUSSUBDISTRICT == cboTamBom
                             && ss.PERSONTYPE == cboAccountType.SelectedValue.ToString()
                             && ss.SELECTIONDATE.Value == DateTime.Parse(dateP2)
                             select new { ss,regist };

                    runno = 0;
                    countNum = 1;
                    foreach (var item in cbo.OrderBy(ss => ss.ss.SD16NO).ToList()) {
                        var b = new SelectionAllClass();
                        // Checks whether the same person has a selection record for this type and
                        // date with COMEFLAG equal to 89.
                        var x = (from ex in Acon.SELECTIONs
                                 where ex.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER 
                                 && ex.PERSONTYPE == cboAccountType.SelectedValue.ToString() 
                                 && ex.SELECTIONDATE.Value==DateTime.Parse(dateP2)
                                 && ex.COMEFLAG == 89
                                 orderby ex.SD16NO
                                 select new { ss = ex }).FirstOrDefault();
                        // Age holds a running count of matched rows only. For example, if the
                        // first and third rows match, they get 1, 0, 2.
                        if (x != null)
                        {
                            runno += 1;
                            b.Age = runno;
                        }
                        else
                        {
                            b.Age = 0;
                        }
                        if (item.ss.SD43NO == null) { b.NOsd43 = ""; }
                        else { b.NOsd43 = item.ss.SD43NO.ToString(); }

                        b.NoSD16 = item.ss.SD16NO.ToString();
                        b.ID = item.ss.IDENTIFICATIONNUMBER.ToString();
                        b.FirstName = item.regist.FIRSTNAME + "  " + item.regist.LASTNAME;
                        b.PersonType = item.ss.PERSONTYPE;
                        b.IdCardNo = item.ss.CLASSIFY;
                        b.Size = item.ss.NOTED;
                        // runningID numbers every row 1, 2, 3 in SD16NO order, whether or not it
                        // matched.
                        b.runningID = countNum;
                        if (item.ss.HEIGHT == null) { b.Height = ""; }
                        else { b.Height = item.ss.HEIGHT.ToString(); }
                        // Shows out/in values, e.g. 80 and 85 become "80/85".
                        if (item.ss.CHESTBREATHOUT == null)
                        { b.cheat = "" ; }
                        else
                        { b.cheat = item.ss.CHESTBREATHOUT + "/" + item.ss.CHESTBREATHIN; }
                        var mark1 = (from ss in Acon.MARKs
                                     where ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER
                                     select ss.DATEMARK.ToString()).FirstOrDefault();
                        // LastName stays empty without a mark. A non-null SELECTIONREMARK takes
                        // precedence over the mark date, which is formatted "d MMM yy".
                        if (mark1 == null) { b.LastName = ""; }
                        else {
                            if (item.ss.SELECTIONREMARK == null) { b.LastName = ((from ss in Acon.MARKs where ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER select ss.DATEMARK).FirstOrDefault()).Value.ToString("d MMM yy"); } 
                            else {b.LastName = item.ss.SELECTIONREMARK.ToString();}}
                        
                        if (item.ss.NOTED == null) {b.Noted = "";}
                        else { b.Noted = item.ss.NOTED;}
                        string flag = ((item.ss.COMEFLAG).ToString());
                        if (flag == null) { b.Flag = "";}
                        else if (flag=="Y") { b.Flag = "\u0e21\u0e32"; } //"มา"
                        else if (flag=="T") { b.Flag = "\u0e02\u0e32\u0e14"; } //"ขาด"

                        // This lookup filters on the typeAcc field, not the combo selection. An
                        // AGREEIN of 'Y' replaces Size with a fixed label.
                        var pp = (from sc in Acon.SELECTIONs
                               where sc.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER
                               && sc.PERSONTYPE==typeAcc
                               select sc).FirstOrDefault();
                        if (pp.AGREEIN == 'Y') {b.Size = "\u0e23\u0e49\u0e2d\u0e07\u0e02\u0e2d\u0e40\u0e02\u0e49\u0e32\u0e01\u0e2d\u0e07\u0e1b\u0e23\u0e30\u0e08\u0e33\u0e01\u0e32\u0e23"; } //"ร้อง​ขอ​เข้า​กอง​ประจำ​การ"
                        // Runs after the AGREEIN check, so this NOTED value overrides that label
                        // when both apply.
                        if (item.ss.NOTED == "ขอผ่อนผันตาม ม.29(3)") {b.Size = "ขอผ่อนผันตาม ม.29(3)"; }
                        countNum++;
                        userList.Add(b);
                    }
                    // Binds the first seven items. The buttons change only when there are more
                    // than seven; otherwise they keep their earlier state.
                    GridMain.DataSource = userList.Take(7);
                    radLabel14.Text = "1";
                    if (userList.Count > 7)
                    {
                        btnNext.Enabled = true;
                        btnPrev.Enabled = false;
                    }

                    for (int i = 0; i < GridMain.Rows.Count; i++)
                    {
                        // Cell 7 must hold the identification number. Cell 0 becomes read-only
                        // when any selection record for that ID has a non-null CLASSIFY, whatever
                        // its type or date.
                        var id = GridMain.Rows[i].Cells[7].Value.ToString();
                        var query = (from ex in Acon.SELECTIONs
                                     where ex.CLASSIFY != null && ex.IDENTIFICATIONNUMBER == id
                                     select ex).FirstOrDefault();
                        if (query != null)
                        {
                            this.GridMain.Rows[i].Cells[0].ReadOnly = true;
                        }
                    }
                }
        }
    }
}
