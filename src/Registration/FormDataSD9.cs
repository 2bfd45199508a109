/*
 * Shows SD1 records for one birth year in a read-only grid. On Load, REGISTRATION rows are joined
 * to SD1 rows by ID and kept when the birth year text equals the year given to the constructor.
 * They are ordered by BOOKSD9, then NOSD9, and each pair becomes an rptSD2Entity. The list is then
 * bound to radGridView1, whose designer columns pick entity properties by FieldName; for example,
 * PositionFullName shows BOOKSD9 and CurrentHomeNo shows NOSD9.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.Registration
{
    public partial class FormDataSD9 : Form
    {
        /// <summary>
        /// Compared as text with BIRTHDATE.Value.Year.ToString(), so only a Gregorian year such as
        /// "2000" matches.
        /// </summary>
        string yYear;
        public string SubDis;
        private MyConnection clientApp = new MyConnection();

        /// <summary>
        /// Only stores the year; the query waits for the Load event.
        /// </summary>
        public FormDataSD9(string year)
        {
            InitializeComponent();
            yYear = year;
        }

        public string Return()
        {
            return yYear;
        }

        private void sortDatas()
        {
            // Without a district in the profile, nothing is loaded and the grid stays empty.
            if (Common.Profiles.DistrictId == null) return;
            String year = Common.Profiles.DistrictId.ToString();

            // The inner join drops registrations that have no SD1 row with the same ID, and
            // BIRTHDATE.Value throws for a null birth date.
            List<alo<REGISTRATION, SD1>> data = (from sd44 in clientApp.REGISTRATIONs
                                          join sd1 in clientApp.SD1 on sd44.ID equals sd1.ID
                                          where sd44.BIRTHDATE.Value.Year.ToString() == yYear
                                          orderby sd1.BOOKSD9, sd1.NOSD9
                                          select new alo<REGISTRATION, SD1>(sd44, sd1)).ToList();

            // With no rows, DataSource is left unchanged.
            if (data.Count == 0) return;

            List<Sysaza.Client.WinApp.Registration.ReportEntity.rptSD2Entity> dataBjects =
                new List<Sysaza.Client.WinApp.Registration.ReportEntity.rptSD2Entity>();

            foreach (var iii in data)
            {
                Sysaza.Client.WinApp.Registration.ReportEntity.rptSD2Entity dataObject 
                    = new Sysaza.Client.WinApp.Registration.ReportEntity.rptSD2Entity();

                // A null NOSD9 leaves NO16 at its default value.
                if (iii.sd1.NOSD9 != null)
                    dataObject.NO16 = Int32.Parse(iii.sd1.NOSD9.ToString());

                // Starts as a space, the census house number and a newline; road, trok and soi are
                // appended further down when present.
                dataObject.homeNo_first_str = " " + iii.sd44.CENSUSHOMENO + "\n";
                dataObject.CurrentHomeNo = "";

                dataObject.Occupation = Common.GETOccupation(iii.sd1.OCCUPATION);
                dataObject.TROK = iii.sd44.CENSUSTROK;
                dataObject.SOI = iii.sd44.SOI;
                dataObject.Flaw = " " + Common.GetScar2(iii.sd1.FLAW);
                dataObject.FatherName = iii.sd44.FATHERFIRSTNAME + "  " + iii.sd44.FATHERLASTNAME;
                dataObject.MotherName = iii.sd44.MOTHERFIRSTNAME + "  " + iii.sd44.MOTHERLASTNAME;

                DateTime d = iii.sd44.BIRTHDATE.Value;
                // Birth year plus 18, keeping its last two digits: born 2000 gives 2018, so Remark
                // becomes "1  ม.ค.18".
                dataObject.Remark = "1  ม.ค." + (Convert.ToInt32(d.ToString("yyyy")) + 18).ToString().Substring(2);
                // Only calendar years are subtracted, so month and day are ignored: written in
                // 2018 for someone born in 2000 gives "18".
                dataObject.Age = ((Convert.ToInt32(iii.sd44.WRITTENDATE.Value.ToString("yyyy")))
                                - (Convert.ToInt32(iii.sd44.BIRTHDATE.Value.ToString("yyyy")))).ToString();
                dataObject.CurrentDistrict = Common.GetDistrict(iii.sd44.CENSUSDISTRICT);
                dataObject.IdNo = Common.IdPadding(iii.sd44.IDENTIFICATIONNUMBER);
                // Replaces the empty string set earlier, so the "สด.9 เลขที่" column shows NOSD9.
                dataObject.CurrentHomeNo = iii.sd1.NOSD9.ToString();
                dataObject.CurrentMoo = iii.sd44.CENSUSMOO;
                dataObject.CurrentProvince = Common.GetProvince(iii.sd44.CENSUSCITY);
                dataObject.CurrentSubdistrict = Common.GetSubDistrict(iii.sd44.CENSUSSUBDISTRICT);
                dataObject.HomeNo = iii.sd44.BIRTHCERTLOCATION;
                dataObject.HomeNoNow = iii.sd44.CENSUSHOMENO;

                if (!String.IsNullOrEmpty(iii.sd44.CENSUSROAD))
                    dataObject.homeNo_first_str += " ถนน" + Common.GetRoad(iii.sd44.CENSUSROAD);

                if (!String.IsNullOrEmpty(iii.sd44.CENSUSTROK))
                    dataObject.homeNo_first_str += " ตรอก" + iii.sd44.CENSUSTROK;

                if (!String.IsNullOrEmpty(iii.sd44.CENSUSSOI))
                    dataObject.homeNo_first_str += " ซอย" + iii.sd44.CENSUSSOI;

                dataObject.Moo = iii.sd44.CENSUSMOO;
                dataObject.Road = Common.GetRoad(iii.sd44.CENSUSROAD);

                // A non-numeric CENSUSMOO, such as "" or "-", is read as 0.
                int mooValue;
                Int32.TryParse(iii.sd44.CENSUSMOO, out mooValue);
                dataObject.MooNow = mooValue;
                dataObject.mooNum = mooValue;
                // A moo of 0, including non-numeric text, sets MooNow to 65530 while mooNum stays
                // 0.
                if (dataObject.MooNow == 0)
                    dataObject.MooNow = 65530;
                else if (dataObject.MooNow.ToString() == "-")
                    dataObject.mooNum = Convert.ToInt32("0");

                // Gregorian year plus 543 gives the Buddhist-era year: 2000 becomes 2543.
                dataObject.YyearBirth = iii.sd44.BIRTHDATE.Value.Year + 543;
                dataObject.SubdistrictNow = Common.GetSubDistrict(iii.sd44.CENSUSSUBDISTRICT);
                dataObject.FirstName = iii.sd44.FIRSTNAME;
                dataObject.LastName = iii.sd44.LASTNAME;

                // Formatted with the current culture's month names; a null date leaves the
                // "วันที่ลงบัญชี ฯ" column at the property's default.
                if (iii.sd44.REPORTTODATETIME != null)
                    dataObject.YearOfBirth = iii.sd44.REPORTTODATETIME.Value.ToString("d MMMyy");

                dataObject.Matra = iii.sd44.SECTION;

                // A missing running number is shown as "0", like a missing BOOKSD9 below.
                if (iii.sd1.RUNNINGNO == null)
                    dataObject.No = "0";
                else
                    dataObject.No = iii.sd1.RUNNINGNO.ToString();

                if (iii.sd1.BOOKSD9 == null)
                    dataObject.PositionFullName = "0";
                else
                    dataObject.PositionFullName = iii.sd1.BOOKSD9.ToString();

                dataBjects.Add(dataObject);
            }
            // Binding by FieldName fills the grid columns from these entity properties.
            this.radGridView1.DataSource = dataBjects;
        }

        private void FormDataSD1_Load(object sender, EventArgs e)
        {
            sortDatas();
        }

        private void radGridView1_Click(object sender, EventArgs e)
        {

        }
    }
}
