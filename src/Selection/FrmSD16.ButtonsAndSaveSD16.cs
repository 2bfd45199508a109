/*
 * Holds FrmSD16's button handlers and SaveSD16. For one sub-district and the date in datee,
 * SaveSD16 rebuilds the person-type "3" SELECTION rows. It joins REGISTRATIONs with SD1, keeps
 * people of the birth year it computes, and goes through them in RUNNINGNO order. For each person
 * it deletes any row for that date, then adds a new numbered row unless the person is in
 * EXCEPTIONALs.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.Selection;

namespace Sysaza.Client.WinApp.Selection
{
    public partial class FrmSD16 : RadForm
    {
        #region "Method"
        private void button3_Click(object sender, System.EventArgs e)
        {
            MenuSD27();
        }
        /// <summary>
        /// Button1 hands the ticked rows over to MoveTickedToSD16Grid.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            MoveTickedToSD16Grid();
        }

        private void SaveSD16()
        {
            // The birth year is the selection year minus 21. If datee falls in 2024, 2024 − 21
            // gives "2003".
            string year = (DateTime.Parse(datee).Year - 21).ToString();
            var lst = (from ss in clientApp.REGISTRATIONs
                   join sd1 in clientApp.SD1
                            on ss.IDENTIFICATIONNUMBER equals sd1.REGISTRATIONID
                   where ss.CENSUSSUBDISTRICT == cboTamboon.SelectedValue.ToString() &&
                        ss.BIRTHDATE.Value.Year.ToString() == year
                   orderby sd1.RUNNINGNO
                   select new
                   {
                       ss = ss,
                       sd1 = sd1

                   }
                             ).ToList();

            if (lst != null)
            {
                foreach (var item in lst)
                {
                    // Any row already saved for this person on this date is removed and saved
                    // first, so running the method again does not add a second row.
                    var sel = clientApp.SELECTIONs.Where(sc => sc.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER && sc.SELECTIONDATE.Value == DateTime.Parse(datee)).FirstOrDefault();
                    if (sel != null)
                    {
                        clientApp.Delete(sel);
                        clientApp.SaveChanges();
                    }
                    var ex = clientApp.EXCEPTIONALs.Where(ex_ => ex_.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER).FirstOrDefault();
                    // People listed in EXCEPTIONALs get no new row, though their old row was still
                    // removed above.
                    if (ex == null)
                    {
                        var basicDataLst = (from basicData in clientApp.SELECTIONs
                                            join rg in clientApp.REGISTRATIONs
                                            on basicData.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                                            where rg.CENSUSSUBDISTRICT == cboTamboon.SelectedValue.ToString() &&
                                            basicData.PERSONTYPE == "3"
                                            select basicData.SD16NO
                                        );
                        // The next SD16NO is the highest type "3" number in this sub-district,
                        // over all dates, plus one. When there is none, it starts at "1". For
                        // example, a maximum of 7 gives 8.
                        var max = basicDataLst.Max();
                        if (max == null)
                        {
                            sidx_ = "1";
                        }
                        if (max != null)
                        {
                            sidx_ = (int.Parse(max.ToString()) + 1).ToString();
                        }
                        SELECTION selections = new SELECTION();
                        var mark = clientApp.MARKs.Where(cc => cc.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER).FirstOrDefault();
                        // When the person has no MARKs row, NOTED records that the summons was not
                        // collected.
                        if (mark == null)
                        {
                            selections.NOTED = "ไม่มารับหมาย";
                        }
                        selections.ID = Guid.NewGuid().ToString();
                        selections.SD16NO = int.Parse(sidx_);
                        selections.IDENTIFICATIONNUMBER = item.ss.IDENTIFICATIONNUMBER;
                        selections.SELECTIONDATE = DateTime.Parse(datee);
                        selections.CREATEDATE = DateTime.Now.Date;
                        selections.PERSONTYPE = "3";
                        clientApp.Add(selections);
                        // The row is saved at once, so the next person's Max query sees this
                        // number. Both grids are then reloaded for every person added.
                        clientApp.SaveChanges();
                        loadGridSD16ByPack();
                        loadGridSD27ByPack();
                    }
                }
                
            }      
        }
        #endregion
    }
}
