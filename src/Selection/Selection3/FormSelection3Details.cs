/*
 * Declares a Telerik RadForm whose text boxes, combo boxes, buttons, labels, grid, panels and
 * themes are held as fields, along with a set of state fields that start at fixed defaults. When
 * the form is constructed, the field initializers run first, so the user list, report list and
 * connection object already exist when the constructor calls InitializeComponent. Dispose releases
 * the component container only on an explicit dispose and then always passes control to the base
 * form. The two label click handlers do nothing, so clicking those labels changes no state.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Telerik.WinControls.UI;
using System.Drawing.Printing;
using System.Data.OleDb;
using System.ServiceModel;

using Sysaza.Client.WinApp.General;

using Telerik.OpenAccess;

using System.Data.SqlClient;
namespace Sysaza.Client.WinApp.Selection.Selection3
{
    public partial class FormSelection3Details : Telerik.WinControls.UI.RadForm
    {
        #region Controls
        /// <summary>
        /// Container that Dispose releases; it may be null, which is why Dispose checks it before
        /// use.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Telerik.WinControls.Themes.Windows7Theme windows7Theme1;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button6;
        private Telerik.WinControls.Themes.Windows7Theme windows7Theme3;
        private Telerik.WinControls.Themes.Windows7Theme windows7Theme2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label12;
        /// <summary>
        /// Public rather than private, so code outside the class can read or set this box's text
        /// directly; the other public text boxes follow the same rule.
        /// </summary>
        public Telerik.WinControls.UI.RadTextBox txtChestIn;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        public Telerik.WinControls.UI.RadTextBox txtChestOut;
        public Telerik.WinControls.UI.RadTextBox txtHeight;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private Telerik.WinControls.UI.RadLabel radLabel11;
        public Telerik.WinControls.UI.RadTextBox radTextBox1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Telerik.WinControls.UI.RadLabel txtIdCardNo;
        private Telerik.WinControls.UI.RadLabel txtFirstName;
        private Telerik.WinControls.UI.RadLabel radLabel9;
        public Telerik.WinControls.UI.RadTextBox txtSD43;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadLabel radLabel12;
        private Telerik.WinControls.UI.RadComboBox cboTamboon;
        private Telerik.WinControls.UI.RadComboBox cboAccountType;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private Telerik.WinControls.UI.RadLabel radLabel17;
        private Telerik.WinControls.UI.RadLabel radLabel8;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnPrev;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private Telerik.WinControls.UI.RadComboBox radComboBox2;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private Telerik.WinControls.UI.RadComboBoxItem radComboBoxItem1;
        private Telerik.WinControls.UI.RadComboBoxItem radComboBoxItem2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button10;
        private Telerik.WinControls.UI.RadLabel radLabel14;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Panel panel4;
        private Telerik.WinControls.UI.RadLabel radLabel24;
        private System.Windows.Forms.Panel panel3;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadLabel radLabel31;
        private Telerik.WinControls.UI.RadLabel countMeaSult3;
        private Telerik.WinControls.UI.RadLabel radLabel34;
        private Telerik.WinControls.UI.RadLabel countMeaSult2;
        private Telerik.WinControls.UI.RadLabel radLabel37;
        private Telerik.WinControls.UI.RadLabel countMeaSult1;
        private Telerik.WinControls.UI.RadLabel radLabel39;
        private Telerik.WinControls.UI.RadLabel radLabel40;
        private Telerik.WinControls.UI.RadLabel classify1All;
        private Telerik.WinControls.UI.RadLabel radLabel41;
        private Telerik.WinControls.UI.RadLabel radLabel13;
        private Telerik.WinControls.UI.RadLabel ResultAll;
        private Telerik.WinControls.UI.RadLabel radLabel20;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadLabel classify2All;
        private Telerik.WinControls.UI.RadLabel radLabel10;
        private System.Windows.Forms.Button button14;
        private Telerik.WinControls.UI.RadComboBoxItem radComboBoxItem3;
        private Telerik.WinControls.UI.RadLabel radLabel7;
        private Telerik.WinControls.UI.RadLabel radLabel19;
        private System.Windows.Forms.Panel panel5;
        private Telerik.WinControls.UI.RadGridView GridMain;
        private Telerik.WinControls.UI.RadComboBox radComboBox1;
        private System.Windows.Forms.Button button16;
        private Telerik.WinControls.UI.RadComboBox cboAmphor;
        private Telerik.WinControls.UI.RadLabel radLabel16;
        private Telerik.WinControls.UI.RadLabel radLabel15;
        private Telerik.WinControls.UI.RadButton btnWCFService;
        private Telerik.WinControls.UI.RadComboBox cboAgreeIn;
        private System.Windows.Forms.CheckBox checkBox1;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private System.Windows.Forms.Button button17;
        public Telerik.WinControls.UI.RadTextBox radTextBox5;
        public Telerik.WinControls.UI.RadTextBox txtLastname;
        private Telerik.WinControls.UI.RadLabel radLabel18;
        private System.Windows.Forms.Button button18;
        public Telerik.WinControls.UI.RadTextBox txtName;
        private System.Windows.Forms.Button btnClear;
        #endregion

        protected override void Dispose(bool disposing)
        {
            // When disposing is false, the call comes from finalization, and managed objects such
            // as the container must not be touched, so they are skipped.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs on both paths, so the base form always gets to release its own resources even
            // when there is no container.
            base.Dispose(disposing);
        }

        public FormSelection3Details()
        {
            // Builds the controls into the fields above; any code that touches a control must run
            // after this call.
            InitializeComponent();
            

        }


        #region Declare
        /// <summary>
        /// Created by its initializer, so it is an empty list rather than null before anything adds
        /// to it.
        /// </summary>
        private List<SelectionAllClass> userList = new List<SelectionAllClass>();

        /// <summary>
        /// Created once per form instance at construction time, before the constructor body runs.
        /// </summary>
        private MyConnection clientApp = new MyConnection();

        /// <summary>
        /// Starts empty rather than null, so string members can be called on it without a null
        /// check, while exxCheck and exxType below start null and need one.
        /// </summary>
        public string selectedIdCardNo = string.Empty;
        public string exxCheck = null;
        public string exxType = null;
        /// <summary>
        /// Compile-time constants with distinct values, 1 and 2, so a single int can tell the two
        /// modes apart.
        /// </summary>
        private const int MODE_SAVE = 1;
        private const int MODE_CLEAR = 2;

        /// <summary>
        /// Starts at 0; runno1 is a separate counter that also starts at 0.
        /// </summary>
        private int runno = 0;
        private string cboTamBom;
        private DateTime DateSelec;
        private string accType;
        private int runno1 = 0;

        /// <summary>
        /// Public, so callers outside the form can read or set it; it defaults to 0, and
        /// Measuresult below defaults to the null character '\0'.
        /// </summary>
        public int Outt;
        public char Measuresult;
        public string dateP2;
        private string call;
        /// <summary>
        /// Built by its initializer like userList, so it starts empty, not null.
        /// </summary>
        private List<rptSD2Entity> sd2Reports = new List<rptSD2Entity>();


        /// <summary>
        /// Defaults to 0, and search43 defaults to false because it has no initializer.
        /// </summary>
        private int numberSD43 = 0;
        private bool search43;
        /// <summary>
        /// Both codes start at 0 until code assigns them.
        /// </summary>
        private int rc = 0;
        private int err_code = 0;

        /// <summary>
        /// Starts empty, not null, so appending to it or measuring its length works from the start.
        /// </summary>
        private string tbuf = string.Empty;
        /// <summary>
        /// Both counters start at 0.
        /// </summary>
        private int c1 = 0;
        private int c2 = 0;

        private string tambon;
        private string type;
        private string date;
        private string dDistrict;
        private int sectionID;
        private int valueBt;

        private string SD43;
        private string idCardNo;
        /// <summary>
        /// The only field in this group with an explicit initial value; the strings beside it start
        /// null.
        /// </summary>
        private int sendId = 0;
        private string sName, sLastname;
        #endregion
        #region Events

        /// <summary>
        /// Wired to label10's Click event but has an empty body, so a click has no effect.
        /// </summary>
        private void label10_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same as label10_Click: the body is empty, so a click on label11 leaves the form
        /// unchanged.
        /// </summary>
        private void label11_Click(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
