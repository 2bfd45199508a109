/*
 * Undoes a person-type change for Identification2: it deletes that person's selection record under
 * the type in radComboBox2 for the year in dateTimePicker2, clears the note and mark on their
 * record under the type in radComboBox1, and saves. It then renumbers SD16NO for every remaining
 * selection of the target type on cDate, filtered by province or by subdistrict depending on the
 * type. The numbered rows are rebuilt into userListCe, and the first seven are shown in
 * radGridView2. State shared with the rest of the form includes clientApp, Identification2, cDate,
 * userListCe and the paging buttons.
 */
using System;
using System.Linq;
using Sysaza.Client.WinApp.Registration;
using System.Windows.Forms;
using AmiAgent;
using Telerik.WinControls;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.Registration.ReportEntity;

namespace Sysaza.Client.WinApp.BeforeSelection
{
    public partial class FrmChangAccPerson : RadForm
    {
        private void changeBack()
        {
            // The record is matched by identification number, target type and only the year of
            // SELECTIONDATE, not the full date.
            SELECTION basicData = clientApp.SELECTIONs.Where(e => e.IDENTIFICATIONNUMBER == Identification2 && e.PERSONTYPE == radComboBox2.SelectedValue.ToString() && e.SELECTIONDATE.Value.Year == dateTimePicker2.Value.Year).FirstOrDefault();
            // When no record matches, nothing is deleted or saved, and the grid and buttons stay
            // as they were.
            if (basicData != null)
            {
                try
                {
                    // The delete only takes effect at the SaveChanges call below, in the same save
                    // as the clearing of the source record.
                    clientApp.Delete(basicData);
                    // Moving back clears the note and mark saveData left on the source record.
                    SELECTION source = clientApp.SELECTIONs.Where(e => e.IDENTIFICATIONNUMBER == Identification2 && e.PERSONTYPE == radComboBox1.SelectedValue.ToString()).FirstOrDefault();
                    if (source != null)
                    {
                        source.NOTED = null;
                        source.MARKCHANGTYPEACC = null;
                    }
                    clientApp.SaveChanges();
                    // Types "1", "2" and "5" are listed by province, with cboProvince compared to
                    // CENSUSCITY. Any other type is listed by subdistrict, with cboTamboon
                    // compared to CENSUSSUBDISTRICT. Apart from that filter, both branches run the
                    // same steps.
                    if (radComboBox2.SelectedValue.ToString() == "1" || (radComboBox2.SelectedValue.ToString() == "2") || (radComboBox2.SelectedValue.ToString() == "5"))
                    {


                        // Clearing first makes the list hold only the rows from the query below.
                        userListCe.Clear();
                        // Rows are ordered by their current SD16NO, so renumbering keeps their
                        // relative order and closes the gap left by the deleted record. For
                        // example, numbers 1, 2, 4 become 1, 2, 3. The date must equal cDate
                        // exactly.
                        var data = (from ss in clientApp.REGISTRATIONs
                                    join sc in clientApp.SELECTIONs on ss.IDENTIFICATIONNUMBER equals sc.IDENTIFICATIONNUMBER
                                    select new { ss, sc }).Where(e => e.ss.CENSUSCITY == cboProvince.SelectedValue.ToString() && e.sc.PERSONTYPE == radComboBox2.SelectedValue.ToString() && e.sc.SELECTIONDATE == DateTime.Parse(cDate)).OrderBy(s => s.sc.SD16NO).Select(e => new { e.ss, e.sc }).ToList();

                        if (data == null)
                        {
                            return;
                        }
                        // count is the 1-based position of the row in that ordered list, and it
                        // becomes the row's new SD16NO.
                        int count = 0;
                        foreach (var item in data)
                        {
                            count++;
                            rptSD16Entity u = new rptSD16Entity();

                            // Each row's selection is fetched again and saved on its own. If a
                            // later row fails, the rows already renumbered stay saved.
                            SELECTION sd16 = clientApp.SELECTIONs.Where(ss => ss.SELECTIONDATE == DateTime.Parse(cDate) && ss.PERSONTYPE == radComboBox2.SelectedValue.ToString() && ss.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER).FirstOrDefault();
                            if (sd16 != null)
                            {

                                sd16.SD16NO = count;
                                clientApp.Add(sd16);
                                clientApp.SaveChanges();
                            }
                            u.No = item.sc.SD16NO.ToString();
                            u.IDENTIFICATIONNUMBER = item.sc.IDENTIFICATIONNUMBER.ToString();
                            // The display name joins first and last name with two spaces.
                            u.Firstname = item.ss.FIRSTNAME + "  " + item.ss.LASTNAME;
                            u.Type = u.Type = item.sc.SD43NO.ToString();

                            userListCe.Add(u);
                        }
                        // Only the first page of seven rows is bound. radButton4 is always
                        // disabled on this page. radButton3 is enabled only when there are more
                        // than seven rows; for example, 10 rows show rows 1 to 7 with radButton3
                        // enabled.
                        radGridView2.DataSource = userListCe.Take(7);
                        if (userListCe.Count <= 7)
                        {
                            radButton4.Enabled = false;
                            radButton3.Enabled = false;
                        }
                        else
                        {
                            radButton4.Enabled = false;
                            radButton3.Enabled = true;
                        }
                    }
                    else
                    {
                        userListCe.Clear();
                        // Same query as the province branch, filtered by subdistrict instead.
                        var data = (from ss in clientApp.REGISTRATIONs
                                    join sc in clientApp.SELECTIONs on ss.IDENTIFICATIONNUMBER equals sc.IDENTIFICATIONNUMBER
                                    select new { ss, sc }).Where(e => e.ss.CENSUSSUBDISTRICT == cboTamboon.SelectedValue.ToString() && e.sc.PERSONTYPE == radComboBox2.SelectedValue.ToString() && e.sc.SELECTIONDATE == DateTime.Parse(cDate)).OrderBy(s => s.sc.SD16NO).Select(e => new { e.ss, e.sc }).ToList();

                        if (data == null)
                        {
                            return;
                        }
                        int count = 0;
                        foreach (var item in data)
                        {
                            count++;
                            rptSD16Entity u = new rptSD16Entity();

                            SELECTION sd16 = clientApp.SELECTIONs.Where(ss => ss.SELECTIONDATE == DateTime.Parse(cDate) && ss.PERSONTYPE == radComboBox2.SelectedValue.ToString() && ss.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER).FirstOrDefault();
                            if (sd16 != null)
                            {

                                sd16.SD16NO = count;
                                clientApp.Add(sd16);
                                clientApp.SaveChanges();
                            }
                            u.No = item.sc.SD16NO.ToString();
                            u.IDENTIFICATIONNUMBER = item.sc.IDENTIFICATIONNUMBER.ToString();
                            u.Firstname = item.ss.FIRSTNAME + "  " + item.ss.LASTNAME;
                            u.Type = u.Type = item.sc.SD43NO.ToString();

                            userListCe.Add(u);
                        }
                        radGridView2.DataSource = userListCe.Take(7);
                        if (userListCe.Count <= 7)
                        {
                            radButton4.Enabled = false;
                            radButton3.Enabled = false;
                        }
                        else
                        {
                            radButton4.Enabled = false;
                            radButton3.Enabled = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from the delete, the queries or the renumbering shows this
                    // error dialog. Changes saved before the failure are not undone.
                    General.Dialogs.ErrorSave("ไม่สามารถลบข้อมูลได้");

                }
            }

        }

    }
}
