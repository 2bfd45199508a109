/*
 * Shows the person at the 1-based position runno1 in a filtered, ordered list of SELECTIONs joined
 * to REGISTRATIONs. The list is limited to the subdistrict cboTamBom, the person type in
 * cboAccountType, the selection year taken from dateP2, and CLASSIFY "1". When call is set to
 * something other than the catch-all literal, the list is also filtered by CALLNAME. The chosen
 * person's details are copied into the form's text boxes and labels, and selectedIdCardNo is set.
 * The method reads runno1 but never changes it, so callers must set the position before calling
 * it.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.OpenAccess;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;
using AmiAgent;
using System.Management;
using System.Drawing.Printing;
using System.Web;

namespace Sysaza.Client.WinApp.Selection.Selection3
{
    public partial class FormSelection3Details : Telerik.WinControls.UI.RadForm
    {
        /// ไปยังคนถัดไป
        private void nextPeopleTambon()
        {
            // A null call takes the same path as the catch-all literal, so CALLNAME is not
            // filtered here; any other value goes to the else branch, which adds that single
            // filter.
            if (call == "ทั้งหมด" || call == null)
            {
                // Joins on IDENTIFICATIONNUMBER, so someone with several SELECTION rows appears
                // once for each row that passes the filters.
                var query = from ss in clientApp.SELECTIONs
                            join regist in clientApp.REGISTRATIONs
                            on ss.IDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER
                            select new
                            {
                                ss,
                                regist
                            };
                // DateTime.Parse(dateP2) is evaluated when ToList runs, so a dateP2 that can't be
                // parsed throws there; a null SelectedValue throws on ToString.
                query = query.Where(q => q.regist.CENSUSSUBDISTRICT == cboTamBom &&
                                        q.ss.PERSONTYPE == cboAccountType.SelectedValue.ToString() &&
                                        q.ss.SELECTIONDATE.Value.Year == DateTime.Parse(dateP2).Year &&
                                        q.ss.CLASSIFY == "1");
                // Ordering by SD16NO sets the positions that runno1 refers to; with results
                // ordered A, B, C and runno1 = 2, B is shown.
                var results = query.OrderBy(q => q.ss.SD16NO).Select(q => new { q.ss, q.regist }).ToList(); ;
                // i counts positions from 1, matching runno1; if runno1 is 0 or greater than
                // results.Count, no item matches and the form keeps its previous contents.
                int i = 1;
                foreach (var item in results)
                {
                    if (i == runno1)
                    {
                        // Fetches the person again by identification number, person type and year
                        // only, without the subdistrict or CLASSIFY filters. FirstOrDefault takes
                        // an unspecified row if several selections match.
                        var regist = (from reg in clientApp.REGISTRATIONs
                                      join sel in clientApp.SELECTIONs
                                      on reg.IDENTIFICATIONNUMBER equals sel.IDENTIFICATIONNUMBER
                                      where reg.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER && sel.PERSONTYPE == cboAccountType.SelectedValue.ToString() && sel.SELECTIONDATE.Value.Year == DateTime.Parse(dateP2).Year
                                      select new
                                      {
                                          reg,
                                          sel
                                      }).FirstOrDefault();
                        // If the second lookup finds nothing, neither the form nor
                        // selectedIdCardNo is updated.
                        if (regist != null)
                        {
                            // selectedIdCardNo holds the raw identification number, while
                            // txtIdCardNo shows the formatted version.
                            selectedIdCardNo = item.ss.IDENTIFICATIONNUMBER;
                            SD1 sd = clientApp.SD1.Where(q => q.ID == regist.reg.ID).FirstOrDefault();

                            txtSD43.Text = regist.sel.SD43NO.ToString();
                            txtFirstName.Text = regist.reg.FIRSTNAME + "  " + regist.reg.LASTNAME;
                            txtIdCardNo.Text = Common.format_id(regist.reg.IDENTIFICATIONNUMBER);
                            radTextBox1.Text = regist.sel.SD16NO.ToString();
                            // A null HEIGHT clears the box, so a value left over from the
                            // previously shown person never remains.
                            if (regist.sel.HEIGHT == null)
                            {
                                txtHeight.Text = "";
                            }
                            else
                            {
                                txtHeight.Text = regist.sel.HEIGHT.ToString();
                            }

                            if (regist.sel.CHESTBREATHOUT == null)
                            {
                                txtChestOut.Text = "";
                            }
                            else
                            {
                                txtChestOut.Text = regist.sel.CHESTBREATHOUT.ToString();
                            }

                            // label16 shows its text only when NOTED exactly equals the literal;
                            // any other value, including null, clears it.
                            if (regist.sel.NOTED == "สละสิทธิผ่อนผัน")
                            {
                                label16.Text = "สละสิทธิผ่อนผัน";
                            }
                            else
                            {
                                label16.Text = "";
                            }

                            // AGREEIN is compared with the character 'Y'; any other value clears
                            // label17.
                            if (regist.sel.AGREEIN == 'Y')
                            {
                                label17.Text = "ร้องขอเข้ากองประจำการ";
                            }
                            else
                            {
                                label17.Text = "";
                            }
                        }
                    }
                    i++;
                    // Keeps i within 1..results.Count. With three results, the third pass raises i
                    // to 4 and this brings it back to 3, after which the loop ends.
                    if (i > results.Count)
                    {
                        i--;
                    }
                }
            }
            else
            {
                // Builds the same join as the first branch; only the extra CALLNAME filter below
                // differs.
                var query = from ss in clientApp.SELECTIONs
                            join regist in clientApp.REGISTRATIONs
                            on ss.IDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER
                            select new
                            {
                                ss,
                                regist
                            };
                // CALLNAME is converted with ToString and compared with call as text, so call must
                // match that text exactly.
                query = query.Where(q => q.regist.CENSUSSUBDISTRICT == cboTamBom &&
                                        q.ss.PERSONTYPE == cboAccountType.SelectedValue.ToString() &&
                                        q.ss.SELECTIONDATE.Value.Year == DateTime.Parse(dateP2).Year &&
                                        q.ss.CLASSIFY == "1" &&
                                        q.ss.CALLNAME.ToString() == call);
                // Ordering by SD16NO again defines the positions; the CALLNAME filter can shrink
                // the list, so the same runno1 may point to a different person than in the
                // catch-all branch.
                var results = query.OrderBy(q => q.ss.SD16NO).Select(q => new { q.ss, q.regist }).ToList(); ;
                int i = 1;
                foreach (var item in results)
                {
                    if (i == runno1)
                    {
                        // Same re-fetch as the first branch: it ignores CALLNAME, subdistrict and
                        // CLASSIFY, so the row shown may be a different selection of the same
                        // person.
                        var regist = (from reg in clientApp.REGISTRATIONs
                                      join sel in clientApp.SELECTIONs
                                      on reg.IDENTIFICATIONNUMBER equals sel.IDENTIFICATIONNUMBER
                                      where reg.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER && sel.PERSONTYPE == cboAccountType.SelectedValue.ToString() && sel.SELECTIONDATE.Value.Year == DateTime.Parse(dateP2).Year
                                      select new
                                      {
                                          reg,
                                          sel
                                      }).FirstOrDefault();
                        // On a miss the form stays unchanged, as in the first branch.
                        if (regist != null)
                        {
                            selectedIdCardNo = item.ss.IDENTIFICATIONNUMBER;
                            SD1 sd = clientApp.SD1.Where(q => q.ID == regist.reg.ID).FirstOrDefault();

                            txtSD43.Text = regist.sel.SD43NO.ToString();
                            txtFirstName.Text = regist.reg.FIRSTNAME + "  " + regist.reg.LASTNAME;
                            txtIdCardNo.Text = Common.format_id(regist.reg.IDENTIFICATIONNUMBER);
                            radTextBox1.Text = regist.sel.SD16NO.ToString();
                            if (regist.sel.HEIGHT == null)
                            {
                                txtHeight.Text = "";
                            }
                            else
                            {
                                txtHeight.Text = regist.sel.HEIGHT.ToString();
                            }

                            if (regist.sel.CHESTBREATHOUT == null)
                            {
                                txtChestOut.Text = "";
                            }
                            else
                            {
                                txtChestOut.Text = regist.sel.CHESTBREATHOUT.ToString();
                            }

                            if (regist.sel.NOTED == "สละสิทธิผ่อนผัน")
                            {
                                label16.Text = "สละสิทธิผ่อนผัน";
                            }
                            else
                            {
                                label16.Text = "";
                            }

                            if (regist.sel.AGREEIN == 'Y')
                            {
                                label17.Text = "ร้องขอเข้ากองประจำการ";
                            }
                            else
                            {
                                label17.Text = "";
                            }
                        }
                    }
                    i++;
                    // Same clamp as above: i never goes past results.Count, and it only takes
                    // effect after the last item.
                    if (i > results.Count)
                    {
                        i--;
                    }
                }
            }

        }
    }
}
