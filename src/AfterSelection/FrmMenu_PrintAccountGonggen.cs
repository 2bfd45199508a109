/*
 * Builds a count report for each census subdistrict of one district and one birth year, then shows
 * it in a report viewer window. On load the form fills the birth-year and province lists. Choosing
 * a province loads its districts, and the year and district handlers copy the choices into the
 * yYear and district fields. The print button runs printData only once both fields are set.
 * printData groups the matching registrations by subdistrict, runs one set of counting queries per
 * subdistrict on the shared connection, and binds the rows to the report.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Sysaza.Client.WinApp.AfterSelection
{
    /// <summary>
    /// The controls are built in InitializeComponent. The rest of the class is event handlers plus
    /// the query method they lead to.
    /// </summary>
    public class FrmMenu_PrintAccountGonggen : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private Telerik.WinControls.UI.RadLabel radLabel16;
        private Telerik.WinControls.UI.RadComboBox cboYear;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadComboBox cboDistrict;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadComboBox cboProvince;
        private System.Windows.Forms.Button button1;
        private Telerik.WinControls.UI.RadLabel radLabel3;

        /// <summary>
        /// One data context serves the list loaders and every query in printData, for as long as
        /// the form lives.
        /// </summary>
        MyConnection connection = new MyConnection();
        /// <summary>
        /// Holds cboYear.SelectedValue as a string and stays null until a year is chosen. printData
        /// compares it with BIRTHDATE.Value.Year.ToString(), so both must be written the same way.
        /// </summary>
        private string yYear;
        /// <summary>
        /// Holds the district id as a string and is compared with CENSUSDISTRICT. It is reset to
        /// null when a province is picked, so a district from the previous province cannot be
        /// printed.
        /// </summary>
        private string district;
        public FrmMenu_PrintAccountGonggen()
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
        /// Builds a panel with four labels and three combo boxes, plus the print button. It also
        /// wires the Load, SelectedIndexChanged and Click handlers that drive the rest of the
        /// class.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMenu_PrintAccountGonggen));
            this.panel1 = new System.Windows.Forms.Panel();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.cboDistrict = new Telerik.WinControls.UI.RadComboBox();
            this.radLabel16 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.cboYear = new Telerik.WinControls.UI.RadComboBox();
            this.cboProvince = new Telerik.WinControls.UI.RadComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDistrict)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProvince)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.PowderBlue;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.radLabel3);
            this.panel1.Controls.Add(this.radLabel2);
            this.panel1.Controls.Add(this.cboDistrict);
            this.panel1.Controls.Add(this.radLabel16);
            this.panel1.Controls.Add(this.radLabel1);
            this.panel1.Controls.Add(this.cboYear);
            this.panel1.Controls.Add(this.cboProvince);
            this.panel1.Location = new System.Drawing.Point(8, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(264, 142);
            this.panel1.TabIndex = 348;
            // 
            // radLabel3
            // 
            this.radLabel3.AutoSize = false;
            this.radLabel3.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel3.Location = new System.Drawing.Point(40, 4);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(198, 33);
            this.radLabel3.TabIndex = 330;
            this.radLabel3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radLabel3.ThemeName = "Windows7";
            // 
            // radLabel2
            // 
            this.radLabel2.AutoSize = false;
            this.radLabel2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel2.Location = new System.Drawing.Point(22, 107);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(76, 25);
            this.radLabel2.TabIndex = 328;
            this.radLabel2.Text = "อำเภอ";
            this.radLabel2.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel2.ThemeName = "Windows7";
            // 
            // cboDistrict
            // 
            this.cboDistrict.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboDistrict.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDistrict.Location = new System.Drawing.Point(104, 108);
            this.cboDistrict.Name = "cboDistrict";
            this.cboDistrict.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.cboDistrict.Size = new System.Drawing.Size(124, 22);
            this.cboDistrict.TabIndex = 329;
            this.cboDistrict.TabStop = false;
            this.cboDistrict.ThemeName = "Windows7";
            this.cboDistrict.SelectedIndexChanged += new System.EventHandler(this.cboDistrict_SelectedIndexChanged);
            // 
            // radLabel16
            // 
            this.radLabel16.AutoSize = false;
            this.radLabel16.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel16.Location = new System.Drawing.Point(22, 45);
            this.radLabel16.Name = "radLabel16";
            this.radLabel16.Size = new System.Drawing.Size(76, 25);
            this.radLabel16.TabIndex = 324;
            this.radLabel16.Text = "พ.ศ.เกิด";
            this.radLabel16.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel16.ThemeName = "Windows7";
            // 
            // radLabel1
            // 
            this.radLabel1.AutoSize = false;
            this.radLabel1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel1.Location = new System.Drawing.Point(22, 76);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(76, 25);
            this.radLabel1.TabIndex = 326;
            this.radLabel1.Text = "จังหวัด";
            this.radLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel1.ThemeName = "Windows7";
            // 
            // cboYear
            // 
            this.cboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYear.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboYear.Location = new System.Drawing.Point(104, 46);
            this.cboYear.Name = "cboYear";
            this.cboYear.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.cboYear.Size = new System.Drawing.Size(124, 22);
            this.cboYear.TabIndex = 325;
            this.cboYear.TabStop = false;
            this.cboYear.ThemeName = "Windows7";
            this.cboYear.SelectedIndexChanged += new System.EventHandler(this.cboYear_SelectedIndexChanged);
            // 
            // cboProvince
            // 
            this.cboProvince.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboProvince.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboProvince.Location = new System.Drawing.Point(104, 76);
            this.cboProvince.Name = "cboProvince";
            this.cboProvince.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.cboProvince.Size = new System.Drawing.Size(124, 22);
            this.cboProvince.TabIndex = 327;
            this.cboProvince.TabStop = false;
            this.cboProvince.ThemeName = "Windows7";
            this.cboProvince.SelectedIndexChanged += new System.EventHandler(this.cboProvince_SelectedIndexChanged);
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.button1.Image = global::Sysaza.Client.WinApp.Properties.Resources.print_icon;
            this.button1.Location = new System.Drawing.Point(79, 183);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(108, 67);
            this.button1.TabIndex = 349;
            this.button1.Text = "บัญชียอด ฯ";
            this.button1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // FrmMenu_PrintAccountGonggen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMenu_PrintAccountGonggen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "บัญชียอดจำนวนทหารกองเกิน";
            this.Load += new System.EventHandler(this.FrmMenu_PrintAccountGonggen_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDistrict)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProvince)).EndInit();
            this.ResumeLayout(false);
        }

        private void FrmMenu_PrintAccountGonggen_Load(object sender, EventArgs e)
        {
            // The year list must be filled here, because yYear and the year label are set only
            // from its selection handler.
            General.mCommon.BindYearOfBirth(connection, cboYear);
            General.Common.GetChangwat(connection,cboProvince);
            // The province list must be filled before this assignment. The assignment can raise
            // cboProvince_SelectedIndexChanged, which then loads the districts.
            cboProvince.SelectedValue = General.Common.Profiles.ProvinceId;
        }

        private void cboProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is ignored, so selecting the first entry loads no districts and leaves the
            // previous district list and district value in place.
            if (cboProvince.SelectedIndex > 0)
            {
                this.district = null;
                // The cast requires the selected value to be a boxed long; any other type throws
                // InvalidCastException.
                General.Common.GetAmpho(connection, cboDistrict, (long)cboProvince.SelectedValue);
                // Preselects the profile district. If that changes the index,
                // cboDistrict_SelectedIndexChanged stores it in district again, which undoes the
                // reset above.
                cboDistrict.SelectedValue = General.Common.Profiles.DistrictId;
            }
        }

        /// <summary>
        /// Loads all registrations of the chosen district and birth year into memory, only to learn
        /// which subdistricts occur. A district with no matches yields an empty report.
        /// </summary>
        private void printData() {
            //--------------------------------ตำบล-----------------------------
            var t1 = connection.REGISTRATIONs.Where(rg => rg.BIRTHDATE.Value.Year.ToString() == yYear && rg.CENSUSDISTRICT == this.district).ToList();
            var g1 = new List<Registration.ReportEntity.rptaccountGongGenEntity>();
            foreach (var item in t1)
            {
                var b1 = new Registration.ReportEntity.rptaccountGongGenEntity();
                b1.Subdistrict = item.CENSUSSUBDISTRICT;
                g1.Add(b1);
            }
            // Grouping on the subdistrict key gives one report row per distinct subdistrict.
            // In-memory GroupBy keeps the order in which each key first appears in t1.
            var searchGroub1 = g1.GroupBy(f => new { f.Subdistrict }).ToList();
            var result1 = new List<Registration.ReportEntity.rptaccountGongGenEntity>();
            foreach (var get1 in searchGroub1)
            {
                Registration.ReportEntity.rptaccountGongGenEntity x = new Registration.ReportEntity.rptaccountGongGenEntity();
                x.District = this.cboDistrict.Text;
                // The group key is a code, and it is turned into a display name here. The district
                // column takes the combo text instead.
                x.Subdistrict = General.Common.GetSubDistrict(get1.Key.Subdistrict);
                // Adds 18 to the year text shown in cboYear, so text 1990 gives "2008". int.Parse
                // throws a FormatException if the text is not a number.
                x.yYear = (int.Parse(cboYear.Text) + 18).ToString();
                // Counts registrations in this subdistrict with the chosen birth year and a
                // non-null REPORTTODATETIME; every later count reuses these filters. AmountEx then
                // joins EXCEPTIONALs and keeps exception TYPEs starting with "DE", "ST" or "MO".
                // Its Distinct counts a registration with several matching rows only once.
                // Balance1 is Amount1 minus AmountEx, so 40 and 3 give "37". The counts are stored
                // as strings and parsed back for the subtraction.
                x.Amount1 = connection.REGISTRATIONs.Where(rg => ((rg.CENSUSSUBDISTRICT == get1.Key.Subdistrict) && rg.BIRTHDATE.Value.Year.ToString() == yYear) && (rg.REPORTTODATETIME != null)).Count().ToString();
                //ลงทหารเพิ่ม
                x.AmountEx = (from rg in connection.REGISTRATIONs
                              join ex in connection.EXCEPTIONALs on rg.IDENTIFICATIONNUMBER equals ex.IDENTIFICATIONNUMBER
                              where (((rg.CENSUSSUBDISTRICT == get1.Key.Subdistrict) && (rg.BIRTHDATE.Value.Year.ToString() == yYear) && (rg.REPORTTODATETIME != null) && (ex.TYPE.Substring(0, 2) == "DE"))
                              || ((rg.CENSUSSUBDISTRICT == get1.Key.Subdistrict) && (rg.BIRTHDATE.Value.Year.ToString() == yYear) && (rg.REPORTTODATETIME != null) && (ex.TYPE.Substring(0, 2) == "ST"))
                              || ((rg.CENSUSSUBDISTRICT == get1.Key.Subdistrict) && (rg.BIRTHDATE.Value.Year.ToString() == yYear) && (rg.REPORTTODATETIME != null) && (ex.TYPE.Substring(0, 2) == "MO")))
                              select rg).Distinct().Count().ToString();
                //ย้าย
                x.MoveMent = (from rg in connection.REGISTRATIONs
                              join ex in connection.EXCEPTIONALs on rg.IDENTIFICATIONNUMBER equals ex.IDENTIFICATIONNUMBER
                              where
                              ((rg.CENSUSSUBDISTRICT == get1.Key.Subdistrict) && (rg.BIRTHDATE.Value.Year.ToString() == yYear)
                              && (rg.REPORTTODATETIME != null) && (ex.TYPE.Substring(0, 2) == "MO"))
                              select rg).Count().ToString();
                //ยอดดำเนินการ
                x.Balance1 = (int.Parse(x.Amount1) - (int.Parse(x.AmountEx))).ToString();
                //ก.ล.ต.
                x.ST_TB = (from rg in connection.REGISTRATIONs
                           join st in connection.BEFORE_REGISTGONGs on rg.IDENTIFICATIONNUMBER equals st.IDENTIFICATIONNUMBER
                           where ((rg.CENSUSSUBDISTRICT == get1.Key.Subdistrict) && (rg.BIRTHDATE.Value.Year.ToString() == yYear) && (st.SECTION_ID == 1) && rg.REPORTTODATETIME != null)
                           select rg).Count().ToString();
                // ST_TR, ST_TO and ST_PL repeat the ST_TB join with SECTION_ID 2, 3 and 4. These
                // counts, MoveMent and DEATH have no Distinct, so a registration joined to two
                // matching rows counts twice.
                x.ST_TR = (from rg in connection.REGISTRATIONs
                           join st in connection.BEFORE_REGISTGONGs on rg.IDENTIFICATIONNUMBER equals st.IDENTIFICATIONNUMBER
                           where ((rg.CENSUSSUBDISTRICT == get1.Key.Subdistrict) && (rg.BIRTHDATE.Value.Year.ToString() == yYear) && (st.SECTION_ID == 2) && rg.REPORTTODATETIME != null)
                           select rg).Count().ToString();
                x.ST_TO = (from rg in connection.REGISTRATIONs
                           join st in connection.BEFORE_REGISTGONGs on rg.IDENTIFICATIONNUMBER equals st.IDENTIFICATIONNUMBER
                           where ((rg.CENSUSSUBDISTRICT == get1.Key.Subdistrict) && (rg.BIRTHDATE.Value.Year.ToString() == yYear) && (st.SECTION_ID == 3) && rg.REPORTTODATETIME != null)
                           select rg).Count().ToString();
                x.ST_PL = (from rg in connection.REGISTRATIONs
                           join st in connection.BEFORE_REGISTGONGs on rg.IDENTIFICATIONNUMBER equals st.IDENTIFICATIONNUMBER
                           where ((rg.CENSUSSUBDISTRICT == get1.Key.Subdistrict) && (rg.BIRTHDATE.Value.Year.ToString() == yYear) && (st.SECTION_ID == 4) && rg.REPORTTODATETIME != null)
                           select rg).Count().ToString();
                //ตาย
                x.DEATH = (from rg in connection.REGISTRATIONs
                           join ex in connection.EXCEPTIONALs on rg.IDENTIFICATIONNUMBER equals ex.IDENTIFICATIONNUMBER
                           where ((rg.CENSUSSUBDISTRICT == get1.Key.Subdistrict) && (rg.BIRTHDATE.Value.Year.ToString() == yYear) && (ex.TYPE.Substring(0, 2) == "DE") && (rg.REPORTTODATETIME != null))
                           select rg).Count().ToString();
                //รายอำเภอ------------------------------------------------------------
                //ทั้งหมด
                x.TotalAmount1 = connection.REGISTRATIONs.Where(rg => (rg.CENSUSDISTRICT == this.district) && (rg.BIRTHDATE.Value.Year.ToString() == yYear) && (rg.REPORTTODATETIME != null)).Count().ToString();
                //ลงเพิ่ม
                x.TotalAmountEx = (from rg in connection.REGISTRATIONs //รวมกันทุกตัว
                                   join ex in connection.EXCEPTIONALs on rg.IDENTIFICATIONNUMBER equals ex.IDENTIFICATIONNUMBER
                                   where (((rg.CENSUSDISTRICT == this.district) && (rg.BIRTHDATE.Value.Year.ToString() == yYear) && (rg.REPORTTODATETIME != null) && (ex.TYPE.Substring(0, 2) == "DE"))
                                   || ((rg.CENSUSDISTRICT == this.district) && (rg.BIRTHDATE.Value.Year.ToString() == yYear) && (rg.REPORTTODATETIME != null) && (ex.TYPE.Substring(0, 2) == "ST"))
                                   || ((rg.CENSUSDISTRICT == this.district) && (rg.BIRTHDATE.Value.Year.ToString() == yYear) && (rg.REPORTTODATETIME != null) && (ex.TYPE.Substring(0, 2) == "MO")))
                                   select rg).Distinct().Count().ToString();
                // The Total fields repeat the subdistrict counts with CENSUSDISTRICT == district
                // in place of the subdistrict filter. Every row therefore carries the same
                // district-wide totals, and they are queried again for each subdistrict.
                // TotalBalance1 is TotalAmount1 minus TotalAmountEx, as in the row balance.
                x.TotalMoveMent = (from rg in connection.REGISTRATIONs
                                   join ex in connection.EXCEPTIONALs on rg.IDENTIFICATIONNUMBER equals ex.IDENTIFICATIONNUMBER
                                   where ((rg.CENSUSDISTRICT == this.district) && (rg.BIRTHDATE.Value.Year.ToString() == yYear)
                                   && (rg.REPORTTODATETIME != null) && (ex.TYPE.Substring(0, 2) == "MO"))
                                   select rg).Count().ToString();
                //ยอดคงเหลือ
                x.TotalBalance1 = (int.Parse(x.TotalAmount1) - (int.Parse(x.TotalAmountEx))).ToString();
                //ก.ล.ต
                x.TotalST_TB = (from rg in connection.REGISTRATIONs
                                join st in connection.BEFORE_REGISTGONGs on rg.IDENTIFICATIONNUMBER equals st.IDENTIFICATIONNUMBER
                                where ((rg.CENSUSDISTRICT == this.district) && (rg.BIRTHDATE.Value.Year.ToString() == yYear) && (st.SECTION_ID == 1) && rg.REPORTTODATETIME != null)
                                select rg).Count().ToString();
                // TotalST_TR, TotalST_TO and TotalST_PL mirror the subdistrict section counts over
                // the whole district.
                x.TotalST_TR = (from rg in connection.REGISTRATIONs
                                join st in connection.BEFORE_REGISTGONGs on rg.IDENTIFICATIONNUMBER equals st.IDENTIFICATIONNUMBER
                                where ((rg.CENSUSDISTRICT == this.district) && (rg.BIRTHDATE.Value.Year.ToString() == yYear) && (st.SECTION_ID == 2) && rg.REPORTTODATETIME != null)
                                select rg).Count().ToString();
                x.TotalST_TO = (from rg in connection.REGISTRATIONs
                                join st in connection.BEFORE_REGISTGONGs on rg.IDENTIFICATIONNUMBER equals st.IDENTIFICATIONNUMBER
                                where ((rg.CENSUSDISTRICT == this.district) && (rg.BIRTHDATE.Value.Year.ToString() == yYear) && (st.SECTION_ID == 3) && rg.REPORTTODATETIME != null)
                                select rg).Count().ToString();
                x.TotalST_PL = (from rg in connection.REGISTRATIONs
                                join st in connection.BEFORE_REGISTGONGs on rg.IDENTIFICATIONNUMBER equals st.IDENTIFICATIONNUMBER
                                where ((rg.CENSUSDISTRICT == this.district) && (rg.BIRTHDATE.Value.Year.ToString() == yYear) && (st.SECTION_ID == 4) && (rg.REPORTTODATETIME != null))
                                select rg).Count().ToString();
                //ตาย
                x.TotalDEATH = (from rg in connection.REGISTRATIONs
                                join ex in connection.EXCEPTIONALs on rg.IDENTIFICATIONNUMBER equals ex.IDENTIFICATIONNUMBER
                                where ((rg.CENSUSDISTRICT == this.district) && (rg.BIRTHDATE.Value.Year.ToString() == yYear) && (rg.REPORTTODATETIME != null) && (ex.TYPE.Substring(0, 2) == "DE"))
                                select rg).Count().ToString();
                // The row is added only after all of its counts are filled.
                result1.Add(x);
            }

            Registration.Report.accountGongGen frmReport = new Registration.Report.accountGongGen();
            // The list of rows becomes the report's data source. A new viewer window opens on each
            // click, and because Show does not block, this form stays usable.
            frmReport.SetDataSource(result1);
            frmReportViewer frmView = new frmReportViewer();
            frmView.cryReportViewer.ReportSource = frmReport;
            frmView.Show();
        }

        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The handler acts only when SelectedText is not empty. Otherwise yYear and the label
            // keep their previous values.
            if (cboYear.SelectedText != "")
            {
                // ToString on a null SelectedValue would throw a NullReferenceException.
                this.yYear = cboYear.SelectedValue.ToString();
                // The header uses the same year plus 18 that printData writes into each row's
                // yYear column.
                radLabel3.Text = "ชั้นปี " + (int.Parse(cboYear.Text) + 18).ToString();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // If either choice is missing, the click does nothing and shows no message.
            if ((this.yYear != null) && (this.district != null)) {
                printData();
            }
        }

        private void cboDistrict_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is ignored, as for the province list. After a province change, district then
            // stays null and printing stays blocked.
            if (cboDistrict.SelectedIndex > 0) {
                this.district = (cboDistrict.SelectedValue).ToString();
            }
        }
    }
}
