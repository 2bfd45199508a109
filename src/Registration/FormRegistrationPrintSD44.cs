/*
 * A registration result dialog that keeps the ID card number and age it is given. It sets the
 * title panel text by age: age "17" gets text naming section 16, and any other value gets text
 * naming section 18.
 */
using System;
using System.Windows.Forms;
using Telerik.OpenAccess;
using AmiAgent;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.Registration;
using Sysaza.Client.WinApp.Properties;

namespace Sysaza.Client.WinApp.Registration
{
    public partial class FormRegistrationPrintSD44 : RadForm
    {
        /// <summary>
        /// Created with each form, even though the code shown here never calls it.
        /// </summary>
        private MyConnection clientApp = new MyConnection();
        string stridCardNo, strAges;
        public string getPhone, getN1, getN2;
        public string cut1, cut2, cut3, cut12, cut22, cut23, number;
        public int B, a;
        public FormRegistrationPrintSD44(string idCardNo, string strAge)
        {
            InitializeComponent();
            // Kept for later use by this form; neither value is checked here.
            stridCardNo = idCardNo;
            strAges = strAge;
            // Plain string comparison: only exactly "17" selects the section 16 text, so null, "
            // 17" or "017" all get the section 18 text.
            if (strAge != "17")
            {
                PanelTitle.Text = "<html><p>บันทึกข้อมูลเสร็จสิ้น</p><p><span style='font-size: 20pt'>เป็นบุคคลมาลงบัญชีตามมาตรา 18</span></p></html>";
            }
            else
            {
                PanelTitle.Text = "<html><p>บันทึกข้อมูลเสร็จสิ้น</p><p><span style='font-size: 20pt'>เป็นบุคคลมาลงบัญชีตามมาตรา 16</span></p></html>";
            }
        }

        private void ButtonSD44_Click(object sender, EventArgs e)
        {
        }
    }
}
