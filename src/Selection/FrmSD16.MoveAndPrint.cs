/*
 * Manages a subdistrict's selection register shown in two grids. AddSD16 creates a SELECTION row
 * for the person last clicked in radGridView1. saveBack and button2_Click remove entries whose
 * SD16NO is still 0, and printSD16 turns the register for the subdistrict chosen in cboTamboon
 * into rptSD16 rows for a report viewer. The cell-click handlers copy column 2 of the clicked row
 * into Identification or Identification16, so a row must be clicked before AddSD16 or saveBack
 * acts on it. Both database edits go through the shared clientApp context and then reload both
 * grids.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using Sysaza.Client.WinApp.Registration.Report;

namespace Sysaza.Client.WinApp.Selection
{
    public partial class FrmSD16 : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Adds the person held in Identification to the register, unless that person has any
        /// EXCEPTIONAL record.
        /// </summary>
        private void AddSD16()
        {
            // Any EXCEPTIONAL row for this person blocks the add, whether or not it has an end
            // date. This differs from button3_Click_1, which only considers open exceptions.
            var checkEX = (from ex in clientApp.EXCEPTIONALs
                           where ex.IDENTIFICATIONNUMBER == Identification
                           select ex).FirstOrDefault();
            if (checkEX != null)
            {
                Dialogs.Error("ไม่สามารถไปบัญชีคนธรรมดาได้", "แจ้งเตือน");
                return;
            }

            var basicData1 = (from basicData in clientApp.SELECTIONs
                              join rg in clientApp.REGISTRATIONs on basicData.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                              where rg.CENSUSSUBDISTRICT == cboTamboon.SelectedValue.ToString()
                              select basicData).FirstOrDefault();
            
            SELECTION sd;

            sd = new SELECTION();
            // A person with no MARK row is still added, but gets a note instead of an empty NOTED
            // value.
            var chkMark = (from cc in clientApp.MARKs
                           where cc.IDENTIFICATION == Identification
                           select cc).FirstOrDefault();
            if (chkMark == null)
            {
                sd.NOTED = "ไม่มารับหมาย";
            }

            sd.ID = Guid.NewGuid().ToString();
            // An SD16NO of 0 marks the entry as not yet ordered. saveBack and button2_Click only
            // allow removal while the value is still 0.
            sd.SD16NO = 0;
            sd.IDENTIFICATIONNUMBER = Identification;
            // datee must be a parseable date string, otherwise DateTime.Parse throws before
            // anything is saved.
            sd.SELECTIONDATE = DateTime.Parse(datee);
            // Only the date part of the current time is kept, so entries created on the same day
            // compare equal.
            sd.CREATEDATE = System.DateTime.Now.Date;
            // printSD16 prints only rows with PERSONTYPE "3", so a different value here would keep
            // the entry off the printed register.
            sd.PERSONTYPE = "3";
            // The row is saved at once. The grid reloads below read it back from the database.
            clientApp.Add(sd);
            clientApp.SaveChanges();

            loadGridSD16ByPack();
            loadGridSD27ByPack();
          
        }

        private void radGridView1_CellClick(object sender, GridViewCellEventArgs e)
        {
            // Column 2 holds the identification number. A cell click on a header or empty row
            // is ignored.
            if (e.Row.Cells[2].Value != null) Identification = e.Row.Cells[2].Value.ToString();
        }

        /// <summary>
        /// Removes the selection entry for the person last clicked in radGridView2
        /// (Identification16), but only while it is still unordered.
        /// </summary>
        private void saveBack()
        {
            var SD16no = (from basicData in clientApp.SELECTIONs
                          where basicData.IDENTIFICATIONNUMBER == Identification16
                          select basicData.SD16NO).FirstOrDefault();
            string SD16noType = SD16no.ToString();
            // Any SD16NO other than 0, for example 5 after ordering, shows an error and leaves the
            // entry in place.
            if (SD16noType != "0")
            {
                Dialogs.Error("ไม่สามารถย้ายได้ เนื่องจากทำการจัดเรียงแล้ว", "แจ้งเตือน");
                return;
            }
          
            // The row is looked up again to get the entity itself, because the first query only
            // read the number.
            var delete = (from basicData in clientApp.SELECTIONs
                          where basicData.IDENTIFICATIONNUMBER == Identification16
                          select basicData).FirstOrDefault();
            if (delete != null)
            {
                try
                {

                    // If the delete or save fails, the error dialog is shown and the method
                    // returns without reloading the grids.
                    clientApp.Delete(delete);
                    clientApp.SaveChanges();
     
                }
                catch (Exception)
                {
                    Dialogs.ErrorSave("ไม่สามารถลบข้อมูลได้");
                    return;
                }
            }
        
            // The reload runs after a successful delete and also when no matching row existed.
            loadGridSD16ByPack();
            loadGridSD27ByPack();
     
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // RemoveAt shifts the next row into slot i, and i-- makes the loop read that slot again
            // instead of skipping it.
            for (int i = 0; i < radGridView2.Rows.Count; i++)
            {
                // Only ticked rows in column 0 are considered. Column 1 holds the SD16NO as shown
                // in the grid.
                if (Convert.ToBoolean(radGridView2.Rows[i].Cells[0].Value) == true)
                {
                    // An ordered row raises an error for that row, and the loop moves on to the
                    // remaining ticked rows.
                    if (radGridView2.Rows[i].Cells[1].Value.ToString() != "0")
                    {
                        Dialogs.Error("ไม่สามารถย้ายได้เนื่องจากจัดเรียงแล้ว", "แจ้งเตือน");
                    }
                    else
                    {
                        // Removal affects only the grid. No database row is deleted here, unlike
                        // saveBack.
                        radGridView2.Rows.RemoveAt(i);
                        i--;
                    }

                }
            }
        }

        /// <summary>
        /// Sets the person that saveBack will act on.
        /// </summary>
        private void radGridView2_CellClick(object sender, GridViewCellEventArgs e)
        {
            if (e.Row.Cells[2].Value != null) Identification16 = e.Row.Cells[2].Value.ToString();
        }

        /// <summary>
        /// Shows the print menu modally and closes this form only after that dialog is dismissed.
        /// </summary>
        void radButton2_Click(object sender, EventArgs e)
        {
           
            FrmMenuPrintSD16 f = new FrmMenuPrintSD16();
            f.ShowDialog();
            this.Close();

        }
        /// <summary>
        /// Builds one rptSD16Entity per registered person in the chosen subdistrict who has a
        /// PERSONTYPE "3" selection row, and shows the report. No viewer opens when nothing
        /// matches.
        /// </summary>
        private void printSD16()
        {

            // Sorting by SD16NO ascending puts unordered entries (0) ahead of numbered ones in the
            // printed list.
            var basicData1 = (from rg in clientApp.REGISTRATIONs
                              join ss in clientApp.SELECTIONs on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                              where rg.CENSUSSUBDISTRICT == cboTamboon.SelectedValue.ToString()&& ss.PERSONTYPE=="3"
                              orderby ss.SD16NO ascending
                              select new
                              {
                                  ss,
                                  rg
                              }).ToList();
            if (basicData1.Count != 0)
            {
                List<rptSD16Entity> dataSource = new List<rptSD16Entity>();

                foreach (var basicData in basicData1)
                {
                    rptSD16Entity obj = new rptSD16Entity();
                    
                    obj.No = basicData.ss.SD16NO.ToString();
                    
                    // Takes the first MARK date for the person as text. An empty result prints as
                    // "-", and any other value is reparsed and formatted as day, short month and
                    // two-digit year.
                    var DATEMARK = (from m in clientApp.MARKs
                                    where m.IDENTIFICATION == basicData.ss.IDENTIFICATIONNUMBER
                                    select m.DATEMARK).FirstOrDefault().ToString();

                         if (DATEMARK == "")
                          {
                              obj.Mark = "-";
                         }
                         else
                           {
                            DateTime y = DateTime.Parse(DATEMARK);

                            obj.Mark = y.ToString("d MMMyy");
                            }
                         
                    // The two spaces between first and last name are part of the printed name.
                    obj.Firstname = basicData.rg.FIRSTNAME + "  " + basicData.rg.LASTNAME;

                    // The "\n" puts the last name on a second line in the report cell. The
                    // father's name gets an extra space before the break.
                    obj.MotherName = basicData.rg.MOTHERFIRSTNAME + "\n" + basicData.rg.MOTHERLASTNAME;
                    obj.FatherName = basicData.rg.FATHERFIRSTNAME + " \n" + basicData.rg.FATHERLASTNAME;
                    obj.Age = "21";
                    // BIRTHDATE.Value throws if the birth date is null, so every printed person
                    // needs one.
                    obj.BirthYear = basicData.rg.BIRTHDATE.Value.ToString("yyyy");
                    // Each missing result field prints as "-" so the report never shows blank
                    // cells for them.
                    if (basicData.ss.COMEFLAG == null)
                    {
                        obj.ResultCome = "-";
                    }
                    else
                    {
                        obj.ResultCome = basicData.ss.COMEFLAG.ToString();
                    }
              
                  
                    if (basicData.ss.ORTHER_SICK == null)
                    {
                        obj.ResultSick = "-";
                    }
                    else
                    {
                        obj.ResultSick = basicData.ss.ORTHER_SICK;
                    }

                    if (basicData.ss.CHESTBREATHOUT == null)
                    {
                        obj.Weight = "-";
                    }
                    else
                    {
                        obj.Weight = basicData.ss.CHESTBREATHOUT.ToString();
                    }

                    if (basicData.ss.HEIGHT == null)
                    {
                        obj.Height = "-";
                    }
                    else
                    {
                        obj.Height = basicData.ss.HEIGHT.ToString();
                    }

                    if (basicData.ss.CLASSIFY == null)
                    {
                        obj.Type = "-";
                    }
                    else
                    {
                        obj.Type = basicData.ss.CLASSIFY.ToString();
                    }
                    obj.Rebel = "";
                    // The address parts are mapped from codes to names through Common, and the
                    // house number and postal code are converted to Thai digits.
                    obj.CENSUSSUBDISTRICT = Common.GetSubDistrict(basicData.rg.CENSUSSUBDISTRICT);
                    obj.CENSUSHOMENO = Common.ArabicToThai(basicData.rg.CENSUSHOMENO);
                    obj.CENSUSCITY = Common.GetProvince(basicData.rg.CENSUSCITY);
                    obj.CENSUSDISTRICT = Common.f_noKat(Common.GetDistrict(basicData.rg.CENSUSDISTRICT));
                    obj.CENSUSPOSTALCODE = Common.ArabicToThai(basicData.rg.CENSUSPOSTALCODE);

                    // Road, trok and soi are appended in that order, each with a leading space and
                    // only when present. A person with only a soi gets a single " ซอย…" segment.
                    if (!string.IsNullOrEmpty(basicData.rg.CENSUSROAD))
	                {
                       obj.Address+=" ถนน"+Common.ArabicToThai(Common.GetRoad(basicData.rg.CENSUSROAD));                 
	                }

                    if (!string.IsNullOrEmpty(basicData.rg.CENSUSTROK))
	                {
                        obj.Address += " ตรอก" + Common.ArabicToThai(basicData.rg.CENSUSTROK); 
	                }

                    if (!string.IsNullOrEmpty(basicData.rg.CENSUSSOI))
	                {
                        obj.Address += " ซอย" + Common.ArabicToThai(basicData.rg.CENSUSSOI); 
	                }
                    // Both branches replace the CENSUSHOMENO set above with the stored home
                    // number. When a moo is present, it is appended on a second line.
                    if (basicData.rg.CENSUSMOO == null)
                    {
                        obj.CENSUSHOMENO = basicData.rg.CENSUSHOMENO;
                    }
                    else if (basicData.rg.CENSUSMOO != null)
                    {
                        obj.CENSUSHOMENO = basicData.rg.CENSUSHOMENO + "\n ม." + basicData.rg.CENSUSMOO;
                    }

                    dataSource.Add(obj);
                }

                // dataSource is only empty when basicData1 is, so this check matches the one
                // above.
                if (dataSource.Count != 0)
                {
                    rptSD16 rpt = new rptSD16();
                    rpt.SetDataSource(dataSource);

                    frmReportViewer frm = new frmReportViewer();
                    frm.cryReportViewer.ReportSource = rpt;
                    frm.Show();
                }

                
            }
            
        }

        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// For each person in radGridView1, checks the open exception record (ENDDATE null) and
        /// either locks the checkbox in column 0 or pre-ticks it.
        /// </summary>
        private void button3_Click_1(object sender, EventArgs e)
        {
            all = 1;
            for (int i = 0; i < radGridView1.Rows.Count; i++)
            {
                // Cells[2].Value.ToString() throws on a row with an empty identification cell,
                // unlike the null checks in the click handlers.
                string id = radGridView1.Rows[i].Cells[2].Value.ToString();
              
                    var basicData1 = (from ex in clientApp.EXCEPTIONALs
                                      where ex.IDENTIFICATIONNUMBER == id
                                      && ex.ENDDATE == null
                                      select ex).FirstOrDefault();
                    if (basicData1 != null)
                    {
                        
                        // TYPE prefixes "DE", "ST" and "MO" make the checkbox read-only without
                        // changing its value.
                        string ss = basicData1.TYPE.Substring(0, 2);
                        if (ss == "DE")
                        {
                            radGridView1.Rows[i].Cells[0].ReadOnly = true;
                        }
                        else if (ss == "ST")
                        {
                            radGridView1.Rows[i].Cells[0].ReadOnly = true;
                        }
                        else if (ss == "MO")
                        {
                            radGridView1.Rows[i].Cells[0].ReadOnly = true;
                        }
                     else
                            {
                            // For other types, characters 3–4 and character 6 are read. A TYPE
                            // such as "XX-29-1" or "XX-29-2" ticks the row, and any other code
                            // leaves the checkbox as it was.
                            string se = basicData1.TYPE.Substring(3, 2);
                            string types = basicData1.TYPE.Substring(6, 1);
                            if (se == "29" && types == "1")
                            {
                                radGridView1.Rows[i].Cells[0].Value = true;
                            }
                            else if (se == "29" && types == "2")
                            {
                                radGridView1.Rows[i].Cells[0].Value = true;
                            }
                        }
                    }
                    else if (basicData1==null)
                    {
                        // A person with no open exception is ticked by default.
                        radGridView1.Rows[i].Cells[0].Value = true;
                      
                    }
            }
        }
    }
}
