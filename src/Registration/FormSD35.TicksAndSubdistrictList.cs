/*
 * Event handlers and a report loader for a Telerik form. The two buttons tick or clear the
 * checkbox in column 0 of radGridView1; rows whose column 6 has a value stay unticked and locked,
 * and RowFormatting paints those same rows green-yellow. The date picker handler stores the chosen
 * date in the shared date field, which ListSd16BySubdistrict parses for its year filter. That
 * method joins registrations to selections for the chosen subdistrict and person type, fills
 * radGridView3, and saves a MARK record for anyone without one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Sysaza.Client.WinApp.General;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using Telerik.OpenAccess;
using Telerik.WinControls;

namespace Sysaza.Client.WinApp.Registration
{
    public partial class FormSD35 : RadForm
    {
        
        private void button2_Click(object sender, EventArgs e)
        {

             // Every row is ticked first, then the second pass overrides that, so rows with a
             // column 6 value end up unticked.
             for (int i = 0; i < radGridView1.Rows.Count; i++)
             {
                 radGridView1.Rows[i].Cells[0].Value = true;
             }

             for (int i = 0; i < radGridView1.Rows.Count; i++)
             {
                 if (radGridView1.Rows[i].Cells[6].Value != null)
                 {
                     // Nothing on this form clears ReadOnly, so a locked row stays locked after
                     // later clicks.
                     radGridView1.Rows[i].Cells[0].ReadOnly = true;
                     radGridView1.Rows[i].Cells[0].Value = false;
                 }

             } 

            
            
        }

        private void button6_Click(object sender, EventArgs e)
        {
            // Clears the tick on all rows, locked ones included, but leaves their ReadOnly flag as
            // it was.
            for (int i = 0; i < radGridView1.Rows.Count; i++)
            {
                radGridView1.Rows[i].Cells[0].Value = false;
            } 
        }


        private void radGridView1_RowFormatting(object sender, Telerik.WinControls.UI.RowFormattingEventArgs e)
        {
            for (int i = 0; i < radGridView1.Rows.Count; i++)
            {
                // The colour depends only on column 6 of the row being formatted.
                if (e.RowElement.RowInfo.Cells[6].Value != null)
                {  //Sets the GreenYellow background and black foreground for the rows.  
                    e.RowElement.DrawFill = true;
                    e.RowElement.ForeColor = System.Drawing.Color.Black;
                    e.RowElement.NumberOfColors = 1;
                    e.RowElement.BackColor = System.Drawing.Color.GreenYellow;

                }
                else
                {
                    // Local values are reset so that a reused row element does not keep the
                    // highlight of a row it showed before.
                    e.RowElement.ResetValue(LightVisualElement.DrawFillProperty, ValueResetFlags.Local);
                    e.RowElement.ResetValue(LightVisualElement.ForeColorProperty, ValueResetFlags.Local);
                    e.RowElement.ResetValue(LightVisualElement.NumberOfColorsProperty, ValueResetFlags.Local);
                    e.RowElement.ResetValue(LightVisualElement.BackColorProperty, ValueResetFlags.Local);
                }
            } 
        }

        private void dateTimePicker4_ValueChanged(object sender, EventArgs e)
        {
            // Stored as a culture-dependent short date string and later read back with
            // DateTime.Parse under the same culture.
            date = dateTimePicker4.Value.ToShortDateString();
            mCommon.BindProvinceSearch(connection,this.cboProvince,date);
        }

        private void genID()
        {
            var req = from ss in connection.SELECTIONs
                      join
                      regis in connection.REGISTRATIONs on ss.IDENTIFICATIONNUMBER equals regis.IDENTIFICATIONNUMBER
                      where ss.SELECTIONDATE.Value.Year == dateTimePicker4.Value.Year && ss.PERSONTYPE == cboTypeAcc.SelectedValue.ToString()
                      select ss;
            req.ToList();
            
        }
        
        private void ListSd16BySubdistrict()
        {
            MyConnection db = new MyConnection();
            List<rptSD16Entity> lisrptSD16 = new List<rptSD16Entity>();
            lisrptSD16.Clear();
            int max = 0;
            var typeACC = cboTypeAcc.SelectedValue.ToString();
            var keySelecid = Common.Profiles.ProvinceId.ToString();
            // Rows are ordered by SD16NO, which fixes the running number that no gets for each row
            // below.
            var regs = from rg in db.REGISTRATIONs
                       join ss in
                           db.SELECTIONs on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                       where rg.CENSUSSUBDISTRICT == cboTamboon.SelectedValue.ToString()
                       && ss.PERSONTYPE == typeACC
                       && ss.SELECTIONDATE.Value.Year == DateTime.Parse(date).Year
                       orderby ss.SD16NO
                       select new { ss, rg };

            var dd = regs.ToList();
            // On no matches the method returns before binding, so radGridView3 keeps whatever it
            // showed before.
            if (dd.Count == 0)
                return;
            int no = 1;
            foreach (var item in dd)
            {

                rptSD16Entity rp = new rptSD16Entity();
                rp.No = item.ss.SD16NO.ToString();
                rp.Firstname = item.rg.FIRSTNAME + "  " + item.rg.LASTNAME;
                rp.IDENTIFICATIONNUMBER = item.rg.IDENTIFICATIONNUMBER;
                rp.NoSD1 = db.SD1.Where(sd1 => sd1.REGISTRATIONID == item.rg.IDENTIFICATIONNUMBER).Select(sd1 => sd1.RUNNINGNO).FirstOrDefault().ToString();
                // Every row gets the same dateTimePicker1 date, for example "5 Mar24".
                rp.BirthDate = dateTimePicker1.Value.ToString("d MMMyy");

                var mark = db.MARKs.Where(ss => ss.IDENTIFICATION == item.rg.IDENTIFICATIONNUMBER).FirstOrDefault();
                // A person with an existing mark shows the stored NOSD35 instead of the running
                // number.
                if (mark != null)
                {
                    max = max + 1;
                    rp.BirthYear = mark.NOSD35.ToString();
                }

                else
                {
                    // A new person shows the running position, so the third row shows "3".
                    rp.BirthYear = no.ToString();
                    // The new ID is the current maximum plus one, or 1 when the MARKs table is
                    // empty. Saving inside the loop lets the next row's query see this ID.
                    var Id = db.MARKs.Select(sd => (long?)sd.ID).Max() ?? 0;
                    string id = int.Parse(Id.ToString()) + 1 + ""; ;
                    MARK mk = new MARK();
                    mk.ID =int.Parse(id);
                    mk.IDENTIFICATION = item.rg.IDENTIFICATIONNUMBER;
                    mk.CREATEDATE = dateTimePicker1.Value;
                    mk.SELECTIONYEAR = DateTime.Parse(date).Year.ToString();
                    mk.NOSD35 = no;
                    // Minutes are not zero-padded, so 9:05 is stored as "9.5".
                    mk.TIMESTART = DateTime.Now.TimeOfDay.Hours + "." + DateTime.Now.TimeOfDay.Minutes;
                    mk.BIRTHYEAR =item.rg.BIRTHDATE.Value.ToString("yyyy");
                    mk.DISTRICT = item.rg.CENSUSSUBDISTRICT.ToString();
                    // This overwrites the value set from the date field.
                    mk.SELECTIONYEAR = dateTimePicker4.Value.Year.ToString();
                    db.Add(mk);
                    db.SaveChanges();
                }
                no = no + 1;
                lisrptSD16.Add(rp);
            }

            radGridView3.DataSource = lisrptSD16;
        }
    }
}
