
/*
 * A Telerik form whose fields hold its layout: combo boxes, two grid views each with previous and
 * next buttons, radio-button pairs in panels, a filter text box, order up and down buttons, and
 * labels. Alongside the controls it keeps plain string and int fields as form state. It overrides
 * Dispose so the component container is released before the base form tears itself down.
 */
namespace Sysaza.Client.WinApp.Selection
{
    public partial class FrmSd16_age : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Container for components that are not controls; it can be null, so Dispose checks it
        /// before use.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private Telerik.WinControls.UI.RadLabel radLabel4;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private Telerik.WinControls.UI.RadComboBox cboProvince;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadLabel radLabel27;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadComboBox cboTamboon;
        private Telerik.WinControls.UI.RadComboBox cboAmphur;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadComboBox cboYearBirth;
        private System.Windows.Forms.Panel panel3;
        private Telerik.WinControls.UI.RadLabel countSd27;
        private Telerik.WinControls.UI.RadLabel radLabel11;
        private Telerik.WinControls.UI.RadLabel radLabel10;
        private Telerik.WinControls.UI.RadButton btnPrev;
        private Telerik.WinControls.UI.RadLabel radLabel8;
        private Telerik.WinControls.UI.RadButton btnNext;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Panel panel1;
        private Telerik.WinControls.UI.RadGridView radGridView1;
        private System.Windows.Forms.Panel panel4;
        private Telerik.WinControls.UI.RadLabel countSd16;
        private Telerik.WinControls.UI.RadLabel radLabel14;
        private Telerik.WinControls.UI.RadLabel radLabel15;
        private Telerik.WinControls.UI.RadLabel radLabel9;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.Panel panel2;
        private Telerik.WinControls.UI.RadGridView radGridView2;
        private Telerik.WinControls.UI.RadButton radB_Prev;
        private Telerik.WinControls.UI.RadButton radB_Next;
        private System.Windows.Forms.Button button1;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadComboBox radComboBox2;
        private System.Windows.Forms.Button button2;
        private Telerik.WinControls.UI.RadComboBox radComboBox1;
        private Telerik.WinControls.UI.RadLabel radLabel12;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtPersonFilter;
        private System.Windows.Forms.Button btnOrderDown;
        private System.Windows.Forms.Button btnOrderUp;

        /// <summary>
        /// State fields: datee starts as null, the two int fields start at zero, and
        /// chkSelectionDate starts as an empty string rather than null.
        /// </summary>
        string datee;
        int chk = 0;
        int chkSd16 = 0;
        string chkSelectionDate = "";
        /// <summary>
        /// Frees the container only on an explicit dispose (disposing true), because during
        /// finalization other managed objects may already have been collected.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Called last and in every case, so the RadForm can release its window handle and
            // child controls after the container is gone.
            base.Dispose(disposing);
        }
        /// <summary>
        /// None of these strings has an initializer, so each one reads as null until some code
        /// assigns it.
        /// </summary>
        string typeP;
        string Identification;
        string sIDX;
        string sidx_;

        string amphor22;
        string idTeam;
        string AmphorTeam;
        string sd16;
    }
}
