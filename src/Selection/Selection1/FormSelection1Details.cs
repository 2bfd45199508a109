/*
 * Lists registrants in a grid and lets the user filter them by account type, subdistrict and
 * round, with totals shown in one of two summary panels. On load the date combo is filled first,
 * its text is parsed into the date picker, account types are bound, the buttons get their starting
 * state and count() fills the totals. Changing the account type stores it in typeAcc, enables or
 * disables the round and subdistrict combos, switches between panel5 and panel6 with the matching
 * count method, and then picks a grid-binding method from the account value and the round text.
 * Changing the subdistrict stores cboTamBom and repeats that panel and grid dispatch, reading the
 * typeAcc left by the account-type handler. Every query runs through the shared clientApp context.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Sysaza.Client.WinApp.General;
using Telerik.OpenAccess;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.Selection;
using Sysaza.Client.WinApp.Registration;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using AmiAgent;
using Sysaza.Client.WinApp.Selection.Selection1;


namespace Sysaza.Client.WinApp.Selection.Selection1
{
    public partial class FormSelection1Details : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Set in the load handler to the short date string of the picker, after the picker has
        /// been set from the date combo's text.
        /// </summary>
        string dateP2;
        public string cboTamBom;
        public string exxCheck;
        public string exxType;
        private int ty3, ty4, i;
        private int runningNo;
        private int num;
        private string Nomark;
        public string AgreeS;
        /// <summary>
        /// typeAcc holds the selected account value as a string; the subdistrict handler reads it
        /// to choose a panel, and while it is still null that handler falls through to panel5 and
        /// count().
        /// </summary>
        string typeAcc, nCall, checkPonpan;
        private string idno;
        private long no16;
        /// <summary>
        /// Shared data context that every LINQ query in the form reads from.
        /// </summary>
        MyConnection clientApp = new MyConnection();
        /// <summary>
        /// Grid source built by BindData; BindData appends to it without clearing, so each call
        /// adds rows after those already in the list.
        /// </summary>
        List<SelectionClass> clsSelection = new List<SelectionClass>();
        public string selectedIdCardNo = string.Empty;
        string idforsearch = "";
        private int a;
        private int numberSD43;
        private bool search43;
        private int rc, err_code, c1;
        private int ty5, ty1, tNocome, tCome;
        /// <summary>
        /// Copied from cboRound.Text right before each grid dispatch and compared with a fixed
        /// round literal to choose between the paired bind methods.
        /// </summary>
        private string call;
        List<rptSD2Entity> sd2Reports22 = new List<rptSD2Entity>();
        /// <summary>
        /// Cleared at the start of every subdistrict change.
        /// </summary>
        List<SelectionAllClass> userList = new List<SelectionAllClass>();
        List<rptSD2Entity> sd2Reports = new List<rptSD2Entity>();
        string tbuf = string.Empty;
        private string tambon, type, date;
        private string idCno;
        private string dDistrict;
        private int runNameList;
        private string sName;
        private string sLastname;
        private int fnat;
        private int mnat;
        private int ErrCode;
        AmiAgent.AmiAgent AMIService = new AmiAgent.AmiAgent();

        private System.ComponentModel.IContainer components;
        private Telerik.WinControls.Themes.Windows7Theme windows7Theme1;
        private System.Windows.Forms.Button btnNextPage;
        private System.Windows.Forms.Button btnPrevPage;
        private RadLabel radLabel8;
        private RadLabel radLabel15;
        private RadLabel radLabel16;
        private RadLabel radLabel17;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Button btnFirstPage;
        private System.Windows.Forms.Button btnLastPage;
        private System.Windows.Forms.Button btnPrevPerson;
        private System.Windows.Forms.Button btnNextPerson;
        private System.Windows.Forms.Panel panel1;
        private RadComboBox cboTambon;
        private RadComboBox cboAccountType;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnAbsent;
        private System.Windows.Forms.Button btnPresent;
        private RadLabel radLabel11;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnAcceptSd35;
        private System.Windows.Forms.Label lblAcceptSd35Date;
        private RadLabel radLabel4;
        private System.Windows.Forms.Label label1;
        private RadLabel radLabel27;
        private RadLabel radLabel3;
        private RadLabel radLabel26;
        private RadLabel radLabel19;
        private RadLabel radLabel20;
        private System.Windows.Forms.PictureBox pictureBox1;
        private RadLabel txtIdCardNo;
        private RadLabel txtFirstName;
        private RadLabel radLabel9;
        public RadTextBox txtSD43No;
        private RadLabel radLabel14;
        private RadLabel radLabel10;
        private RadLabel radLabel1;
        public RadTextBox txtSD16No;
        private RadLabel cboScar;
        private System.Windows.Forms.Button btnRepresent;
        private System.Windows.Forms.Button btnSearchNumber;
        private RadLabel lblPageNo;
        private System.Windows.Forms.Label lblSD35No;
        private RadLabel radLabel21;
        private System.Windows.Forms.Label label4;
        private RadLabel radLabel12;
        private System.Windows.Forms.Button btnSMC;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Button button13;
        private RadComboBox cboRound;
        private RadLabel radLabel7;
        private RadComboBoxItem radComboBoxItem1;
        private RadComboBoxItem radComboBoxItem2;
        private System.Windows.Forms.Panel panel2;
        private RadLabel radLabel22;
        private RadLabel countM25;
        private RadLabel radLabel23;
        private RadLabel radLabel31;
        private RadLabel countSick;
        private RadLabel radLabel33;
        private RadLabel radLabel34;
        private RadLabel countNoCome;
        private RadLabel radLabel36;
        private RadLabel radLabel37;
        private RadLabel countCome;
        private RadLabel radLabel39;
        private RadLabel radLabel24;
        private System.Windows.Forms.Panel panel4;
        private RadLabel radLabel42;
        private RadLabel countM27;
        private RadLabel radLabel44;
        private RadLabel radLabel32;
        private RadLabel radLabel47;
        private RadLabel countPonpan;
        private RadLabel radLabel38;
        private System.Windows.Forms.Panel panel6;
        private RadLabel radLabel61;
        private RadLabel radLabel58;
        private RadLabel radLabel66;
        private RadLabel radLabel62;
        private RadLabel countNocome2;
        private RadLabel radLabel65;
        private RadLabel radLabel60;
        private RadLabel countNocomeM27;
        private RadLabel radLabel55;
        private RadLabel countNocomeM25;
        private RadLabel radLabel52;
        private RadLabel countComePonpan;
        private RadLabel countCome29;
        private RadLabel radLabel57;
        private RadLabel radLabel54;
        private RadLabel radLabel49;
        private RadLabel countCome2;
        private RadLabel radLabel25;
        private RadLabel radLabel51;
        private RadLabel radLabel28;
        private RadLabel countALl2;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button button14;
        private RadLabel countAll;
        private RadLabel radLabel40;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Label label6;
        private RadLabel radLabel41;
        private RadLabel radLabel35;
        private RadLabel radLabel29;
        private RadLabel radLabel48;
        private RadComboBoxItem radComboBoxItem3;
        private System.Windows.Forms.Label lb_birthYear;
        private RadLabel radLabel2;
        private System.Windows.Forms.Label label7;
        private RadGridView GridMain;
        private RadLabel radLabel5;
        private RadLabel countCheckBody;
        private RadLabel radLabel30;
        private RadComboBox cboDate;
        private RadLabel lb_agreeIn;
        private System.Windows.Forms.Button button16;
        private RadComboBox cboAmphor;
        private RadButton btnWCFService;
        private System.Windows.Forms.Button btnSearchPID;
        public RadTextBox radTextBox3;
        private RadLabel radLabel13;
        public RadTextBox txtLastname;
        private RadLabel radLabel18;
        private System.Windows.Forms.Button btnSearchName;
        public RadTextBox txtName;

        public FormSelection1Details()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Binds the grid to every registration that has no row in EXCEPTIONALs with the same
        /// identification number, numbering the rows from 1.
        /// </summary>
        private void BindData()
        {
            // The join yields the registrations that have a matching exception row, and Except
            // removes them from the full set; Except also returns distinct elements, so duplicate
            // entities appear only once.
            var diffResult = (from sd44 in clientApp.REGISTRATIONs select sd44).Except(clientApp.REGISTRATIONs.Join(clientApp.EXCEPTIONALs, sdExcept => sdExcept.IDENTIFICATIONNUMBER, except => except.IDENTIFICATIONNUMBER, (sdExcept, except) => sdExcept)).ToList();

            if (diffResult != null)
            {
                // Projects each row to its id and a display name made of first name, five spaces
                // and last name.
                var queryLInq = (from s in diffResult
                                 select new
                                 {
                                     IdCardNo = s.IDENTIFICATIONNUMBER,
                                     FullName = s.FIRSTNAME + "     " + s.LASTNAME
                                 }).ToList<dynamic>();
                // Running number for the Order column; three remaining registrations get 1, 2 and
                // 3 in query order.
                int order = 1;
                foreach (dynamic i in queryLInq)
                {
                    SelectionClass itm = new SelectionClass();
                    itm.Order += order;
                    itm.IdCardNo = i.IdCardNo;
                    itm.FullName = i.FullName;
                    clsSelection.Add(itm);
                    order++;
                }
                GridMain.DataSource = clsSelection;

            }
        }

        private void ButtonOtherCome_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Shows the accept button only when the person in txtIdCardNo has no MARK row, or the
        /// first matching row has no DATEMARK; in both branches the absent and present buttons stay
        /// enabled.
        /// </summary>
        private void checkMark()
        {

            var markDate = from ss in clientApp.MARKs
                           where ss.IDENTIFICATION == Sysaza.Client.WinApp.General.Common.backIdPadding(txtIdCardNo.Text)
                           select new { ss };
            // Only the first matching mark row is checked, so any later rows for the same id have
            // no effect.
            var itemChk = markDate.FirstOrDefault();


            if (itemChk == null || itemChk.ss.DATEMARK == null)
            {
                btnAcceptSd35.Show();//เปิด
                btnAbsent.Enabled = true;
                btnPresent.Enabled = true;
            }
            else
            {
                btnAcceptSd35.Hide();
                btnAbsent.Enabled = true;
                btnPresent.Enabled = true;
            }
        }

        /// <summary>
        /// Initial state: accept and edit buttons hidden, previous-person and next-page disabled,
        /// round set to "1", and the panel5 totals filled by count().
        /// </summary>
        private void FormSelection1Details_Load(object sender, EventArgs e)
        {
             
            btnWCFService.Show();
            dateTimePicker1.Hide();
            // Must run before the parse below, because DateTime.Parse reads the text this call
            // puts into cboDate; text that is not a date makes Parse throw a FormatException.
            bindDateSelectionCombobox1();
            dateTimePicker1.Value = DateTime.Parse(cboDate.Text);
            // ToShortDateString formats with the current culture, so the stored string follows the
            // machine's date settings.
            dateP2 = dateTimePicker1.Value.ToShortDateString();
            this.StartPosition = FormStartPosition.CenterScreen;

            Sysaza.Client.WinApp.General.mCommon.BindACCSelect(clientApp, cboAccountType);
            btnAcceptSd35.Hide();
            btnAbsent.Enabled = true;
            btnPresent.Enabled = true;

            btnPrevPerson.Enabled = false;
            btnNextPage.Enabled = false;
            btnPrevPage.Enabled = true;
            // Because the round starts as "1" rather than the round literal, a later grid dispatch
            // picks BindGridMain2 or BindGridMainAmphor2 until the user changes the round.
            cboRound.Text = "1";
            btnEdit.Hide();
            lb_agreeIn.Hide();
            count();
        }
        private void radLabel11_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Fills cboAccountType with the distinct person types found among selections whose
        /// registration lies in the subdistrict held in cboTamBom.
        /// </summary>
        public void bindACCCC()

        {
            var sd35ListByTambom = from ss in clientApp.SELECTIONs
                                   join regist in clientApp.REGISTRATIONs
                                   on ss.IDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER
                                   where regist.CENSUSSUBDISTRICT == cboTamBom
                                   select new { ss };

            var itemSModify = sd35ListByTambom.ToList();
            List<rptSD2Entity> rptSD2Entity = new List<rptSD2Entity>();
            foreach (var item in itemSModify)
            {
                var sdReports = new rptSD2Entity();
                sdReports.No = item.ss.PERSONTYPE;
                // Runs one lookup per selection row, matching ACCTYPE_ID converted to a string
                // against PERSONTYPE; when nothing matches, the name is null and the row is still
                // kept.
                sdReports.LastName = (from cc in clientApp.SELECTION_ACCTYPEs where Convert.ToString(cc.ACCTYPE_ID) == item.ss.PERSONTYPE select cc.ACCTYPE_NAME).FirstOrDefault();
                rptSD2Entity.Add(sdReports);
            }

            // Grouping on the (type, name) pair collapses repeats; selections with types "3", "3"
            // and "4" give two combo items.
            var list = rptSD2Entity.GroupBy(f => new { f.No, f.LastName }).ToList();

            // This local list hides the sd2Reports field, so the field is left unchanged.
            List<rptSD2Entity> sd2Reports = new List<rptSD2Entity>();
            foreach (var item in list)
            {
                var sdReport = new rptSD2Entity();
                // The report entity is reused as a plain pair: No carries the combo value and
                // WrittenDate the displayed name.
                sdReport.No = item.Key.No;
                sdReport.WrittenDate = item.Key.LastName;
                sd2Reports.Add(sdReport);
            }
            cboAccountType.DataSource = sd2Reports;
            // Clearing the text after binding leaves the combo without a visible selection.
            cboAccountType.Text = "";
            cboAccountType.DisplayMember = "WrittenDate";
            cboAccountType.ValueMember = "No";
        }





        /// <summary>
        /// Resets the view for the new subdistrict, updates the totals panel for the current
        /// typeAcc and, when an account type past index 0 is selected, rebinds the grid.
        /// </summary>
        private void cboTambon_SelectedIndexChanged(object sender, EventArgs e)
        {
            cleardata();

            userList.Clear();
            // cboTamBom is updated only when the combo shows selected text, so an empty selection
            // keeps the previous subdistrict.
            if (cboTambon.SelectedText != "")
            {

                cboTamBom = cboTambon.SelectedValue.ToString();
            }
            // Account types "1" and "2" use panel5 with count2, type "5" uses panel6 with
            // count2Ponpan, and anything else, including a null typeAcc, uses panel5 with count().
            if (typeAcc == "1" || typeAcc == "2")
            {
                panel5.Show();
                panel6.Hide();
                count2();
            }
            else if (typeAcc == "5")
            {
                panel6.Show();
                panel5.Hide();
                count2Ponpan();
            }
            else
            {
                panel5.Show();
                panel6.Hide(); count();
            }
            // With index 0 selected the grid is not rebound, so it keeps whatever rows it already
            // had.
            if (cboAccountType.SelectedIndex > 0)
            {

                // call is refreshed from the round combo before the grid is bound.
                call = cboRound.Text;

                // Types "3" and "4" switch on the round between BindGridMain and BindGridMain2;
                // type "5" always uses BindGridMainAmphor whatever the round; other types switch
                // between BindGridMainAmphor and BindGridMainAmphor2.
                if (cboAccountType.SelectedValue.ToString() == "3" || cboAccountType.SelectedValue.ToString() == "4")
                {
                    if (call == "ทุกครั้ง")
                    {
                        BindGridMain();
                    }
                    else
                    {
                        BindGridMain2();
                    }
                }
                else if (cboAccountType.SelectedValue.ToString() == "5")
                {
                    BindGridMainAmphor();
                }
                else
                {
                    if (call == "ทุกครั้ง")
                    {
                        BindGridMainAmphor();
                    }
                    else
                    {

                        BindGridMainAmphor2();
                    }
                }



            }
        }




        /// <summary>
        /// Applies a new account type: stores typeAcc, adjusts which filters can be used, refreshes
        /// the totals panel and rebinds the grid, all inside one try block.
        /// </summary>
        private void cboAccountType_SelectedIndexChanged(object sender, EventArgs e)
        {

            try
            {
                cleardata();
                // Stored so that a later subdistrict change can pick the same panel and count
                // method.
                typeAcc = cboAccountType.SelectedValue.ToString();
                // The round is disabled for type "5", whose grid binding below does not depend on
                // the round.
                if (cboAccountType.SelectedValue.ToString() == "5")
                {
                    cboRound.Enabled = false;
                }
                else
                {
                    cboRound.Enabled = true;
                }
                // Subdistrict filtering is turned off for types "1", "2" and "5" and left on for
                // the others.
                if (typeAcc == "1" || typeAcc == "2" || typeAcc == "5")
                {
                    cboTambon.Enabled = false;
                }
                else
                {
                    cboTambon.Enabled = true;
                }
                if (typeAcc == "1" || typeAcc == "2")
                {
                    panel5.Show();
                    panel6.Hide();
                    count2();
                }
                else if (typeAcc == "5")
                {
                    panel6.Show();
                    panel5.Hide();

                    count2Ponpan();
                }
                else
                {
                    panel5.Show();
                    panel6.Hide();

                    count();
                }

                // call is refreshed from the round combo before the grid is bound.
                call = cboRound.Text;
                // Unlike the subdistrict handler, this dispatch runs even at index 0; for example,
                // account "1" with round "1" binds through BindGridMainAmphor2.
                if (cboAccountType.SelectedValue.ToString() == "3" || cboAccountType.SelectedValue.ToString() == "4")
                {
                    if (call == "ทุกครั้ง")
                    {
                        BindGridMain();
                    }
                    else
                    {
                        BindGridMain2();
                    }
                }
                else if (cboAccountType.SelectedValue.ToString() == "5")
                {
                    BindGridMainAmphor();
                }

                else
                {
                    if (call == "ทุกครั้ง")
                    {
                        BindGridMainAmphor();
                    }
                    else
                    {
                        BindGridMainAmphor2();
                    }
                }



            }
            catch
            {
                // Any exception in the steps above ends up here and shows a generic error dialog,
                // and the steps after the failing one do not run.
                Sysaza.Client.WinApp.General.Dialogs.Error("ผิดพลาด", "แจ้งเตือน");
            }
        }
    }
}
