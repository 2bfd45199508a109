/*
 * A blank form that opens maximized; its designer part sets only the size, the font, the title and
 * the Windows7 theme.
 */
using System.Windows.Forms;
using Telerik.WinControls.UI;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;


namespace Sysaza.Client.WinApp.CommonForms
{
    public partial class FormPrintPreview : RadForm
    {
        public FormPrintPreview()
        {
            InitializeComponent();
        }

    }
}
