/*
 * Builds a per-district yearly count report from the selection database and shows it in a report
 * viewer. On load, the form fills the year combo, and choosing a year stores its SelectedValue in
 * yYear. The print button calls printPanuang9, which finds the districts that have selection data
 * in that year and groups them. For each district it runs separate count and sum queries, then
 * binds the rows to rptPanuang9 and opens frmReportViewer. Any exception during printing ends in a
 * single generic error dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Sysaza.Client.WinApp.Registration.Report;
using Sysaza.Client.WinApp.Registration.ReportEntity;


namespace Sysaza.Client.WinApp.AfterSelection
{
    /// <summary>
    /// Form with a year combo and a print button, where the printed data depends on yYear having
    /// been set from the combo first.
    /// </summary>
    public class FrmMenuPrint_panuang9 : Form
    {
        /// <summary>
        /// Data context used only by BindYear when the form loads; printPanuang9 creates its own
        /// local context.
        /// </summary>
        private MyConnection connection = new MyConnection();
        /// <summary>
        /// Year as a string, compared against each date's Year.ToString(), so it must hold plain
        /// digits such as "2015" for any row to match.
        /// </summary>
        string yYear;

        /// <summary>
        /// Designer container released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadComboBox cboYear;
        private Telerik.WinControls.UI.RadLabel radLabel16;
        private System.Windows.Forms.Button button13;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private System.Windows.Forms.Panel panel1;

        public FrmMenuPrint_panuang9()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills cboYear through BindYear, which supplies the values that
        /// cboYear_SelectedIndexChanged later copies into yYear.
        /// </summary>
        private void FrmMenuPrint_panuang9_Load(object sender, EventArgs e)
        {
            General.mCommon.BindYear(this.connection, this.cboYear);
        }

        /// <summary>
        /// Runs many small queries per district rather than one grouped query, with each field
        /// counted against the same district and year filters.
        /// </summary>
        private void printPanuang9()
        {
            MyConnection connection = new MyConnection();
            List<rptPanuang9Entity> data = new List<rptPanuang9Entity>();

            // A SELECTIONDATa row appears once for every SELECTION sharing its date value, so a
            // district can repeat many times here; the grouping below collapses these repeats.
            var amphurs = (from rg in connection.SELECTIONDATa
                           join ss in connection.SELECTIONs on rg.DATETIME.Value equals ss.SELECTIONDATE.Value
                           where rg.DATETIME.Value.Year.ToString() == this.yYear
                           orderby rg.AMPHUR ascending
                           select new
                           {
                               rg,
                               ss
                           }).ToList();

            // Returns silently with no report and no message when no district has data for the
            // year.
            if (amphurs.Count == 0) { return; }

            // Only AMPHUR is kept from each joined row; the rest of the pair serves only to
            // filter.
            foreach (var row in amphurs)
            {
                rptPanuang9Entity item = new rptPanuang9Entity();
                item.District = row.rg.AMPHUR;
                data.Add(item);
            }


            // Running row number, so districts appear as "1", "2", "3" in ascending AMPHUR order
            // because grouping keeps first-seen order.
            int i = 1;
            // For example, rows for districts "01", "01", "01", "02" give two groups, "01" and
            // "02", and so two report lines.
            var newdata = (from f in data
                           group f by new { f.District })
                         .ToList();
            List<rptPanuang9Entity> finaldata = new List<rptPanuang9Entity>();

            foreach (var item in newdata)
            {
                rptPanuang9Entity data2 = new rptPanuang9Entity();
                data2.No = i.ToString();
                data2.District = General.Common.GetDistrict(item.Key.District);
                // Shows the combo's displayed text, while every query filters on SelectedValue
                // through yYear.
                data2.yYear = this.cboYear.Text;
                data2.Province = General.Common.GetProvince((General.Common.Profiles.ProvinceId).ToString());
                // Counts selections in this district and year whose COMEFLAG equals 89 and whose
                // PERSONTYPE is "1".
                data2.Type1 = (from rg in connection.REGISTRATIONs
                               join ss in connection.SELECTIONs on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                               where rg.CENSUSDISTRICT == item.Key.District
                               && ss.SELECTIONDATE.Value.Year.ToString() == this.yYear
                               && ss.COMEFLAG == 89
                               && ss.PERSONTYPE == "1"
                               select ss).Count().ToString();
                data2.TypeAgreeIn = (from rg in connection.REGISTRATIONs
                                     join ss in connection.SELECTIONs on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                                     where rg.CENSUSDISTRICT == item.Key.District
                                     && ss.SELECTIONDATE.Value.Year.ToString() == this.yYear
                                     && ss.AGREEIN == 89
                                     select ss).Count().ToString();
                // Height bands use CLASSIFY "1": this query counts heights of 160 and above, and
                // the next counts 146 to 159 inclusive. For example, 158 falls in Down159, while
                // 145 is counted in neither band.
                data2.More160 = (from rg in connection.REGISTRATIONs
                                 join ss in connection.SELECTIONs on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                                 where rg.CENSUSDISTRICT == item.Key.District
                                 && ss.SELECTIONDATE.Value.Year.ToString() == this.yYear
                                 && ss.CLASSIFY == "1"
                                 && ss.HEIGHT >= 160
                                 select ss).Count().ToString();
                data2.Down159 = (from rg in connection.REGISTRATIONs
                                 join ss in connection.SELECTIONs on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                                 where rg.CENSUSDISTRICT == item.Key.District
                                 && ss.SELECTIONDATE.Value.Year.ToString() == this.yYear
                                 && ss.CLASSIFY == "1"
                                 && ss.HEIGHT <= 159
                                 && ss.HEIGHT >= 146
                                 select ss).Count().ToString();
                // Sums AMOUNT from the red label table by DISTRICT_ID text, not by joining
                // registrations.
                data2.RedLabel = (from rg in connection.SELECTION_REDLABELs
                                  where rg.DATETIME.Value.Year.ToString() == this.yYear
                                  && rg.DISTRICT_ID.ToString() == item.Key.District
                                  select rg.AMOUNT).Sum().ToString();

                // Black label rows match on the DISTRICT column, whereas red label rows match on
                // DISTRICT_ID.
                data2.BlackLabel = (from rg in connection.SELECTION_BLACKLABELs
                                    where rg.DATETIME.Value.Year.ToString() == this.yYear
                                    && rg.DISTRICT.ToString() == item.Key.District
                                    select rg.AMOUNT).Sum().ToString();
                //ทั้งหมด
                data2.TotalMore160 = (from rg in connection.REGISTRATIONs
                                      join ss in connection.SELECTIONs on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                                      where rg.CENSUSDISTRICT == item.Key.District
                                      && rg.CENSUSCITY.ToString() == General.Common.Profiles.ProvinceId.ToString()
                                      && ss.SELECTIONDATE.Value.Year.ToString() == this.yYear
                                      && ss.CLASSIFY == "1"
                                      && ss.HEIGHT >= 160
                                      select ss).Count().ToString();
                // Each Total query repeats its non-total counterpart and adds the condition that
                // CENSUSCITY matches the profile's ProvinceId.
                data2.TotalDown159 = (from rg in connection.REGISTRATIONs
                                      join ss in connection.SELECTIONs on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                                      where rg.CENSUSDISTRICT == item.Key.District
                                      && rg.CENSUSCITY.ToString() == General.Common.Profiles.ProvinceId.ToString()
                                      && ss.SELECTIONDATE.Value.Year.ToString() == this.yYear
                                      && ss.CLASSIFY == "1"
                                      && ss.HEIGHT <= 159
                                      && ss.HEIGHT >= 146
                                      select ss).Count().ToString();
                data2.TotalType1 = (from rg in connection.REGISTRATIONs
                                    join ss in connection.SELECTIONs on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                                    where rg.CENSUSDISTRICT == item.Key.District
                                    && rg.CENSUSCITY.ToString() == General.Common.Profiles.ProvinceId.ToString()
                                    && ss.SELECTIONDATE.Value.Year.ToString() == this.yYear
                                    && ss.COMEFLAG == 89
                                    && ss.PERSONTYPE == "1"
                                    select ss).Count().ToString();
                data2.TotalTypeAgreeIn = (from rg in connection.REGISTRATIONs
                                          join ss in connection.SELECTIONs on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                                          where rg.CENSUSDISTRICT == item.Key.District
                                          && rg.CENSUSCITY.ToString() == General.Common.Profiles.ProvinceId.ToString()
                                          && ss.SELECTIONDATE.Value.Year.ToString() == this.yYear
                                          && ss.AGREEIN == 89
                                          select ss).Count().ToString();
                data2.TotalRedLabel = (from rg in connection.SELECTION_REDLABELs
                                       where rg.DATETIME.Value.Year.ToString() == this.yYear
                                       && rg.DISTRICT_ID.ToString() == item.Key.District
                                       select rg.AMOUNT).Sum().ToString();

                data2.TotalBlackLabel = (from rg in connection.SELECTION_BLACKLABELs
                                         where rg.DATETIME.Value.Year.ToString() == this.yYear
                                             && rg.DISTRICT.ToString() == item.Key.District
                                         select rg.AMOUNT).Sum().ToString();


                // Each district adds exactly one row, and i advances with it so numbering has no
                // gaps.
                finaldata.Add(data2);
                i++;
            }


            // The report and viewer are created fresh on every click, so each print opens a new
            // viewer window.
            rptPanuang9 rpt = new rptPanuang9();
            rpt.SetDataSource(finaldata);

            var frm = new frmReportViewer();
            frm.cryReportViewer.ReportSource = rpt;
            frm.Show();
        }

        /// <summary>
        /// SelectedValue is converted to a string as is, and this handler is the only place yYear
        /// gets set.
        /// </summary>
        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.yYear = this.cboYear.SelectedValue.ToString();
        }

        /// <summary>
        /// Any exception from query, report or viewer code is caught here and shown as one fixed
        /// error message, with the exception itself discarded.
        /// </summary>
        private void button13_Click(object sender, EventArgs e)
        {
            try
            {
                this.printPanuang9();
            }
            catch
            {
                General.Dialogs.Error("กรุณาเลือกข้อมูล", "แจ้งเตือน");
            }
        }

        /// <summary>
        /// Standard designer disposal: components are released only when disposing is true.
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
        /// Designer layout that also wires up SelectedIndexChanged, the print button's Click
        /// handler and the form's Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMenuPrint_panuang9));
            this.cboYear = new Telerik.WinControls.UI.RadComboBox();
            this.radLabel16 = new Telerik.WinControls.UI.RadLabel();
            this.button13 = new System.Windows.Forms.Button();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.cboYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboYear
            // 
            this.cboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYear.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboYear.Location = new System.Drawing.Point(127, 22);
            this.cboYear.Name = "cboYear";
            this.cboYear.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.cboYear.Size = new System.Drawing.Size(124, 22);
            this.cboYear.TabIndex = 325;
            this.cboYear.TabStop = false;
            this.cboYear.ThemeName = "Windows7";
            this.cboYear.SelectedIndexChanged += new System.EventHandler(this.cboYear_SelectedIndexChanged);
            // 
            // radLabel16
            // 
            this.radLabel16.AutoSize = false;
            this.radLabel16.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel16.Location = new System.Drawing.Point(16, 21);
            this.radLabel16.Name = "radLabel16";
            this.radLabel16.Size = new System.Drawing.Size(105, 25);
            this.radLabel16.TabIndex = 324;
            this.radLabel16.Text = "ปีที่ตรวจเลือก";
            this.radLabel16.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel16.ThemeName = "Windows7";
            // 
            // button13
            // 
            this.button13.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button13.ForeColor = System.Drawing.Color.Black;
            this.button13.Image = global::Sysaza.Client.WinApp.Properties.Resources.print_icon;
            this.button13.Location = new System.Drawing.Point(114, 158);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(86, 77);
            this.button13.TabIndex = 340;
            this.button13.Text = "ผนวก 33";
            this.button13.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // radLabel1
            // 
            this.radLabel1.AutoSize = false;
            this.radLabel1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel1.Location = new System.Drawing.Point(79, 25);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(144, 25);
            this.radLabel1.TabIndex = 346;
            this.radLabel1.Text = "จัดพิมพ์ ผนวก 33";
            this.radLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radLabel1.ThemeName = "Windows7";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.PowderBlue;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.radLabel16);
            this.panel1.Controls.Add(this.cboYear);
            this.panel1.Location = new System.Drawing.Point(22, 69);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(264, 70);
            this.panel1.TabIndex = 347;
            // 
            // FrmMenuPrint_panuang9
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(306, 262);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.button13);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMenuPrint_panuang9";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "จัดพิมพ์ ผนวก 33";
            this.Load += new System.EventHandler(this.FrmMenuPrint_panuang9_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cboYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
