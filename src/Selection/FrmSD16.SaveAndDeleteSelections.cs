/*
 * Turns the people listed in radGridView2 into numbered type "3" SELECTION records, and deletes
 * selections for people in a chosen subdistrict by birth year. SelectSave reads each grid row's ID
 * number, looks up its SD1 running number, sorts the people by it, and saves each one with the
 * next SD16NO for the chosen subdistrict and date. It then reloads both grids according to the
 * radio buttons. DelSD16 deletes the first selection found for each person born 21 years before
 * the selection date. Both methods read the form fields datee and cboTamboon, and SelectSave also
 * reads idTeam and chkSelectionDate.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using System.Data;
using System.Collections.Generic;
using Telerik.OpenAccess;
using System.Security;
using Telerik.WinControls.Data;
using Sysaza.Client.WinApp.Registration;
using Sysaza.Client.WinApp.Registration.ReportEntity;
namespace Sysaza.Client.WinApp.Selection {
    public partial class FrmSD16: Telerik.WinControls.UI.RadForm {
        private void SelectSave() {
            sidx_ = null;
            List<rptSD2Entity> list = new List<rptSD2Entity>();

            for (int i = 0; i < radGridView2.Rows.Count; i++) {
                idno = radGridView2.Rows[i].Cells[2].Value.ToString();
                // If any listed person already has a type "3" selection, the whole method returns
                // here, before anything is saved or any grid is reloaded.
                var query2 = this.clientApp.SELECTIONs.Where(cc => cc.IDENTIFICATIONNUMBER == idno && cc.PERSONTYPE == "3").FirstOrDefault();

                if (query2 != null) {
                    return;
                }

                // People with no SD1 row give a null result and are left out of the list.
                var query = this.clientApp.REGISTRATIONs.Join(this.clientApp.SD1, ss => ss.IDENTIFICATIONNUMBER, sd1 => sd1.REGISTRATIONID,
                (ss, sd1) => new { ss, sd1 })
                .Where(h => h.ss.IDENTIFICATIONNUMBER == idno).Select(h => new {
                    h.ss,
                    h.sd1
                }).FirstOrDefault();
                if (query != null) {
                    rptSD2Entity entity = new rptSD2Entity();
                    entity.IdNo = idno;
                    entity.NO16 = int.Parse(query.sd1.RUNNINGNO.ToString());
                    list.Add(entity);
                }
            }
            // Sorting by SD1 running number makes SD16NO numbers follow running order; for
            // example, running numbers 12, 7 and 9 are saved in the order 7, 9, 12.
            List<rptSD2Entity> listI = list.OrderBy(f => f.NO16).ToList();
            foreach (rptSD2Entity item in listI) {
                // Finds the highest SD16NO among type "3" selections on this date in the selected
                // subdistrict. Each record is committed inside this loop, so this query also sees
                // the records saved on earlier passes.
                var maxId = clientApp.SELECTIONs.Join(clientApp.REGISTRATIONs, basicData => basicData.IDENTIFICATIONNUMBER, rg => rg.IDENTIFICATIONNUMBER,
                            (basicData, rg) => new { basicData, rg }).Where(h => h.rg.CENSUSSUBDISTRICT == cboTamboon.SelectedValue.ToString() && h.basicData.PERSONTYPE == "3" && h.basicData.SELECTIONDATE.Value == DateTime.Parse(datee) && h.basicData.SELECTIONDATE.Value == DateTime.Parse(datee)).Max(h => h.basicData.SD16NO);

                // With no matching selections, Max gives null and numbering starts at 1.
                if (!maxId.HasValue) {
                    sidx_ = "1";
                }
                if (maxId.HasValue) {
                    // For example, a current maximum of 4 gives this person number 5, and the next
                    // person in the loop gets 6.
                    sidx_ = (int.Parse(maxId.ToString()) + 1).ToString();
                }


                SELECTION dataSelect = new SELECTION();
                dataSelect.ID = Guid.NewGuid().ToString();
                dataSelect.SD16NO = int.Parse(sidx_);
                dataSelect.IDENTIFICATIONNUMBER = item.IdNo;
                dataSelect.SELECTIONDATE = DateTime.Parse(datee);
                dataSelect.CREATEDATE = DateTime.Now.Date;
                dataSelect.PERSONTYPE = "3";
                dataSelect.CALLNAME = 1;
                dataSelect.TEAM_ID = Convert.ToInt64(idTeam);
                dataSelect.SELECTIONLASTUPDATE = DateTime.Now;


                // A selection date before today marks the record as a late entry with 'Y' and the
                // time of update. A null or empty date or today's date leaves both fields null.
                if (string.IsNullOrEmpty(chkSelectionDate)) {
                    dataSelect.MASKLASTUPDATE = null;
                    dataSelect.DATELASTUPDATE = null;
                } else if (chkSelectionDate == DateTime.Now.ToShortDateString()) {
                    dataSelect.MASKLASTUPDATE = null;
                    dataSelect.DATELASTUPDATE = null;
                } else if (DateTime.Parse(chkSelectionDate) < DateTime.Parse(DateTime.Now.ToShortDateString())) {
                    dataSelect.MASKLASTUPDATE = 'Y';
                    dataSelect.DATELASTUPDATE = DateTime.Now;
                }

                // Saving each record at once lets the next pass's Max query count it.
                this.clientApp.Add(dataSelect);
                this.clientApp.SaveChanges();
            }

            // The first radio pair picks how radGridView1 is reloaded. If neither is checked, the
            // grid is left empty.
            if (radioButton1.Checked) {
                this.radGridView1.DataSource = "";

                this.loadGridSD27NoPack();


            } else if (this.radioButton2.Checked) {
                this.radGridView1.DataSource = "";

                this.loadGridSD27ByPack();
            } else {
                this.radGridView1.DataSource = "";
            }

            // The second radio pair does the same for radGridView2, which is the source grid read
            // at the start.
            if (radioButton4.Checked) {
                this.radGridView2.DataSource = "";

                this.loadGridSD16NoPack();
            } else if (this.radioButton3.Checked) {
                this.radGridView2.DataSource = "";

                this.loadGridSD16ByPack();
            } else {
                this.radGridView2.DataSource = "";
            }
        }
        private void DelSD16() {



            // Targets people who turn 21 in the selection year; for example, a datee in 2024 gives
            // birth year 2003.
            var year = DateTime.Parse(datee).Year - 21;
            string aa = year.ToString();
            var query = this.clientApp.REGISTRATIONs.Join(this.clientApp.SD1, ss => ss.IDENTIFICATIONNUMBER, sd1 => sd1.REGISTRATIONID,
                     (ss, sd1) => new { ss, sd1 }).Where(h => h.ss.CENSUSSUBDISTRICT == cboTamboon.SelectedValue.ToString() && h.ss.BIRTHDATE.Value.Year.ToString() == aa).OrderBy(h => h.sd1.RUNNINGNO)
                     .Select(h => new {

                         h.ss,
                         h.sd1

                     }).ToList();
            if (query != null) {
                foreach (var item in query) {
                    // Only the first selection with this ID number is deleted, whatever its person
                    // type or date.
                    SELECTION delselection = this.clientApp.SELECTIONs.Where(basicData => basicData.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER).FirstOrDefault();
                    if (delselection != null) {
                        this.clientApp.Delete(delselection);
                        this.clientApp.SaveChanges();
                    }
                    // Both grids are reloaded once per matched person, not once after the loop
                    // ends.
                    this.loadGridSD16ByPack();
                    this.loadGridSD27ByPack();
                }
            }

        }
    }
}
