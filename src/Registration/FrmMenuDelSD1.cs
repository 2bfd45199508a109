using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.Registration
{
    /// <summary>
    /// Clearing of SD1 numbers ("ล้างเลขที่ สด.1"): asks for the registration year (Buddhist era), as
    /// FrmMenuSortSD1 does, and after a confirmation sets RUNNINGNO to null on the SD1 rows of the
    /// section 16 men of the profile's district registered in that year, so that their numbers can
    /// be sorted again (the sort refuses while any of them holds a number).
    /// </summary>
    public partial class FrmMenuDelSD1 : RadForm
    {
        MyConnection clientApp = new MyConnection();

        public FrmMenuDelSD1()
        {
            InitializeComponent();
            txtYear.Text = (DateTime.Now.Year + 543).ToString();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            int year;
            if (Common.Profiles.DistrictId == null || !int.TryParse(txtYear.Text, out year)) return;
            if (Dialogs.Show("ต้องการล้างเลขที่ สด.1 ปี " + txtYear.Text, "ยืนยัน") == DialogResult.No) return;

            string dDistrict = Common.Profiles.DistrictId.ToString();
            year = year - 543;
            var sd1s = (from sd44 in clientApp.REGISTRATIONs
                        join sd1 in clientApp.SD1 on sd44.ID equals sd1.ID
                        where sd44.CENSUSDISTRICT == dDistrict && sd44.SECTION == "16"
                            && sd44.REPORTTODATETIME.Value.Year == year
                        select sd1).ToList();
            foreach (SD1 sd1 in sd1s)
            {
                sd1.RUNNINGNO = null;
            }
            clientApp.SaveChanges();
            Dialogs.SaveComplete("ล้างเลขที่ สด.1");
        }
    }
}
