/*
 * A Windows Forms dialog that prints a report of people registered in one subdistrict and born in
 * a chosen year. On load it fills the year list from registrations in the profile province, loads
 * provinces, and for some unit types locks the province, and for one type also the district, to
 * the profile. Picking a province fills districts, and picking a district fills subdistricts. The
 * print button checks that a year and all three places are chosen, then MenuSD27 joins SD1 rows
 * with registrations, builds one rptSD2Entity per person with status details from the exceptional
 * records, sorts them and shows rptSD27 in a modal viewer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Sysaza.Client.WinApp.General;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using Sysaza.Client.WinApp.Registration.Report;


namespace Sysaza.Client.WinApp.Registration
{
    public class FrmMenuPrintSD27 : Form
    {
        /// <summary>
        /// One data context serves every query on this form, including the lookups MenuSD27 runs
        /// for each row.
        /// </summary>
        MyConnection clientApp = new MyConnection();
        public FrmMenuPrintSD27()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The year list is bound before the province list, and its text is then cleared so the box
        /// starts empty.
        /// </summary>
        private void FrmMenuPrintSD27_Load(object sender, EventArgs e)
        {
            combobox_yearBirth();
            comboBox3.Text = "";
            Common.GetChangwat(clientApp, cboProvince);
            cboProvince.SelectedValue = Common.Profiles.ProvinceId;

            // Unit type 68 fixes both province and district to the profile; types 69 and 70 fix
            // only the province; other types can change both.
            if (Common.Profiles.TypeUnit == "68")
            {
                this.cboProvince.Enabled = false;
                this.cboAmphor.Enabled = false;
            }
            else if (Common.Profiles.TypeUnit == "69")
            {
                this.cboProvince.Enabled = false;
            }
            else if (Common.Profiles.TypeUnit == "70")
            {
                this.cboProvince.Enabled = false;
            }
        }


        /// <summary>
        /// Lists each distinct birth year among registrations whose census city is the profile
        /// province; nothing is bound when the profile has no district id. Each registration
        /// becomes a temporary entity holding its year as an int and as "yyyy" text. Grouping
        /// collapses duplicates, and each group yields one item whose No is the combo value and
        /// whose WrittenDate is the shown text. For example, birth dates in 1999, 1999 and 2001
        /// give two items, 1999 and 2001.
        /// </summary>
        private void combobox_yearBirth()
        {
            long? val = Common.Profiles.DistrictId;
            if (val == null) { return;}
            string Province = Common.Profiles.ProvinceId.ToString();
            // The query sorts by year, and GroupBy keeps the order in which keys first appear, so
            // the list comes out in ascending year.
            var q = from RegistMonth in clientApp.REGISTRATIONs
                    where RegistMonth.CENSUSCITY == Province
                    orderby RegistMonth.BIRTHDATE.Value.Year
                    select RegistMonth;

            List<REGISTRATION> lstFil = q.ToList();
            List<rptSD2Entity> lstData = new List<rptSD2Entity>();
            foreach (var item in lstFil)
            {
                rptSD2Entity etyData = new rptSD2Entity();

                etyData.NoInt = item.BIRTHDATE.Value.Year;
                etyData.WrittenDate = item.BIRTHDATE.Value.ToString("yyyy");
                lstData.Add(etyData);

            }


            var GroupByWritten = lstData.GroupBy(f => new
            {
                f.WrittenDate,
                f.NoInt,
            });

            List<rptSD2Entity> BigList = new List<rptSD2Entity>();
            foreach (var item in GroupByWritten)
            {

                rptSD2Entity e = new rptSD2Entity();
                e.No = item.Key.NoInt.ToString();
                e.WrittenDate = item.Key.WrittenDate.ToString();
                BigList.Add(e);
            }
            comboBox3.DisplayMember = "WrittenDate";
            comboBox3.ValueMember = "No";
            comboBox3.DataSource = BigList;
            // Binding picks the first year: that is no choice of the user's, so none is left
            // selected (any year can then be picked) and none is kept.
            comboBox3.SelectedIndex = -1;
            yYear = null;
        }

        /// <summary>
        /// The checks run in the order year, province, district, subdistrict, and the first missing
        /// choice shows a warning and stops before any query runs.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (yYear == "" || yYear == null)
            {
                General.Dialogs.Error("กรุณาเลือกปีพ.ศ.", "แจ้งเตือน");
                return;
            }
            if (cboProvince.SelectedValue == null)
            {
                Dialogs.Error("กรุณาเลือกจังหวัด", "แจ้งเตือน");
                return;
            }
            if (cboAmphor.SelectedValue == null)
            {
                Dialogs.Error("กรุณาเลือกอำเภอ", "แจ้งเตือน");
                return;
            }
            if (cboTambon.SelectedValue == null)
            {
                Dialogs.Error("กรุณาเลือกตำบล", "แจ้งเตือน");
                return;
            }
            if (cboProvince.Text != "" || cboAmphor.Text != "" || cboTambon.Text != "")
            {
                MenuSD27();
            }
        }
        /// <summary>
        /// Holds the chosen birth year as text, e.g. "1999". MenuSD27 compares it with each
        /// registration's birth year string. It is null until the user picks a year and again after
        /// the list is rebound.
        /// </summary>
        private string yYear;
        /// <summary>
        /// These are scratch strings that MenuSD27 reuses across rows. No is shared by the section
        /// 16 remark and the enlisted-status text.
        /// </summary>
        private string No;
        private string No1;
        private string No2;
        private string No3;
        private string No21;
        /// <summary>
        /// Builds the report rows for the chosen place and year. It queries the joined records,
        /// maps each one to a fully formatted entity with Thai digits, sorts the entities and opens
        /// the report viewer. Several lookups about the logged-in user and the exceptional records
        /// run once for each row.
        /// </summary>
        private void MenuSD27()
        {
            string province = cboProvince.SelectedValue.ToString();
            string amphor = cboAmphor.SelectedValue.ToString();
            string tambon = cboTambon.SelectedValue.ToString();
            // This is an inner join, so an SD1 row is kept only if a registration's identification
            // number equals its REGISTRATIONID and that registration matches all three chosen
            // place codes and the birth year.
            var q = from sd1 in clientApp.SD1
                    join sd44 in clientApp.REGISTRATIONs on sd1.REGISTRATIONID equals sd44.IDENTIFICATIONNUMBER
                    where sd44.CENSUSCITY == province
                            && sd44.CENSUSDISTRICT == amphor
                            && sd44.CENSUSSUBDISTRICT == tambon
                            && sd44.BIRTHDATE.Value.Year.ToString() == yYear
                    orderby sd44.CENSUSCITY, sd44.CENSUSDISTRICT
                    select new
                    {
                        sd44, 
                        sd1,
                    };

            var lstFil = q.ToList();
            // An empty result ends without any report or message.
            if (lstFil.Count == 0) { return; }

            List<rptSD2Entity> lstData = new List<rptSD2Entity>();

            // Counts rows in query order, starting at 1.
            int runningNo = 1;
            foreach (var item in lstFil)
            {
                rptSD2Entity etyData = new rptSD2Entity();

                int Age;
                int result = item.sd44.REPORTTODATETIME.HasValue ? Convert.ToInt32(item.sd44.REPORTTODATETIME.Value.ToString("yyyy")) : 0;
                // For section 16 the remark and written year are derived from birth year + 18. For
                // example, a birth year of 2000 gives 2018, whose last two digits "18" end the
                // remark, and the age is fixed at 18.
                if (item.sd44.SECTION == "16")
                {
                    var ff = Convert.ToInt32(item.sd44.BIRTHDATE.Value.ToString("yyyy")) + 18;
                    No = ff.ToString();
                    etyData.Remark = Common.ArabicToThai("๑ \nม.ค.\n" + No.Substring(2));
                    etyData.Age = Common.ArabicToThai("18");
                }
                else
                {
                    // Other sections read REPORTTODATETIME.Value, so those rows need a report
                    // date. The age is the report year minus the birth year; for example, a report
                    // in 2020 for a birth in 1999 gives 21.
                    etyData.Remark = Common.ArabicToThai(item.sd44.REPORTTODATETIME.Value.ToString("d\nMMM\nyy"));
                    Age = Convert.ToInt32(item.sd44.REPORTTODATETIME.Value.ToString("yyyy")) - Convert.ToInt32(item.sd44.BIRTHDATE.Value.ToString("yyyy"));
                    etyData.Age = Common.ArabicToThai(Age.ToString());
                }
                // Moo is blank when no village number is stored, and otherwise holds a prefix
                // followed by the number.
                if (item.sd44.CENSUSMOO == null)
                {
                    etyData.Moo = "";
                }
                else
                {
                    etyData.Moo = " ม." + Common.ArabicToThai(item.sd44.CENSUSMOO);
                }
                etyData.District = Common.GetDistrict(item.sd44.CENSUSDISTRICT);
                etyData.Subdistrict = Common.GetSubDistrict(item.sd44.CENSUSSUBDISTRICT);
                etyData.Occupation = Common.GETOccupation(item.sd1.OCCUPATION);
                etyData.TROK = item.sd44.CENSUSTROK;
                etyData.SOI = item.sd44.SOI;
                etyData.Flaw = Common.GetScar2(item.sd1.FLAW);
                etyData.FatherName = item.sd44.FATHERFIRSTNAME + "\n" + item.sd44.FATHERLASTNAME; 
                etyData.MotherName = item.sd44.MOTHERFIRSTNAME + "\n" + item.sd44.MOTHERLASTNAME; 
                etyData.No = Common.ArabicToThai(runningNo.ToString());
                etyData.CurrentDistrict = Common.GetDistrict(item.sd44.CENSUSDISTRICT);
                etyData.IdNo = Common.ArabicToThai(Common.IdPadding(item.sd44.IDENTIFICATIONNUMBER));

                // NoInt is the sort key used within each subdistrict, and a missing running number
                // gives 0, which puts that row first.
                if (item.sd1.RUNNINGNO == null)
                {
                    etyData.NoInt = 0;
                }
                else
                {
                    etyData.NoInt = int.Parse(item.sd1.RUNNINGNO.ToString());
                }
                etyData.CurrentProvince = Common.GetProvince(item.sd44.CENSUSCITY);
                etyData.CurrentSubdistrict = Common.GetSubDistrict(item.sd44.CENSUSSUBDISTRICT);
                etyData.HomeNoNow = Common.ArabicToThai(item.sd44.CENSUSHOMENO);
                // The road, trok and soi parts are appended in that order, and only those that are
                // non-empty. For example, a road and a soi with no trok give " ถนน<road>
                // ซอย<soi>".
                if (!string.IsNullOrEmpty(item.sd44.CENSUSROAD))
                {
                    etyData.homeNo_first_str += " ถนน" + Common.ArabicToThai(Common.GetRoad(item.sd44.CENSUSROAD));

                }
                if (!string.IsNullOrEmpty(item.sd44.CENSUSTROK))
                {
                    etyData.homeNo_first_str += " ตรอก" + Common.ArabicToThai(item.sd44.CENSUSTROK);

                }

                if (!string.IsNullOrEmpty(item.sd44.CENSUSSOI))
                {
                    etyData.homeNo_first_str += " ซอย" + Common.ArabicToThai(item.sd44.CENSUSSOI);
                }
                // A village number, when present, goes on a second line of the home number.
                if (!string.IsNullOrEmpty(item.sd44.CENSUSMOO))
                {
                    etyData.HomeNoNow += "\nม." + Common.ArabicToThai(item.sd44.CENSUSMOO);

                }
                etyData.Road = Common.ArabicToThai(item.sd44.ROAD);
                // A null, dash or other non-numeric village number reads as 0.
                int mooValue;
                int.TryParse(item.sd44.CENSUSMOO, out mooValue);
                etyData.MooNow = mooValue;
                etyData.mooNum = mooValue;
                // A zero village number, which includes a missing one, sets MooNow to 65530 while
                // mooNum keeps 0.
                if (etyData.MooNow == 0)
                {
                    etyData.MooNow = 65530;
                }
                else if (etyData.MooNow.ToString() == "-")
                {
                    etyData.mooNum = Convert.ToInt32("0");
                }

                etyData.SubdistrictNow = Common.GetSubDistrict(item.sd44.CENSUSSUBDISTRICT);
                etyData.FirstName = item.sd44.FIRSTNAME;
                etyData.LastName = item.sd44.LASTNAME;
                if (item.sd44.BIRTHDATE != null)
                {
                    etyData.YearOfBirth = Common.ArabicToThai(item.sd44.BIRTHDATE.Value.ToString("d\nMMM\nyy "));
                }


                // These written fields are the same for every row, because they come from the
                // chosen district and the profile province.
                etyData.WrittenDistrict = Common.f_Kat(Common.GetDistrict(amphor));
                etyData.WrittenProvince = Common.f_province(Common.Profiles.ProvinceName);

                // The written year is birth year + 18 and is filled only when a written date is
                // stored.
                if (item.sd44.WRITTENDATE != null)
                {
                    etyData.WrittenDate = Common.ArabicToThai(((Convert.ToInt32(item.sd44.BIRTHDATE.Value.ToString("yyyy"))) + 18).ToString());
                }
                // Rank and writer name come from the PERSONAL record whose IDNUMBER equals the
                // logged-in user name. This lookup is repeated for each row.
                etyData.positionUser = Common.GETRANK(clientApp.PERSONALs.Where(dataU => dataU.IDNUMBER == Common.Profiles.UserName)
                                                         .Select(dataU => dataU.RANK_ID).FirstOrDefault().ToString());
                etyData.WritterName = clientApp.PERSONALs
                                            .Where(dataU => dataU.IDNUMBER == Common.Profiles.UserName).Select(dataU => dataU.NAME + "  " + dataU.LASTNAME).FirstOrDefault();



                // The position name of the user is joined with the profile district name.
                // Concatenating with a null string leaves only the district name when no position
                // matches.
                etyData.PositionFullName = clientApp.PERSONALs.Join
                                        (clientApp.POSITIONs, dataU => dataU.POSITION_ID, ss1 => ss1.POSITION_ID,
                                    (dataU, ss1) => new { dataU, ss1 })
                                         .Where(ss1 => ss1.dataU.IDNUMBER == Common.Profiles.UserName)
                                        .Select(ss1 => ss1.ss1.POSITION_NAME).FirstOrDefault() + Common.Profiles.DistrictName;


                // The printed number is the SD1 running number, which replaces the sequence number
                // set earlier in this row.
                etyData.No = item.sd1.RUNNINGNO.ToString();

                // Only the first exceptional record for the person is used. Its TYPE's first two
                // characters select the status text.
                var dataE = clientApp.EXCEPTIONALs.Where(ex => ex.IDENTIFICATIONNUMBER == item.sd1.REGISTRATIONID).FirstOrDefault();
                var d = clientApp.EXCEPTIONALs.Where(ee => ee.IDENTIFICATIONNUMBER == item.sd1.REGISTRATIONID).Select(ee => ee.TYPE.Substring(0, 2)).FirstOrDefault();
                var data = clientApp.EXCEPTIONALs.Where(ee => ee.IDENTIFICATIONNUMBER == item.sd1.REGISTRATIONID).FirstOrDefault();
                if (d != null)
                {

                    // The "DE" status prints a fixed Thai status text and takes the book number.
                    if (d == "DE")
                    {
                        etyData.Matra = "ตาย";
                        etyData.noSD9 = data.BOOKNUMBER;

                    }
                    else if (d == "ST")
                    {
                        // The "ST" status adds the prior registration when one exists: a section
                        // name and registration year, then the province short name with a number
                        // taken from NO_REGIST.
                        etyData.noSD9 = data.BOOKNUMBER;
                        var ST = clientApp.BEFORE_REGISTGONGs.Where(ee => ee.IDENTIFICATIONNUMBER == item.sd1.REGISTRATIONID).FirstOrDefault();
                        if (ST == null)
                        {
                            No1 = "";
                            No21 = "";
                        }
                        else
                        {
                            No = mCommon.GetNameSection(ST.SECTION_ID.ToString()) + " " + ST.DATETIMEREGIST.Value.ToString("yyyy");
                            No2 = clientApp.PROVINCEs.Where(pp => pp.PROVINCE_MID == ST.PROVINCE_ID).Select(pp => pp.PROVINCE_SHORTNAME).FirstOrDefault();
                            // Takes five characters from index 5 of NO_REGIST, and int.Parse then
                            // drops leading zeros. For example, "1234500042" gives "00042", which
                            // prints as 42.
                            No3 = ST.NO_REGIST.ToString().Substring(5, 5);
                            No1 = No;
                            No21 = No2 + " " + int.Parse(No3).ToString();

                            var ee1 = clientApp.SD1.Where(sd => sd.REGISTRATIONID == item.sd1.REGISTRATIONID).FirstOrDefault();

                        }
                        etyData.Matra = "เข้ากองประจำการ " + "\n" + No1 + "\n" + No21;
                    }

                    // The reported date is set for any exceptional record. This includes prefixes
                    // other than "DE" and "ST", whose Matra stays unset.
                    etyData.ReportedDateTime = dataE.CREATEDATE.Value.ToString("d\nMMM\nyy");

                }
                else
                {
                    etyData.Matra = "";
                    etyData.ReportedDateTime = "";
                }

                runningNo++;
                lstData.Add(etyData);
            }

            // Grouping by district and then flattening copies every entity once, and the sort
            // below fixes the final order.
            var GroupByWritten1 = lstData.GroupBy(f => new
            {
                f.District,
                
            });
            List<rptSD2Entity> BigList = new List<rptSD2Entity>();

            foreach (var group in GroupByWritten1)
            {
                foreach (var item in group)
                {
                    // Only the fields copied here reach the report, so a new field set above must
                    // also be copied in this block.
                    rptSD2Entity e = new rptSD2Entity();
                    e.Age = item.Age;
                    e.NoInt = item.NoInt;
                    e.CurrentDistrict = item.CurrentDistrict;
                    e.CurrentHomeNo = item.CurrentHomeNo;
                    e.CurrentMoo = item.CurrentMoo;
                    e.CurrentProvince = item.CurrentProvince;
                    e.CurrentSubdistrict = item.CurrentSubdistrict;
                    e.District = item.District;
                    e.FatherName = item.FatherName;
                    e.FirstName = item.FirstName;
                    e.Flaw = item.Flaw;
                    e.HomeNo = item.HomeNo;
                    e.HomeNoNow = item.HomeNoNow;
                    e.IdNo = item.IdNo;
                    e.LastName = item.LastName;
                    e.Moo = item.Moo;
                    e.MooNow = item.MooNow;
                    e.MotherName = item.MotherName;
                    e.No = item.No;
                    e.Occupation = item.Occupation;
                    e.Province = item.Province;
                    e.Remark = item.Remark;
                    e.ReportedDateTime = item.ReportedDateTime;
                    e.Subdistrict = item.Subdistrict;
                    e.SubdistrictNow = item.SubdistrictNow;
                    e.WifeName = item.WifeName;

                    e.WrittenDate = item.WrittenDate;
                    e.WrittenDistrict = item.WrittenDistrict;
                    e.WritterName = item.WritterName;
                    e.YearOfBirth = item.YearOfBirth;
                    e.WrittenProvince = item.WrittenProvince;
                    e.homeNo_first = item.homeNo_first;
                    e.homeNo_second = item.homeNo_second;
                    e.homeNo_first_str = item.homeNo_first_str;
                    e.mooNum = item.mooNum;
                    e.Road = item.Road;
                    e.HomeNo = item.HomeNo;
                    e.positionUser = item.positionUser;
                    e.TROK = item.TROK;
                    e.SOI = item.SOI;
                    e.PositionFullName = item.PositionFullName;
                    e.No = item.No;
                    e.Matra = item.Matra;
                    e.noSD9 = item.noSD9;
                    BigList.Add(e);

                }

            }
            // Rows are ordered by district name, then subdistrict name, then running number.
            BigList = BigList.OrderBy(f => f.District).ThenBy(f => f.Subdistrict).ThenBy(f => f.NoInt).ToList();
            if (BigList.Count == 0)
            {
                return;
            }
            // The report is shown modally, so this method returns only after the viewer closes.
            rptSD27 rptSD27 = new rptSD27();
            rptSD27.SetDataSource(BigList);
            frmReportViewer frm = new frmReportViewer();
            frm.cryReportViewer.ReportSource = rptSD27;
            frm.ShowDialog();
        }
        /// <summary>
        /// This handler stores the chosen year only while the box shows text. When the list is
        /// rebound, combobox_yearBirth resets the value afterwards.
        /// </summary>
        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox3.Text != "")
            {
                yYear = comboBox3.SelectedValue.ToString();

            }
        }
        /// <summary>
        /// Index 0 does not reload districts. For any later entry, the district list is refilled
        /// and preselects the profile district, which in turn fills the subdistricts through the
        /// district handler.
        /// </summary>
        private void cboProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboProvince.SelectedIndex > 0)
            {
                Common.GetAmpho(clientApp, cboAmphor, (long)cboProvince.SelectedValue);
                cboAmphor.SelectedValue = Common.Profiles.DistrictId;
            }
        }

        /// <summary>
        /// Index 0 leaves the subdistrict list as it is; any later district reloads the
        /// subdistricts for that district.
        /// </summary>
        private void cboAmphor_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboAmphor.SelectedIndex > 0)
            {
                Common.GetTambon(clientApp, cboTambon, (long)cboAmphor.SelectedValue);
            }
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private Telerik.WinControls.UI.RadComboBox cboTambon;
        private Telerik.WinControls.UI.RadComboBox cboAmphor;
        private Telerik.WinControls.UI.RadComboBox cboProvince;

        /// <summary>
        /// Disposes the designer components only on an explicit dispose, and then lets the base
        /// form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout code. It connects the Load event and the change handlers for the year
        /// box, province and district, plus the print button's click handler; the subdistrict box
        /// has no handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMenuPrintSD27));
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.button2 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cboTambon = new Telerik.WinControls.UI.RadComboBox();
            this.cboAmphor = new Telerik.WinControls.UI.RadComboBox();
            this.cboProvince = new Telerik.WinControls.UI.RadComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboTambon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAmphor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProvince)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label2.Location = new System.Drawing.Point(12, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 19);
            this.label2.TabIndex = 14;
            this.label2.Text = "เกิด พ.ศ.";
            // 
            // comboBox3
            // 
            this.comboBox3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox3.Font = new System.Drawing.Font("CordiaUPC", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Location = new System.Drawing.Point(102, 19);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(121, 34);
            this.comboBox3.TabIndex = 13;
            this.comboBox3.SelectedIndexChanged += new System.EventHandler(this.comboBox3_SelectedIndexChanged);
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.button2.Image = global::Sysaza.Client.WinApp.Properties.Resources.print_icon;
            this.button2.Location = new System.Drawing.Point(186, 270);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(121, 82);
            this.button2.TabIndex = 17;
            this.button2.Text = "สด.27";
            this.button2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.PowderBlue;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.cboTambon);
            this.panel1.Controls.Add(this.cboAmphor);
            this.panel1.Controls.Add(this.cboProvince);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.comboBox3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Location = new System.Drawing.Point(22, 85);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(470, 163);
            this.panel1.TabIndex = 139;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // cboTambon
            // 
            this.cboTambon.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTambon.Font = new System.Drawing.Font("CordiaUPC", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cboTambon.Location = new System.Drawing.Point(304, 78);
            this.cboTambon.Name = "cboTambon";
            this.cboTambon.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.cboTambon.Size = new System.Drawing.Size(118, 34);
            this.cboTambon.TabIndex = 145;
            this.cboTambon.TabStop = false;
            this.cboTambon.ThemeName = "Windows7";
            // 
            // cboAmphor
            // 
            this.cboAmphor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAmphor.Font = new System.Drawing.Font("CordiaUPC", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cboAmphor.Location = new System.Drawing.Point(102, 76);
            this.cboAmphor.Name = "cboAmphor";
            this.cboAmphor.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.cboAmphor.Size = new System.Drawing.Size(118, 34);
            this.cboAmphor.TabIndex = 144;
            this.cboAmphor.TabStop = false;
            this.cboAmphor.ThemeName = "Windows7";
            this.cboAmphor.SelectedIndexChanged += new System.EventHandler(this.cboAmphor_SelectedIndexChanged);
            // 
            // cboProvince
            // 
            this.cboProvince.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboProvince.Font = new System.Drawing.Font("CordiaUPC", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cboProvince.Location = new System.Drawing.Point(304, 23);
            this.cboProvince.Name = "cboProvince";
            this.cboProvince.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.cboProvince.Size = new System.Drawing.Size(118, 34);
            this.cboProvince.TabIndex = 143;
            this.cboProvince.TabStop = false;
            this.cboProvince.ThemeName = "Windows7";
            this.cboProvince.SelectedIndexChanged += new System.EventHandler(this.cboProvince_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label6.Location = new System.Drawing.Point(254, 80);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 19);
            this.label6.TabIndex = 142;
            this.label6.Text = "ตำบล";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label5.Location = new System.Drawing.Point(42, 78);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(54, 19);
            this.label5.TabIndex = 140;
            this.label5.Text = "อำเภอ";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label4.Location = new System.Drawing.Point(239, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 19);
            this.label4.TabIndex = 138;
            this.label4.Text = "จังหวัด";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(24, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0, 18);
            this.label3.TabIndex = 136;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(182, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(139, 23);
            this.label1.TabIndex = 140;
            this.label1.Text = "จัดพิมพ์ สด.27";
            // 
            // FrmMenuPrintSD27
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(518, 382);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.button2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMenuPrintSD27";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "จัดพิมพ์ สด.27";
            this.Load += new System.EventHandler(this.FrmMenuPrintSD27_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboTambon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAmphor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProvince)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
