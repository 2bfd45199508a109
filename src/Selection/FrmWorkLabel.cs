/*
 * Loads a selection form for the date in dateTimePicker6 and the province from the user's profile,
 * then fills a subdistrict list box and a district combo. The load handler stores the date as a
 * short date string in datee and the province id in province. The binding methods read these
 * shared fields, so they must be set before the count and bind calls run. Changing the province
 * combo updates province and rebinds the district combo from SELECTIONDATa.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;
using Sysaza.Client.WinApp.Registration.ReportEntity;

namespace Sysaza.Client.WinApp.Selection
{
    public partial class FrmWorkLabel : Telerik.WinControls.UI.RadForm
    {
        private MyConnection clientApp = new MyConnection();
        private List<rptSD16Entity> userList = new List<rptSD16Entity>();
       
        public FrmWorkLabel()
        {

            InitializeComponent();


        }


        private void FrmWorkLabel_Load(object sender, EventArgs e)
        {
           
            datee = dateTimePicker6.Value.ToShortDateString();
            mCommon.BindProvinceSearch(clientApp, cboProvince, datee);
            // SelectedIndex = 0 is set first and then SelectedValue selects the profile province;
            // province is set again from the profile on the next line rather than from the combo.
            cboProvince.SelectedIndex = 0;
            cboProvince.SelectedValue = Common.Profiles.ProvinceId.ToString();
            province = Common.Profiles.ProvinceId.ToString();
            // ToShortDateString drops the time, so a picker value of 14:30 gives midnight of that
            // day here and in the date filter of bindTambonNo.
            dateLabel = DateTime.Parse(datee);
            countAllWork();
            countWork();
            countBlack();
            countSection();
            bindTambon();
            radGridView1.DataSource = userList.Skip(0);
            bindTambonNo();
        }

        private void cboProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns early if the combo has no selected value, which can happen while its items
            // are being bound.
            if (cboProvince.SelectedValue == null)
                return;
            province = cboProvince.SelectedValue.ToString();

           // Only the district combo is rebuilt for the new province; the subdistrict list box
           // keeps the rows bound at load.
           BindAmphorSearch();

        }

        private void BindAmphorSearch()
        {

           var list = (from ss in clientApp.SELECTIONDATa
                      where ss.PROVINCE == province
                      select ss).ToList();

           var listnew = new List<rptSD2Entity>();
           foreach (var item in list)
           {
               var rptSD2 = new rptSD2Entity();
               // int.Parse throws if AMPHUR is not numeric; an AMPHUR of "05" becomes 5, so the
               // combo value later reads "5".
               rptSD2.NoInt = int.Parse(item.AMPHUR.ToString());
               rptSD2.WrittenDate = Common.GetDistrict(item.AMPHUR.ToString());
               listnew.Add(rptSD2);

               
           }
           // Grouping on both the text and the number removes repeated districts, so rows with
           // AMPHUR 5, 5 and 7 give two combo entries.
           var groupped = from s in listnew
                          group s by new { s.WrittenDate, s.NoInt } into g
                          select g;
           var listOut = new List<rptSD2Entity>();
           
           foreach (var item in groupped)
           {
               var rptSD2 = new rptSD2Entity();
               rptSD2.No = item.Key.NoInt.ToString();
               rptSD2.WrittenDate = item.Key.WrittenDate.ToString();
               listOut.Add(rptSD2);
           }
           cboAmphur.DataSource = listOut;
           cboAmphur.DisplayMember = "WrittenDate";
           cboAmphur.ValueMember = "No";
           
        }

        private void cboAmphur_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        #region Bind TAMBON



        private void bindTambonNo()
        {
            var listSecNo = new List<rptSD16Entity>();
            // Matches only rows whose DATETIME equals datee parsed back, which is midnight of the
            // chosen day, and orders them by selection number so the list box shows them in that
            // order.
            var SECTIONNo = (from subdistrict in new MyConnection().SELECTION_NODISTRICTs
                                       where subdistrict.PROVINCE_ID.ToString() == province && 
                                       subdistrict.DATETIME.Value == DateTime.Parse(datee)
                                       orderby subdistrict.NO_SELECTION
                                       select subdistrict).ToList();
            foreach (var item in SECTIONNo)
            {
                var rptSD16No = new rptSD16Entity();
                // Subdistrict id 8000 gets a fixed label instead of a name looked up in DISTRICTs.
                if (item.SUBDISTRICT_ID == 8000 && item.SUBDISTRICT_ID != null)
                {
                    rptSD16No.CENSUSSUBDISTRICT = "ตำบลคนผ่อนผัน";
                }
                else
                {
                    // Ids are compared as strings, and FirstOrDefault leaves the label null when
                    // no district matches; a new MyConnection is created for each row.
                    rptSD16No.CENSUSSUBDISTRICT = (from subdistrict in new MyConnection().DISTRICTs
                                                   where subdistrict.DISTRIC_ID.ToString() == item.SUBDISTRICT_ID.ToString()
                                                   select subdistrict.DISTRIC_NAME).FirstOrDefault();
                }
                rptSD16No.NoOrderBy =  (int) item.NO_SELECTION;
                rptSD16No.No = item.SUBDISTRICT_ID.ToString();
                listSecNo.Add(rptSD16No);

            }


            // The list box shows the label and uses the subdistrict id, as text, as its value.
            listBox1.DataSource = listSecNo;
            listBox1.DisplayMember = "CENSUSSUBDISTRICT";
            listBox1.ValueMember = "No";
       }

        #endregion
       
    }
}
