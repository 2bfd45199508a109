/*
 * Counts the day's selection records for the current team into labels, keeps the district and
 * subdistrict lists in step with the chosen province, and looks up a person by the first and last
 * names typed into two text boxes. The text-changed handlers store those names in sName and
 * sLastName, and ButtonLogin_Click reads them. The lookup then fills Identification and noSd43,
 * which button9_Click passes on to FrmEditNoLabel. Every query filters on DateTime.Parse(datee),
 * so an unparsable datee throws before any count is shown.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using System.Data;
using Telerik.WinControls.UI.Data;
using VB = Microsoft.VisualBasic;
using Sysaza;
using Sysaza.Client.WinApp.General;
using Sysaza.Client.WinApp.Registration;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Sysaza.Client.WinApp.Registration.ReportEntity;

namespace Sysaza.Client.WinApp.Selection
{
    public partial class FrmWorkLabel : Telerik.WinControls.UI.RadForm
    {
        private void countWork()
        {
            MyConnection cc = new MyConnection();

            var tr = (from ss in cc.SELECTIONs where ss.SELECTIONDATE.Value == DateTime.Parse(datee) 
                      && ss.RABEL!=null && ss.WORKLABEL == 89 
                      && ss.TEAM_ID.ToString()==Common.Profiles.selectionTeam select ss).Count();

            label19.Text = tr.ToString();

            var aa = (from ss in cc.SELECTIONs where ss.SELECTIONDATE.Value == DateTime.Parse(datee) 
                      && ss.WORKLABEL == 89 
                      && ss.TEAM_ID.ToString() == Common.Profiles.selectionTeam select ss).Count();

            string de = aa.ToString();
            label22.Text = (Int32.Parse(de) - Int32.Parse(label19.Text)).ToString();

        }
        /// <summary>
        /// Uses the same filter as the second query in countWork, without the RABEL condition, and
        /// shows the total in workAll.
        /// </summary>
        private void countAllWork()
        {

            MyConnection cc = new MyConnection();

            var tr = (from ss in cc.SELECTIONs where ss.SELECTIONDATE.Value == DateTime.Parse(datee) 
                      && ss.WORKLABEL == 89 
                      && ss.TEAM_ID.ToString() == Common.Profiles.selectionTeam select ss).Count();

            workAll.Text = tr.ToString();

        }
       
        /// <summary>
        /// Passes whatever the last name lookup left in Identification and noSd43; if no lookup has
        /// run, these fields keep their earlier values.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            FrmEditNoLabel from = new FrmEditNoLabel(datee, Identification, noSd43);
            from.Show();
            
        }

       
        private void cboProvince_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if (cboProvince.Text != "" || cboProvince.Text != null)
            {
                
                province = Common.Profiles.selectionProvince;
                mCommon.BindAmphorSearchSelection(clientApp, cboAmphur, Common.Profiles.selectionProvince,datee,Common.Profiles.selectionTeam);
                // Choosing the first district can raise cboAmphur_SelectedIndexChanged_1, which
                // resolves the district id and binds the subdistricts.
                cboAmphur.SelectedIndex = 0;
                countAllWork();
                countWork();
                countBlack();
                countSection();
                // Skip(0) yields all of userList as a new sequence object, which gives the grid a
                // fresh data source reference.
                radGridView1.DataSource = userList.Skip<rptSD16Entity>(0);

                bindTambonNo();
            }
        }

        private void cboAmphur_SelectedIndexChanged_1(object sender, EventArgs e)
        {

            if (cboAmphur.Text != "" || cboAmphur.Text != null)
            {
                var temp = from M in clientApp.AMPHURs where M.AMPHUR_NAME == cboAmphur.Text select M;
                // When no district name matches, FirstOrDefault returns 0 for the long id, so both
                // fields become "0".
                long tr = temp.Select(M => M.AMPHUR_ID).FirstOrDefault();
                amphor = tr.ToString();
                Amphor = tr.ToString();
                bindTambon();

            }
        }

    

        private void button10_Click(object sender, EventArgs e)
        {
           
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
          
            if (textBox1.Text != "" || textBox1.Text != null)
            {

                sName = textBox1.Text;
            }
           
        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {
            if (textBox2.Text != "" || textBox2.Text != null)
            {

                sLastName = textBox2.Text;
            }
            
        }

        private void ButtonLogin_Click(object sender, EventArgs e)
        {
            // The join matches on the identification number and requires an exact first and last
            // name match, the selected date and an empty NOTED.
            var o = from ss in clientApp.SELECTIONs join reg in clientApp.REGISTRATIONs 
                        on  ss.IDENTIFICATIONNUMBER equals reg.IDENTIFICATIONNUMBER
                        where reg.FIRSTNAME == sName && reg.LASTNAME == sLastName && ss.SELECTIONDATE.Value == DateTime.Parse(datee) && ss.NOTED == null
                        select new { reg, ss };
            var x = o.ToList();


            if (x != null)
            {
                
                
                    // Each match overwrites the fields and text boxes, so with several matches the
                    // last row wins. With none, the previous values stay, but refreshgrid still
                    // runs.
                    foreach (var item in x)
                    {

                        Identification = item.reg.IDENTIFICATIONNUMBER;
                        noSd43 = item.ss.SD43NO.ToString();
                        // int.Parse throws if SD43NO falls outside the Int32 range.
                        numberSD43 = int.Parse(item.ss.SD43NO.ToString());

                        txtId.Text = Identification;
                        txtSD43.Text = noSd43;
                        txtName.Text = item.reg.FIRSTNAME;
                        txtLastname.Text = item.reg.LASTNAME;
                        txtType.Text = (from type in clientApp.SELECTION_ACCTYPEs where type.ACCTYPE_ID.ToString() == item.ss.PERSONTYPE select type.ACCTYPE_NAME).FirstOrDefault();
                        txtNoLabel.Text = (from ss in clientApp.SELECTIONs where ss.SELECTIONDATE.Value == DateTime.Parse(datee) && ss.SD43NO.ToString() == noSd43 && ss.TEAM_ID.ToString() == Common.Profiles.selectionTeam select ss.LABELNO).FirstOrDefault().ToString();

                    }

                refreshgrid();
                
            }

           
        }

        private void button10_Click_1(object sender, EventArgs e)
        {
           
            FrmAgreeIn fr = new FrmAgreeIn(datee);
            // ShowDialog is modal, so the lists and counts are refreshed only after that form
            // closes.
            fr.ShowDialog();
            bindTambon();
            countSection();
            countAllWork();
        }

        
    } 
}
