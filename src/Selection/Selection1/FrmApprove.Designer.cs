namespace Sysaza.Client.WinApp.Selection.Selection1
{
    partial class FrmApprove
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadLabel txtIdCardNo;
        private Telerik.WinControls.UI.RadLabel txtFirstName;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private System.Windows.Forms.Label label1;
        private Telerik.WinControls.UI.RadLabel lb_AgreeIn;
        private System.Windows.Forms.Label label4;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox cbxRequest;
        private System.Windows.Forms.CheckBox cbxDisclaim;
        private System.Windows.Forms.CheckBox cbxPostpone;
        private Telerik.WinControls.UI.RadComboBox cboAgreeIn;
        private System.Windows.Forms.CheckBox cbxException;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Panel panel2;
    }
}
