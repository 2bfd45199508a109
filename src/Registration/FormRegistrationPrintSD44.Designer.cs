namespace Sysaza.Client.WinApp.Registration
{
    using Telerik.WinControls.UI;

    partial class FormRegistrationPrintSD44
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        public RadPanel PanelTitle;
        public RadComboBox cboTemp;
        public RadButton ButtonSD44;
    }
}
