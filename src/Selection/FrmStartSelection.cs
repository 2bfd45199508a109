/*
 * This is a Telerik form that shows or locks its tabbed pages according to the logged-in user's
 * menu permissions, and it can fill the army combo box from the database. The constructor builds
 * the controls, hooks the identification text box's change event and moves focus to the first
 * page. It then runs checkpermission, which reads permission rows for the current profile and
 * enables the pages whose menu IDs match. BindArmy loads every military row into cboArmy, with an
 * empty entry at the top. Both database methods use the same connection field, so constructing the
 * form already queries the data store.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sysaza.Client.WinApp.General;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Security;
using Sysaza.Client.WinApp;
using System.Xml.Serialization;
using System.Resources;
using Sysaza.Client.WinApp.Properties;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using CrystalDecisions.Windows.Forms;
using System.Xml.Linq;
using System.Web;
using Telerik.WinControls.UI;
using CrystalDecisions.CrystalReports.Engine;

namespace Sysaza.Client.WinApp.Selection
{
    public partial class FrmStartSelection : RadForm
    {
        /// <summary>
        /// Shared data context for every query in this form; it is created with the form, so
        /// checkpermission can use it during construction.
        /// </summary>
        private MyConnection connection = new MyConnection();
        private int sDay, sMonth, syear;
        /// <summary>
        /// Static, so one value is shared by every instance of this form rather than held per
        /// window.
        /// </summary>
        public static string a = "";
        public string army, jtb, pProvince, Aarmy, ID_P1, JTB_id;
        private string year9;
        private string IdNoTeam;
        private string provinces;
        public string IDcardNo;
        private string date;
        public string IDP;
        public string ID_personalSelection;
        private string sidx_;
        private string idxforupdateplace;
        public string sSection;
        private string selectYear;
        public string sectionI;
        private string sendHelp;
        private string sd40ID;
        private string duty2;
        private string idTeam;
        private string provincTeam;
        private string AmphorTeam;
        private string YearTeam;
        private string year6;
        private string chkPassword;
        private string password;
        private string year;
        private string dateSd40;
        private string Noteam;
        private string txtid;
        private string genID;
        private string idTeam2;
        private string idTeamSD40;
        private string provincTeamSD40;
        private string AmphorTeamSD40;
        private string teamIDNo;
        private string txtIDTeam;
        private string filePath;
        private string dataxml;
        private string IDENTIFICATIONNUMBER;

        /// <summary>
        /// Starts as an empty list of SD2 report entities for each form instance.
        /// </summary>
        List<Registration.ReportEntity.rptSD2Entity> sd2Reports = new List<Registration.ReportEntity.rptSD2Entity>();
        public string DateS;
        public string DateLast;

        private XDocument docs;
        private StreamReader sr;
        private TextReader tr;
        private string cvtStr;

        /// <summary>
        /// Designer-owned container for the form's components.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private RadPageView radPageView1;
        /// <summary>
        /// The five pages 1, 2, 3, 5 and 6 are locked by checkpermission and unlocked one by one
        /// for menu IDs 1302, 1303, 1304, 1305 and 1306.
        /// </summary>
        private RadPageViewPage radPageViewPage1;
        private RadPageViewPage radPageViewPage2;
        private RadPageViewPage radPageViewPage3;
        private RadPageViewPage radPageViewPage5;
        private RadButton radButton1;
        private RadTextBox txt_nameTeamselection;
        private RadTextBox txt_idTeamselection;
        /// <summary>
        /// Public so other code can read the selection; BindArmy fills it with short names shown
        /// and IDs as values.
        /// </summary>
        public RadComboBox cboArmy;
        public RadComboBox cboJTB;
        public RadComboBox cboProvince;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private RadToggleButton radToggleButton2;
        private RadToggleButton radToggleButton3;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private RadTextBox txt_lastname;
        private RadTextBox txt_name;
        private RadTextBox txt_idno;
        private RadTextBox txt_identification;
        public RadComboBox cbo_positionTeam;
        public RadComboBox cboPosition;
        public RadComboBox cboRank;
        private RadToggleButton radToggleButton10;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private Telerik.WinControls.OldShapeEditor.CustomShape customShape1;
        private RadButton radButton2;
        private System.Windows.Forms.Panel panel1;
        private RadButton radButton3;
        private System.Windows.Forms.Panel panel3;
        private Telerik.WinControls.Themes.Windows7Theme windows7Theme1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private RadPageViewPage radPageViewPage6;
        private System.Windows.Forms.Label label19;
        public RadComboBox sdDuty;
        private System.Windows.Forms.Label label21;
        public RadComboBox sdSection;
        private System.Windows.Forms.Label label22;
        public RadComboBox sdSendhelp;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.DateTimePicker dateTimePicker4;
        private System.Windows.Forms.Label label20;
        private RadButton radButton7;
        private RadButton radButton5;
        private RadButton radButton6;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox sdTxtTime;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox sdTxtPlace;
        private System.Windows.Forms.Label label24;
        private RadToggleButton radToggleButton1;
        private RadGridView radGridView1;
        private System.Windows.Forms.Panel panel4;
        private RadGridView radGridView4;
        private RadGridView radGridView3;
        private RadGridView radGridView5;
        private RadToggleButton radToggleButton6;
        private RadComboBox radComboBox2;
        private RadLabel radLabel1;
        public RadComboBox radComboBox5;
        private System.Windows.Forms.Label label27;
        public RadComboBox radComboBox6;
        private System.Windows.Forms.Label label29;
        public RadComboBox radComboBox7;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.ListBox listBox1;
        public RadComboBox radComboBox9;
        private System.Windows.Forms.Label label33;
        public RadComboBox radComboBox8;
        private System.Windows.Forms.Label label32;
        private RadGridView radGridView6;
        private RadComboBox scboRoad;
        private RadComboBox scboAmphur;
        private RadComboBox scboProvince;
        private RadComboBox scboTambon;
        private RadLabel radLabel26;
        private RadLabel radLabel24;
        private RadLabel radLabel25;
        private RadLabel radLabel27;
        private RadTextBox txt_time;
        private RadTextBox stxtMoo;
        private RadLabel radLabel28;
        private RadLabel radLabel22;
        private RadTextBox stxtSoi;
        private RadTextBox txtPlace;
        private RadLabel radLabel29;
        private RadTextBox stxtTrok;
        private RadLabel radLabel30;
        private RadLabel radLabel33;
        private RadLabel radLabel31;
        private RadTextBox sTxtNo;
        private RadLabel radLabel32;
        private RadToggleButton radToggleButton4;
        private RadToggleButton radToggleButton5;
        private RadLabel radLabel2;
        private System.Windows.Forms.DateTimePicker dateTimePicker6;
        private RadToggleButton radToggleButton9;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.DateTimePicker dateTimePicker8;
        private System.Windows.Forms.DateTimePicker dateTimePicker7;
        private System.Windows.Forms.Label label40;
        private RadToggleButton radToggleButton13;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ListBox listBox2;
        public RadComboBox cboProvinceSD40;
        private System.Windows.Forms.Label label18;
        public RadComboBox cboTeamSD40;
        private System.Windows.Forms.Label label28;
        public RadComboBox cboAmphorSD40;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Panel panel6;
        private RadToggleButton radToggleButton14;
        private System.Windows.Forms.Panel panel7;
        private RadLabel radLabel4;
        private System.Windows.Forms.CheckedListBox checkedListBox2;
        private RadComboBox radComboBox1;
        private RadLabel radLabel3;
        private RadComboBox cboSelectionDate;
        private RadTextBox radTextBox1;
        private System.Windows.Forms.Label label34;
        private RadComboBox radComboBox4;
        private RadComboBox radComboBox10;
        private System.Windows.Forms.Label label1;
        public RadComboBox radComboBox11;
        private System.Windows.Forms.OpenFileDialog ofd;
        private System.Windows.Forms.SaveFileDialog sfd;
        private System.Windows.Forms.Panel panel65;
        private System.Windows.Forms.RadioButton radioButton8;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton7;

        public FrmStartSelection()
        {
            // Must run first: it creates the controls that the next lines and checkpermission use,
            // and they would be null before this call.
            InitializeComponent();
            // Attaches the change handler in code, on top of anything the designer set up.
            txt_identification.TextChanged += new EventHandler(txt_identification_TextChanged);
            this.radPageViewPage1.Focus();

            // Page access is decided once, here; later changes to the user's permissions are not
            // seen until a new form is built.
            checkpermission();
        }



        public void checkpermission()
        {
            // All five pages start locked, so a page ends up enabled only if a matching permission
            // row is found below; unknown menu IDs change nothing.
            this.radPageViewPage1.Enabled = false;
            this.radPageViewPage2.Enabled = false;
            this.radPageViewPage3.Enabled = false;
            this.radPageViewPage5.Enabled = false;
            this.radPageViewPage6.Enabled = false;
            // Finds the position of the current user: the first PERSONAL row whose IDNUMBER equals
            // the profile user name, or the default value when none matches. It is worked out for
            // every unit, but only the unit "7" branch uses it.
            var acl = new
            {
                getPosition = (from pp in connection.PERSONALs where pp.IDNUMBER == Common.Profiles.UserName select pp.POSITION_ID).FirstOrDefault(),
            };
            //แอดมิน
            if (Sysaza.Client.WinApp.General.Common.Profiles.Unit.ToString() == "7")
            {
                // For unit "7", permissions are keyed by position: every USERPERMISSION row whose
                // POSITION_ID equals the user's position, compared as text.
                List<USERPERMISSION> u = connection.USERPERMISSIONs.Where(user => user.POSITION_ID == acl.getPosition.ToString()).ToList();
                // With no rows, the pages stay as they were set at the top, all disabled.
                if (u.Count == 0)
                {
                    this.radPageViewPage1.Enabled = false;
                    this.radPageViewPage2.Enabled = false;
                    this.radPageViewPage3.Enabled = false;
                    this.radPageViewPage5.Enabled = false;
                    this.radPageViewPage6.Enabled = false;

                }
                if (u.Count > 0)
                {
                    // Each row is tested against all five menu codes on its own, so rows only ever
                    // turn pages on. Example: rows with MENUID "1302" and "1305" enable pages 1
                    // and 5 and leave 2, 3 and 6 locked. Duplicate rows just set the same page
                    // true again.
                    foreach (USERPERMISSION i in u)
                    {
                        if (i.MENUID == "1302")
                        {
                            this.radPageViewPage1.Enabled = true;
                        }
                        if (i.MENUID == "1303")
                        {
                            this.radPageViewPage2.Enabled = true;
                        }
                        if (i.MENUID == "1304")
                        {
                            this.radPageViewPage3.Enabled = true;
                        }

                        if (i.MENUID == "1305")
                        {
                            this.radPageViewPage5.Enabled = true;
                        }
                        if (i.MENUID == "1306")
                        {
                            this.radPageViewPage6.Enabled = true;
                        }

                    }
                }

            }
            //----------------------------------จบตรวจสอบสิทธิ admin
            //สสช
            else if (Sysaza.Client.WinApp.General.Common.Profiles.Unit == "2")
            {
                // For unit "2", permissions come from a separate table and are keyed by the user's
                // own identification (the profile user name), not by position or unit.
                List<SUB_USERPERMISSION> u = connection.SUB_USERPERMISSIONs.Where(user => user.IDENTIFICATION == Sysaza.Client.WinApp.General.Common.Profiles.UserName).ToList();
                if (u.Count == 0)
                {
                    this.radPageViewPage1.Enabled = false;
                    this.radPageViewPage2.Enabled = false;
                    this.radPageViewPage3.Enabled = false;
                    this.radPageViewPage5.Enabled = false;
                    this.radPageViewPage6.Enabled = false;

                }
                if (u.Count > 0)
                {
                    // Same menu-ID mapping as the unit "7" branch, applied to the per-user rows.
                    foreach (SUB_USERPERMISSION i in u)
                    {
                        if (i.MENUID == "1302")
                        {
                            this.radPageViewPage1.Enabled = true;
                        }
                        if (i.MENUID == "1303")
                        {
                            this.radPageViewPage2.Enabled = true;
                        }
                        if (i.MENUID == "1304")
                        {
                            this.radPageViewPage3.Enabled = true;
                        }

                        if (i.MENUID == "1305")
                        {
                            this.radPageViewPage5.Enabled = true;
                        }
                        if (i.MENUID == "1306")
                        {
                            this.radPageViewPage6.Enabled = true;
                        }

                    }
                }

            }
            //------------------------------------------------จบตรวจสอบสิทธิ สสช  
            //อื่นๆ
            else
            {
                // For any other unit, rows are matched on UNITID, so every user in the same unit
                // gets the same pages.
                List<USERPERMISSION> u = connection.USERPERMISSIONs.Where(user => user.UNITID == Sysaza.Client.WinApp.General.Common.Profiles.Unit).ToList();
                if (u.Count == 0)
                {
                    this.radPageViewPage1.Enabled = false;
                    this.radPageViewPage2.Enabled = false;
                    this.radPageViewPage3.Enabled = false;
                    this.radPageViewPage5.Enabled = false;
                    this.radPageViewPage6.Enabled = false;

                }
                if (u.Count > 0)
                {
                    // Same mapping again: 1302 to page 1, 1303 to page 2, 1304 to page 3, 1305 to
                    // page 5, 1306 to page 6.
                    foreach (USERPERMISSION i in u)
                    {
                        if (i.MENUID == "1302")
                        {
                            this.radPageViewPage1.Enabled = true;
                        }
                        if (i.MENUID == "1303")
                        {
                            this.radPageViewPage2.Enabled = true;
                        }
                        if (i.MENUID == "1304")
                        {
                            this.radPageViewPage3.Enabled = true;
                        }

                        if (i.MENUID == "1305")
                        {
                            this.radPageViewPage5.Enabled = true;
                        }
                        if (i.MENUID == "1306")
                        {
                            this.radPageViewPage6.Enabled = true;
                        }

                    }
                }

                //--------------------------------------ตรวจสอบสิทธิ กองทัพ ทหาร ตำรวจ
            }
        }

        public void BindArmy()
        {
            // Reads the whole MILITARY table into memory with no filter or ordering, so the items
            // appear in whatever order the query returns.
            var Army = (from military_t in connection.MILITARies select military_t).ToList();
            // When the table is empty, the combo box's data source is left as it was rather than
            // being set to an empty list.
            if (Army.Count > 0)
            {
                // Puts a blank item with ID 0 at index 0, so the list opens with nothing chosen.
                // Example: rows A (ID 3) and B (ID 5) become [blank/0, A/3, B/5].
                Army.Insert(0, new MILITARY { MILITARY_ID = 0, MILITARY_SHORTNAME = "" });
                cboArmy.DataSource = Army;
                // Display and value members are set after DataSource, naming MILITARY properties
                // by string; a renamed property would only fail at run time.
                cboArmy.DisplayMember = "MILITARY_SHORTNAME";
                cboArmy.ValueMember = "MILITARY_ID";

            }


        }
    }
}
