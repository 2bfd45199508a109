/*
 * Menu form with two toggle buttons that open the export and import dialogs; each dialog is shown
 * modally, so this menu waits until it closes.
 */
using System.Windows.Forms;
using Sysaza.Client.WinApp.Properties;
using Telerik.WinControls.UI;

namespace Sysaza.Client.WinApp
{
    /// <summary>
    /// หน้าจอเลือกเมนูข้อมูลการตรวจเลือก
    /// </summary>
    public partial class FrmMenuDataSelection2 : Form
    {
        public FrmMenuDataSelection2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fires on every toggle state change, on and off alike, so each click opens a new dialog.
        /// </summary>
        private void radToggleButton10_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            FrmEXportSELECTION2 frm = new FrmEXportSELECTION2();
            frm.ShowDialog();
        }

        private void radToggleButton1_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            FrmImportSelection frm = new FrmImportSelection();
            frm.ShowDialog();
        }
    }
}
