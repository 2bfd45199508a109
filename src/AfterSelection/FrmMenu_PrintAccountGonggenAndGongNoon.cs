/*
 * Builds a per-subdistrict summary report of registrations for one birth year in one district, and
 * shows it in a report viewer form. On load, the year and province combos are filled and the
 * profile's province is preselected. Changing the province fills the district combo, and the year
 * and district handlers store their selections in the yYear and district fields. The print button
 * runs printData only once both fields are set. printData lists the subdistricts that have
 * matching registrations, runs separate count queries for each one, and binds the resulting rows
 * to the report.
 */
#region " Imports "
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Sysaza.Client.WinApp.General;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using System.Linq;
#endregion

namespace Sysaza.Client.WinApp.AfterSelection
{
    public class FrmMenu_PrintAccountGonggenAndGongNoon : Form
    {
        /// <summary>
        /// Shared by the combo binding in the load and province handlers and by every query in
        /// printData; each Count call runs its own query through it.
        /// </summary>
        private MyConnection connection = new MyConnection();

        public FrmMenu_PrintAccountGonggenAndGongNoon()
        {
            InitializeComponent();
        }

        #region " Method "

        private void printData()
        {
            // Birth years are compared as strings against yYear, which holds the year combo's
            // SelectedValue text; the query is deferred until ToList.
            var registrations = from rg in connection.REGISTRATIONs
                    where rg.BIRTHDATE.Value.Year.ToString() == yYear
                    && rg.CENSUSDISTRICT == district
                    select rg;

            var result = registrations.ToList();

            var nList = new List<rptaccountGonggenAndGongNoonEntity>();
            foreach (var p in result)
            {
                var entity = new rptaccountGonggenAndGongNoonEntity
                {
                    Subdistrict = p.CENSUSSUBDISTRICT,
                };
                nList.Add(entity);
            }
            // Grouping on the one-field anonymous key gives exactly one group per distinct
            // subdistrict code, so the report has one row for each subdistrict with at least one
            // matching registration.
            var group = nList.GroupBy(f => new { f.Subdistrict }).ToList();


            var ListMain = new List<rptaccountGonggenAndGongNoonEntity>();
            foreach (var get in group)
            {
                var Main = new rptaccountGonggenAndGongNoonEntity();
                // District and the Total* values do not depend on the group, so every row carries
                // the same district-wide figures, recomputed for each subdistrict.
                Main.District = Common.GetDistrict(district); ;
                Main.Subdistrict = Common.GetSubDistrict(get.Key.Subdistrict);
                // The displayed year is the year combo's text plus 18, so 2520 becomes 2538;
                // int.Parse throws if that text is not an integer.
                Main.yYear = (int.Parse(cboYear.Text) + 18).ToString();
                Main.Amount1 = (from rg in connection.REGISTRATIONs
                                where rg.CENSUSSUBDISTRICT == get.Key.Subdistrict
                                && rg.BIRTHDATE.Value.Year.ToString() == yYear
                                select rg).Count().ToString();
                // A registration is counted once however many qualifying EXCEPTIONAL records it has.
                Main.AmountEx = (from rg in connection.REGISTRATIONs
                                 where rg.CENSUSSUBDISTRICT == get.Key.Subdistrict
                                 && rg.BIRTHDATE.Value.Year.ToString() == yYear
                                 && connection.EXCEPTIONALs.Any(ex => ex.IDENTIFICATIONNUMBER == rg.IDENTIFICATIONNUMBER
                                    && (ex.TYPE.Substring(0, 2) == "DE" ||
                                    ex.TYPE.Substring(0, 2) == "ST" ||
                                    ex.TYPE.Substring(0, 2) == "MO"))
                                 select rg).Count().ToString();
                // Remaining count equals all registrations minus those with a DE, ST or MO record,
                // for example 120 - 15 = 105.
                Main.Balanze1 = (int.Parse(Main.Amount1) - int.Parse(Main.AmountEx)).ToString();
                // This is a join rather than an Any test, so a registration with two ST records
                // adds 2 here, while AmountEx counts it once; MO records reduce the balance but
                // have no column of their own.
                Main.ST = (from rg in connection.REGISTRATIONs
                           from ex in connection.EXCEPTIONALs where rg.IDENTIFICATIONNUMBER == ex.IDENTIFICATIONNUMBER
                           where rg.CENSUSSUBDISTRICT == get.Key.Subdistrict
                               && rg.BIRTHDATE.Value.Year.ToString() == yYear
                           && ex.TYPE.Substring(0, 2) == "ST"
                           select rg).Count().ToString();
                Main.DEATH = (from rg in connection.REGISTRATIONs
                              from ex in connection.EXCEPTIONALs where rg.IDENTIFICATIONNUMBER == ex.IDENTIFICATIONNUMBER
                              where rg.CENSUSSUBDISTRICT == get.Key.Subdistrict
                              && rg.BIRTHDATE.Value.Year.ToString() == yYear
                              && ex.TYPE.Substring(0, 2) == "DE"
                              select rg).Count().ToString();

                Main.TotalAmount1 = (from rg in connection.REGISTRATIONs
                                     where rg.CENSUSDISTRICT == district
                                     && rg.BIRTHDATE.Value.Year.ToString() == yYear
                                     select rg).Count().ToString();
                // Distinct counts each registration once even when several exceptional records
                // match it, which mirrors the per-subdistrict AmountEx rule.
                Main.TotalAmountEx = (from rg in connection.REGISTRATIONs
                                      from ex in connection.EXCEPTIONALs where rg.IDENTIFICATIONNUMBER == ex.IDENTIFICATIONNUMBER
                                      where rg.CENSUSDISTRICT == district
                                      && rg.BIRTHDATE.Value.Year.ToString() == yYear
                                      && (ex.TYPE.Substring(0, 2) == "DE" ||
                                         ex.TYPE.Substring(0, 2) == "ST" ||
                                         ex.TYPE.Substring(0, 2) == "MO")
                                      select rg).Distinct().Count().ToString();
                Main.TotalBalanze1 = (int.Parse(Main.TotalAmount1) - int.Parse(Main.TotalAmountEx)).ToString();
                // Like ST and DEATH, TotalST and TotalDEATH count join rows, not distinct
                // registrations.
                Main.TotalST = (from rg in connection.REGISTRATIONs
                                from ex in connection.EXCEPTIONALs where rg.IDENTIFICATIONNUMBER == ex.IDENTIFICATIONNUMBER
                                where rg.CENSUSDISTRICT == district
                                    && rg.BIRTHDATE.Value.Year.ToString() == yYear
                                && ex.TYPE.Substring(0, 2) == "ST"
                                select rg).Count().ToString();
                Main.TotalDEATH = (from rg in connection.REGISTRATIONs
                                   from ex in connection.EXCEPTIONALs where rg.IDENTIFICATIONNUMBER == ex.IDENTIFICATIONNUMBER
                                   where rg.CENSUSDISTRICT == district
                                   && rg.BIRTHDATE.Value.Year.ToString() == yYear
                                   && ex.TYPE.Substring(0, 2) == "DE"
                                   select rg).Count().ToString();
                ListMain.Add(Main);

            }


            // The report receives the whole list of rows, and the viewer opens modeless, so this
            // form stays usable.
            var rpt = new Registration.Report.accountGonggenAndGongNoon();
            rpt.SetDataSource(ListMain);
            var frm = new frmReportViewer();
            frm.cryReportViewer.ReportSource = rpt;
            frm.Show();

        }

        #endregion

        #region " Event "

        private void FrmMenu_PrintAccountGonggenAndGongNoon_Load(object sender, EventArgs e)
        {
            // Setting the province to the profile's value can change the selection, which raises
            // cboProvince_SelectedIndexChanged and loads that province's districts.
            Sysaza.Client.WinApp.General.mCommon.BindYearOfBirth(connection, cboYear);
            Common.GetChangwat(connection, cboProvince);
            cboProvince.SelectedValue = Common.Profiles.ProvinceId;
        }

        private void cboProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 and no selection (-1) load no districts, so the district list keeps its
            // previous contents.
            if (cboProvince.SelectedIndex > 0)
            {
                Common.GetAmpho(connection, cboDistrict, (long)cboProvince.SelectedValue);
                cboDistrict.SelectedValue = Common.Profiles.DistrictId;
            }
        }
        /// <summary>
        /// Stays null until a year with non-empty SelectedText is chosen; printData filters on it.
        /// </summary>
        string yYear;
        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A year is stored only when SelectedText is non-empty; otherwise the earlier value,
            // or null, remains.
            if (cboYear.SelectedText != "")
            {
                yYear = cboYear.SelectedValue.ToString();
            }
        }
        /// <summary>
        /// Holds the district combo's SelectedValue as a string for printData's district filters
        /// and name lookup.
        /// </summary>
        string district;
        private void cboDistrict_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing index 0 leaves the earlier district in place instead of clearing it.
            if (cboDistrict.SelectedIndex > 0)
            {
                district = cboDistrict.SelectedValue.ToString();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // With either selection missing the click does nothing and shows no message.
            if (yYear != null && district != null)
            {
                printData();

            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer container when disposing is true, then lets Form release the rest.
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
        /// Creates the panel, labels, three combos and the print button, and attaches the Load,
        /// Click and SelectedIndexChanged handlers that drive the flow above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMenu_PrintAccountGonggenAndGongNoon));
            this.button1 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.cboDistrict = new Telerik.WinControls.UI.RadComboBox();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.cboProvince = new Telerik.WinControls.UI.RadComboBox();
            this.radLabel16 = new Telerik.WinControls.UI.RadLabel();
            this.cboYear = new Telerik.WinControls.UI.RadComboBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDistrict)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProvince)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboYear)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.button1.Image = global::Sysaza.Client.WinApp.Properties.Resources.print_icon;
            this.button1.Location = new System.Drawing.Point(164, 174);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(108, 67);
            this.button1.TabIndex = 351;
            this.button1.Text = "บัญชีงบยอด ฯ";
            this.button1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.PowderBlue;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.radLabel2);
            this.panel1.Controls.Add(this.cboDistrict);
            this.panel1.Controls.Add(this.radLabel1);
            this.panel1.Controls.Add(this.cboProvince);
            this.panel1.Controls.Add(this.radLabel16);
            this.panel1.Controls.Add(this.cboYear);
            this.panel1.Location = new System.Drawing.Point(97, 41);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(264, 116);
            this.panel1.TabIndex = 350;
            // 
            // radLabel2
            // 
            this.radLabel2.AutoSize = false;
            this.radLabel2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel2.Location = new System.Drawing.Point(16, 83);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(105, 25);
            this.radLabel2.TabIndex = 328;
            this.radLabel2.Text = "อำเภอ";
            this.radLabel2.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel2.ThemeName = "Windows7";
            // 
            // cboDistrict
            // 
            this.cboDistrict.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboDistrict.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDistrict.Location = new System.Drawing.Point(127, 84);
            this.cboDistrict.Name = "cboDistrict";
            // 
            // 
            // 
            this.cboDistrict.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.cboDistrict.Size = new System.Drawing.Size(124, 22);
            this.cboDistrict.TabIndex = 329;
            this.cboDistrict.TabStop = false;
            this.cboDistrict.ThemeName = "Windows7";
            this.cboDistrict.SelectedIndexChanged += new System.EventHandler(this.cboDistrict_SelectedIndexChanged);
            // 
            // radLabel1
            // 
            this.radLabel1.AutoSize = false;
            this.radLabel1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel1.Location = new System.Drawing.Point(16, 52);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(105, 25);
            this.radLabel1.TabIndex = 326;
            this.radLabel1.Text = "จังหวัด";
            this.radLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel1.ThemeName = "Windows7";
            // 
            // cboProvince
            // 
            this.cboProvince.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboProvince.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboProvince.Location = new System.Drawing.Point(127, 53);
            this.cboProvince.Name = "cboProvince";
            // 
            // 
            // 
            this.cboProvince.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.cboProvince.Size = new System.Drawing.Size(124, 22);
            this.cboProvince.TabIndex = 327;
            this.cboProvince.TabStop = false;
            this.cboProvince.ThemeName = "Windows7";
            this.cboProvince.SelectedIndexChanged += new System.EventHandler(this.cboProvince_SelectedIndexChanged);
            // 
            // radLabel16
            // 
            this.radLabel16.AutoSize = false;
            this.radLabel16.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel16.Location = new System.Drawing.Point(16, 21);
            this.radLabel16.Name = "radLabel16";
            this.radLabel16.Size = new System.Drawing.Size(105, 25);
            this.radLabel16.TabIndex = 324;
            this.radLabel16.Text = "ปี พ.ศ. เกิด";
            this.radLabel16.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel16.ThemeName = "Windows7";
            // 
            // cboYear
            // 
            this.cboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYear.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboYear.Location = new System.Drawing.Point(127, 22);
            this.cboYear.Name = "cboYear";
            // 
            // 
            // 
            this.cboYear.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.cboYear.Size = new System.Drawing.Size(124, 22);
            this.cboYear.TabIndex = 325;
            this.cboYear.TabStop = false;
            this.cboYear.ThemeName = "Windows7";
            this.cboYear.SelectedIndexChanged += new System.EventHandler(this.cboYear_SelectedIndexChanged);
            // 
            // FrmMenu_PrintAccountGonggenAndGongNoon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(473, 262);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMenu_PrintAccountGonggenAndGongNoon";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "บัญชีงบยอดจำนวนทหารกองประจำการและทหารกองหนุนประเภทที่ 2";
            this.Load += new System.EventHandler(this.FrmMenu_PrintAccountGonggenAndGongNoon_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDistrict)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProvince)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboYear)).EndInit();
            this.ResumeLayout(false);

        }

        #region Designer generated code

        private IContainer components;
        private Button button1;
        private Panel panel1;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadComboBox cboDistrict;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadComboBox cboProvince;
        private Telerik.WinControls.UI.RadLabel radLabel16;
        private Telerik.WinControls.UI.RadComboBox cboYear;

        #endregion
    }
}
