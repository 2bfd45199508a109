using System;
using System.Linq;

namespace Sysaza.Client.WinApp.Registration
{
    partial class FormRegistrationPrintSD9
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public Telerik.WinControls.UI.RadButton btnPrintSD9_2;
        public Telerik.WinControls.UI.RadButton ButtonSD9;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {            
            this.btnPrintSD9_2 = new Telerik.WinControls.UI.RadButton();
            this.ButtonSD9 = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrintSD9_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonSD9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // btnPrintSD9_2
            // 
            this.btnPrintSD9_2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrintSD9_2.Image = global::Sysaza.Client.WinApp.Properties.Resources.print_icon__1_;
            this.btnPrintSD9_2.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrintSD9_2.Location = new System.Drawing.Point(224, 32);
            this.btnPrintSD9_2.Name = "btnPrintSD9_2";
            this.btnPrintSD9_2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.btnPrintSD9_2.RootElement.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.btnPrintSD9_2.Size = new System.Drawing.Size(128, 128);
            this.btnPrintSD9_2.TabIndex = 26;
            this.btnPrintSD9_2.Text = "พิมพ์ สด.9 ลงแบบพิมพิ์";
            this.btnPrintSD9_2.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.btnPrintSD9_2.TextWrap = true;
            this.btnPrintSD9_2.ThemeName = "Windows7";
            this.btnPrintSD9_2.Click += new System.EventHandler(this.btnPrintSD10_Click);
            // 
            // ButtonSD9
            // 
            this.ButtonSD9.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonSD9.Image = global::Sysaza.Client.WinApp.Properties.Resources.print_icon__1_;
            this.ButtonSD9.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ButtonSD9.Location = new System.Drawing.Point(49, 32);
            this.ButtonSD9.Name = "ButtonSD9";
            this.ButtonSD9.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.ButtonSD9.RootElement.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.ButtonSD9.Size = new System.Drawing.Size(128, 128);
            this.ButtonSD9.TabIndex = 25;
            this.ButtonSD9.Text = "พิมพ์ สด.9";
            this.ButtonSD9.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.ButtonSD9.ThemeName = "Windows7";
            this.ButtonSD9.Click += new System.EventHandler(this.ButtonSD9_Click);
            // 
            // FormRegistrationPrintSD9
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(399, 192);
            this.Controls.Add(this.btnPrintSD9_2);
            this.Controls.Add(this.ButtonSD9);
            this.Name = "FormRegistrationPrintSD9";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "พิมพ์สด.9";
            this.ThemeName = "Windows7";
            ((System.ComponentModel.ISupportInitialize)(this.btnPrintSD9_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonSD9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }

     public partial class FormRegistrationPrintSD9 : Telerik.WinControls.UI.RadForm
    {
         
         private string stridCardNo;
         private string strAges;
         public string getPhone;
         public string getN1; 
         public string getN2;
         public string cut1, cut2, cut3;
         public string cut12, cut22, cut23;
         public string number;
         public int B, a;
         MyConnection clientApp = new MyConnection();
         public FormRegistrationPrintSD9(string idCardNo, string strAge)
         {
             InitializeComponent();
             stridCardNo = idCardNo;
             strAges = strAge;
         }

         private void ButtonSD9_Click(object sender, EventArgs e)
         {
             Sysaza.Client.WinApp.General.rptSD.SD9(stridCardNo);
         }

         private void btnPrintSD10_Click(object sender, EventArgs e)
         {
             var con = new MyConnection();
             
                 var query = from sd9 in con.REGISTRATIONs
                             join sd1 in con.SD1 on sd9.ID equals sd1.ID
                             where sd9.IDENTIFICATIONNUMBER == stridCardNo
                             select new { sd1, sd9 };
                 var query2 = query.ToList();

                 if (query2.Count == 0) { return; }
                 //---------------- Report --------------
                 var SD9List = new System.Collections.Generic.List<Sysaza.Client.WinApp.Registration.ReportEntity.rptSD9Entity>();
                 Sysaza.Client.WinApp.Registration.ReportEntity.rptSD9Entity SD9;
                 string _department;
                 foreach (var item in query2)
                 {
                     SD9 = new Sysaza.Client.WinApp.Registration.ReportEntity.rptSD9Entity();
                     _department = General.Common.GetDistrict(General.Common.Profiles.DistrictId.ToString());
                      if (_department.Substring(0, 3) != "เขต")
                     {
                         _department = "อำเภอ " + _department;
                     }
                     
                     if (item.sd9.CENSUSMOO == null)
                     {
                         SD9.CENSUSMOO = "-";
                     }
                     else
                     {
                         SD9.CENSUSMOO = General.Common.ArabicToThai(item.sd9.CENSUSMOO);
                     }
                     if (item.sd9.CENSUSROAD == null)
                     {
                         SD9.CENSUSROAD = "-";
                     }
                     else
                     {
                         SD9.CENSUSROAD = General.Common.ArabicToThai(Sysaza.Client.WinApp.General.Common.GetRoad(item.sd9.CENSUSROAD));
                     }
                     if (item.sd9.CENSUSSOI == null)
                     {
                         SD9.CENSUSSOI = "-";
                     }
                     else
                     {
                         SD9.CENSUSSOI = General.Common.ArabicToThai(item.sd9.CENSUSSOI);
                     }
                     if (item.sd9.CENSUSTROK == null)
                     {
                         SD9.CENSUSTROK = "-";
                     }
                     else
                     {
                         SD9.CENSUSTROK = General.Common.ArabicToThai(item.sd9.CENSUSTROK);
                     }
                     if (item.sd9.MOO == null)
                     {
                         SD9.MOO = "-";
                     }
                     else
                     {
                         SD9.MOO = General.Common.ArabicToThai(item.sd9.MOO);
                     }
                     if (item.sd9.ROAD == null)
                     {
                         SD9.ROAD = "-";
                     }
                     else
                     {
                         SD9.ROAD = General.Common.ArabicToThai(Sysaza.Client.WinApp.General.Common.GetRoad(item.sd9.ROAD));
                     }
                     if (item.sd9.SOI == null)
                     {
                         SD9.SOI = "-";
                     }
                     else
                     {
                         SD9.SOI = General.Common.ArabicToThai(item.sd9.SOI);
                     }
                     if (item.sd9.TROK == null)
                     {
                         SD9.TROK = "-";
                     }
                     else
                     {
                         SD9.TROK = General.Common.ArabicToThai(item.sd9.TROK);
                     }
                     SD9.LastName = item.sd9.LASTNAME;
                     SD9.BirthDate = General.Common.ArabicToThai(item.sd9.BIRTHDATE.Value.ToString("d  MMMM  yyyy"));
                     SD9.Age = General.Common.ArabicToThai(((item.sd9.REPORTTODATETIME.Value.Year) - (item.sd9.BIRTHDATE.Value.Year)).ToString());
                         SD9.SubDistrict = General.Common.ArabicToThai(General.Common.Profiles.DistrictName);
                         SD9.Province = General.Common.GetJTB(item.sd9.CENSUSCITY);
                     if (item.sd9.SECTION == "16") {
                         SD9.yDay = General.Common.ArabicToThai("1");
                         SD9.yMonth = General.Common.ArabicToThai("มกราคม");
                         SD9.yYear = General.Common.ArabicToThai((Convert.ToInt32((item.sd9.REPORTTODATETIME.Value).ToString("yyyy")) +1).ToString());
                     }
                     else if(item.sd9.SECTION == "18") {

                         SD9.yDay = General.Common.ArabicToThai(General.Common.checkDateday(item.sd9.REPORTTODATETIME.Value.ToString("dd")));
                         SD9.yMonth = General.Common.ArabicToThai(item.sd9.REPORTTODATETIME.Value.ToString("MMMM"));
                         SD9.yYear = General.Common.ArabicToThai(item.sd9.REPORTTODATETIME.Value.ToString("yyyy"));
                     }
                     SD9.FLAW = "แผลเป็น" + item.sd1.FLAW;
                     SD9.No = General.Common.ArabicToThai(item.sd1.NOSD9.ToString());
                     SD9.CENSUSHOMENO = General.Common.ArabicToThai(item.sd9.CENSUSHOMENO);
                     SD9.CENSUSCITY = General.Common.ArabicToThai(General.Common.GetProvince(item.sd9.CENSUSCITY));
                     SD9.CENSUSDISTRICT = General.Common.ArabicToThai(General.Common.GetDistrict(item.sd9.CENSUSDISTRICT));
                     SD9.CENSUSPOSTALCODE = General.Common.ArabicToThai(item.sd9.CENSUSPOSTALCODE);
                     SD9.CENSUSSUBDISTRICT = General.Common.ArabicToThai(General.Common.GetSubDistrict(item.sd9.CENSUSSUBDISTRICT));
                     SD9.CITY = General.Common.ArabicToThai(General.Common.GetProvince(item.sd9.CITY));
                     SD9.DISTRICT = General.Common.ArabicToThai(General.Common.GetDistrict(item.sd9.DISTRICT));
                     SD9.FATHERNAME = General.Common.ArabicToThai((item.sd9.FATHERFIRSTNAME + "  " + item.sd9.FATHERLASTNAME));
                     SD9.FirstName = General.Common.ArabicToThai("นาย" +item.sd9.FIRSTNAME);
                     SD9.HOMENO = General.Common.ArabicToThai(item.sd9.HOMENO);
                     SD9.MOTHERNAME = General.Common.ArabicToThai((item.sd9.MOTHERFIRSTNAME + "  " + item.sd9.MOTHERLASTNAME));
                     SD9.AtDay = General.Common.ArabicToThai(General.Common.checkDateday(item.sd9.REPORTTODATETIME.Value.ToString("dd")));
                     SD9.AtMonth = General.Common.ArabicToThai(item.sd9.REPORTTODATETIME.Value.ToString("MMMM"));
                     SD9.AtYear = General.Common.ArabicToThai(item.sd9.REPORTTODATETIME.Value.ToString("yyyy"));
                     SD9.IdNo = General.Common.ArabicToThai(Sysaza.Client.WinApp.General.Common.format_id(item.sd9.IDENTIFICATIONNUMBER));
                     SD9.SUBDISTRICT = General.Common.ArabicToThai(new MyConnection().AMPHURs.Where(subdistrict => subdistrict.AMPHUR_ID.ToString() ==item.sd9.DISTRICT).Select(subdistrict => subdistrict.AMPHUR_NAME ).FirstOrDefault());
                     if (item.sd9.REPORTTODATETIME.Value.Year - item.sd9.BIRTHDATE.Value.Year >= 17 && item.sd9.REPORTTODATETIME.Value.Year - item.sd9.BIRTHDATE.Value.Year <= 29)
                     {
                         SD9.Noon2Day = General.Common.ArabicToThai("1");
                         SD9.Noon2Month = General.Common.ArabicToThai("มกราคม");
                         SD9.Noon2Year = General.Common.ArabicToThai((Convert.ToInt32(item.sd9.BIRTHDATE.Value.ToString("yyyy")) + 30).ToString());
                         SD9.Noon3Day = General.Common.ArabicToThai("1");
                         SD9.Noon3Month = General.Common.ArabicToThai("มกราคม");
                         SD9.Noon3Year = General.Common.ArabicToThai((Convert.ToInt32(item.sd9.BIRTHDATE.Value.ToString("yyyy")) + 40).ToString());
                         SD9.EndDay = General.Common.ArabicToThai("1");
                         SD9.EndMonth = General.Common.ArabicToThai("มกราคม");
                         SD9.EndYear = General.Common.ArabicToThai((Convert.ToInt32(item.sd9.BIRTHDATE.Value.ToString("yyyy")) + 46).ToString());
                     }
                     else if (item.sd9.REPORTTODATETIME.Value.Year - item.sd9.BIRTHDATE.Value.Year >= 30 && item.sd9.REPORTTODATETIME.Value.Year - item.sd9.BIRTHDATE.Value.Year <= 40)
                     {
                         SD9.Noon2Day = General.Common.ArabicToThai(General.Common.checkDateday(item.sd9.REPORTTODATETIME.Value.ToString("dd")));
                         SD9.Noon2Month = General.Common.ArabicToThai(item.sd9.REPORTTODATETIME.Value.ToString("MMMM"));
                         SD9.Noon2Year = General.Common.ArabicToThai(item.sd9.REPORTTODATETIME.Value.ToString("yyyy"));
                         SD9.Noon3Day = General.Common.ArabicToThai("1");
                         SD9.Noon3Month = General.Common.ArabicToThai("มกราคม");
                         SD9.Noon3Year = General.Common.ArabicToThai((Convert.ToInt32(item.sd9.BIRTHDATE.Value.ToString("yyyy")) + 40).ToString());
                         SD9.EndDay = General.Common.ArabicToThai("1");
                         SD9.EndMonth = General.Common.ArabicToThai("มกราคม");
                         SD9.EndYear = General.Common.ArabicToThai((Convert.ToInt32(item.sd9.BIRTHDATE.Value.ToString("yyyy")) + 46).ToString());
                     }
                     else if (item.sd9.REPORTTODATETIME.Value.Year - item.sd9.BIRTHDATE.Value.Year > 40 && item.sd9.REPORTTODATETIME.Value.Year - item.sd9.BIRTHDATE.Value.Year <= 45)
                     {
                         SD9.Noon2Day = "-";
                         SD9.Noon2Month = "-";
                         SD9.Noon2Year = "-";
                         SD9.Noon3Day = General.Common.ArabicToThai(General.Common.checkDateday(item.sd9.REPORTTODATETIME.Value.ToString("dd")));
                         SD9.Noon3Month = General.Common.ArabicToThai(item.sd9.REPORTTODATETIME.Value.ToString("MMMM"));
                         SD9.Noon3Year = General.Common.ArabicToThai(item.sd9.REPORTTODATETIME.Value.ToString("yyyy"));
                         SD9.EndDay = General.Common.ArabicToThai("1");
                         SD9.EndMonth = General.Common.ArabicToThai("มกราคม");
                         SD9.EndYear = General.Common.ArabicToThai((Convert.ToInt32(item.sd9.BIRTHDATE.Value.ToString("yyyy")) + 46).ToString());
                     }
                     else if (item.sd9.REPORTTODATETIME.Value.Year - item.sd9.BIRTHDATE.Value.Year > 45)
                     {
                         SD9.Noon2Day = "-";
                         SD9.Noon2Month = "-";
                         SD9.Noon2Year = "-";
                         SD9.Noon3Day = "-";
                         SD9.Noon3Month = "-";
                         SD9.Noon3Year = "-";
                         SD9.EndDay = General.Common.ArabicToThai(General.Common.checkDateday(item.sd9.REPORTTODATETIME.Value.ToString("dd")));
                         SD9.EndMonth = General.Common.ArabicToThai(item.sd9.REPORTTODATETIME.Value.ToString("MMMM"));
                         SD9.EndYear = General.Common.ArabicToThai( item.sd9.REPORTTODATETIME.Value.ToString("yyyy"));
                     }
                  
                      SD9.Year2 = General.Common.ArabicToThai((Convert.ToInt32(item.sd9.BIRTHDATE.Value.ToString("yyyy")) + 18).ToString());
                       SD9List.Add(SD9);
                 }

                 if (query2 != null)
                 {
                     Sysaza.Client.WinApp.Registration.Report.rptSD9_noForm1 rpt = new Sysaza.Client.WinApp.Registration.Report.rptSD9_noForm1();
                    rpt.SetDataSource(SD9List);
                    frmReportViewer formReport = new frmReportViewer();
                    formReport.cryReportViewer.ReportSource = rpt;
                    formReport.Show();
                 }
             
          
         }
    }
}
