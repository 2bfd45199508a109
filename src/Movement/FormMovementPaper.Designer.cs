namespace Sysaza.Client.WinApp.Movement
{
    partial class FormMovementPaper
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private Telerik.WinControls.Themes.Windows7Theme windows7Theme1;
        private Telerik.WinControls.UI.RadTextBox txtPaperIDNO;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox3;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadLabel radLabel11;
        private Telerik.WinControls.UI.RadLabel radLabel8;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadLabel radLabel14;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadTextBox sd9year;
        private Telerik.WinControls.UI.RadTextBox sd9lem;
        private Telerik.WinControls.UI.RadTextBox sd9no;
        private Telerik.WinControls.UI.RadLabel radLabel37;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox1;
        private System.Windows.Forms.TextBox txtPK14;
        private Telerik.WinControls.UI.RadLabel radLabel7;
        private Telerik.WinControls.UI.RadLabel radLabel36;
        public Telerik.WinControls.UI.RadToggleButton ButtonConfirm;
        private System.Windows.Forms.ToolTip toolTip1;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Telerik.WinControls.UI.RadButton radButton2;
        private System.Windows.Forms.DateTimePicker dtpIssuedDate;
        private Telerik.WinControls.UI.RadTextBox txtPaperIssuedPlace;
        private System.Windows.Forms.DateTimePicker dtpsd9;
        public Telerik.WinControls.UI.RadComboBox sd9district;
        public Telerik.WinControls.UI.RadComboBox sd9amphur;
        public Telerik.WinControls.UI.RadComboBox sd9province;
        public Telerik.WinControls.UI.RadComboBox sd9scar;
    }
}
