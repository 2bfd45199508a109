/*
 * Deletes one person's selection record for a given date and person type, then renumbers the
 * remaining records of that date and type in the same area so their SD16NO values run 1, 2, 3
 * without gaps. Types "3" and "4" are scoped by the subdistrict combo; all other types are scoped
 * by district. Each renumbered row is saved on its own, added to userListCe and shown in
 * radGridView2, with the total in countSd16. The handler relies on datee, Identification and typeP
 * being set beforehand, and it calls chkLoadGrid2 at the end in every case.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Sysaza;
using System.Linq;
using System.Linq.Expressions;
using Telerik.OpenAccess;
using Sysaza.Client.WinApp.General;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using Telerik.WinControls.Themes;
using Sysaza.Client.WinApp.Selection;

namespace Sysaza.Client.WinApp.Selection
{
    public partial class FrmSd16_Sd20 : Telerik.WinControls.UI.RadForm
    {

        private void button2_Click(object sender, EventArgs e)
        {
            SELECTION selection = new SELECTION();


            // The date is parsed from datee with the current culture, so DateTime.Parse throws
            // FormatException if datee cannot be parsed. If several rows share the same date, ID
            // and type, only the first is deleted.
            selection = clientApp.SELECTIONs
                .Where(ss => ss.SELECTIONDATE.Value 
                == DateTime.Parse(datee)  
                &&ss.IDENTIFICATIONNUMBER == Identification
                && ss.PERSONTYPE == typeP).FirstOrDefault();

            if (selection != null)
            {
                clientApp.Delete(selection);
                // The deletion is saved before the renumbering query runs, so the removed row is
                // not among the rows renumbered.
                clientApp.SaveChanges();

                if (typeP == "3" || typeP == "4")
                {
                    // The join pairs each selection with its registration by identification
                    // number, so the subdistrict filter can apply. Ordering by the current SD16NO
                    // keeps the relative order: for example, remaining numbers 1, 3, 4 become 1,
                    // 2, 3.
                    var registrations = clientApp.REGISTRATIONs

                           .Join(clientApp.SELECTIONs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER,
                (rg, ss) => new
                {
                    rg,
                    ss
                })
                .Where(x => x.rg.CENSUSSUBDISTRICT == this.cboTamboon.SelectedValue.ToString()
               && x.ss.PERSONTYPE == this.typeP
                && x.ss.SELECTIONDATE.Value == DateTime.Parse(this.datee)).OrderBy(x => x.ss.SD16NO)
                .Select(x => new
                {
                    ss = x.ss,
                    rg = x.rg
                }).ToList();
                    if (registrations == null) return;
                    chkSd16 = 0;
                    foreach (var item in registrations)
                    {
                        // chkSd16 counts from 1 and ends equal to the number of rows, which is
                        // then shown in countSd16.
                        chkSd16++;
                        SelectionAllClass userInfo = new SelectionAllClass();

                        // The row is read again by date, type and ID before its new number is
                        // written. Each change is saved on its own, so a failure partway through
                        // leaves the earlier rows already renumbered.
                        selection = clientApp.SELECTIONs
                              
                               .Where(ss => ss.SELECTIONDATE.Value 
                                   == DateTime.Parse(datee) 
                                   && ss.PERSONTYPE == typeP
                                   && ss.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER).FirstOrDefault();
                        if (selection != null)
                        {
                            selection.SD16NO = chkSd16;

                            clientApp.Add(selection);
                            clientApp.SaveChanges();
                        }
                        // ID is taken from SD16NO on the row that the join query loaded.
                        userInfo.ID = item.ss.SD16NO.ToString();
                        userInfo.IdCardNo = item.ss.IDENTIFICATIONNUMBER.ToString();
                        userInfo.FirstName = item.rg.FIRSTNAME + "  " + item.rg.LASTNAME;
                        // chkSelectionDate ends holding the creation date of the last row
                        // processed. CREATEDATE.Value throws if that date is null.
                        chkSelectionDate = item.ss.CREATEDATE.Value.ToShortDateString();
                        // Rows are appended to userListCe, which this method does not clear.
                        userListCe.Add(userInfo);
                    }

                    radGridView2.DataSource = userListCe;
                    countSd16.Text = chkSd16.ToString();
                }
                else
                {
                    string amphor = null;
                    // A nonzero district on the user profile takes precedence over the district
                    // chosen in cboAmphur.
                    if (Common.Profiles.DistrictId.HasValue && Common.Profiles.DistrictId != 0)
                        amphor = Common.Profiles.DistrictId.ToString();
                    else amphor = cboAmphur.SelectedValue.ToString();


                    var registrations = clientApp.REGISTRATIONs

                           .Join(clientApp.SELECTIONs, rg => rg.IDENTIFICATIONNUMBER, ss => ss.IDENTIFICATIONNUMBER,
                (rg, ss) => new
                {
                    rg,
                    ss
                })
                .Where(x => x.rg.CENSUSDISTRICT == amphor
                && x.ss.PERSONTYPE == this.typeP
                && x.ss.SELECTIONDATE.Value == DateTime.Parse(this.datee)).OrderBy(x => x.ss.SD16NO)
                .Select(x => new
                {
                    ss = x.ss,
                    rg = x.rg
                }).ToList();
                    if (registrations == null) return;
                    chkSd16 = 0;
                    foreach (var item in registrations)
                    {
                        chkSd16++;
                        SelectionAllClass userInfo = new SelectionAllClass();

                        selection = clientApp.SELECTIONs
                             
                               .Where(ss => ss.SELECTIONDATE.Value
                                    == DateTime.Parse(datee)
                                    && ss.PERSONTYPE == typeP
                                    && ss.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER).FirstOrDefault();
                        if (selection != null)
                        {
                            selection.SD16NO = chkSd16;

                            clientApp.Add(selection);
                            clientApp.SaveChanges();
                        }
                        userInfo.ID = item.ss.SD16NO.ToString();
                        userInfo.IdCardNo = item.ss.IDENTIFICATIONNUMBER.ToString();
                        userInfo.FirstName = item.rg.FIRSTNAME + "  " + item.rg.LASTNAME;
                        chkSelectionDate = item.ss.CREATEDATE.Value.ToShortDateString();
                        userListCe.Add(userInfo);
                    }

                    radGridView2.DataSource = userListCe;
                    countSd16.Text = chkSd16.ToString();
                }
            }

            // This call runs even when no matching selection was found to delete.
            this.chkLoadGrid2();


        }

    }
}
