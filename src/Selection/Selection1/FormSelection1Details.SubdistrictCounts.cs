/*
 * Fills the subdistrict summary labels for one selection date and person type by counting
 * registration rows joined to selection rows on identification number. count() first copies the
 * chosen subdistrict, type and date into the form's tambon, type and date fields. Every query then
 * filters on those three values, on rows with no type-change mark, and on rows with an SD43NO.
 * Later totals are built from labels set earlier, so the order of the steps matters.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using System.Linq;
using Telerik.WinControls.Data;
using Telerik.OpenAccess;

namespace Sysaza.Client.WinApp.Selection.Selection1
{
    #region FormSelection1Details
    public partial class FormSelection1Details : Telerik.WinControls.UI.RadForm
    {
        #region count()
        /// <summary>
        /// Each figure counts joined rows, so a person with more than one matching registration row
        /// in the subdistrict is counted once per row.
        /// </summary>
        private void count()
        {
            tambon = cboTamBom;
            type = typeAcc;

            date = dateP2;

            MyConnection db = new MyConnection();
            
            // Because && binds tighter than ||, this matches rows with an exception mark or rows
            // carrying the 14(1) note; a row meeting both still counts once.
            var query1 = from rg in db.REGISTRATIONs
                         join ss in db.SELECTIONs on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                         where rg.CENSUSSUBDISTRICT == tambon && ss.SELECTIONDATE.Value == DateTime.Parse(date) && ss.PERSONTYPE == type && ss.MARKEXCEPTION != null && ss.MARKCHANGTYPEACC == null && ss.SD43NO != null
                            || rg.CENSUSSUBDISTRICT == tambon && ss.SELECTIONDATE.Value == DateTime.Parse(date) && ss.PERSONTYPE == type && ss.NOTED == "ยกเว้นตามมาตรา 14(1)" && ss.MARKCHANGTYPEACC == null && ss.SD43NO != null
                         select ss;
            string ponpan = query1.Count().ToString();
            this.countPonpan.Text = ponpan;

            // This count is only used further down, to take the 29(3)-noted rows back out of the
            // loop's total.
            var query2 = from rg in db.REGISTRATIONs
                         join ss in db.SELECTIONs on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                         where rg.CENSUSSUBDISTRICT == tambon && ss.SELECTIONDATE.Value == DateTime.Parse(date) && ss.PERSONTYPE == type && ss.NOTED == "ขอผ่อนผันตาม ม.29(3)" && ss.MARKCHANGTYPEACC == null && ss.SD43NO != null
                         select ss;
            string seven = query2.Count().ToString();

            // Keeps rows with no note or with the 29(3) note, so rows with any other note never
            // reach the loop.
            var query = from rg in db.REGISTRATIONs
                        join ss in db.SELECTIONs on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                        where rg.CENSUSSUBDISTRICT == tambon && ss.SELECTIONDATE.Value == DateTime.Parse(date) && ss.PERSONTYPE == type && ss.MARKCHANGTYPEACC == null && ss.SD43NO != null && (ss.NOTED == null || ss.NOTED == "ขอผ่อนผันตาม ม.29(3)")
                        select ss;

            List<SELECTION> list = query.ToList();
            
            int x = 0;
            // This runs one EXCEPTIONAL lookup per listed row, keeping rows with no
            // exceptional record and every 29(3)-noted row.
            foreach (SELECTION item in list)
            {
                EXCEPTIONAL query3 = (from se in db.EXCEPTIONALs
                                      where se.IDENTIFICATIONNUMBER == item.IDENTIFICATIONNUMBER
                                      select se).FirstOrDefault();

                // After the filter above, a non-null note here can only be the 29(3) note, so
                // those rows are counted even when they have an exceptional record.
                if (query3 == null || item.NOTED != null)
                {
                    x++;
                }
                
            }
            // For example, 40 rows without a record and 3 rows with the 29(3) note show 40.
            countAll.Text = (x - int.Parse(seven)).ToString();

            // Both branches require flag value 89. The second branch names rows with no note
            // directly, so they are counted however the query provider compares a null note with
            // the 14(1) text.
            var c = from rg in db.REGISTRATIONs
                    join ss in db.SELECTIONs on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                    where rg.CENSUSSUBDISTRICT == tambon && ss.SELECTIONDATE.Value == DateTime.Parse(date) && ss.COMEFLAG == 89 && ss.PERSONTYPE == type && ss.MARKCHANGTYPEACC == null
                    && ss.MARKEXCEPTION == null && ss.NOTED != "ยกเว้นตามมาตรา 14(1)" && ss.SD43NO != null
                    || rg.CENSUSSUBDISTRICT == tambon
                    && ss.SELECTIONDATE.Value == DateTime.Parse(date) && ss.COMEFLAG == 89 && ss.PERSONTYPE == type && ss.MARKCHANGTYPEACC == null && ss.MARKEXCEPTION == null && ss.NOTED == null && ss.SD43NO != null
                    select ss;

            string o = c.Count().ToString();
            // Adds the exempt count from the first query to the flag-89 count; for example, 12
            // exempt and 50 flagged show 62.
            countCome.Text = (int.Parse(o) + int.Parse(ponpan)).ToString();
            this.countCheckBody.Text = o;

            // Counts flag-78 rows but leaves out those with the section 25 remark, which countM25
            // counts below. The null test keeps rows that have no remark.
            var q = from rg in db.REGISTRATIONs
                    join ss in db.SELECTIONs on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                    where rg.CENSUSSUBDISTRICT == tambon && ss.SELECTIONDATE.Value == DateTime.Parse(date) && ss.COMEFLAG == 78 && ss.PERSONTYPE == type && ss.MARKCHANGTYPEACC == null && ss.SD43NO != null
                    && (ss.SELECTIONREMARK == null || ss.SELECTIONREMARK != "ไม่มารับหมายตามม.25")
                    select ss;
            this.countM27.Text = q.Count().ToString();

            var query5 = from rg in db.REGISTRATIONs
                         join ss in db.SELECTIONs on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                         where rg.CENSUSSUBDISTRICT == tambon && ss.SELECTIONDATE.Value == DateTime.Parse(date) && ss.PERSONTYPE == type && ss.REPFIRSTNAME != null && ss.MARKCHANGTYPEACC == null && ss.SD43NO != null
                         select ss;

            // Counts rows with REPFIRSTNAME set, whatever their flag value.
            this.countSick.Text = query5.Count().ToString();

            var query7 = from rg in db.REGISTRATIONs
                         join ss in db.SELECTIONs on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                         where rg.CENSUSSUBDISTRICT == tambon && ss.SELECTIONDATE.Value == DateTime.Parse(date) && ss.PERSONTYPE == type && ss.SELECTIONREMARK == "ไม่มารับหมายตามม.25" && ss.MARKCHANGTYPEACC == null && ss.SD43NO != null
                         select ss;

            this.countM25.Text = query7.Count().ToString();

            // Parses back the three labels set above, so they must be filled first; for example,
            // 5, 2 and 3 give 10.
            this.countNoCome.Text = (int.Parse(countM27.Text) + int.Parse(countSick.Text) + int.Parse(countM25.Text)).ToString();
        }
        #endregion
        
    }
    #endregion
}
