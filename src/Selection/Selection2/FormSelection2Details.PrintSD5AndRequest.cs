/*
 * Event handlers for the selection details form: one numbers a person's selection rows with the
 * next SD5 number for the selection date and prints the SD5 report, and the others refresh the
 * grid, react to district and request choices, start helper windows or programs, and run the ID
 * search. They share form fields such as dateP2, selectedIdCardNo, typeAcc, sectionID, valueBt,
 * sendId and dDistrict. Several handlers pick a grid-binding method from the account type and from
 * whether radComboBox2 shows "ทั้งหมด" (all) or a single filter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Sysaza;
using Telerik.WinControls;
using System.Diagnostics;
using System.Web;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using Sysaza.Client.WinApp.Registration.Report;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace Sysaza.Client.WinApp.Selection.Selection2
{
    public partial class FormSelection2Details : RadForm
    {
        private void pSD5_Click(object sender, EventArgs e)
        {
            MyConnection aa = new MyConnection();

            // Takes the highest SD5NO among rows on the selection date with CLASSIFY "4"; Max
            // yields null when no row matches.
            long? maxSd5No = aa.SELECTIONs.Where(ss => ss.SELECTIONDATE.Value == DateTime.Parse(dateP2) && ss.CLASSIFY == "4").Select(ss => ss.SD5NO).Max();
            int sd5No = 0;
            // The next number follows the current maximum, so a maximum of 7 gives 8, while null
            // or 0 starts the sequence at 1.
            if (maxSd5No != null && maxSd5No != 0)
            {
                sd5No = int.Parse(maxSd5No.ToString()) + 1;
            }
            else 
            {
                sd5No = 1;
            }
            var acc = aa.SELECTIONs;
            var add = aa.REGISTRATIONs;

            // Joins selection and registration rows on the ID number and keeps only the selected
            // person's rows of the current person type on the selection date; ToList runs the
            // query once so the loop can issue its own queries.
            var ccc = acc.Join(add, ss => ss.IDENTIFICATIONNUMBER, rg => rg.IDENTIFICATIONNUMBER, (ss, rg) => new { ss, rg }).Where(trans => trans.ss.SELECTIONDATE.Value == DateTime.Parse(dateP2) && trans.ss.IDENTIFICATIONNUMBER == selectedIdCardNo && trans.ss.PERSONTYPE == typeAcc).Select(trans => new { ss = trans.ss, rg = trans.rg }).ToList();
           
            List<rptSD4Entity> rpList = new List<rptSD4Entity>();
           
            rptSD4Entity rpEntity = new rptSD4Entity();
            foreach (var item in ccc)
            {
                // Fetches the selection row through the context again so that setting SD5NO and
                // saving writes to the database; each matching row is saved before its report
                // fields are filled.
                SELECTION cc = aa.SELECTIONs.Where(ss => ss.SELECTIONDATE.Value == DateTime.Parse(dateP2) && ss.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER && ss.PERSONTYPE == item.ss.PERSONTYPE).FirstOrDefault();
                if (cc != null)
                {
                    cc.SD5NO = sd5No;
                    aa.Add(cc);
                    aa.SaveChanges();
                }
                // Report fields are formatted by the Common helpers: the ID is formatted, the day
                // passes through checkDateday, and the month name comes from the "MMMM" pattern,
                // which follows the current culture.
                rpEntity.Identification = Sysaza.Client.WinApp.General.Common.format_id(item.ss.IDENTIFICATIONNUMBER);
                rpEntity.NO = sd5No.ToString();
                rpEntity.nDay = Sysaza.Client.WinApp.General.Common.checkDateday(item.ss.SELECTIONDATE.Value.ToString("dd"));
                rpEntity.nMonth = item.ss.SELECTIONDATE.Value.ToString("MMMM");
                rpEntity.nYear = item.ss.SELECTIONDATE.Value.ToString("yyyy");
                rpEntity.BirthYear = item.rg.BIRTHDATE.Value.ToString("yyyy");
                rpEntity.Firstname = item.rg.FIRSTNAME;
                rpEntity.Lastname = item.rg.LASTNAME;
                rpEntity.FatherName = item.rg.FATHERNAME;
                rpEntity.MotherName = item.rg.MOTHERNAME;
                rpEntity.Homeno = item.rg.HOMENO;
                            

                // RoadTrokSoi is built by appending road, trok and soi in that order, each
                // converted by ArabicToThai; empty parts are skipped, and the appending starts
                // from whatever the field already holds.
                if (!string.IsNullOrEmpty(item.rg.ROAD))
                {
                    rpEntity.RoadTrokSoi = rpEntity.RoadTrokSoi + Sysaza.Client.WinApp.General.Common.ArabicToThai(Sysaza.Client.WinApp.General.Common.GetRoad(item.rg.ROAD));
                }
                if (!string.IsNullOrEmpty(item.rg.TROK))
                {
                    rpEntity.RoadTrokSoi = rpEntity.RoadTrokSoi + Sysaza.Client.WinApp.General.Common.ArabicToThai(item.rg.TROK);
                }
                if (!string.IsNullOrEmpty(item.rg.SOI))
                {
                    rpEntity.RoadTrokSoi = rpEntity.RoadTrokSoi + Sysaza.Client.WinApp.General.Common.ArabicToThai(item.rg.SOI);
                }
                   
                rpEntity.Moo = item.rg.MOO;
                rpEntity.Subdistrict = Sysaza.Client.WinApp.General.Common.GetSubDistrict(item.rg.SUBDISTRICT);
                rpEntity.District = Sysaza.Client.WinApp.General.Common.GetDistrict(item.rg.DISTRICT);
                rpEntity.Province = Sysaza.Client.WinApp.General.Common.GetProvince(item.rg.CITY);
                // With no free-text illness, the mark is built from the SELECTION_SICK row whose
                // ID matches CLASSIFYOPINION as a string, citing the ministerial regulation
                // clause. If no row matches, the mark is left empty.
                if (item.ss.ORTHER_SICK == null || item.ss.ORTHER_SICK == "")
                {
                    SELECTION_SICK sel = aa.SELECTION_SICKs.Where(ss => ss.ID.ToString() == item.ss.CLASSIFYOPINION).FirstOrDefault();

                    if (sel != null)
                    {
                        // The leading spaces indent the disease name, and the second line cites
                        // the clause as NUM_HEAD with NUM_TITLE in brackets.
                        rpEntity.Mark = "                        " + sel.NAMEDISEASE + "\n" + "ตามกฏกระทรวงฉบับที่ 74/2554 ข้อ " + sel.NUM_HEAD + " (" + sel.NUM_TITLE + ") ";
                    }
                    else
                    {
                        rpEntity.Mark = "";
                    }
                    
                }
                else 
                {
                     // Free-text illness takes priority over the regulation lookup and gets the
                     // same indent.
                     rpEntity.Mark = "                        " + item.ss.ORTHER_SICK.ToString();
                }
                // The place comes from the first SELECTIONDATa row for the selection date, or null
                // if there is none.
                rpEntity.SelectionPlace = aa.SELECTIONDATa.Where(bd => bd.DATETIME.Value == DateTime.Parse(dateP2)).Select(bd => bd.PLACE).FirstOrDefault();
                rpList.Add(rpEntity);
            }
            
           
            // The report is bound to the collected list and shown modally; the details form closes
            // only after the viewer is dismissed.
            rptSD5 sd5Report = new rptSD5();
            sd5Report.SetDataSource(rpList);

            var frm = new frmReportViewer();
            frm.cryReportViewer.ReportSource = sd5Report;
            frm.ShowDialog();
            this.Close();
        }

        private void button16_Click(object sender, EventArgs e)
        {
            // Any exception from binding, colouring, row selection or counting is swallowed, so
            // the grid stays as it was.
            try
            {
                // Account types 1, 2 and 5 use the Amphor binding methods, and every other type
                // uses the plain ones; inside each group, "ทั้งหมด" chooses the full list over the
                // arrivals list.
                if (cboAccountType.SelectedValue.ToString() == "1" || cboAccountType.SelectedValue.ToString() == "2" || cboAccountType.SelectedValue.ToString() == "5")
                {

                    if (radComboBox2.Text == "ทั้งหมด")
                    {
                        this.BindGridMainAmphor2();
                    }
                    else
                    {
                        this.BindGridMainAmphorCome();
                    }
                }
                else
                {
                    if (radComboBox2.Text == "ทั้งหมด")
                    {
                        this.BindGridMain2();
                    }
                    else
                    {
                        this.BindGridMainCome();
                    }
                }
                // After rebinding, colours, the selected row and the counters are refreshed; the
                // counter choice depends on the typeAcc field, not on the combo value used above.
                databindColorAndNext();
                selectrow();
                if (typeAcc == "1" || typeAcc == "2" || typeAcc == "5")
                {
                    count2();
                }
                else
                {
                    count();
                }

            }
            catch
            {

            }

        }

        private void Button_Click(object sender, EventArgs e)
        {
            FrmMenuShowSetup f = new FrmMenuShowSetup();
            f.ShowDialog();
        }

        private void cboAmphor_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboAmphor.SelectedText != null || cboAmphor.SelectedText != "")
            {
                // Looks up the district ID by the displayed name and stores it as text in
                // dDistrict, which bindTambon then uses to reload the sub-districts, so the
                // assignment has to come first.
                dDistrict = clientApp.AMPHURs.Where(ss => ss.AMPHUR_NAME == this.cboAmphor.Text).Select(ss => ss.AMPHUR_ID).FirstOrDefault().ToString();
                bindTambon();


            }

        }


        private void button1_Click(object sender, EventArgs e)
        {
            // The program is started by file name only, with no arguments, and the form does not
            // wait for it.
            System.Diagnostics.Process pRecruitLite = new System.Diagnostics.Process();
            pRecruitLite.StartInfo.FileName = "RecruitLite.exe";
            pRecruitLite.Start();
        }

        private void cbxRequest_CheckedChanged(object sender, EventArgs e)
        {
            // A request can only be marked once a person is selected; otherwise the box is reset
            // after the message.
            if (this.selectedIdCardNo == null || this.selectedIdCardNo == "")
            {
                MessageBox.Show("กรุณาเลือกบุคคล");
                cbxRequest.Checked = false;
                return;
            }
            else
            {
                // The agreement combo is visible only while the request box is checked.
                if (cbxRequest.Checked)
                {
                    cboAgreeIn.Show();


                }
                else if (!cbxRequest.Checked)
                {
                    cboAgreeIn.Hide();
                }
            }
        }
        private void cboAgreeIn_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (cboAgreeIn.SelectedText != "")
            {
                string agreeInValue;



                agreeInValue = this.cboAgreeIn.SelectedValue.ToString();

                // A two-character value holds one section digit and one value digit, so "31" gives
                // sectionID 3 and valueBt 1, and sendId keeps its earlier value.
                if (agreeInValue.Length == 2)
                {
                    sectionID = int.Parse(agreeInValue.Substring(0, 1));
                    valueBt = int.Parse(agreeInValue.Substring(1, 1));


                    countChk();
                }
                else
                {
                    // Longer values must have at least seven characters; "2100045" gives sectionID
                    // 2, valueBt 1 and sendId 45, parsed from "00045".
                    sectionID = int.Parse(agreeInValue.Substring(0, 1));
                    valueBt = int.Parse(agreeInValue.Substring(1, 1));
                    sendId = int.Parse(agreeInValue.Substring(2, 5));
                    countChk();
                }

                // Here types 3 and 4 use the plain bindings and every other type uses the Amphor
                // ones.
                if (cboAccountType.SelectedValue.ToString() == "3" || cboAccountType.SelectedValue.ToString() == "4")
                {
                    if (this.radComboBox2.Text == "ทั้งหมด")
                    {
                        BindGridMain2();
                    }
                    else
                    {

                        BindGridMainCome();
                    }
                }
                else
                {
                    if (this.radComboBox2.Text == "ทั้งหมด")
                    {
                        BindGridMainAmphor2();
                    }
                    else
                    {

                        BindGridMainAmphorCome();
                    }

                }

            }

        }






        private void btnSearchPID_Click(object sender, EventArgs e)
        {
            // The search itself runs in searchID, which this button only starts.
            searchID();
        }
    }
}
