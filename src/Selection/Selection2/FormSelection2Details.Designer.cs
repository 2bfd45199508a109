namespace Sysaza.Client.WinApp.Selection.Selection2
{
    partial class FormSelection2Details
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.Themes.Windows7Theme windows7Theme1;
        private Telerik.WinControls.Themes.Windows7Theme windows7Theme2;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button8;
        private Telerik.WinControls.Themes.Windows7Theme windows7Theme3;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private Telerik.WinControls.UI.RadLabel radLabel17;
        private Telerik.WinControls.UI.RadLabel radLabel8;
        private System.Windows.Forms.Button btnPrev;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnType4;
        private System.Windows.Forms.Button btnType2;
        private System.Windows.Forms.Button btnType3;
        private System.Windows.Forms.Button btnType1;
        private System.Windows.Forms.Label label4;
        private Telerik.WinControls.UI.RadLabel radLabel11;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Telerik.WinControls.UI.RadLabel txtIdCardNo;
        private Telerik.WinControls.UI.RadLabel txtFirstName;
        private Telerik.WinControls.UI.RadLabel radLabel9;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadLabel radLabel12;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadComboBox cboAccountType;
        private Telerik.WinControls.UI.RadComboBox cboTamboon;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private Telerik.WinControls.UI.RadComboBox radComboBox2;
        private Telerik.WinControls.UI.RadComboBoxItem radComboBoxItem1;
        private Telerik.WinControls.UI.RadComboBoxItem radComboBoxItem2;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private Telerik.WinControls.RadThemeManager radThemeManager1;
        private System.Windows.Forms.Button button1;
        private Telerik.WinControls.UI.RadLabel radLabel14;
        private System.Windows.Forms.Button btnSearchNumber;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Panel panel4;
        private Telerik.WinControls.UI.RadLabel radLabel24;
        private System.Windows.Forms.Panel panel3;
        private Telerik.WinControls.UI.RadLabel radLabel7;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadLabel radLabel22;
        private Telerik.WinControls.UI.RadLabel countClassify4;
        private Telerik.WinControls.UI.RadLabel radLabel31;
        private Telerik.WinControls.UI.RadLabel countClassify3;
        private Telerik.WinControls.UI.RadLabel radLabel34;
        private Telerik.WinControls.UI.RadLabel countClassify2;
        private Telerik.WinControls.UI.RadLabel radLabel37;
        private Telerik.WinControls.UI.RadLabel countClassify1;
        private Telerik.WinControls.UI.RadLabel radLabel40;
        private Telerik.WinControls.UI.RadLabel comeAll;
        private Telerik.WinControls.UI.RadLabel radLabel41;
        private Telerik.WinControls.UI.RadComboBoxItem radComboBoxItem3;
        private Telerik.WinControls.UI.RadLabel radLabel10;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnEdit;
        private Telerik.WinControls.UI.RadLabel radLabel13;
        private Telerik.WinControls.UI.RadGridView GridMain;
        private Telerik.WinControls.UI.RadComboBox radComboBox1;
        private Telerik.WinControls.UI.RadButton pSD4;
        private Telerik.WinControls.UI.RadButton pSD5;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.Button button4;
        private Telerik.WinControls.UI.RadTextBox radTextBox1;
        private Telerik.WinControls.UI.RadTextBox txtSD43;
        private Telerik.WinControls.UI.RadComboBox cboAmphor;
        private Telerik.WinControls.UI.RadLabel radLabel16;
        private Telerik.WinControls.UI.RadLabel radLabel15;
        private Telerik.WinControls.UI.RadButton btnWCFService;
        private Telerik.WinControls.UI.RadComboBox cboAgreeIn;
        private System.Windows.Forms.CheckBox cbxRequest;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private System.Windows.Forms.Button btnSearchPID;
        public Telerik.WinControls.UI.RadTextBox radTextBox3;
        public Telerik.WinControls.UI.RadTextBox txtLastname;
        private Telerik.WinControls.UI.RadLabel radLabel18;
        private System.Windows.Forms.Button btnSearchName;
        public Telerik.WinControls.UI.RadTextBox txtName;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
