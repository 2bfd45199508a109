/*
 * Declares the controls and working state of a partial Telerik RadForm and releases its component
 * container when the form is disposed. The controls are combo boxes, two grid views, Telerik and
 * WinForms buttons, radio buttons, panels, a date picker and labels. The other fields start as
 * empty strings or zero, except sidx_ and idno, which start as null. Only Dispose has behavior
 * here.
 */
using System.Windows.Forms;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using System.Data.SqlClient;
using Sysaza.Client.WinApp.Selection;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.Selection
{
    public partial class FrmSD16 : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Dispose releases this container only when it is not null, so a form whose container was
        /// never created still disposes without error.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadLabel radLabel27;
        private Telerik.WinControls.UI.RadComboBox cboTamboon;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadComboBox cboProvince;
        private Telerik.WinControls.UI.RadComboBox cboAmphur;
        private Telerik.WinControls.UI.RadButton radButton2;
        private Telerik.WinControls.UI.RadButton radB_Next;
        private Telerik.WinControls.UI.RadButton radB_Prev;
        private Telerik.WinControls.UI.RadGridView radGridView2;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private Telerik.WinControls.UI.RadGridView radGridView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadLabel radLabel7;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
        private Telerik.WinControls.UI.RadButton btnPrev;
        private Telerik.WinControls.UI.RadButton btnNext;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private Telerik.WinControls.UI.RadLabel radLabel8;
        private System.Windows.Forms.Panel panel6;
        private Telerik.WinControls.UI.RadLabel radLabel9;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton4;
        private Telerik.WinControls.UI.RadLabel countSd27;
        private Telerik.WinControls.UI.RadLabel radLabel11;
        private Telerik.WinControls.UI.RadLabel radLabel10;
        private Telerik.WinControls.UI.RadLabel countSd16;
        private Telerik.WinControls.UI.RadLabel radLabel14;
        private Telerik.WinControls.UI.RadLabel radLabel15;
        private Telerik.WinControls.UI.RadComboBox radComboBox1;
        private Telerik.WinControls.UI.RadLabel radLabel12;
        private System.Windows.Forms.Button button6;

        /// <summary>
        /// Public fields, so other code can read or set these before or after the form is shown.
        /// </summary>
        public string exxType = "";
        public string exxCheck = "";
        private string provincTeam = "";
        private string AmphorTeam = "";

        /// <summary>
        /// i and j are public, unlike the other counters, so code outside the class can change them
        /// directly.
        /// </summary>
        public int i = 0;
        private int chkSd16 = 0;
        private string chkSelectionDate = "";
        /// <summary>
        /// Starts as null rather than an empty string, so code that tests it must tell null apart
        /// from "".
        /// </summary>
        private string sidx_ = null;
        private string Identification = "";
        /// <summary>
        /// Has no initializer, so it starts as null.
        /// </summary>
        private string idno;
        private string Identification16 = "";
        private int all=0;
        public int j = 0;
        private int b = 0;
        private string datee = "";
        private int chk = 0;
        private string idTeam="";

        /// <summary>
        /// Component disposal runs only on the explicit path (disposing true), because a finalizer
        /// call must not touch other managed objects. Base disposal runs last and on both paths, so
        /// the form's own handles are still released when called from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
