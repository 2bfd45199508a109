/*
 * Lets the user pick a birth year and a province, then builds a per-subdistrict summary report of
 * registrations and opens it in a report viewer. The Load handler fills both combo boxes and
 * preselects the profile's province. The two selection handlers store the chosen values in yYear
 * and district. The print button runs printData only once both are set. printData groups matching
 * registrations by CENSUSDISTRICT and runs a set of count queries for each group, some scoped to
 * the subdistrict and some to the whole province, then binds the rows to the report.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.AfterSelection
{
    public class FrmMenu_PrintAccountGonggenSD27 : Form
    {
        private IContainer components = null;
        private Panel panel1;
        private RadLabel radLabel16;
        private RadComboBox cboYear;
        private RadLabel radLabel1;
        private RadComboBox cboProvince;
        private Button button1;
        private RadLabel radLabel3;
        /// <summary>
        /// Holds cboYear's SelectedValue as a string and is compared with BIRTHDATE's year rendered
        /// as a string in every query, so both must use the same year format; it stays null until a
        /// year is picked.
        /// </summary>
        private string yYear;
        /// <summary>
        /// Holds the province id taken from cboProvince and is matched against CENSUSCITY, not
        /// CENSUSDISTRICT; it stays null until a province past index 0 is picked.
        /// </summary>
        private string district;

        /// <summary>
        /// The single data context used by the Load handler and by every query in printData.
        /// </summary>
        MyConnection connection = new MyConnection();
        public FrmMenu_PrintAccountGonggenSD27()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-style layout that also wires the Load handler, both SelectedIndexChanged
        /// handlers and the button's Click handler.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmMenu_PrintAccountGonggenSD27));
            this.panel1 = new Panel();
            this.radLabel3 = new RadLabel();
            this.radLabel16 = new RadLabel();
            this.radLabel1 = new RadLabel();
            this.cboYear = new RadComboBox();
            this.cboProvince = new RadComboBox();
            this.button1 = new Button();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.radLabel3)).BeginInit();
            ((ISupportInitialize)(this.radLabel16)).BeginInit();
            ((ISupportInitialize)(this.radLabel1)).BeginInit();
            ((ISupportInitialize)(this.cboYear)).BeginInit();
            ((ISupportInitialize)(this.cboProvince)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.PowderBlue;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.radLabel3);
            this.panel1.Controls.Add(this.radLabel16);
            this.panel1.Controls.Add(this.radLabel1);
            this.panel1.Controls.Add(this.cboYear);
            this.panel1.Controls.Add(this.cboProvince);
            this.panel1.Location = new Point(8, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(264, 142);
            this.panel1.TabIndex = 348;
            // 
            // radLabel3
            // 
            this.radLabel3.AutoSize = false;
            this.radLabel3.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.radLabel3.Location = new Point(40, 4);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new Size(198, 33);
            this.radLabel3.TabIndex = 330;
            this.radLabel3.TextAlignment = ContentAlignment.MiddleCenter;
            this.radLabel3.ThemeName = "Windows7";
            // 
            // radLabel16
            // 
            this.radLabel16.AutoSize = false;
            this.radLabel16.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.radLabel16.Location = new Point(22, 45);
            this.radLabel16.Name = "radLabel16";
            this.radLabel16.Size = new Size(76, 25);
            this.radLabel16.TabIndex = 324;
            this.radLabel16.Text = "พ.ศ.เกิด";
            this.radLabel16.TextAlignment = ContentAlignment.MiddleRight;
            this.radLabel16.ThemeName = "Windows7";
            // 
            // radLabel1
            // 
            this.radLabel1.AutoSize = false;
            this.radLabel1.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.radLabel1.Location = new Point(22, 76);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new Size(76, 25);
            this.radLabel1.TabIndex = 326;
            this.radLabel1.Text = "จังหวัด";
            this.radLabel1.TextAlignment = ContentAlignment.MiddleRight;
            this.radLabel1.ThemeName = "Windows7";
            // 
            // cboYear
            // 
            this.cboYear.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboYear.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboYear.Location = new Point(104, 46);
            this.cboYear.Name = "cboYear";
            this.cboYear.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.cboYear.Size = new Size(124, 22);
            this.cboYear.TabIndex = 325;
            this.cboYear.TabStop = false;
            this.cboYear.ThemeName = "Windows7";
            this.cboYear.SelectedIndexChanged += new EventHandler(this.cboYear_SelectedIndexChanged);
            // 
            // cboProvince
            // 
            this.cboProvince.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboProvince.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboProvince.Location = new Point(104, 76);
            this.cboProvince.Name = "cboProvince";
            this.cboProvince.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.cboProvince.Size = new Size(124, 22);
            this.cboProvince.TabIndex = 327;
            this.cboProvince.TabStop = false;
            this.cboProvince.ThemeName = "Windows7";
            this.cboProvince.SelectedIndexChanged += new EventHandler(this.cboProvince_SelectedIndexChanged);
            // 
            // button1
            // 
            this.button1.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(222)));
            this.button1.Image = global::Sysaza.Client.WinApp.Properties.Resources.print_icon;
            this.button1.Location = new Point(79, 183);
            this.button1.Name = "button1";
            this.button1.Size = new Size(108, 67);
            this.button1.TabIndex = 349;
            this.button1.Text = "บัญชียอด ฯ";
            this.button1.TextImageRelation = TextImageRelation.ImageAboveText;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // FrmMenu_PrintAccountGonggenSD27
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(284, 262);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.panel1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMenu_PrintAccountGonggenSD27";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ปกใน สด.27";
            this.Load += new EventHandler(this.FrmMenu_PrintAccountGonggen_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)(this.radLabel3)).EndInit();
            ((ISupportInitialize)(this.radLabel16)).EndInit();
            ((ISupportInitialize)(this.radLabel1)).EndInit();
            ((ISupportInitialize)(this.cboYear)).EndInit();
            ((ISupportInitialize)(this.cboProvince)).EndInit();
            this.ResumeLayout(false);
        }

        private void FrmMenu_PrintAccountGonggen_Load(object sender, EventArgs e)
        {
            // The lists are filled first because setting SelectedValue below can only select an
            // item that is already in the list.
            mCommon.BindYearOfBirth(connection, cboYear);
            Common.GetChangwat(connection, cboProvince);
            // ใส่ค่าเริ่มต้น
            cboProvince.SelectedValue = Common.Profiles.ProvinceId;
        }

        private void cboProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is skipped, so choosing the first entry leaves district at its previous
            // value, or null if none was set.
            if (cboProvince.SelectedIndex > 0)
            {
                district = cboProvince.SelectedValue.ToString();
            }
        }

        private void printData()
        {
            var q = connection.REGISTRATIONs;
            // Materialises the registrations for the chosen year and province; only CENSUSDISTRICT
            // is kept from each, to decide which subdistrict rows the report gets.
            var rg = q.Where(a => a.BIRTHDATE.Value.Year.ToString() == yYear && a.CENSUSCITY == district).ToList();
            var entities = new List<Registration.ReportEntity.rptaccountGongGenEntity>();
            foreach (var registration in rg)
            {
                Registration.ReportEntity.rptaccountGongGenEntity entity = new Registration.ReportEntity.rptaccountGongGenEntity();
                entity.Subdistrict = registration.CENSUSDISTRICT;
                entities.Add(entity);
            }
            // Yields one group per distinct subdistrict, so each group becomes one report row; if
            // no registration matches, results stays empty and the report has no rows.
            var groups = entities.GroupBy(a => new { a.Subdistrict }).ToList();
            List<Registration.ReportEntity.rptaccountGongGenEntity> results = new List<Registration.ReportEntity.rptaccountGongGenEntity>();

            foreach (var get in groups)
            {
                Registration.ReportEntity.rptaccountGongGenEntity item = new Registration.ReportEntity.rptaccountGongGenEntity();
                item.Subdistrict = Common.GetDistrict(get.Key.Subdistrict);
                // Reads cboYear.Text rather than yYear and adds 18, the same formula as the header
                // label; for example 2540 gives 2558. int.Parse throws if the text is not numeric.
                item.yYear = (int.Parse(cboYear.Text) + 18).ToString();
                // Counts registrations in this subdistrict for the year that have REPORTTODATETIME
                // set; this is the base figure that Balance1 subtracts from.
                item.Amount1 = connection.REGISTRATIONs.Where(a => a.CENSUSDISTRICT == get.Key.Subdistrict
                && a.BIRTHDATE.Value.Year.ToString() == yYear && a.REPORTTODATETIME != null).Count().ToString();

                // In the && / || mix, && binds tighter, so this counts three alternatives, each
                // filtered on CENSUSDISTRICT.
                item.AmountEx = (from h in connection.REGISTRATIONs
                               join ex in connection.EXCEPTIONALs on h.IDENTIFICATIONNUMBER equals ex.IDENTIFICATIONNUMBER
                               where h.CENSUSDISTRICT == get.Key.Subdistrict
                               && h.BIRTHDATE.Value.Year.ToString() == yYear && h.REPORTTODATETIME != null
                               && ex.TYPE.Substring(0, 2) == "DE"
                               || h.CENSUSDISTRICT == get.Key.Subdistrict
                               && h.BIRTHDATE.Value.Year.ToString() == yYear && h.REPORTTODATETIME != null
                               && ex.TYPE.Substring(0, 2) == "ST"
                               || h.CENSUSDISTRICT == get.Key.Subdistrict
                               && h.BIRTHDATE.Value.Year.ToString() == yYear && h.REPORTTODATETIME != null
                               && ex.TYPE.Substring(0, 2) == "MO"
                               select h).Distinct().Count().ToString();

                // Balance1 is reported minus excepted. Example: 120 reported and 7 excepted gives
                // 120 - 7 = 113. A registration with several matching EXCEPTIONAL rows is counted
                // once.
                item.Balance1 = (int.Parse(item.Amount1) - int.Parse(item.AmountEx)).ToString();

                // ST_TB, ST_TR, ST_TO and ST_PL differ only in SECTION_ID 1 to 4. Without
                // Distinct, a registration joined to several BEFORE_REGISTGONG rows of the same
                // section is counted once per row.
                item.ST_TB = (from h in connection.REGISTRATIONs
                            join st in connection.BEFORE_REGISTGONGs on h.IDENTIFICATIONNUMBER equals st.IDENTIFICATIONNUMBER
                            where h.CENSUSDISTRICT == get.Key.Subdistrict
                            && h.BIRTHDATE.Value.Year.ToString() == yYear && st.SECTION_ID == 1
                            && h.REPORTTODATETIME != null
                            select h).Count().ToString();
                item.ST_TR = (from h in connection.REGISTRATIONs
                            join st in connection.BEFORE_REGISTGONGs on h.IDENTIFICATIONNUMBER equals st.IDENTIFICATIONNUMBER
                            where h.CENSUSDISTRICT == get.Key.Subdistrict
                            && h.BIRTHDATE.Value.Year.ToString() == yYear && st.SECTION_ID == 2
                            && h.REPORTTODATETIME != null
                            select h).Count().ToString();
                item.ST_TO = (from h in connection.REGISTRATIONs
                            join st in connection.BEFORE_REGISTGONGs on h.IDENTIFICATIONNUMBER equals st.IDENTIFICATIONNUMBER
                            where h.CENSUSDISTRICT == get.Key.Subdistrict
                            && h.BIRTHDATE.Value.Year.ToString() == yYear && st.SECTION_ID == 3
                            && h.REPORTTODATETIME != null
                            select h).Count().ToString();
                item.ST_PL = (from h in connection.REGISTRATIONs
                            join st in connection.BEFORE_REGISTGONGs on h.IDENTIFICATIONNUMBER equals st.IDENTIFICATIONNUMBER
                            where h.CENSUSDISTRICT == get.Key.Subdistrict
                            && h.BIRTHDATE.Value.Year.ToString() == yYear && st.SECTION_ID == 4
                            && h.REPORTTODATETIME != null
                            select h).Count().ToString();
                // Deaths are limited to people who reported (REPORTTODATETIME set).
                item.DEATH = (from h in connection.REGISTRATIONs
                            join ex in connection.EXCEPTIONALs on h.IDENTIFICATIONNUMBER equals ex.IDENTIFICATIONNUMBER
                            where h.CENSUSDISTRICT == get.Key.Subdistrict
                            && h.BIRTHDATE.Value.Year.ToString() == yYear
                            && h.REPORTTODATETIME != null
                            && ex.TYPE.Substring(0, 2) == "DE"
                            select h).Count().ToString();

                // The Total fields repeat the subdistrict queries at province scope (CENSUSCITY ==
                // district), so every row gets the same totals; they are recomputed on each pass
                // of the loop.
                item.TotalAmount1 = connection.REGISTRATIONs.Where(a => a.CENSUSCITY == district
                                    && a.BIRTHDATE.Value.Year.ToString() == yYear && a.REPORTTODATETIME != null).Count().ToString();

                // Like AmountEx, this total counts only the "DE", "ST" and "MO" prefixes.
                item.TotalAmountEx = (from h in connection.REGISTRATIONs
                                    join ex in connection.EXCEPTIONALs on h.IDENTIFICATIONNUMBER equals ex.IDENTIFICATIONNUMBER
                                    where h.CENSUSCITY == district
                                    && h.BIRTHDATE.Value.Year.ToString() == yYear && h.REPORTTODATETIME != null
                                    && (ex.TYPE.Substring(0, 2) == "DE" || ex.TYPE.Substring(0, 2) == "ST" || ex.TYPE.Substring(0, 2) == "MO")
                                    select h).Distinct().Count().ToString();

                // Same subtraction as Balance1, at province scope; for example 900 reported and 40
                // excepted gives 860.
                item.TotalBalance1 = (int.Parse(item.TotalAmount1) - int.Parse(item.TotalAmountEx)).ToString();

                // Same SECTION_ID 1 to 4 pattern as the per-subdistrict ST fields, filtered by
                // province instead of subdistrict.
                item.TotalST_TB = (from h in connection.REGISTRATIONs
                                 join st in connection.BEFORE_REGISTGONGs on h.IDENTIFICATIONNUMBER equals st.IDENTIFICATIONNUMBER
                                 where h.CENSUSCITY == district
                                 && h.BIRTHDATE.Value.Year.ToString() == yYear && st.SECTION_ID == 1
                                 && h.REPORTTODATETIME != null
                                 select h).Count().ToString();
                item.TotalST_TR = (from h in connection.REGISTRATIONs
                                 join st in connection.BEFORE_REGISTGONGs on h.IDENTIFICATIONNUMBER equals st.IDENTIFICATIONNUMBER
                                 where h.CENSUSCITY == district
                                 && h.BIRTHDATE.Value.Year.ToString() == yYear && st.SECTION_ID == 2
                                 && h.REPORTTODATETIME != null
                                 select h).Count().ToString();
                item.TotalST_TO = (from h in connection.REGISTRATIONs
                                 join st in connection.BEFORE_REGISTGONGs on h.IDENTIFICATIONNUMBER equals st.IDENTIFICATIONNUMBER
                                 where h.CENSUSCITY == district
                                 && h.BIRTHDATE.Value.Year.ToString() == yYear && st.SECTION_ID == 3
                                 && h.REPORTTODATETIME != null
                                 select h).Count().ToString();
                item.TotalST_PL = (from h in connection.REGISTRATIONs
                                 join st in connection.BEFORE_REGISTGONGs on h.IDENTIFICATIONNUMBER equals st.IDENTIFICATIONNUMBER
                                 where h.CENSUSCITY == district
                                 && h.BIRTHDATE.Value.Year.ToString() == yYear && st.SECTION_ID == 4
                                 && h.REPORTTODATETIME != null
                                 select h).Count().ToString();
                // Unlike the excepted totals there is no Distinct here, so a registration with two
                // matching "DE" EXCEPTIONAL rows adds 2.
                item.TotalDEATH = (from h in connection.REGISTRATIONs
                                 join ex in connection.EXCEPTIONALs on h.IDENTIFICATIONNUMBER equals ex.IDENTIFICATIONNUMBER
                                 where h.CENSUSCITY == district
                                 && h.BIRTHDATE.Value.Year.ToString() == yYear
                                 && h.REPORTTODATETIME != null
                                 && ex.TYPE.Substring(0, 2) == "DE"
                                 select h).Count().ToString();
                results.Add(item);
            }
            // The report is bound to the finished list, and Show opens the viewer without
            // blocking, so this form stays usable for another print.
            Registration.Report.accountGongGenSD27 rpt = new Registration.Report.accountGongGenSD27();
            rpt.SetDataSource(results);
            frmReportViewer f1 = new frmReportViewer();
            f1.cryReportViewer.ReportSource = rpt;
            f1.Show();
        }

        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // yYear comes from SelectedValue while the label uses Text plus 18; for example,
            // picking 2540 sets the header to the label prefix followed by 2558.
            if (cboYear.SelectedText != "")
            {
                yYear = cboYear.SelectedValue.ToString();
                radLabel3.Text = "ชั้นปี " + (int.Parse(cboYear.Text) + 18).ToString();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Both filters must have been set by the selection handlers; otherwise the click does
            // nothing and shows no message.
            if (yYear != null && district != null)
            {
                printData();
            }
        }

        private void cboDistrict_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

    }
}
