/*
 * Shows, in a read-only grid, the registration records for the user's district and the report year
 * passed to the constructor, keeping only people whose birth year is that year minus 17. On Load,
 * sortDatas joins REGISTRATIONs with SD1 and builds one rptSD2Entity per kept person, with split
 * house numbers and address text. It orders these by subdistrict name, moo, road, TROK, SOI and
 * both house-number parts. It then maps them to SortSD1Entity rows that are numbered again from 1
 * within each subdistrict. The year is held in the static datee, which the constructor writes and
 * Return and sortDatas read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.Registration
{
    public partial class FormRegistrationSortNoSD1 : Form
    {
        /// <summary>
        /// Static, so one value is shared by every instance; opening another form replaces the year
        /// that an earlier form's Return gives back.
        /// </summary>
        public static String datee;
       
        /// <summary>
        /// Written once per output row in sortDatas, so after loading it holds the subdistrict name
        /// of the last row, or stays null when nothing is listed.
        /// </summary>
        public String SubDis;
        MyConnection clientApp = new MyConnection();
           /// <summary>
           /// yy must be the plain year digits, e.g. "2024". The query compares it with
           /// Year.ToString(), and sortDatas passes it to Convert.ToInt32.
           /// </summary>
           public FormRegistrationSortNoSD1(string yy)
        {
            InitializeComponent();
            datee = yy; 
      }

        public String Return()
        {
           return datee;
        }
        /// <summary>
        /// Wired to the form's Load event in InitializeComponent, so the grid is filled once, when
        /// the form first loads.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            
            sortDatas();
        }

        private void sortDatas()
        {
            // Without a district in the profile, the method returns before querying and the grid
            // is left with no data source.
            if (General.Common.Profiles.DistrictId == null) return;
            var dDistrict = General.Common.Profiles.DistrictId.ToString();

             // The inner join keeps only registrations that have an SD1 row with the same ID. The
             // orderby on the subdistrict code only fixes the input order; the final order is set
             // by the sort further down.
             var sd1s = (from sd44 in clientApp.REGISTRATIONs
                join sd1 in clientApp.SD1 on sd44.ID equals sd1.ID
                where sd44.CENSUSDISTRICT == dDistrict 
                    && sd44.REPORTTODATETIME.Value.Year.ToString() == datee
                orderby sd44.CENSUSSUBDISTRICT
                select new { sd44,sd1 }).ToList(); ;

            // With no matching rows, the grid is never bound.
            if (sd1s.Count == 0) return;

            List<rptSD2Entity> rptSD2 = new List<rptSD2Entity>();


            // i numbers rows in the first copy loop, and j is reused below as the position of the
            // last slash in the house number.
            int i = 1,j=0;
            foreach (var sd1 in sd1s)
            {
                rptSD2Entity rptSD = new rptSD2Entity();

                int d18;
                d18 = Convert.ToInt32(datee) - 17;

                // Keeps only people born in the report year in datee (A.D., as in the query above)
                // minus 17, so they turn eighteen the year after; e.g. for report year 2024, d18
                // is 2007, compared with the A.D. birth year. Rows without a birth date are skipped.
                if (sd1.sd44.BIRTHDATE.HasValue && sd1.sd44.BIRTHDATE.Value.Year == d18)
                {
                    j = 0;
                    // The text before the last slash must be digits, or Convert.ToInt32 throws.
                    // For example, "45/3" gives homeNo_first 45 and homeNo_second 3, and "12"
                    // gives homeNo_first 12 and homeNo_second left unset.
                    int k = sd1.sd44.CENSUSHOMENO.IndexOf("/"), k_ = 0;
                    if (k == -1)
                    {
                        rptSD.homeNo_first = Convert.ToInt32(sd1.sd44.CENSUSHOMENO);
                        rptSD.homeNo_first_str = " " + sd1.sd44.CENSUSHOMENO + "\n";
                    }
                    else
                    {
                        j = sd1.sd44.CENSUSHOMENO.LastIndexOf("/");
                        string str = sd1.sd44.CENSUSHOMENO.Substring(0, j);
                        rptSD.homeNo_first = Convert.ToInt32(str);
                        // Rebuilds the full house number from the prefix and the slash onward. The
                        // trailing newline puts any road, TROK and SOI text added below on a
                        // second line of the cell.
                        rptSD.homeNo_first_str = " " + str.ToString() + sd1.sd44.CENSUSHOMENO.Substring(j) +"\n" ;
                        string str2 = sd1.sd44.CENSUSHOMENO.Substring(j + 1);



                        // The dash is looked for in the whole house number. When one is found,
                        // only the digits after the slash and before the first dash become
                        // homeNo_second; for example, "45/3-1" gives 3.
                        k = sd1.sd44.CENSUSHOMENO.IndexOf("-");
                         if (k.ToString() == "-1")
                         {
                             if (str2 == "")
                             {
                                 rptSD.homeNo_second = 0;
                             }
                             else
                             {
                                 rptSD.homeNo_second = Convert.ToInt32(str2);
                             }
                         }
                         else
                         {
                             string str3 = str2.Substring(0, str2.IndexOf("-"));
                            k_ = str3.IndexOf("-");
                            if(k_ == -1)
                            {
                                rptSD.homeNo_second = Convert.ToInt32(str3);
                            }
                            else{
                                rptSD.homeNo_second = Convert.ToInt32(str3);
                            }
                         }
                    }
                   
                    rptSD.Occupation = Common.GETOccupation(sd1.sd1.OCCUPATION);
                    rptSD.TROK =sd1.sd44.CENSUSTROK;
                    rptSD.SOI = sd1.sd44.SOI;
                    rptSD.Flaw = " " + Common.GetScar2(sd1.sd1.FLAW);
                    rptSD.FatherName = sd1.sd44.FATHERFIRSTNAME + "  " + sd1.sd44.FATHERLASTNAME;
                    rptSD.MotherName = sd1.sd44.MOTHERFIRSTNAME + "  " + sd1.sd44.MOTHERLASTNAME;
                    String yearNaja;
                    // The suffix is the last two digits of birth year plus 18. For example, a
                    // birth year of 2007 gives 2025, so Remark ends in "25".
                    yearNaja = (Convert.ToInt32(sd1.sd44.BIRTHDATE.Value.ToString("yyyy")) + 18).ToString();
                    rptSD.Remark = "1  ม.ค." + yearNaja.Substring(2);
                    // Age is fixed at 18 for every row, not computed from the birth date.
                    rptSD.Age = "18";
                    rptSD.CurrentDistrict = Common.GetDistrict(sd1.sd44.CENSUSDISTRICT);
                    rptSD.IdNo = Common.IdPadding(sd1.sd44.IDENTIFICATIONNUMBER);
                    rptSD.CurrentHomeNo = sd1.sd44.CENSUSHOMENO;
                    rptSD.CurrentMoo = sd1.sd44.CENSUSMOO;
                    rptSD.CurrentProvince = Common.GetProvince(sd1.sd44.CENSUSCITY);
                    rptSD.CurrentSubdistrict = Common.GetSubDistrict(sd1.sd44.CENSUSSUBDISTRICT);
                    rptSD.HomeNo = sd1.sd44.BIRTHCERTLOCATION;
                    rptSD.HomeNoNow = sd1.sd44.CENSUSHOMENO;

                    // Each label is appended only when its field is non-empty. The road code is
                    // turned into a name by Common.GetRoad.
                    if (!string.IsNullOrEmpty(sd1.sd44.CENSUSROAD))
                    { rptSD.homeNo_first_str = rptSD.homeNo_first_str+ " ถนน"+ Common.GetRoad(sd1.sd44.CENSUSROAD); }
                    
                    if (!string.IsNullOrEmpty(sd1.sd44.CENSUSTROK))
                    { rptSD.homeNo_first_str = rptSD.homeNo_first_str + " ตรอก" + sd1.sd44.CENSUSTROK; }

                    if (!string.IsNullOrEmpty(sd1.sd44.CENSUSSOI))
                    { rptSD.homeNo_first_str = rptSD.homeNo_first_str + " ซอย" + sd1.sd44.CENSUSSOI; }

                    rptSD.Moo = sd1.sd44.CENSUSMOO;
                    rptSD.Road = Common.GetRoad(sd1.sd44.CENSUSROAD);

                    int mooVal;
                    int.TryParse(sd1.sd44.CENSUSMOO, out mooVal);
                    rptSD.MooNow = mooVal;
                    rptSD.mooNum = mooVal;
                    // A zero moo is raised to 65530 in MooNow, but the sort uses mooNum, which
                    // stays 0. A moo that is not a whole number, such as empty or a dash, counts
                    // as 0.
                    if (rptSD.MooNow == 0)
                    {
                        rptSD.MooNow = 65530;
                    }
                    else if (rptSD.MooNow.ToString() == "-")
                    {
                        rptSD.mooNum = Convert.ToInt32("0");
                    }
                    rptSD.SubdistrictNow = Common.GetSubDistrict(sd1.sd44.CENSUSSUBDISTRICT);

                    rptSD.FirstName = sd1.sd44.FIRSTNAME;
                    rptSD.LastName = sd1.sd44.LASTNAME;
                    // "d MMM y" is formatted with the current culture, and "y" is the year modulo
                    // 100 without a leading zero. For example, 5 March 2007 in the Gregorian
                    // calendar shows the year as 7.
                    if (sd1.sd44.BIRTHDATE != null)
                        rptSD.YearOfBirth = sd1.sd44.BIRTHDATE.Value.ToString("d MMM y ");
                    rptSD2.Add(rptSD);
                }
            }

            // Groups by Subdistrict, not by SubdistrictNow. LINQ grouping keeps groups in
            // first-seen order and items in input order, so this pass copies the rows in their
            // original order.
            var sortSd1List_head = (from f in rptSD2
                                    group f by new { f.Subdistrict }).ToList();

            List<rptSD2Entity> sortSdFirst = new List<rptSD2Entity>();

            foreach (var sortSdFirst_query in sortSd1List_head)
            {
                foreach (var rspt in sortSdFirst_query)
                {
                    rptSD2Entity spSd2 = new rptSD2Entity();
                    // This No value is not carried into the SortSD1Entity rows built below, which
                    // are numbered separately.
                    spSd2.No = i.ToString();
                    spSd2.IdNo = rspt.IdNo;
                    spSd2.FirstName = rspt.FirstName;
                    spSd2.LastName = rspt.LastName;
                    spSd2.Age = rspt.Age;
                    spSd2.YearOfBirth = rspt.YearOfBirth;
                    spSd2.Occupation = rspt.Occupation;
                    spSd2.Flaw = rspt.Flaw;
                    spSd2.FatherName = rspt.FatherName;
                    spSd2.Moo = rspt.Moo;
                    spSd2.MotherName = rspt.MotherName;
                    spSd2.Remark = rspt.Remark;
                    spSd2.SubdistrictNow = rspt.SubdistrictNow;
                    spSd2.WifeName = rspt.WifeName;
                    spSd2.homeNo_first = rspt.homeNo_first;
                    spSd2.homeNo_first_str = rspt.homeNo_first_str;
                    spSd2.mooNum = rspt.mooNum;
                    spSd2.Road = rspt.Road;
                    spSd2.TROK = rspt.TROK;
                    spSd2.SOI = rspt.SOI;
                    spSd2.homeNo_second = rspt.homeNo_second;

                    sortSdFirst.Add(spSd2);
                }
            }

            // This sort fixes the final row order. Comparing homeNo_first and homeNo_second as
            // integers puts "12/3" before "12/10", which a text sort would reverse. Road, TROK and
            // SOI are compared as strings, and a null string sorts before any non-null one.
            var sortSd1List = (from f in sortSdFirst
                               orderby f.SubdistrictNow
                               select f).ThenBy(f=>f.mooNum).ThenBy(f=>f.Road).ThenBy(f=>f.TROK).ThenBy(f=>f.SOI).ThenBy(f=>f.homeNo_first).ThenBy(f=>f.homeNo_second).ToList();
                        
            List<SortSD1Entity> sortSDList = new List<SortSD1Entity>();
            foreach (var sortSd1 in sortSd1List)
            {
                SortSD1Entity sortSD1 = new SortSD1Entity();
                sortSD1.IdNo = sortSd1.IdNo;
                sortSD1.FirstName = sortSd1.FirstName;
                sortSD1.LastName = sortSd1.LastName;
                sortSD1.Age = sortSd1.Age;
                sortSD1.YearOfBirth = sortSd1.YearOfBirth;
                sortSD1.Occupation = sortSd1.Occupation;
                sortSD1.Flaw = sortSd1.Flaw;
                sortSD1.FatherName = sortSd1.FatherName;
                sortSD1.Moo = sortSd1.Moo;
                sortSD1.MotherName = sortSd1.MotherName;
                sortSD1.homeNo_first_str = sortSd1.homeNo_first_str;
                sortSD1.Remark = sortSd1.Remark;
                // ที่บ้าน
                sortSD1.Moo = sortSd1.Moo;
                sortSD1.WifeName = sortSd1.WifeName;
                // SubdistrictNow holds the name from Common.GetSubDistrict. It becomes
                // Subdistrict, the key used by the next grouping and by the grid.
                sortSD1.Subdistrict = sortSd1.SubdistrictNow;
                SubDis = sortSd1.SubdistrictNow;
                sortSDList.Add(sortSD1);
            }
                //รวมตำบล
            var sortSd1List2 = (from f in sortSDList
                                group f by f.Subdistrict);

            List<SortSD1Entity> sortSd2 = new List<SortSD1Entity>();

            foreach (var sortSd1query in sortSd1List2)
            {
                // Numbering restarts in each subdistrict. For example, two people in one
                // subdistrict and one in the next are numbered 1, 2, 1.
                int ic = 1;
                foreach (var rspt in sortSd1query)
                {
                    SortSD1Entity spSd2 = new SortSD1Entity();
                    spSd2.No = ic.ToString();
                    spSd2.IdNo = rspt.IdNo;
                    spSd2.FirstName = rspt.FirstName;
                    spSd2.LastName = rspt.LastName;
                    spSd2.Age = rspt.Age;
                    spSd2.YearOfBirth = rspt.YearOfBirth;
                    spSd2.Occupation = rspt.Occupation;
                    spSd2.Flaw = rspt.Flaw;
                    spSd2.FatherName = rspt.FatherName;
                    spSd2.Moo = rspt.Moo;
                    spSd2.MotherName = rspt.MotherName;
                    spSd2.homeNo_first_str = rspt.homeNo_first_str;
                    spSd2.Remark = rspt.Remark;
                    spSd2.Moo = rspt.Moo;
                    spSd2.WifeName = rspt.WifeName;
                    spSd2.Subdistrict = rspt.Subdistrict;
                    ic++;
                    sortSd2.Add(spSd2);
                }
            }

            // The grid matches columns to properties by FieldName and groups rows by the
            // Subdistrict property, both set in InitializeComponent, so each subdistrict shows
            // under its own group header.
            radGridView1.DataSource = sortSd2;
        }

      

        private void button1_Click(object sender, EventArgs e)
        {
            
        }
        
    }
}
