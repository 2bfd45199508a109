namespace Sysaza.Client.WinApp.Selection.Selection2
{
    partial class FormSelection2Details
    {
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button btnType4;
        private System.Windows.Forms.Button btnType2;
        private System.Windows.Forms.Button btnType3;
        private System.Windows.Forms.Button btnType1;
        private Telerik.WinControls.UI.RadComboBox cboAccountType;
        private Telerik.WinControls.UI.RadGridView GridMain;
        private Telerik.WinControls.UI.RadTextBox txtSD43;
    }
}
