/*
 * Edits a single settings record, the first row of BASICDATa, holding a unit's address, contact
 * numbers and office names. On load it fills the lookup lists, starts a background worker that
 * fills the road list on the UI thread, and, if a record exists, copies it into the controls and
 * unlocks the second page. The province and amphur lists cascade: choosing a province refills the
 * amphur list, and choosing an amphur refills the tambon list. The toggle handler validates the
 * inputs, writes them into the existing record or a new one, saves, and copies the chosen location
 * codes into the shared static General.Common.bindCombobox. After a load or save finds or creates
 * the record, the second page is enabled with its province and amphur lists preset and its grid
 * reloaded.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Sysaza.Client.WinApp.General;
using Telerik.WinControls;
using Telerik.WinControls.UI;

#endregion

namespace Sysaza.Client.WinApp
{
    public partial class startup : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Set from the constructor's first argument.
        /// </summary>
        private string str_;

        /// <summary>
        /// Dashboard passed in by the caller; only stored here.
        /// </summary>
        private FormDashboard formdash;
        /// <summary>
        /// Team id of the logged-in user, filled only on load when the stored unit is 67.
        /// </summary>
        private string IDTEAM;
        private int IDX;
        private string strid;
        private string funcSearch;
        private int countdel;

        private string id_cardno;

        private IContainer components;
        private RadPageView radPageView1;
        private RadPageViewPage radPageViewPage1;
        private RadTextBox txtBookNumber2;
        private RadLabel radLabel9;
        private RadTextBox txtPoliceStation;
        private RadLabel radLabel8;
        private RadTextBox txtNo;
        private RadTextBox txtBookNumber1;
        private RadLabel radLabel5;
        private RadLabel radLabel4;
        private RadLabel radLabel2;
        private RadPageViewPage radPageViewPage2;
        private RadLabel radLabel6;
        private RadTextBox txtMoo;
        private RadLabel radLabel13;
        private RadTextBox txtSoi;
        private RadLabel radLabel12;
        private RadTextBox txtTrok;
        private RadLabel radLabel11;
        private RadLabel radLabel10;
        private RadTextBox txtPostcode;
        private RadLabel radLabel16;
        private RadLabel radLabel15;
        private RadLabel radLabel14;
        private RadLabel radLabel1;
        private RadTextBox txtLastname;
        private RadLabel radLabel7;
        private RadTextBox txtName;
        private RadLabel radLabel17;
        private RadLabel radLabel19;
        private RadToggleButton radToggleButton3;
        private RadLabel radLabel18;
        private RadTextBox txtnumber;
        private RadLabel radLabel20;
        private RadToggleButton radToggleButton2;
        private RadToggleButton radToggleButton8;
        private RadTextBox txtNameUnit;
        private RadLabel radLabel34;
        private RadTextBox txtTelMT;
        private RadLabel radLabel35;
        private RadTextBox txtEmail;
        private RadLabel radLabel36;
        private RadTextBox txtTelTOT;
        private RadLabel radLabel37;
        private RadComboBox cboAmphur;
        private RadComboBox cboProvince;
        private RadComboBox cboTambon;
        private RadComboBox cboRoad;
        private RadComboBox cboUnit;
        private RadToggleButton radToggleButton6;
        private RadComboBox cboPosition;
        private RadComboBox cboRank;
        private RadTextBox txtNamePosPolicestation;
        private RadLabel radLabel38;
        private RadTextBox txtNameMOD;
        private RadLabel radLabel40;
        private RadTextBox txtNameMOI;
        private RadLabel radLabel39;
        private RadComboBox position_at;
        private RadLabel radLabel42;
        private RadComboBox position_rep;
        private RadLabel radLabel41;
        private RadLabel radLabel43;
        private RadLabel lblREPAt;
        private Panel panel1;
        private RadGridView radGridView1;
        private RadLabel lblREPAtJ;
        private RadLabel radLabel46;
        private RadComboBox radComboBox1;
        private RadLabel radLabel45;
        private RadGridView radGridView3;
        private BackgroundWorker bgWorker;
        private MaskedTextBox maskedTextBox1;
        private Panel panel2;
        private RadLabel radLabel3;
        private RadComboBox radComboBox2;
        private RadComboBox radComboBox3;
        private RadLabel radLabel21;
        private RadTextBox txtNewpass2;
        private RadLabel radLabel23;
        private RadTextBox txtNewpass;
        private RadLabel radLabel24;
        private Label label1;

        /// <summary>
        /// One connection serves every lookup, read and save on this form, so the record read in
        /// load and in the save handler comes from the same object.
        /// </summary>
        private MyConnection connection = new MyConnection();

        /// <summary>
        /// The second page stays disabled until load finds a stored record or a save succeeds, and
        /// the first page is shown first.
        /// </summary>
        public startup(string strStart, FormDashboard frm_dash)
        {
            InitializeComponent();
            str_ = strStart;
            formdash = frm_dash;
            radPageViewPage2.Enabled = false;
            radPageView1.SelectedPage = radPageViewPage1;
        }

        #region function;

      
        bool CheckEmail(string EmailAddress)
        {
            string pattern = @"^([0-9a-zA-Z]([-.\w]*[0-9a-zA-Z])*@([0-9a-zA-Z][-\w]*[0-9a-zA-Z]\.)+[a-zA-Z]{2,9})$";
            if (System.Text.RegularExpressions.Regex.IsMatch(EmailAddress, pattern))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        /// <summary>
        /// Runs on every toggle state change, whether toggled on or off. Checks run in order, and
        /// the first empty field shows an error and returns before anything is written. The unit
        /// and the three location lists are required for every unit because the save parses their
        /// values.
        /// </summary>
        private void radToggleButton8_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            if (cboUnit.SelectedValue == null)
            {
                Sysaza.Client.WinApp.General.Dialogs.Error("กรุณาเลือกระดับหน่วยงาน", "ผิดพลาด");
                return;

            }
            
            if (cboProvince.SelectedValue == null)
            {
                Sysaza.Client.WinApp.General.Dialogs.Error("กรุณาเลือกจังหวัด", "ผิดพลาด");
                return;

            }
            if (cboAmphur.SelectedValue == null)
            {
                Sysaza.Client.WinApp.General.Dialogs.Error("กรุณาเลือกอำเภอ", "ผิดพลาด");
                return;

            }
            if (cboTambon.SelectedValue == null)
            {
                Sysaza.Client.WinApp.General.Dialogs.Error("กรุณาเลือกตำบล", "ผิดพลาด");
                return;

            }
            // Units 71, 72 and 73 skip the fields below, not the lists above, which the save reads.
            if(cboUnit.SelectedValue.ToString() != "71" && cboUnit.SelectedValue.ToString() != "72" && cboUnit.SelectedValue.ToString() != "73" )
            {
            if (txtNameUnit.Text == "")
            {
                Sysaza.Client.WinApp.General.Dialogs.Error("กรุณากรอกนามหน่วยย่อ", "ผิดพลาด");
                return;

            }
            if (txtNameMOI.Text == "")
            {
                Sysaza.Client.WinApp.General.Dialogs.Error("กรุณากรอกชื่อส่วนราชการ(มท.)", "ผิดพลาด");
                return;

            }
            if (txtBookNumber2.Text == "")
            {
                Sysaza.Client.WinApp.General.Dialogs.Error("กรุณากรอกที่ส่วนราชการ(มท.)", "ผิดพลาด");
                return;

            }
            if (txtNameMOD.Text == "")
            {
                Sysaza.Client.WinApp.General.Dialogs.Error("กรุณากรอกชื่อส่วนราชการ(กห.)", "ผิดพลาด");
                return;

            }
            if (txtBookNumber1.Text == "")
            {
                Sysaza.Client.WinApp.General.Dialogs.Error("กรุณากรอกที่ส่วนราชการ(กห.)", "ผิดพลาด");
                return;

            }
            if (txtPostcode.Text == "")
            {
                Sysaza.Client.WinApp.General.Dialogs.Error("กรุณากรอกรหัสไปรษณีย์", "ผิดพลาด");
                return;

            }
            if (txtTelTOT.Text == "")
            {
                Sysaza.Client.WinApp.General.Dialogs.Error("กรุณากรอกหมายเลขโทรศัพท์(ทศท.)", "ผิดพลาด");
                return;

            }
            if (txtPoliceStation.Text == "")
            {
                Sysaza.Client.WinApp.General.Dialogs.Error("กรุณาชื่อกรอกสถานีตำรวจท้องที่", "ผิดพลาด");
                return;

            }
            if (txtNamePosPolicestation.Text == "")
            {
                Sysaza.Client.WinApp.General.Dialogs.Error("กรุณากรอกตำแหน่ง(หัวหน้าสถานี)", "ผิดพลาด");
                return;

            }
            }

            // Only the first row is read, so the table is treated as holding one settings record.
            var sta = connection.BASICDATa.Select(basicData => basicData).FirstOrDefault();


            // The existing record is overwritten field by field from the controls.
            if (sta != null)
            {
                sta.UNIT_ID = int.Parse(cboUnit.SelectedValue.ToString());
                sta.HOMENO = txtNo.Text;
                // The road is written only when one is chosen, so leaving the list empty keeps the
                // road already stored.
                if(cboRoad.SelectedValue != null)
                {
                sta.ROAD   = cboRoad.SelectedValue.ToString();
                }
                sta.TROK = txtTrok.Text;
                sta.SOI = txtSoi.Text;
                sta.MOO = txtMoo.Text;
                sta.DISTRICT = cboTambon.SelectedValue.ToString();
                sta.AMPHUR = cboAmphur.SelectedValue.ToString();
                sta.PROVINCE = cboProvince.SelectedValue.ToString();
                // These codes go into shared static state as well as the record; int.Parse throws
                // if a selected value is not numeric text.
                General.Common.bindCombobox.Start_Province = int.Parse(cboProvince.SelectedValue.ToString());
                General.Common.bindCombobox.Start_Amphur = int.Parse(cboAmphur.SelectedValue.ToString());
                General.Common.bindCombobox.Start_Tambon = int.Parse(cboTambon.SelectedValue.ToString());
                sta.POSTCODE = txtPostcode.Text;
                sta.TELEPHONE_MOI = txtTelMT.Text;
                sta.TELEPHONE_TOT  = txtTelTOT.Text;
                sta.EMAIL = txtEmail.Text;
                sta.GOVNUMBER_MOI = txtBookNumber2.Text;
                sta.GOVNUMBER_MOD = txtBookNumber1.Text;
                sta.POLICESTATION = txtPoliceStation.Text;
                sta.NAME_POSITION_POLICESTATION   = txtNamePosPolicestation.Text;
                sta.NAME_GOV_MOD = txtNameMOD.Text;
                sta.NAME_GOV_MOI = txtNameMOI.Text;
                sta.SHORTNAME_UNIT = txtNameUnit.Text;


                connection.Add(sta);
                connection.SaveChanges();

                Sysaza.Client.WinApp.General.Dialogs.SaveComplete("ตั้งต้น");

                // After saving, the second page's province and amphur lists are preset to the
                // codes just stored, and then its grid is reloaded.
                radPageViewPage2.Enabled = true;
                radComboBox1.SelectedValue = General.Common.bindCombobox.Start_Province;
                position_at.SelectedValue = General.Common.bindCombobox.Start_Amphur;
                loadGrid();

            }

            // sta is not reassigned in the branch above, so exactly one of the two branches runs
            // on each click.
            if (sta == null)
            {
                var basicData = new BASICDATum();
                // A new record always gets IDX 1.
                basicData.IDX = long.Parse("1");
                basicData.UNIT_ID = int.Parse(cboUnit.SelectedValue.ToString());
                basicData.HOMENO = txtNo.Text;
                if(cboRoad.SelectedValue != null)
                {
                    basicData.ROAD  = cboRoad.SelectedValue.ToString();
                }
                basicData.TROK = txtTrok.Text;
                basicData.SOI = txtSoi.Text;
                basicData.MOO = txtMoo.Text;
                basicData.DISTRICT = cboTambon.SelectedValue.ToString();
                basicData.AMPHUR = cboAmphur.SelectedValue.ToString();
                basicData.PROVINCE = cboProvince.SelectedValue.ToString();
                General.Common.bindCombobox.Start_Province = int.Parse(cboProvince.SelectedValue.ToString());
                General.Common.bindCombobox.Start_Amphur = int.Parse(cboAmphur.SelectedValue.ToString());
                General.Common.bindCombobox.Start_Tambon = int.Parse(cboTambon.SelectedValue.ToString());
                basicData.POSTCODE = txtPostcode.Text;
                basicData.TELEPHONE_MOI = txtTelMT.Text;
                basicData.TELEPHONE_TOT = txtTelTOT.Text;
                basicData.EMAIL = txtEmail.Text;
                basicData.GOVNUMBER_MOI = txtBookNumber2.Text;
                basicData.GOVNUMBER_MOD = txtBookNumber1.Text;
                basicData.POLICESTATION = txtPoliceStation.Text;
                basicData.NAME_POSITION_POLICESTATION = txtNamePosPolicestation.Text;
                basicData.NAME_GOV_MOD = txtNameMOD.Text;
                basicData.NAME_GOV_MOI = txtNameMOI.Text;
                basicData.SHORTNAME_UNIT = txtNameUnit.Text;


                connection.Add(basicData);
                connection.SaveChanges();

                Sysaza.Client.WinApp.General.Dialogs.SaveComplete("ตั้งต้น");

                radPageViewPage2.Enabled = true;
                radComboBox1.SelectedValue = General.Common.bindCombobox.Start_Province;
                position_at.SelectedValue = General.Common.bindCombobox.Start_Amphur;
                loadGrid();
            }

        }

        /// <summary>
        /// Runs on a thread-pool thread, so the work is handed to a method that moves itself onto
        /// the UI thread.
        /// </summary>
        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            SetTextAnonymousDelegatePattern();
        }

        /// <summary>
        /// On the worker thread InvokeRequired is true, so the method re-enters itself through
        /// Invoke on the UI thread and blocks the worker until the road list is bound. The return
        /// keeps the worker thread from touching cboRoad itself.
        /// </summary>
        private void SetTextAnonymousDelegatePattern()
        {
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)(() => this.SetTextAnonymousDelegatePattern()));
                return;
            }
            Sysaza.Client.WinApp.General.Common.BindCboRoad_(cboRoad);
        }

        private void startup_Load(object sender, EventArgs e)
        {
            // Hidden by default and shown later only when the user's team name fails the length
            // check.
            label1.Hide();
            // The lookup lists are filled before any SelectedValue is set below, because a value
            // with no matching item does not select anything.
            General.Common.GetUnit(connection,radComboBox3);
            // Road binding runs in the background, so cboRoad may still be empty while the rest of
            // this method runs.
            bgWorker.RunWorkerAsync();
            General.Common.GetTOEMain(connection, cboUnit);
            General.Common.GetChangwat(connection,cboProvince);
            General.Common.getRank2(connection, cboRank);
            General.Common.GetChangwat(connection, radComboBox1);
            // The grid is loaded here for every case, and loaded again below once the stored
            // filters are applied.
            loadGrid();
            radToggleButton6.Enabled = false;

            // When no record exists yet, the controls stay empty and the second page stays
            // disabled.
            var ssstart = connection.BASICDATa.Select(basicData => basicData).FirstOrDefault();
            if (ssstart != null)
            {
                General.Common.bindCombobox.Start_UnitID = ssstart.UNIT_ID;
                cboUnit.SelectedValue = General.Common.bindCombobox.Start_UnitID;
                // For unit 67 the user's team is looked up by login name. A team name exactly 7
                // characters long enables the save toggle, and any other length shows label1
                // instead. When no team is found, nothing changes.
                if (ssstart.UNIT_ID == 67)
                {
                   var chk = connection.SELECTION_USERs.Where(ss => ss.IDENTIFICATION == General.Common.Profiles.UserName).Select(ss => ss.ID_TEAM).FirstOrDefault();
                    if (chk != null)
                    {
                       IDTEAM = (chk).ToString();
                       radComboBox2.Text = connection.SELECTION_TEAMs.Where(ss => ss.IDTEAMSELECTION == chk).Select(ss => ss.NAMETEAMSELECTION).FirstOrDefault();
                       if (radComboBox2.Text.Length == 7)
                       {
                           radToggleButton8.Enabled = true;

                       }
                       else
                       {
                           label1.Show();
                       }
                    }
                }
                else
                {
                    label1.Hide();
                }

                // For units 69 and 70, the position_at list and its label are hidden; for every
                // other unit they are shown.
                if (cboUnit.SelectedValue.ToString() == "69" || cboUnit.SelectedValue.ToString() == "70")
                {
                    radLabel42.Hide();
                    position_at.Hide();
                }
                else
                {
                    radLabel42.Show();
                    position_at.Show();
                }
                 // The SHORTNAME_UNIT assigned further down replaces this looked-up short name
                 // with the stored one.
                 txtNameUnit.Text = Sysaza.Client.WinApp.General.Common.GETSHORTNAMEUNIT(cboUnit.SelectedValue.ToString());

                txtNo.Text = ssstart.HOMENO;
                txtSoi.Text = ssstart.SOI;
                txtTrok.Text = ssstart.TROK;
                txtMoo.Text = ssstart.MOO;
                if(ssstart.ROAD != null)
                {
                // The road code is parsed only when one is stored, since ROAD can be left null by
                // the save.
                General.Common.bindCombobox.Start_Road = int.Parse(ssstart.ROAD);
                cboRoad.SelectedValue = ssstart.ROAD;
                }
                // Province is set before amphur, and amphur before tambon, because each selection
                // change refills the next list. Setting a child before its list is filled would
                // find no matching item. int.Parse throws if a stored code is null or not numeric.
                General.Common.bindCombobox.Start_Province = int.Parse(ssstart.PROVINCE);
                cboProvince.SelectedValue = General.Common.bindCombobox.Start_Province;
                General.Common.bindCombobox.Start_Amphur = int.Parse(ssstart.AMPHUR);
                cboAmphur.SelectedValue = General.Common.bindCombobox.Start_Amphur;
                General.Common.bindCombobox.Start_Tambon = int.Parse(ssstart.DISTRICT);
                cboTambon.SelectedValue = General.Common.bindCombobox.Start_Tambon;
                txtPostcode.Text = ssstart.POSTCODE;
                txtTelMT.Text = ssstart.TELEPHONE_MOI;
                txtTelTOT.Text = ssstart.TELEPHONE_TOT;
                txtEmail.Text = ssstart.EMAIL;
                txtBookNumber2.Text = ssstart.GOVNUMBER_MOI;
                txtBookNumber1.Text = ssstart.GOVNUMBER_MOD;
                txtPoliceStation.Text = ssstart.POLICESTATION ;
                txtNameMOI.Text = ssstart.NAME_GOV_MOI;
                txtNameMOD.Text = ssstart.NAME_GOV_MOD;
                txtNamePosPolicestation.Text = ssstart.NAME_POSITION_POLICESTATION;
                txtNameUnit.Text = ssstart.SHORTNAME_UNIT ;
                radPageViewPage2.Enabled = true;
                // Each list is set first from the static code and then from the value its matching
                // list actually resolved to.
                radComboBox1.SelectedValue = General.Common.bindCombobox.Start_Province;
                radComboBox1.SelectedValue = cboProvince.SelectedValue;
                position_at.SelectedValue = General.Common.bindCombobox.Start_Amphur;
                position_at.SelectedValue = cboAmphur.SelectedValue;
                loadGrid();

            }
            // The mask takes 13 digits grouped 1-4-5-2-1; typing 1234567890123 shows
            // 1-2345-67890-12-3.
            maskedTextBox1.Mask = "0-0000-00000-00-0";



        }


        /// <summary>
        /// Index 0 is skipped, so selecting the first item leaves the amphur list unchanged. The
        /// cast to long needs SelectedValue to hold a boxed long, otherwise it throws
        /// InvalidCastException.
        /// </summary>
        private void cboProvince_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (cboProvince.SelectedIndex > 0)
            {
                General.Common.GetAmpho(connection, cboAmphur, (long)cboProvince.SelectedValue);

            }
        }

        /// <summary>
        /// As with the province list, index 0 is skipped, and SelectedValue must hold a boxed long
        /// for the cast to succeed before the tambon list is refilled.
        /// </summary>
        private void cboAmphur_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (cboAmphur.SelectedIndex > 0)
            {
                General.Common.GetTambon(connection, cboTambon, (long)cboAmphur.SelectedValue);

            }
        }


    }
}
