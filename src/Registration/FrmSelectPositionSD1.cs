using System;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.Registration
{
    /// <summary>
    /// Print dialog of the SD1 register entry of one person (rptSD.SD1). The second constructor
    /// argument is kept as given; nothing reads it.
    /// </summary>
    public partial class FrmSelectPositionSD1 : RadForm
    {
        private string idCardNo;
        private string position;

        public FrmSelectPositionSD1(string idCardNo, string position)
        {
            InitializeComponent();
            this.idCardNo = idCardNo;
            this.position = position;
            lblIdCardNo.Text = Common.format_id(idCardNo);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            rptSD.SD1(idCardNo);
            this.Close();
        }
    }
}
